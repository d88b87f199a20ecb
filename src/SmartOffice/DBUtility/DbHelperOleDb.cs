/*
 * Static helpers that run SQL through OLE DB. Each call opens its own connection from
 * connectionString and disposes it when the call ends. PrepareCommand builds the command, binds
 * the parameters and opens the connection. ExecuteSql, GetSingle and Query then run the command in
 * different ways. GetMaxID and Exists are built on GetSingle.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;

namespace SmartOffice.DBUtility
{
    /// <summary>
    /// 数据访问基础类(基于OleDb)
    /// </summary>
    public abstract class DbHelperOleDb
    {
        /// <summary>
        /// 数据库连接字符串,取自appSettings的ConnectionString,调用者也可以改写。
        /// </summary>
        public static string connectionString = ConfigurationManager.AppSettings["ConnectionString"];

        public DbHelperOleDb()
        { }

        /// <summary>
        /// 得到字段的最大值,空表为0
        /// </summary>
        public static int GetMaxID(string FieldName, string TableName)
        {
            // max() over an empty table returns one row whose value is NULL. GetSingle turns that
            // into null, so the result is 0. With IDs 1 and 2 the result is 2.
            object obj = GetSingle("select max(" + FieldName + ") from " + TableName);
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
        /// 计数查询的结果大于0时为true
        /// </summary>
        public static bool Exists(string strSql, params OleDbParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, cmdParms);
            // Convert.ToInt64 accepts a count returned as either int or long. A count of 0, or no
            // result at all, gives false.
            return obj != null && Convert.ToInt64(obj) > 0;
        }

        /// <summary>
        /// 执行SQL语句,返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params OleDbParameter[] cmdParms)
        {
            // The using blocks dispose the command and close the connection even when
            // ExecuteNonQuery throws. The connection is already open here because PrepareCommand
            // opened it.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询,返回第一行第一列;没有结果或为DBNull时返回null
        /// </summary>
        public static object GetSingle(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            {
                // ExecuteScalar gives null when the query returns no rows, and DBNull when the
                // first column is NULL. Both cases become null.
                object obj = cmd.ExecuteScalar();
                if (obj == null || obj == DBNull.Value)
                {
                    return null;
                }
                return obj;
            }
        }

        /// <summary>
        /// 执行查询,返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                // Fill adds the result as the first table, which is the table callers read.
                da.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// A null value is sent as DBNull, since OLE DB treats a parameter with no value as missing.
        /// </summary>
        private static OleDbCommand PrepareCommand(OleDbConnection conn, string cmdText, OleDbParameter[] cmdParms)
        {
            OleDbCommand cmd = new OleDbCommand(cmdText, conn);
            foreach (OleDbParameter parm in cmdParms)
            {
                if (parm.Value == null)
                {
                    // This changes the caller's parameter object itself, not a copy.
                    parm.Value = DBNull.Value;
                }
                cmd.Parameters.Add(parm);
            }
            // The connection is opened here, so every caller receives a command that is ready to
            // run.
            conn.Open();
            return cmd;
        }
    }
}
