using System;
using System.Data;
using System.IO;
using System.Linq;
using SmartOffice.DBUtility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmartOffice.Tests
{
    /// <summary>
    /// Each test gets a fresh SQLite file made from SmartOffice.sql, reached through DbHelperOleDb's
    /// one static connection string, so the tests run one at a time.
    /// </summary>
    public abstract class Database : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "SmartOffice-" + Guid.NewGuid().ToString("N") + ".db");

        protected Database()
        {
            DbHelperOleDb.connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + file;
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmartOffice.sql"));
            foreach (string statement in schema.Split(';'))
            {
                if (statement.Trim().Length > 0)
                {
                    DbHelperOleDb.ExecuteSql(statement);
                }
            }
        }

        /// <summary>
        /// The values of one column of a query's rows, in their order.
        /// </summary>
        protected static string[] Column(DataSet ds, string column)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Select(row => row[column].ToString()).ToArray();
        }

        public void Dispose()
        {
            File.Delete(file);
        }
    }
}
