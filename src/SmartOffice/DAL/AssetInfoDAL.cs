/*
 * Reads and writes rows of tbAssetInfo through the static DbHelperOleDb helper and maps each row
 * to and from AssetInfoModel. Single-row operations pass their values as OleDb parameters. The
 * list, count and paging queries append the clause returned by Common.MakeSearchSql, and
 * DeleteList builds its ID list from parsed integers. DataRowToModel converts columns to
 * properties for GetModel, while the list methods return raw DataSets. Each write reports success
 * as whether the helper reported at least one affected row.
 */
using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using SmartOffice.DBUtility;
using System.Collections.Generic;
using SmartOffice.Model;
namespace SmartOffice.DAL
{
	/// <summary>
	/// 数据访问类:AssetInfoDAL
	/// </summary>
	public class AssetInfoDAL
	{
		public AssetInfoDAL()
		{}
		#region  BasicMethod



		public bool Exists(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from tbAssetInfo");
			strSql.Append(" where ID=@ID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

			
			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// Same count(1) test as Exists, but it matches on the asset number instead of the key, so
        /// it can detect a number already in use regardless of ID.
        /// </summary>
        public bool ExistsAssetNo(string varAssetNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from tbAssetInfo");
            strSql.Append(" where varAssetNo=@varAssetNo");
            OleDbParameter[] parameters = {
					new OleDbParameter("@varAssetNo", OleDbType.VarChar,30)			};
            parameters[0].Value = varAssetNo;


            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(AssetInfoModel model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into tbAssetInfo(");
			// The insert names ten columns and leaves out ID and byteQrcode, so a new row gets no
			// QR image from this call; that column is written only by Update.
			strSql.Append("varAssetNo,varAssetName,varAssetType,fltBuyPrice,dtBuyDate,fltNowPrice,varAssetSupplierName,varCheckMan,dtCheckDate,varCheckResult)");
			strSql.Append(" values (");
			strSql.Append("@varAssetNo,@varAssetName,@varAssetType,@fltBuyPrice,@dtBuyDate,@fltNowPrice,@varAssetSupplierName,@varCheckMan,@dtCheckDate,@varCheckResult)");
			// OleDb binds parameters by position, not by name, so the order of this array must
			// follow the order of the placeholders in the VALUES list.
			OleDbParameter[] parameters = {
					new OleDbParameter("@varAssetNo", OleDbType.VarChar,30),
					new OleDbParameter("@varAssetName", OleDbType.VarChar,150),
					new OleDbParameter("@varAssetType", OleDbType.VarChar,50),
					new OleDbParameter("@fltBuyPrice", OleDbType.Decimal,0),
					new OleDbParameter("@dtBuyDate", OleDbType.VarChar,20),
					new OleDbParameter("@fltNowPrice", OleDbType.Decimal,0),
					new OleDbParameter("@varAssetSupplierName", OleDbType.VarChar,50),
					new OleDbParameter("@varCheckMan", OleDbType.VarChar,10),
					new OleDbParameter("@dtCheckDate", OleDbType.VarChar,20),
					new OleDbParameter("@varCheckResult", OleDbType.VarChar,50)};
			parameters[0].Value = model.varAssetNo;
			parameters[1].Value = model.varAssetName;
			parameters[2].Value = model.varAssetType;
			parameters[3].Value = model.fltBuyPrice;
			parameters[4].Value = model.dtBuyDate;
			parameters[5].Value = model.fltNowPrice;
			parameters[6].Value = model.varAssetSupplierName;
			parameters[7].Value = model.varCheckMan;
			parameters[8].Value = model.dtCheckDate;
			parameters[9].Value = model.varCheckResult;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// The whole success test is rows > 0: a statement that touches no row returns false
			// instead of throwing, and exceptions from the helper are not caught here.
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
		public bool Update(AssetInfoModel model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update tbAssetInfo set ");
			strSql.Append("varAssetNo=@varAssetNo,");
			strSql.Append("varAssetName=@varAssetName,");
			strSql.Append("varAssetType=@varAssetType,");
			strSql.Append("fltBuyPrice=@fltBuyPrice,");
			strSql.Append("dtBuyDate=@dtBuyDate,");
			strSql.Append("fltNowPrice=@fltNowPrice,");
			strSql.Append("varAssetSupplierName=@varAssetSupplierName,");
			strSql.Append("varCheckMan=@varCheckMan,");
			strSql.Append("dtCheckDate=@dtCheckDate,");
			strSql.Append("varCheckResult=@varCheckResult,");
			strSql.Append("byteQrcode=@byteQrcode");
			strSql.Append(" where ID=@ID");
			// The same positional rule applies here. The twelve parameters follow the SET list in
			// order, and @ID comes last because the WHERE clause comes last. Adding a column to
			// the SQL without putting its parameter in the matching slot shifts every later value.
			OleDbParameter[] parameters = {
					new OleDbParameter("@varAssetNo", OleDbType.VarChar,30),
					new OleDbParameter("@varAssetName", OleDbType.VarChar,150),
					new OleDbParameter("@varAssetType", OleDbType.VarChar,50),
					new OleDbParameter("@fltBuyPrice", OleDbType.Decimal,0),
					new OleDbParameter("@dtBuyDate", OleDbType.VarChar,20),
					new OleDbParameter("@fltNowPrice", OleDbType.Decimal,0),
					new OleDbParameter("@varAssetSupplierName", OleDbType.VarChar,50),
					new OleDbParameter("@varCheckMan", OleDbType.VarChar,10),
					new OleDbParameter("@dtCheckDate", OleDbType.VarChar,20),
					new OleDbParameter("@varCheckResult", OleDbType.VarChar,50),
					new OleDbParameter("@byteQrcode", OleDbType.Binary),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
			parameters[0].Value = model.varAssetNo;
			parameters[1].Value = model.varAssetName;
			parameters[2].Value = model.varAssetType;
			parameters[3].Value = model.fltBuyPrice;
			parameters[4].Value = model.dtBuyDate;
			parameters[5].Value = model.fltNowPrice;
			parameters[6].Value = model.varAssetSupplierName;
			parameters[7].Value = model.varCheckMan;
			parameters[8].Value = model.dtCheckDate;
			parameters[9].Value = model.varCheckResult;
			parameters[10].Value = model.byteQrcode;
			parameters[11].Value = model.ID;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from tbAssetInfo ");
			strSql.Append(" where ID=@ID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
		public bool DeleteList(string IDlist )
		{
			// Each comma-separated token is trimmed and parsed, and the first one that is not an
			// int makes the method return false before any SQL runs. For "3, 7,12" the list
			// becomes "3,7,12". Input such as "3,,7", a trailing comma, or a null or empty IDlist
			// (which splits into one empty token) returns false. Duplicates are kept as given.
			StringBuilder idSql = new StringBuilder();
			foreach (string id in (IDlist ?? "").Split(','))
			{
				int value;
				if (!int.TryParse(id.Trim(), out value))
				{
					return false;
				}
				if (idSql.Length > 0)
				{
					idSql.Append(",");
				}
				idSql.Append(value);
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from tbAssetInfo ");
			// The IN list is concatenated into the text rather than passed as parameters, so only
			// the integers rewritten by the loop above reach this string.
			strSql.Append(" where ID in ("+idSql + ")  ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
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
		public AssetInfoModel GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,varAssetNo,varAssetName,varAssetType,fltBuyPrice,dtBuyDate,fltNowPrice,varAssetSupplierName,varCheckMan,dtCheckDate,varCheckResult,byteQrcode from tbAssetInfo ");
			strSql.Append(" where ID=@ID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			// A missing ID gives null rather than an empty model.
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public AssetInfoModel DataRowToModel(DataRow row)
		{
			// A null row yields a model with default values. The DataRow indexer returns
			// DBNull.Value, not null, for empty cells, so the != null checks pass and empty text
			// columns become "". The ID and price columns also require non-empty text, so DBNull
			// leaves them at their defaults instead of reaching int.Parse or decimal.Parse. A
			// column missing from the row's table makes the indexer throw.
			AssetInfoModel model=new AssetInfoModel();
			if (row != null)
			{
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["varAssetNo"]!=null)
				{
					model.varAssetNo=row["varAssetNo"].ToString();
				}
				if(row["varAssetName"]!=null)
				{
					model.varAssetName=row["varAssetName"].ToString();
				}
				if(row["varAssetType"]!=null)
				{
					model.varAssetType=row["varAssetType"].ToString();
				}
				if(row["fltBuyPrice"]!=null && row["fltBuyPrice"].ToString()!="")
				{
					model.fltBuyPrice=decimal.Parse(row["fltBuyPrice"].ToString());
				}
				if(row["dtBuyDate"]!=null)
				{
					model.dtBuyDate=row["dtBuyDate"].ToString();
				}
				if(row["fltNowPrice"]!=null && row["fltNowPrice"].ToString()!="")
				{
					model.fltNowPrice=decimal.Parse(row["fltNowPrice"].ToString());
				}
				if(row["varAssetSupplierName"]!=null)
				{
					model.varAssetSupplierName=row["varAssetSupplierName"].ToString();
				}
				// DBNull converts to an empty string, so an empty image cell is skipped. A stored
				// byte[] converts to its non-empty type name, so the cast runs only when a value
				// is present.
				if(row["byteQrcode"]!=null && row["byteQrcode"].ToString().Length>0)
				{
					model.byteQrcode=(byte[])row["byteQrcode"];
				}
				if(row["varCheckMan"]!=null)
				{
					model.varCheckMan=row["varCheckMan"].ToString();
				}
				if(row["dtCheckDate"]!=null)
				{
					model.dtCheckDate=row["dtCheckDate"].ToString();
				}
				if(row["varCheckResult"]!=null)
				{
					model.varCheckResult=row["varCheckResult"].ToString();
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(List<SysSearchCondition> sysSearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,varAssetNo,varAssetName,varAssetType,fltBuyPrice,dtBuyDate,fltNowPrice,varAssetSupplierName,varCheckMan,dtCheckDate,varCheckResult,byteQrcode ");
			strSql.Append(" FROM tbAssetInfo ");
			// The table name ends with a space so the search clause can be appended directly.
			// GetRecordCount appends the same clause, so its count matches the rows this query
			// returns.
			strSql.Append(Common.MakeSearchSql(sysSearchCondition));
			return DbHelperOleDb.Query(strSql.ToString());
		}
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(List<SysSearchCondition> sysSearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM tbAssetInfo ");
            strSql.Append(Common.MakeSearchSql(sysSearchCondition));
            object obj = DbHelperOleDb.GetSingle(strSql.ToString());
            // A null scalar is reported as 0; otherwise Convert.ToInt32 accepts whichever numeric
            // type the provider returns for count(1).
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
        public DataSet GetListByPage(List<SysSearchCondition> sysSearchCondition, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // Because orderby is concatenated into the SQL, it is used only when its trimmed form
            // is one word, optionally followed by asc or desc in any case. "varAssetName desc"
            // passes, while "varAssetName, ID" or an empty string falls back to T.ID desc. A null
            // orderby throws at Trim before this check runs.
            if (!string.IsNullOrEmpty(orderby.Trim()) && Regex.IsMatch(orderby.Trim(), @"^\w+(\s+(asc|desc))?$", RegexOptions.IgnoreCase))
            {
                strSql.Append("order by T." + orderby.Trim());
            }
            else
            {
                strSql.Append("order by T.ID desc");
            }
            strSql.Append(")AS Row, T.*  from tbAssetInfo T ");
            // The search clause sits inside the subquery after alias T, so it filters before
            // numbering, and row numbers run from 1 over the filtered rows only.
            strSql.Append(Common.MakeSearchSql(sysSearchCondition));
            strSql.Append(" ) TT");
            // BETWEEN is inclusive and ROW_NUMBER starts at 1, so startIndex 11 and endIndex 20
            // return ten rows, the second page of ten. Both ints are formatted straight into the
            // text.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelperOleDb.Query(strSql.ToString());
        }

		#endregion  BasicMethod
	}
}
