/*
 * Opens and queries a VistaDB database file through its ADO.NET provider as a ds_gencon backend,
 * treating the DBNAME setting as a file path. open_db builds the connection string, checks that
 * the file exists, appends the stored password when PWDCNTRL is "TRUE" and opens conn, which the
 * command methods then reuse. Failures are passed as text to the hndlr_err_connection event when
 * it has subscribers, and the method returns false, with records_affected set to -1 for failed
 * commands. delete_db removes the file and reports whether it still exists.
 */
using System;

using System.Reflection;
using System.Data;
using System.IO;

using VistaDB.Diagnostic;
using VistaDB.Provider;


namespace connection_classes
{
    internal sealed class vistadb_ds_conn : ds_gencon
    {
        private VistaDBConnection conn;

        public event delg_err_connection hndlr_err_connection;
        public vistadb_ds_conn()
        {
            // classinfo gets this class's name by reflection.
            classinfo = MethodInfo.GetCurrentMethod().ReflectedType.Name;
            // Password control is off by default, so open_db appends no password unless the
            // setting is changed to "TRUE".
            dbsettings.set_dbconn_setting("PWDCNTRL", "FALSE");
        }
        ~vistadb_ds_conn()
        {
        }
        public override object return_connobj()
        {
            return (this);
        }
        public override void bld_dbstr()
        {
            string connectionstring;

            if (dbsettings.get_dbconn_setting("CUSTSTRCNTRL") == "TRUE")
            {
                connectionstring = dbsettings.get_dbconn_setting("CONNSTR"); // use the "CONNSTR" as input 
            }
            else
            {
                // E.g. DBNAME "data.vdb" gives "Data Source=data.vdb".
                connectionstring = "Data Source=";
                connectionstring = connectionstring + dbsettings.get_dbconn_setting("DBNAME");
            }

            dbsettings.set_dbconn_setting("CONNSTR", connectionstring);
        }
        public override bool open_db()
        {
            try
            {
                bld_dbstr();
                // A missing file is reported before any open is attempted, through both the event
                // and errmsg.
                if (chk_dbexists())
                {
                    try
                    {
                        if (dbsettings.get_dbconn_setting("PWDCNTRL") == "TRUE")
                        {
                            // Trailing semicolons are trimmed before the password is appended,
                            // e.g. "Data Source=a.vdb;" becomes "Data Source=a.vdb;Password=x;".
                            conn = new VistaDBConnection(dbsettings.get_dbconn_setting("CONNSTR").TrimEnd(';')
                            + ";Password=" + dbsettings.get_dbconn_setting("PASSWORD") + ";");
                        }
                        else
                        {
                            conn = new VistaDBConnection(dbsettings.get_dbconn_setting("CONNSTR"));
                        }
                        conn.Open();
                        return (true);
                    }
                    catch (VistaDBException vdbx)
                    {
                        // Only VistaDBException is handled here; any other exception reaches the
                        // outer catch, which sends a generic message.
                        if (this.hndlr_err_connection != null)
                            this.hndlr_err_connection("open_db" + Environment.NewLine + vdbx.ToString());

                        return (false);
                    }
                }
                else
                {
                    if (this.hndlr_err_connection != null)
                        this.hndlr_err_connection("<location></location><msg>Database does not exsist" + dbsettings.get_dbconn_setting("DBNAME") + "</msg>");

                    this.errmsg = "Database does not exsist" + dbsettings.get_dbconn_setting("DBNAME");
                    return (false);
                }
            }
            catch
            {
                if (this.hndlr_err_connection != null)
                    this.hndlr_err_connection("Major Error in VistDB connection class" + dbsettings.get_dbconn_setting("DBNAME"));

                return (false);
            }
        }
        public override bool execute_sql_InsUpdDel(string sqlstr) // inserts updates and delete or other non row returning transactions
        {
            // Earlier results are cleared first, so a failed call leaves no rows from a previous
            // select.
            ret_dataset.Tables.Clear();
            ret_datatable.Clear();

            VistaDBCommand cmd = new VistaDBCommand(sqlstr, conn);

            try
            {
                records_affected = cmd.ExecuteNonQuery();
                return (true);
            }

            catch (VistaDBException vdbx)
            {

                // After the handler runs, control falls through to the -1 and false return below;
                // exceptions of other types reach the caller.
                if (this.hndlr_err_connection != null)
                    this.hndlr_err_connection("execute_sql_InsUpdDel: " + Environment.NewLine + vdbx.ToString());
            }

            records_affected = -1;
            return (false);
        }
        public override bool execute_sql_select(string sqlstr) //select statements - records affected equals # of rows 
        {
            ret_dataset.Tables.Clear();
            ret_datatable.Clear();

            System.Data.DataTable TempDT = new System.Data.DataTable();
            VistaDBDataAdapter da = new VistaDBDataAdapter(sqlstr, conn);

            try
            {
                // Same copy scheme as the PostgreSQL class: ret_datatable and ret_dataset each
                // receive their own rows from the temporary table.
                da.Fill(TempDT);
                records_affected = TempDT.Rows.Count;
                this.ret_datatable = TempDT.Copy();//clone the original copy
                ret_dataset.Tables.Add();
                this.ret_dataset.Tables[0].Load(TempDT.CreateDataReader());
                return (true);
            }
            catch (VistaDBException sqlx)
            {
                if (this.hndlr_err_connection != null)
                    this.hndlr_err_connection("execute_sql_select: " + Environment.NewLine + sqlx.ToString());
            }

            records_affected = -1;
            return (false);

        }
        public override bool execute_sql_script(string pin_sqlstr) // uses inserts updates and delte but no query options
        {
           return (execute_sql_InsUpdDel(pin_sqlstr));
        }
        public override bool execute_sql_image_set(string sqlstr)
        {
            // The inherited bin_data is bound as an image parameter; the name given here is
            // replaced, so sqlstr must refer to @bindata.
            VistaDBParameter bin = new VistaDBParameter("bin", System.Data.SqlDbType.Image);

            bin.ParameterName = "@bindata";
            bin.Value = bin_data;
            
            VistaDBCommand cmd = new VistaDBCommand(sqlstr, conn);
            cmd.Parameters.Add(bin);

            try
            {
                records_affected = cmd.ExecuteNonQuery();
                return (true);
            }

            catch (VistaDBException vdbx)
            {
                if (this.hndlr_err_connection != null)
                    this.hndlr_err_connection("execute_sql_image_set: " + Environment.NewLine + vdbx.ToString());
            }

            records_affected = -1;
            return (false);

        }
        public override bool execute_sql_image_get(string sqlstr)
        {
            return (false);
        }
        public override bool execute_sql_datareader(string sqlstr)
        {
            return (false);
        }
        public override void close_db()
        {
            // The null check makes close_db harmless before a successful open_db.
            if (conn != null)
            {
                conn.Close();
            }
        }

        public override bool chk_dbexists()
        {
            // DBNAME is read as a file path, so this checks only that the file exists, not that it
            // is a valid database.
            if ((File.Exists(dbsettings.get_dbconn_setting("DBNAME"))))
                return (true);
            else
                return (false);
        }
        public override bool delete_db()
        {
            if ((File.Exists(dbsettings.get_dbconn_setting("DBNAME"))))
                File.Delete(dbsettings.get_dbconn_setting("DBNAME"));

            // Returns true only if the file still exists afterwards, so false means it was removed
            // or never existed.
            return (chk_dbexists());
        }
    }
}
