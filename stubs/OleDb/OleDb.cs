// Stand-in for System.Data.OleDb, compiled into SmartOffice only off Windows: Mono does not
// implement OLE DB, and the provider and its database are Windows hosts. It holds just the members
// that DbHelperOleDb and the DAL call and hands the SQL on to SQLite through Mono.Data.Sqlite,
// which opens the connection string's Data Source as a SQLite file and binds @name parameters by name.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer = 3,
        Double = 5,
        Decimal = 14,
        Binary = 128,
        VarChar = 200
    }

    public class OleDbParameter
    {
        private readonly string name;

        public OleDbParameter(string name, OleDbType dataType) : this(name, dataType, 0)
        { }

        // SQLite takes the type from the value itself, so the declared type and size are not used.
        public OleDbParameter(string name, OleDbType dataType, int size)
        {
            this.name = name;
        }

        public object Value { get; set; }

        internal SqliteParameter ToSqlite()
        {
            return new SqliteParameter(name, Value);
        }
    }

    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder oleDb = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = (string)oleDb["Data Source"] }.ToString());
        }

        public void Open()
        {
            Sqlite.Open();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand Sqlite;
        private readonly List<OleDbParameter> parameters = new List<OleDbParameter>();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            Sqlite = new SqliteCommand(cmdText, connection.Sqlite);
        }

        public List<OleDbParameter> Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            return Bind().ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return Bind().ExecuteScalar();
        }

        internal SqliteCommand Bind()
        {
            Sqlite.Parameters.Clear();
            foreach (OleDbParameter parameter in parameters)
            {
                Sqlite.Parameters.Add(parameter.ToSqlite());
            }
            return Sqlite;
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        private readonly SqliteDataAdapter adapter;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            adapter = new SqliteDataAdapter(selectCommand.Bind());
        }

        public int Fill(DataSet dataSet)
        {
            return adapter.Fill(dataSet);
        }

        public void Dispose()
        {
            adapter.Dispose();
        }
    }
}
