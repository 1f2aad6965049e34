// Stand-in for the VistaDB ADO.NET provider (namespaces VistaDB.Provider and VistaDB.Diagnostic),
// which no registry serves. It holds only the members that connection_classes/vistadb_ds_conn.cs
// calls, and hands the work on to System.Data.SQLite, on the file that the connection string names.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace VistaDB.Diagnostic
{
    public class VistaDBException : Exception
    {
        public VistaDBException(SQLiteException inner) : base(inner.Message, inner) { }

        internal static T Run<T>(Func<T> work)
        {
            try { return work(); }
            catch (SQLiteException e) { throw new VistaDBException(e); }
        }
    }
}

namespace VistaDB.Provider
{
    using VistaDB.Diagnostic;

    public class VistaDBConnection
    {
        internal readonly SQLiteConnection Sqlite;

        public VistaDBConnection(string connectionString) { Sqlite = new SQLiteConnection(connectionString); }

        public void Open() { VistaDBException.Run(() => { Sqlite.Open(); return 0; }); }

        public void Close() { Sqlite.Close(); }
    }

    public class VistaDBParameter
    {
        /// <summary>
        /// The dbType argument is ignored in this stub, where no type is kept and ExecuteNonQuery
        /// binds each value through SQLite's AddWithValue, whereas a provider's parameter keeps it
        /// as the parameter's type.
        /// </summary>
        public VistaDBParameter(string parameterName, SqlDbType dbType) { ParameterName = parameterName; }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public class VistaDBCommand
    {
        private readonly SQLiteCommand _command;

        public VistaDBCommand(string commandText, VistaDBConnection connection)
        {
            _command = new SQLiteCommand(commandText, connection.Sqlite);
        }

        public List<VistaDBParameter> Parameters { get; } = new List<VistaDBParameter>();

        public int ExecuteNonQuery()
        {
            foreach (VistaDBParameter parameter in Parameters)
                _command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
            return VistaDBException.Run(_command.ExecuteNonQuery);
        }
    }

    public class VistaDBDataAdapter
    {
        private readonly SQLiteDataAdapter _adapter;

        public VistaDBDataAdapter(string selectCommandText, VistaDBConnection connection)
        {
            _adapter = new SQLiteDataAdapter(selectCommandText, connection.Sqlite);
        }

        public int Fill(DataTable dataTable) { return VistaDBException.Run(() => _adapter.Fill(dataTable)); }
    }
}
