/*
 * Maps the tbPurchaseInfo table to PurchaseInfoModel objects. Each method builds an SQL string,
 * fills OleDb parameters where the values come from the caller, and hands both to DbHelperOleDb.
 * It then turns the returned row count, scalar or DataSet into a bool, int, model or DataSet.
 * Single-record methods key on the integer ID, while the list, count and paging queries all append
 * the same clause text that Common.MakeSearchSql builds from a condition list. GetModel converts
 * its row through DataRowToModel, which callers can also apply to rows from GetList or
 * GetListByPage because those rows carry the same columns. The class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using SmartOffice.DBUtility;
namespace SmartOffice.DAL
{
    /// <summary>
    /// 数据访问类:PurchaseInfoDAL
    /// </summary>
    public class PurchaseInfoDAL
    {
        public PurchaseInfoDAL()
        { }

        #region BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from tbPurchaseInfo");
            strSql.Append(" where ID=@ID");
            // OleDb binds parameters by position rather than by name, so this single entry fills
            // the one @ID placeholder; its value is set on the next line before the query runs.
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            // The true or false answer comes from DbHelperOleDb.Exists, which receives the
            // count(1) query rather than any rows.
            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(SmartOffice.Model.PurchaseInfoModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tbPurchaseInfo(");
            // ID is not in this column list, so an insert never writes model.ID. The column order
            // here must match both the placeholder order on the values line and the order of the
            // parameter array below.
            strSql.Append("varSupplierCode,varSupplierName,varSupplierAddress,varContactName,varContactPhone,varPayeeName,varPayeeAccount,varPayeeBank,varAmount,varBillType,varBillDate)");
            strSql.Append(" values (");
            strSql.Append("@varSupplierCode,@varSupplierName,@varSupplierAddress,@varContactName,@varContactPhone,@varPayeeName,@varPayeeAccount,@varPayeeBank,@varAmount,@varBillType,@varBillDate)");
            // Because binding is positional, entry i of this array fills the i-th placeholder, and
            // the Value assignments below index the same positions.
            OleDbParameter[] parameters = {
					new OleDbParameter("@varSupplierCode", OleDbType.VarChar,30),
					new OleDbParameter("@varSupplierName", OleDbType.VarChar,150),
					new OleDbParameter("@varSupplierAddress", OleDbType.VarChar,0),
					new OleDbParameter("@varContactName", OleDbType.VarChar,30),
					new OleDbParameter("@varContactPhone", OleDbType.VarChar,60),
					new OleDbParameter("@varPayeeName", OleDbType.VarChar,150),
					new OleDbParameter("@varPayeeAccount", OleDbType.VarChar,150),
					new OleDbParameter("@varPayeeBank", OleDbType.VarChar,150),
					new OleDbParameter("@varAmount", OleDbType.Double),
					new OleDbParameter("@varBillType", OleDbType.VarChar,60),
					new OleDbParameter("@varBillDate", OleDbType.VarChar,20)};
            parameters[0].Value = model.varSupplierCode;
            parameters[1].Value = model.varSupplierName;
            parameters[2].Value = model.varSupplierAddress;
            parameters[3].Value = model.varContactName;
            parameters[4].Value = model.varContactPhone;
            parameters[5].Value = model.varPayeeName;
            parameters[6].Value = model.varPayeeAccount;
            parameters[7].Value = model.varPayeeBank;
            // varAmount is bound as OleDbType.Double, unlike the other fields, which are all bound
            // as VarChar.
            parameters[8].Value = model.varAmount;
            parameters[9].Value = model.varBillType;
            parameters[10].Value = model.varBillDate;

            // Returns true only when the insert reports at least one affected row.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(SmartOffice.Model.PurchaseInfoModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update tbPurchaseInfo set ");
            strSql.Append("varSupplierCode=@varSupplierCode,");
            strSql.Append("varSupplierName=@varSupplierName,");
            strSql.Append("varSupplierAddress=@varSupplierAddress,");
            strSql.Append("varContactName=@varContactName,");
            strSql.Append("varContactPhone=@varContactPhone,");
            strSql.Append("varPayeeName=@varPayeeName,");
            strSql.Append("varPayeeAccount=@varPayeeAccount,");
            strSql.Append("varPayeeBank=@varPayeeBank,");
            strSql.Append("varAmount=@varAmount,");
            strSql.Append("varBillType=@varBillType,");
            strSql.Append("varBillDate=@varBillDate");
            strSql.Append(" where ID=@ID");
            // Twelve parameters: the eleven set values in column order, then @ID last because the
            // where clause follows the set list in the SQL text.
            OleDbParameter[] parameters = {
					new OleDbParameter("@varSupplierCode", OleDbType.VarChar,30),
					new OleDbParameter("@varSupplierName", OleDbType.VarChar,150),
					new OleDbParameter("@varSupplierAddress", OleDbType.VarChar,0),
					new OleDbParameter("@varContactName", OleDbType.VarChar,30),
					new OleDbParameter("@varContactPhone", OleDbType.VarChar,60),
					new OleDbParameter("@varPayeeName", OleDbType.VarChar,150),
					new OleDbParameter("@varPayeeAccount", OleDbType.VarChar,150),
					new OleDbParameter("@varPayeeBank", OleDbType.VarChar,150),
					new OleDbParameter("@varAmount", OleDbType.Double),
					new OleDbParameter("@varBillType", OleDbType.VarChar,60),
					new OleDbParameter("@varBillDate", OleDbType.VarChar,20),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = model.varSupplierCode;
            parameters[1].Value = model.varSupplierName;
            parameters[2].Value = model.varSupplierAddress;
            parameters[3].Value = model.varContactName;
            parameters[4].Value = model.varContactPhone;
            parameters[5].Value = model.varPayeeName;
            parameters[6].Value = model.varPayeeAccount;
            parameters[7].Value = model.varPayeeBank;
            parameters[8].Value = model.varAmount;
            parameters[9].Value = model.varBillType;
            parameters[10].Value = model.varBillDate;
            parameters[11].Value = model.ID;

            // An ID that matches no row updates nothing, so the method returns false rather than
            // throwing.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from tbPurchaseInfo ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            // Deleting an ID that is already gone affects zero rows and returns false.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string IDlist)
        {
            StringBuilder idSql = new StringBuilder();
            // Splits the comma list and keeps only entries that parse as integers after trimming.
            // For example, " 3, x,5,,7" keeps 3, 5 and 7 and yields the text "3,5,7". A null list
            // is treated as an empty string.
            foreach (string id in (IDlist ?? "").Split(','))
            {
                int value;
                if (int.TryParse(id.Trim(), out value))
                {
                    if (idSql.Length > 0)
                    {
                        idSql.Append(",");
                    }
                    idSql.Append(value);
                }
            }
            // When no entry parses, the method returns false without running any statement, so an
            // empty or fully invalid list never reaches the database.
            if (idSql.Length == 0)
            {
                return false;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from tbPurchaseInfo ");
            // The IDs are pasted into the SQL text instead of being bound, but only values
            // produced by int.TryParse ever reach idSql. The method returns true if any listed row
            // was removed, even when others did not exist.
            strSql.Append(" where ID in (" + idSql.ToString() + ")  ");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SmartOffice.Model.PurchaseInfoModel GetModel(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,varSupplierCode,varSupplierName,varSupplierAddress,varContactName,varContactPhone,varPayeeName,varPayeeAccount,varPayeeBank,varAmount,varBillType,varBillDate from tbPurchaseInfo ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            // Only the first row of the first table is used. If no row matches, the method returns
            // null rather than an empty model.
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 把查询的结果实体化
        /// </summary>
        /// <param name="row">需要实体的数据行</param>
        /// <returns></returns>
        public SmartOffice.Model.PurchaseInfoModel DataRowToModel(DataRow row)
        {
            SmartOffice.Model.PurchaseInfoModel model = new SmartOffice.Model.PurchaseInfoModel();
            // A null row yields a model that still holds its default values, so this method never
            // returns null.
            if (row != null)
            {
                // A DataRow indexer returns DBNull.Value, not null, for database nulls, and DBNull
                // prints as "". The "" test is what skips null IDs here; the != null check alone
                // would not. A column missing from the row makes the indexer throw.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["varSupplierCode"] != null)
                {
                    // For a database null, the string fields receive "" rather than null, because
                    // only the != null test guards them.
                    model.varSupplierCode = row["varSupplierCode"].ToString();
                }
                if (row["varSupplierName"] != null)
                {
                    model.varSupplierName = row["varSupplierName"].ToString();
                }
                if (row["varSupplierAddress"] != null)
                {
                    model.varSupplierAddress = row["varSupplierAddress"].ToString();
                }
                if (row["varContactName"] != null)
                {
                    model.varContactName = row["varContactName"].ToString();
                }
                if (row["varContactPhone"] != null)
                {
                    model.varContactPhone = row["varContactPhone"].ToString();
                }
                if (row["varPayeeName"] != null)
                {
                    model.varPayeeName = row["varPayeeName"].ToString();
                }
                if (row["varPayeeAccount"] != null)
                {
                    model.varPayeeAccount = row["varPayeeAccount"].ToString();
                }
                if (row["varPayeeBank"] != null)
                {
                    model.varPayeeBank = row["varPayeeBank"].ToString();
                }
                if (row["varAmount"] != null && row["varAmount"].ToString() != "")
                {
                    model.varAmount = Convert.ToDouble(row["varAmount"]);
                }
                if (row["varBillType"] != null)
                {
                    model.varBillType = row["varBillType"].ToString();
                }
                if (row["varBillDate"] != null)
                {
                    model.varBillDate = row["varBillDate"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(List<SmartOffice.Model.SysSearchCondition> sysSearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            // This uses the same column list as GetModel, so DataRowToModel can convert each
            // returned row.
            strSql.Append("select ID,varSupplierCode,varSupplierName,varSupplierAddress,varContactName,varContactPhone,varPayeeName,varPayeeAccount,varPayeeBank,varAmount,varBillType,varBillDate ");
            strSql.Append(" FROM tbPurchaseInfo ");
            //添加查询条件
            strSql.Append(Common.MakeSearchSql(sysSearchCondition));
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得记录总条数
        /// </summary>
        public int GetRecordCount(List<SmartOffice.Model.SysSearchCondition> sysSearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM tbPurchaseInfo ");
            //添加查询条件
            strSql.Append(Common.MakeSearchSql(sysSearchCondition));
            // A null scalar is reported as 0; otherwise the count(1) value is converted to int.
            object obj = DbHelperOleDb.GetSingle(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(List<SmartOffice.Model.SysSearchCondition> sysSearchCondition, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // The sort text is spliced in after "T." only if it consists of word characters,
            // whitespace, commas and dots. For example, "varAmount desc" is used, while "ID;x"
            // fails the pattern and falls back to newest ID first.
            if (!string.IsNullOrEmpty(orderby.Trim()) && Regex.IsMatch(orderby, @"^[\w\s,\.]+$"))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.ID desc");
            }
            // ROW_NUMBER numbers the rows from 1 in the chosen order, after the appended search
            // clause has filtered them. The outer query can then filter on the Row alias, which
            // the inner SELECT cannot do itself.
            strSql.Append(")AS Row, T.*  from tbPurchaseInfo T ");
            //添加查询条件
            strSql.Append(Common.MakeSearchSql(sysSearchCondition));
            strSql.Append(" ) TT");
            // The between test is inclusive on both ends. For example, startIndex 11 with endIndex
            // 20 returns rows 11 through 20, ten rows in all. The rows come back with the extra
            // Row column alongside every tbPurchaseInfo column.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
