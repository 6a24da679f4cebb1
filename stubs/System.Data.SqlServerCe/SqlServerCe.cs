// Stand-in for System.Data.SqlServerCe (SQL Server Compact), which is Windows-only and not served.
// It keeps only the members the program calls and hands the work on to SQLite (Mono.Data.Sqlite).
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        // "Data Source=|DataDirectory|\Ixbeto\Ixbeto.sdf": the token comes from the AppDomain data
        // the program sets, and the Windows separators become this platform's.
        public SqlCeConnection(string connectionString)
        {
            string cs = connectionString.Replace("|DataDirectory|", Convert.ToString(AppDomain.CurrentDomain.GetData("DataDirectory"))).Replace('\\', Path.DirectorySeparatorChar);
            Inner = new SqliteConnection(cs + ";Version=3");
        }

        public void Open() { Inner.Open(); }

        public void Close() { Inner.Close(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public class SqlCeParameter
    {
        public SqlCeParameter(string parameterName, object value)
        {
            ParameterName = parameterName.StartsWith("@") ? parameterName : "@" + parameterName;
            Value = value ?? DBNull.Value;
        }

        public string ParameterName { get; }
        public object Value { get; }
    }

    public class SqlCeParameterCollection
    {
        private readonly SqliteCommand command;

        internal SqlCeParameterCollection(SqliteCommand command) { this.command = command; }

        public SqlCeParameter Add(SqlCeParameter value)
        {
            command.Parameters.AddWithValue(value.ParameterName, value.Value);
            return value;
        }

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqlCeParameter(parameterName, value));
        }
    }

    public class SqlCeCommand : IDisposable
    {
        internal readonly SqliteCommand Inner;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            Inner = new SqliteCommand(commandText, connection.Inner);
            Parameters = new SqlCeParameterCollection(Inner);
        }

        public SqlCeParameterCollection Parameters { get; }

        public int ExecuteNonQuery() { return Inner.ExecuteNonQuery(); }

        public object ExecuteScalar() { return Inner.ExecuteScalar(); }

        // The program leaves readers open while it runs further commands on the same connection,
        // so the rows are read at once and the reader walks the copy.
        public SqlCeDataReader ExecuteReader()
        {
            DataTable table = new DataTable();
            using (SqliteDataReader reader = Inner.ExecuteReader())
            {
                table.Load(reader);
            }
            return new SqlCeDataReader(table.CreateDataReader());
        }

        public void Dispose() { Inner.Dispose(); }
    }

    public class SqlCeDataReader
    {
        private readonly DataTableReader rows;

        internal SqlCeDataReader(DataTableReader rows) { this.rows = rows; }

        public bool Read() { return rows.Read(); }

        public object this[int ordinal] { get { return rows[ordinal]; } }
    }

    public class SqlCeDataAdapter
    {
        public SqlCeCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable)
        {
            return new SqliteDataAdapter(SelectCommand.Inner).Fill(dataTable);
        }
    }
}
