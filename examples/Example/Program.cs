/*
 * Sets up a local database if needed, stores one asset, one purchase bill and one salary record
 * through the DAL classes, then runs one search on each table and prints the match count and the
 * matching rows. When the connection string's Data Source file does not exist, the database is
 * created by running the statements in SmartOffice.sql. The asset is added only when its number is
 * not already stored, so a rerun keeps a single A-001. The bill and the salary record are added on
 * every run. Each search uses the same condition list for both the row list and the count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using SmartOffice.DAL;
using SmartOffice.DBUtility;
using SmartOffice.Model;

namespace Example
{
    /// <summary>
    /// Adds an asset, a purchase bill and a salary record through the DAL classes, then prints
    /// what a search condition finds of each, with the counts.
    /// </summary>
    class Program
    {
        static void Main()
        {
            // The connection string is parsed as key/value pairs so the Data Source path can be
            // read from it.
            DbConnectionStringBuilder connection = new DbConnectionStringBuilder { ConnectionString = DbHelperOleDb.connectionString };
            if (!File.Exists((string)connection["Data Source"]))
            {
                string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmartOffice.sql"));
                // Statements are separated by splitting on every semicolon, so the script must not
                // contain a semicolon inside a statement.
                foreach (string statement in schema.Split(';'))
                {
                    // Blank pieces, such as the text after the last semicolon, are skipped.
                    if (statement.Trim().Length > 0)
                    {
                        DbHelperOleDb.ExecuteSql(statement);
                    }
                }
            }

            AssetInfoDAL assets = new AssetInfoDAL();
            if (!assets.ExistsAssetNo("A-001"))
            {
                assets.Add(new AssetInfoModel { varAssetNo = "A-001", varAssetName = "Laptop", varAssetType = "IT", fltBuyPrice = 6999.50m, dtBuyDate = "2026-12-01" });
            }
            PurchaseInfoDAL purchases = new PurchaseInfoDAL();
            purchases.Add(new PurchaseInfoModel { varSupplierCode = "S-01", varSupplierName = "Paper Supplies Ltd", varAmount = 1250.75, varBillDate = "2026-12-02" });
            SalaryInfoDAL salaries = new SalaryInfoDAL();
            salaries.Add(new SalaryInfoModel { varWagesYear = "2026", varWagesMonth = "12", varEmployeNo = "E-07", varEmployeName = "Li Wei", intBaseWage = 8000, intRealWages = 7311.2 });

            // Common.MakeSearchSql turns an Equal condition into "where varAssetNo='A-001'".
            List<SysSearchCondition> search = Search("varAssetNo", "A-001", ConditionType.Equal);
            Show("Assets numbered A-001", assets.GetList(search), assets.GetRecordCount(search), "varAssetNo", "varAssetName", "fltBuyPrice");
            // A Like condition becomes "like '%Paper%'", which matches "Paper Supplies Ltd".
            search = Search("varSupplierName", "Paper", ConditionType.Like);
            Show("Purchase bills from a supplier named like 'Paper'", purchases.GetList(search), purchases.GetRecordCount(search), "varSupplierName", "varAmount", "varBillDate");
            search = Search("varWagesYear", "2026", ConditionType.Equal);
            Show("Salaries of 2026", salaries.GetList(search), salaries.GetRecordCount(search), "varWagesMonth", "varEmployeName", "intRealWages");
        }

        static List<SysSearchCondition> Search(string column, string value, ConditionType type)
        {
            return new List<SysSearchCondition> { new SysSearchCondition(column, value, type) };
        }

        /// <summary>
        /// Each name in columns must be a column of the result table, because row[column] throws
        /// for an unknown name.
        /// </summary>
        static void Show(string title, DataSet found, int count, params string[] columns)
        {
            Console.WriteLine(title + ": " + count);
            foreach (DataRow row in found.Tables[0].Rows)
            {
                // Every result table is expected to have an ID column.
                Console.Write("  ID " + row["ID"]);
                foreach (string column in columns)
                {
                    Console.Write(", " + column + " " + row[column]);
                }
                Console.WriteLine();
            }
        }
    }
}
