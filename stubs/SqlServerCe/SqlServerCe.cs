// Stand-in for the SQL Server Compact provider (System.Data.SqlServerCe), which no registry serves.
// It holds only the members that connection_classes/mssqlsce_ds_conn.cs calls, and hands the work on
// to System.Data.SQLite, on the file that the connection string names.
using System;
using System.Data;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : Exception
    {
        public SqlCeException(SQLiteException inner) : base(inner.Message, inner) { Errors = inner.ResultCode; }

        public SQLiteErrorCode Errors { get; }

        internal static T Run<T>(Func<T> work)
        {
            try { return work(); }
            catch (SQLiteException e) { throw new SqlCeException(e); }
        }
    }

    public class SqlCeConnection
    {
        internal readonly SQLiteConnection Sqlite;

        public SqlCeConnection(string connectionString) { Sqlite = new SQLiteConnection(connectionString); }

        public void Open() { SqlCeException.Run(() => { Sqlite.Open(); return 0; }); }

        public void Close() { Sqlite.Close(); }
    }

    public class SqlCeCommand
    {
        private readonly SQLiteCommand _command;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            _command = new SQLiteCommand(commandText, connection.Sqlite);
        }

        public int ExecuteNonQuery() { return SqlCeException.Run(_command.ExecuteNonQuery); }
    }

    public class SqlCeDataAdapter
    {
        private readonly SQLiteDataAdapter _adapter;

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection connection)
        {
            _adapter = new SQLiteDataAdapter(selectCommandText, connection.Sqlite);
        }

        public int Fill(DataTable dataTable) { return SqlCeException.Run(() => _adapter.Fill(dataTable)); }
    }
}
