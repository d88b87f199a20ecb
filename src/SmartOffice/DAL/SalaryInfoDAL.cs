/*
 * Reads and writes salary records in the tbSalaryInfo table through the static DbHelperOleDb
 * helper, mapping between table rows and SalaryInfoModel objects. Single-record methods bind their
 * values as OleDb parameters. DeleteList, GetList, GetRecordCount and GetListByPage instead splice
 * text into the SQL: re-parsed IDs, a pattern-checked sort clause, and the fragment
 * Common.MakeSearchSql builds from a list of SysSearchCondition. Rows returned by GetModel go
 * through DataRowToModel, which callers can also apply to rows of the DataSets from the list
 * methods. The class keeps no fields, so its methods can be called in any order on any instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using SmartOffice.DBUtility;
using SmartOffice.Model;
using System.Data.OleDb;

namespace SmartOffice.DAL
{
    /// <summary>
    /// Every method builds its SQL afresh in a local StringBuilder and hands it to DbHelperOleDb.
    /// The column lists in Add, Update and the selects must therefore be kept in step with the
    /// table and with SalaryInfoModel by hand.
    /// </summary>
    public class SalaryInfoDAL
    {
        public SalaryInfoDAL()
        { }

        public int GetMaxId()
        {
            // Delegates to DbHelperOleDb.GetMaxID with the ID column and the table name. The exact
            // value returned, including on an empty table, is decided by that helper.
            return DbHelperOleDb.GetMaxID("ID", "tbSalaryInfo");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            // Counts the rows whose ID matches, and DbHelperOleDb.Exists turns that count into the
            // bool result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from tbSalaryInfo");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(SmartOffice.Model.SalaryInfoModel model)
        {
            // ID is not among the inserted columns, so model.ID is ignored here and is not filled
            // in from the new row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tbSalaryInfo(");
            // The 29 column names, the 29 placeholders below and the 29 parameters must stay in
            // the same order. Adding a column means editing all three as well as the Value
            // assignments.
            strSql.Append("varWagesYear,varWagesMonth,varEmployeNo,varEmployeName,intBaseWage,intJobBenefit,intLunchSubsidy,intTrafficSubsidy,intWorkOvertimeBenefit,intAbsenteeismDeduct,intWageTotal,intMedicareBase,intPensionBase,intUnemploymentBase,intJobInjuryBase,intfertilityBase,intInsuranceCompayTotal,intInsurancePersonalTotal,intInsuranceTotal,intAccumulationFundCompay,intAccumulationFundPersonal,intAccumulationFundTotal,intWageCostTotal,intPretax,floatTaxRate,intIncometax,intAftertax,intRealWages,varNote)");
            strSql.Append(" values (");
            strSql.Append("@varWagesYear,@varWagesMonth,@varEmployeNo,@varEmployeName,@intBaseWage,@intJobBenefit,@intLunchSubsidy,@intTrafficSubsidy,@intWorkOvertimeBenefit,@intAbsenteeismDeduct,@intWageTotal,@intMedicareBase,@intPensionBase,@intUnemploymentBase,@intJobInjuryBase,@intfertilityBase,@intInsuranceCompayTotal,@intInsurancePersonalTotal,@intInsuranceTotal,@intAccumulationFundCompay,@intAccumulationFundPersonal,@intAccumulationFundTotal,@intWageCostTotal,@intPretax,@floatTaxRate,@intIncometax,@intAftertax,@intRealWages,@varNote)");
            // OleDb binds parameters by their position in the array, not by name, so the order
            // alone decides which value lands in which column. Despite their int prefix, the
            // insurance totals, wage cost, pretax, rate, income tax, after-tax and real-wage
            // fields are sent as 8-byte Double. The other numeric fields are sent as 4-byte
            // Integer.
            OleDbParameter[] parameters = {
					new OleDbParameter("@varWagesYear", OleDbType.VarChar,10),
					new OleDbParameter("@varWagesMonth", OleDbType.VarChar,10),
					new OleDbParameter("@varEmployeNo", OleDbType.VarChar,20),
					new OleDbParameter("@varEmployeName", OleDbType.VarChar,20),
					new OleDbParameter("@intBaseWage", OleDbType.Integer,4),
					new OleDbParameter("@intJobBenefit", OleDbType.Integer,4),
					new OleDbParameter("@intLunchSubsidy", OleDbType.Integer,4),
					new OleDbParameter("@intTrafficSubsidy", OleDbType.Integer,4),
					new OleDbParameter("@intWorkOvertimeBenefit", OleDbType.Integer,4),
					new OleDbParameter("@intAbsenteeismDeduct", OleDbType.Integer,4),
					new OleDbParameter("@intWageTotal", OleDbType.Integer,4),
					new OleDbParameter("@intMedicareBase", OleDbType.Integer,4),
					new OleDbParameter("@intPensionBase", OleDbType.Integer,4),
					new OleDbParameter("@intUnemploymentBase", OleDbType.Integer,4),
					new OleDbParameter("@intJobInjuryBase", OleDbType.Integer,4),
					new OleDbParameter("@intfertilityBase", OleDbType.Integer,4),
					new OleDbParameter("@intInsuranceCompayTotal", OleDbType.Double,8),
					new OleDbParameter("@intInsurancePersonalTotal", OleDbType.Double,8),
					new OleDbParameter("@intInsuranceTotal", OleDbType.Double,8),
					new OleDbParameter("@intAccumulationFundCompay", OleDbType.Integer,4),
					new OleDbParameter("@intAccumulationFundPersonal", OleDbType.Integer,4),
					new OleDbParameter("@intAccumulationFundTotal", OleDbType.Integer,4),
					new OleDbParameter("@intWageCostTotal", OleDbType.Double,8),
					new OleDbParameter("@intPretax", OleDbType.Double,8),
					new OleDbParameter("@floatTaxRate", OleDbType.Double,8),
					new OleDbParameter("@intIncometax", OleDbType.Double,8),
					new OleDbParameter("@intAftertax", OleDbType.Double,8),
					new OleDbParameter("@intRealWages", OleDbType.Double,8),
					new OleDbParameter("@varNote", OleDbType.VarChar,100)};
            // Each index here must match the array above. For example, index 24 is floatTaxRate
            // and index 28 is the note, the last placeholder.
            parameters[0].Value = model.varWagesYear;
            parameters[1].Value = model.varWagesMonth;
            parameters[2].Value = model.varEmployeNo;
            parameters[3].Value = model.varEmployeName;
            parameters[4].Value = model.intBaseWage;
            parameters[5].Value = model.intJobBenefit;
            parameters[6].Value = model.intLunchSubsidy;
            parameters[7].Value = model.intTrafficSubsidy;
            parameters[8].Value = model.intWorkOvertimeBenefit;
            parameters[9].Value = model.intAbsenteeismDeduct;
            parameters[10].Value = model.intWageTotal;
            parameters[11].Value = model.intMedicareBase;
            parameters[12].Value = model.intPensionBase;
            parameters[13].Value = model.intUnemploymentBase;
            parameters[14].Value = model.intJobInjuryBase;
            parameters[15].Value = model.intfertilityBase;
            parameters[16].Value = model.intInsuranceCompayTotal;
            parameters[17].Value = model.intInsurancePersonalTotal;
            parameters[18].Value = model.intInsuranceTotal;
            parameters[19].Value = model.intAccumulationFundCompay;
            parameters[20].Value = model.intAccumulationFundPersonal;
            parameters[21].Value = model.intAccumulationFundTotal;
            parameters[22].Value = model.intWageCostTotal;
            parameters[23].Value = model.intPretax;
            parameters[24].Value = model.floatTaxRate;
            parameters[25].Value = model.intIncometax;
            parameters[26].Value = model.intAftertax;
            parameters[27].Value = model.intRealWages;
            parameters[28].Value = model.varNote;

            // ExecuteSql reports the number of affected rows, so one inserted row gives true and
            // zero gives false.
            int Result = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (Result > 0)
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
        public bool Update(SmartOffice.Model.SalaryInfoModel model)
        {
            // Overwrites every data column of the row whose ID equals model.ID. The caller must
            // pass a fully filled model, because fields left at their defaults are written as
            // those defaults.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update tbSalaryInfo set ");
            strSql.Append("varWagesYear=@varWagesYear,");
            strSql.Append("varWagesMonth=@varWagesMonth,");
            strSql.Append("varEmployeNo=@varEmployeNo,");
            strSql.Append("varEmployeName=@varEmployeName,");
            strSql.Append("intBaseWage=@intBaseWage,");
            strSql.Append("intJobBenefit=@intJobBenefit,");
            strSql.Append("intLunchSubsidy=@intLunchSubsidy,");
            strSql.Append("intTrafficSubsidy=@intTrafficSubsidy,");
            strSql.Append("intWorkOvertimeBenefit=@intWorkOvertimeBenefit,");
            strSql.Append("intAbsenteeismDeduct=@intAbsenteeismDeduct,");
            strSql.Append("intWageTotal=@intWageTotal,");
            strSql.Append("intMedicareBase=@intMedicareBase,");
            strSql.Append("intPensionBase=@intPensionBase,");
            strSql.Append("intUnemploymentBase=@intUnemploymentBase,");
            strSql.Append("intJobInjuryBase=@intJobInjuryBase,");
            strSql.Append("intfertilityBase=@intfertilityBase,");
            strSql.Append("intInsuranceCompayTotal=@intInsuranceCompayTotal,");
            strSql.Append("intInsurancePersonalTotal=@intInsurancePersonalTotal,");
            strSql.Append("intInsuranceTotal=@intInsuranceTotal,");
            strSql.Append("intAccumulationFundCompay=@intAccumulationFundCompay,");
            strSql.Append("intAccumulationFundPersonal=@intAccumulationFundPersonal,");
            strSql.Append("intAccumulationFundTotal=@intAccumulationFundTotal,");
            strSql.Append("intWageCostTotal=@intWageCostTotal,");
            strSql.Append("intPretax=@intPretax,");
            strSql.Append("floatTaxRate=@floatTaxRate,");
            strSql.Append("intIncometax=@intIncometax,");
            strSql.Append("intAftertax=@intAftertax,");
            strSql.Append("intRealWages=@intRealWages,");
            strSql.Append("varNote=@varNote");
            // The WHERE placeholder comes last in the text, which is why @ID is the thirtieth
            // parameter, at index 29.
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@varWagesYear", OleDbType.VarChar,10),
					new OleDbParameter("@varWagesMonth", OleDbType.VarChar,10),
					new OleDbParameter("@varEmployeNo", OleDbType.VarChar,20),
					new OleDbParameter("@varEmployeName", OleDbType.VarChar,20),
					new OleDbParameter("@intBaseWage", OleDbType.Integer,4),
					new OleDbParameter("@intJobBenefit", OleDbType.Integer,4),
					new OleDbParameter("@intLunchSubsidy", OleDbType.Integer,4),
					new OleDbParameter("@intTrafficSubsidy", OleDbType.Integer,4),
					new OleDbParameter("@intWorkOvertimeBenefit", OleDbType.Integer,4),
					new OleDbParameter("@intAbsenteeismDeduct", OleDbType.Integer,4),
					new OleDbParameter("@intWageTotal", OleDbType.Integer,4),
					new OleDbParameter("@intMedicareBase", OleDbType.Integer,4),
					new OleDbParameter("@intPensionBase", OleDbType.Integer,4),
					new OleDbParameter("@intUnemploymentBase", OleDbType.Integer,4),
					new OleDbParameter("@intJobInjuryBase", OleDbType.Integer,4),
					new OleDbParameter("@intfertilityBase", OleDbType.Integer,4),
					new OleDbParameter("@intInsuranceCompayTotal", OleDbType.Double,8),
					new OleDbParameter("@intInsurancePersonalTotal", OleDbType.Double,8),
					new OleDbParameter("@intInsuranceTotal", OleDbType.Double,8),
					new OleDbParameter("@intAccumulationFundCompay", OleDbType.Integer,4),
					new OleDbParameter("@intAccumulationFundPersonal", OleDbType.Integer,4),
					new OleDbParameter("@intAccumulationFundTotal", OleDbType.Integer,4),
					new OleDbParameter("@intWageCostTotal", OleDbType.Double,8),
					new OleDbParameter("@intPretax", OleDbType.Double,8),
					new OleDbParameter("@floatTaxRate", OleDbType.Double,8),
					new OleDbParameter("@intIncometax", OleDbType.Double,8),
					new OleDbParameter("@intAftertax", OleDbType.Double,8),
					new OleDbParameter("@intRealWages", OleDbType.Double,8),
					new OleDbParameter("@varNote", OleDbType.VarChar,100),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            // Indexes 0 to 28 follow the same order as in Add; only index 29, the ID, is new.
            parameters[0].Value = model.varWagesYear;
            parameters[1].Value = model.varWagesMonth;
            parameters[2].Value = model.varEmployeNo;
            parameters[3].Value = model.varEmployeName;
            parameters[4].Value = model.intBaseWage;
            parameters[5].Value = model.intJobBenefit;
            parameters[6].Value = model.intLunchSubsidy;
            parameters[7].Value = model.intTrafficSubsidy;
            parameters[8].Value = model.intWorkOvertimeBenefit;
            parameters[9].Value = model.intAbsenteeismDeduct;
            parameters[10].Value = model.intWageTotal;
            parameters[11].Value = model.intMedicareBase;
            parameters[12].Value = model.intPensionBase;
            parameters[13].Value = model.intUnemploymentBase;
            parameters[14].Value = model.intJobInjuryBase;
            parameters[15].Value = model.intfertilityBase;
            parameters[16].Value = model.intInsuranceCompayTotal;
            parameters[17].Value = model.intInsurancePersonalTotal;
            parameters[18].Value = model.intInsuranceTotal;
            parameters[19].Value = model.intAccumulationFundCompay;
            parameters[20].Value = model.intAccumulationFundPersonal;
            parameters[21].Value = model.intAccumulationFundTotal;
            parameters[22].Value = model.intWageCostTotal;
            parameters[23].Value = model.intPretax;
            parameters[24].Value = model.floatTaxRate;
            parameters[25].Value = model.intIncometax;
            parameters[26].Value = model.intAftertax;
            parameters[27].Value = model.intRealWages;
            parameters[28].Value = model.varNote;
            parameters[29].Value = model.ID;

            // An ID with no matching row affects 0 rows, so updating a record that no longer
            // exists returns false rather than throwing.
            int Result = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (Result > 0)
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

            // Deletes the rows whose ID equals the argument. The result is true when at least one
            // row was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from tbSalaryInfo ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            int Result = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (Result > 0)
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
            // The IDs are concatenated into the SQL rather than bound. For that reason each
            // comma-separated piece is re-parsed as an int, and only the parsed number is written
            // back.
            StringBuilder idSql = new StringBuilder();
            // A null IDlist is treated as an empty string and so yields no IDs.
            foreach (string part in (IDlist ?? "").Split(','))
            {
                int id;
                // Surrounding spaces and single quotes are stripped before parsing. So " 3,
                // '7',abc," becomes the text 3,7, because "abc" and the empty last piece fail
                // TryParse and are dropped without an error. Duplicates are kept.
                if (int.TryParse(part.Trim().Trim('\''), out id))
                {
                    // A comma goes before every ID except the first, which keeps the list free of
                    // leading or trailing commas.
                    if (idSql.Length > 0)
                    {
                        idSql.Append(",");
                    }
                    idSql.Append(id);
                }
            }
            // If nothing parsed, the database is never called and false is returned, the same
            // result as deleting zero rows.
            if (idSql.Length == 0)
            {
                return false;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from tbSalaryInfo ");
            strSql.Append(" where ID in (" + idSql.ToString() + ")  ");
            // The result is true as soon as any row is deleted, so a list in which only some IDs
            // exist still returns true.
            int Result = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (Result > 0)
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
        public SmartOffice.Model.SalaryInfoModel GetModel(int ID)
        {

            // Selects the row with the given ID; only the first row returned is mapped to a model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,varWagesYear,varWagesMonth,varEmployeNo,varEmployeName,intBaseWage,intJobBenefit,intLunchSubsidy,intTrafficSubsidy,intWorkOvertimeBenefit,intAbsenteeismDeduct,intWageTotal,intMedicareBase,intPensionBase,intUnemploymentBase,intJobInjuryBase,intfertilityBase,intInsuranceCompayTotal,intInsurancePersonalTotal,intInsuranceTotal,intAccumulationFundCompay,intAccumulationFundPersonal,intAccumulationFundTotal,intWageCostTotal,intPretax,intPretax,floatTaxRate,intIncometax,intAftertax,intRealWages,varNote from tbSalaryInfo ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // An unmatched ID leaves the first table empty and the method returns null, so callers
            // must check for null.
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
        /// 得到一个对象实体
        /// </summary>
        public SmartOffice.Model.SalaryInfoModel DataRowToModel(DataRow row)
        {
            // A null row yields a model with every field at its default value rather than null.
            SmartOffice.Model.SalaryInfoModel model = new SmartOffice.Model.SalaryInfoModel();
            // Every column named below must exist in the row's table, since the DataRow indexer
            // throws for an unknown column name. Rows from GetList and from GetListByPage (T.*
            // plus Row) carry all of them.
            if (row != null)
            {
                // Database nulls arrive as DBNull, whose ToString is the empty string. The
                // empty-string test is what skips them and leaves numeric fields at their
                // defaults; the null test alone would not catch them.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                // String columns have no empty-string test, so a DBNull value becomes an empty
                // string rather than null.
                if (row["varWagesYear"] != null)
                {
                    model.varWagesYear = row["varWagesYear"].ToString();
                }
                if (row["varWagesMonth"] != null)
                {
                    model.varWagesMonth = row["varWagesMonth"].ToString();
                }
                if (row["varEmployeNo"] != null)
                {
                    model.varEmployeNo = row["varEmployeNo"].ToString();
                }
                if (row["varEmployeName"] != null)
                {
                    model.varEmployeName = row["varEmployeName"].ToString();
                }
                if (row["intBaseWage"] != null && row["intBaseWage"].ToString() != "")
                {
                    model.intBaseWage = int.Parse(row["intBaseWage"].ToString());
                }
                if (row["intJobBenefit"] != null && row["intJobBenefit"].ToString() != "")
                {
                    model.intJobBenefit = int.Parse(row["intJobBenefit"].ToString());
                }
                if (row["intLunchSubsidy"] != null && row["intLunchSubsidy"].ToString() != "")
                {
                    model.intLunchSubsidy = int.Parse(row["intLunchSubsidy"].ToString());
                }
                if (row["intTrafficSubsidy"] != null && row["intTrafficSubsidy"].ToString() != "")
                {
                    model.intTrafficSubsidy = int.Parse(row["intTrafficSubsidy"].ToString());
                }
                if (row["intWorkOvertimeBenefit"] != null && row["intWorkOvertimeBenefit"].ToString() != "")
                {
                    model.intWorkOvertimeBenefit = int.Parse(row["intWorkOvertimeBenefit"].ToString());
                }
                if (row["intAbsenteeismDeduct"] != null && row["intAbsenteeismDeduct"].ToString() != "")
                {
                    model.intAbsenteeismDeduct = int.Parse(row["intAbsenteeismDeduct"].ToString());
                }
                if (row["intWageTotal"] != null && row["intWageTotal"].ToString() != "")
                {
                    model.intWageTotal = int.Parse(row["intWageTotal"].ToString());
                }
                if (row["intMedicareBase"] != null && row["intMedicareBase"].ToString() != "")
                {
                    model.intMedicareBase = int.Parse(row["intMedicareBase"].ToString());
                }
                if (row["intPensionBase"] != null && row["intPensionBase"].ToString() != "")
                {
                    model.intPensionBase = int.Parse(row["intPensionBase"].ToString());
                }
                if (row["intUnemploymentBase"] != null && row["intUnemploymentBase"].ToString() != "")
                {
                    model.intUnemploymentBase = int.Parse(row["intUnemploymentBase"].ToString());
                }
                if (row["intJobInjuryBase"] != null && row["intJobInjuryBase"].ToString() != "")
                {
                    model.intJobInjuryBase = int.Parse(row["intJobInjuryBase"].ToString());
                }
                if (row["intfertilityBase"] != null && row["intfertilityBase"].ToString() != "")
                {
                    model.intfertilityBase = int.Parse(row["intfertilityBase"].ToString());
                }
                // From here the insurance totals are parsed as double, matching their Double
                // parameters in Add and Update. The accumulation-fund fields below go back to int.
                if (row["intInsuranceCompayTotal"] != null && row["intInsuranceCompayTotal"].ToString() != "")
                {
                    model.intInsuranceCompayTotal = double.Parse(row["intInsuranceCompayTotal"].ToString());
                }
                if (row["intInsurancePersonalTotal"] != null && row["intInsurancePersonalTotal"].ToString() != "")
                {
                    model.intInsurancePersonalTotal = double.Parse(row["intInsurancePersonalTotal"].ToString());
                }
                if (row["intInsuranceTotal"] != null && row["intInsuranceTotal"].ToString() != "")
                {
                    model.intInsuranceTotal = double.Parse(row["intInsuranceTotal"].ToString());
                }
                if (row["intAccumulationFundCompay"] != null && row["intAccumulationFundCompay"].ToString() != "")
                {
                    model.intAccumulationFundCompay = int.Parse(row["intAccumulationFundCompay"].ToString());
                }
                if (row["intAccumulationFundPersonal"] != null && row["intAccumulationFundPersonal"].ToString() != "")
                {
                    model.intAccumulationFundPersonal = int.Parse(row["intAccumulationFundPersonal"].ToString());
                }
                if (row["intAccumulationFundTotal"] != null && row["intAccumulationFundTotal"].ToString() != "")
                {
                    model.intAccumulationFundTotal = int.Parse(row["intAccumulationFundTotal"].ToString());
                }
                // The remaining money and rate fields are all parsed as double, in the same order
                // as they are bound in Add.
                if (row["intWageCostTotal"] != null && row["intWageCostTotal"].ToString() != "")
                {
                    model.intWageCostTotal = double.Parse(row["intWageCostTotal"].ToString());
                }
                if (row["intPretax"] != null && row["intPretax"].ToString() != "")
                {
                    model.intPretax = double.Parse(row["intPretax"].ToString());
                }
                if (row["floatTaxRate"] != null && row["floatTaxRate"].ToString() != "")
                {
                    model.floatTaxRate = double.Parse(row["floatTaxRate"].ToString());
                }
                if (row["intIncometax"] != null && row["intIncometax"].ToString() != "")
                {
                    model.intIncometax = double.Parse(row["intIncometax"].ToString());
                }
                if (row["intAftertax"] != null && row["intAftertax"].ToString() != "")
                {
                    model.intAftertax = double.Parse(row["intAftertax"].ToString());
                }
                if (row["intRealWages"] != null && row["intRealWages"].ToString() != "")
                {
                    model.intRealWages = double.Parse(row["intRealWages"].ToString());
                }
                if (row["varNote"] != null)
                {
                    model.varNote = row["varNote"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(List<SysSearchCondition> sysSearchCondition)
        {
            // Returns every column of every matching row with no paging, so the whole result set
            // is loaded at once.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,varWagesYear,varWagesMonth,varEmployeNo,varEmployeName,intBaseWage,intJobBenefit,intLunchSubsidy,intTrafficSubsidy,intWorkOvertimeBenefit,intAbsenteeismDeduct,intWageTotal,intMedicareBase,intPensionBase,intUnemploymentBase,intJobInjuryBase,intfertilityBase,intInsuranceCompayTotal,intInsurancePersonalTotal,intInsuranceTotal,intAccumulationFundCompay,intAccumulationFundPersonal,intAccumulationFundTotal,intWageCostTotal,intPretax,floatTaxRate,intIncometax,intAftertax,intRealWages,varNote ");
            strSql.Append(" FROM tbSalaryInfo ");
            // Whatever Common.MakeSearchSql returns is appended verbatim after the table name, so
            // its text alone decides the filtering. These conditions are not passed as parameters.
            strSql.Append(Common.MakeSearchSql(sysSearchCondition));
            return DbHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得总条数
        /// </summary>
        /// <param name="sysSearchCondition"></param>
        /// <returns></returns>
        public int GetRecordCount(List<SysSearchCondition> sysSearchCondition)
        {
            // Uses the same MakeSearchSql fragment as GetList and GetListByPage, so for the same
            // conditions the count matches the rows GetList returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM tbSalaryInfo ");
            strSql.Append(Common.MakeSearchSql(sysSearchCondition));
            object obj = DbHelperOleDb.GetSingle(strSql.ToString());
            // A null from GetSingle is reported as 0 rather than raising an error.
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
            // The inner query numbers the filtered rows with ROW_NUMBER and the outer query keeps
            // a window of them. The extra Row column therefore appears in the returned DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby must not be null, since Trim is called on it first. Only a single word,
            // optionally followed by asc or desc, passes the pattern. "intBaseWage desc" becomes
            // order by T.intBaseWage desc, while "ID, varNote" fails and falls back to the
            // default.
            if (!string.IsNullOrEmpty(orderby.Trim()) && Regex.IsMatch(orderby.Trim(), @"^\w+(\s+(asc|desc))?$", RegexOptions.IgnoreCase))
            {
                strSql.Append("order by T." + orderby.Trim());
            }
            else
            {
                // The default order puts the highest IDs first.
                strSql.Append("order by T.ID desc");
            }
            strSql.Append(")AS Row, T.*  from tbSalaryInfo T ");
            // The search fragment sits inside the subquery, so numbering runs over the filtered
            // rows only.
            strSql.Append(Common.MakeSearchSql(sysSearchCondition));
            strSql.Append(" ) TT");
            // BETWEEN is inclusive and ROW_NUMBER starts at 1. So startIndex 11 and endIndex 20
            // return the eleventh to twentieth rows, ten in all. Both ints are formatted straight
            // into the text.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelperOleDb.Query(strSql.ToString());
        }
    }
}
