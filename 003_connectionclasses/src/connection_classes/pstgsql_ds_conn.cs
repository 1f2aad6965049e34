/*
 * Connects to a PostgreSQL server through Npgsql as a ds_gencon backend, reading server, port,
 * user, password and database name from the shared dbsettings store. Callers first call open_db,
 * which builds the connection string into the "CONNSTR" setting and opens the connection kept in
 * conn. The execute and schema methods then reuse that connection, and close_db closes it.
 * Commands report success as a bool and leave results in the inherited records_affected,
 * ret_datatable and ret_dataset fields, with records_affected set to -1 on a caught failure.
 */
using System.Data;
using Npgsql;

namespace connection_classes
{
    internal sealed class pstgsql_ds_conn : ds_gencon
    {
        private NpgsqlConnection conn;

        public event delg_err_connection hndlr_err_connection;

        public pstgsql_ds_conn()
        {
            // Defaults are written at construction: password control on, and 5432, the standard
            // PostgreSQL port.
            dbsettings.set_dbconn_setting("PWDCNTRL", "TRUE");
            dbsettings.set_dbconn_setting("PORT", "5432");
        }
        ~pstgsql_ds_conn()
        {
        }

        public override object return_connobj()
        {
            return (this);
        }
        public override void bld_dbstr()
        {
            string connectionstring;


            // Only an exact "TRUE" keeps a caller-supplied CONNSTR; otherwise key=value pairs are
            // joined, e.g. SERVER "db1" and PORT "5432" give "Server=db1;Port=5432;User Id=...".
            if (dbsettings.get_dbconn_setting("CUSTSTRCNTRL") == "TRUE")
            {
                connectionstring = dbsettings.get_dbconn_setting("CONNSTR"); // use the "CONNSTR" as input 
            }
            else
            {
                connectionstring = "Server=" + dbsettings.get_dbconn_setting("SERVER") + ";";
                connectionstring = connectionstring + "Port=" + dbsettings.get_dbconn_setting("PORT") + ";";
                connectionstring = connectionstring + "User Id=" + dbsettings.get_dbconn_setting("USER") + ";";
                connectionstring = connectionstring + "Password=" + dbsettings.get_dbconn_setting("PASSWORD") + ";";
                connectionstring = connectionstring + "Database=" + dbsettings.get_dbconn_setting("DBNAME") + ";";
            }

            // The result is stored back under CONNSTR, which is where open_db reads it.
            dbsettings.set_dbconn_setting("CONNSTR", connectionstring);
        }
        public override bool open_db()
        {
            // Any exception from building or opening returns false; no errmsg is set and no event
            // is raised.
            try
            {
                bld_dbstr();
                conn = new NpgsqlConnection(dbsettings.get_dbconn_setting("CONNSTR"));
                conn.Open();
                return (true);
            }
            catch
            {
                return (false);
            }
        }
        public override bool execute_sql_InsUpdDel(string sqlstr) // inserts updates and delete or other non row returning transactions
        {
            // Earlier results are cleared first, so a failed call leaves no rows from a previous
            // select.
            ret_dataset.Tables.Clear();
            ret_datatable.Clear();

            // The command runs on conn, so open_db must have succeeded before this call.
            NpgsqlCommand cmd = new NpgsqlCommand(sqlstr, conn);

            try
            {
                records_affected = cmd.ExecuteNonQuery();
                return (true);
            }
            catch
            {
                records_affected = -1;
                return (false);
            }
        }
        public override bool execute_sql_select(string sqlstr) //select statements - records affected equals # of rows 
        {            
            System.Data.DataTable TempDT = new System.Data.DataTable();

            ret_dataset.Tables.Clear();
            ret_datatable.Clear();
            
            NpgsqlDataAdapter da = new NpgsqlDataAdapter(sqlstr, conn);

            try
            {
                // The adapter fills a temporary table, which is then copied into ret_datatable and
                // loaded into a fresh table in ret_dataset, giving each its own rows.
                da.Fill(TempDT);
                records_affected = TempDT.Rows.Count;
                this.ret_datatable = TempDT.Copy();//clone the original copy
                ret_dataset.Tables.Add();
                this.ret_dataset.Tables[0].Load(TempDT.CreateDataReader());
                return (true);
            }
            catch (NpgsqlException sqlx)
            {
                // When the exception is a PostgresException its SqlState prefixes the text;
                // otherwise the message starts with " - ". Exceptions of other types are not
                // caught and reach the caller.
                this.errmsg = (sqlx as PostgresException)?.SqlState + " - " + sqlx.Message;
                records_affected = -1;
                return (false);
            }
        }
        public override bool execute_sql_script(string pin_sqlstr)
        {
            // Scripts run as a single non-query command.
            return (execute_sql_InsUpdDel(pin_sqlstr));
        }
        public override bool execute_sql_image_get(string sqlstr)
        {
            return (false);
        }
        public override bool execute_sql_image_set(string sqlstr)
        {
            return (false);
        }
        public override bool execute_sql_datareader(string sqlstr)
        {
            return (false);
        }
        public override void close_db()
        {
            conn.Close();
        }

        
        /// <summary>
        /// Compares and updates only the PASSWORD entry in dbsettings; nothing is sent to the
        /// server.
        /// </summary>
        public bool pwd_change(string new_pwd, string old_pwd)
        {
            if (old_pwd == dbsettings.get_dbconn_setting("PASSWORD"))
            {
                dbsettings.set_dbconn_setting("PASSWORD", new_pwd);
                return (true);
            }
            else
                return (false);
            
        }
        public override DataTable get_schema_info()
        {
            try
            {
                // GetSchema with no arguments returns the provider's list of metadata collections;
                // any failure, including an unopened conn, yields null.
                return conn.GetSchema();
            }
            catch
            {
                return (null);
            }
          
        }
    }

    
}
