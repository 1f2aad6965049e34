/*
 * Implements the ds_gencon contract over ODBC for a database stored in a single file named by the
 * DBNAME setting. bld_dbstr writes the connection string into the CONNSTR setting, and open_db
 * builds that string, checks that the file exists and opens conn. The execute methods run against
 * that shared conn, so open_db must succeed before any of them is called. Query results land in
 * the inherited ret_dataset, ret_datatable and records_affected members. Failures return false and
 * send a message text to any handlers attached to hndlr_err_connection.
 */
using _ixtarix_codeparser;
using System;
using System.Data;
using System.Reflection;
using System.Data.Odbc;
using System.IO;

namespace connection_classes
{
    internal sealed class odbc_access_ds_conn : ds_gencon
    {
        private delg_err_connection u = null;
        private OdbcConnection conn;

        /// <summary>
        /// Custom accessors store handlers in u; each failure path calls u only when at least one
        /// handler is attached.
        /// </summary>
        public event delg_err_connection hndlr_err_connection
        {
            add
            {
                u += value;
            }

            remove
            {
                u -= value;
            }
        }

        public odbc_access_ds_conn()
        {
            // Resolves to the runtime class name, odbc_access_ds_conn.
            classinfo = MethodBase.GetCurrentMethod().ReflectedType.Name;
            dbsettings.set_dbconn_setting("PWDCNTRL", "FALSE"); // should always be false
        }
        ~odbc_access_ds_conn ()
        {
        }
        public override Object return_connobj()
        {
            return this;
        }

        public override void bld_dbstr()
        {
            string tmpstr_;

            // With CUSTSTRCNTRL "TRUE", CONNSTR is used as given and written back unchanged.
            // Otherwise a DBNAME of x.accdb gives "Driver={Microsoft Access Driver (*.mdb,
            // *.accdb)};Dbq=x.accdb;Uid=Admin;Pwd=;".
            if (dbsettings.get_dbconn_setting("CUSTSTRCNTRL") == "TRUE")
            {
                tmpstr_ = dbsettings.get_dbconn_setting("CONNSTR");
            }
            else
            {
                tmpstr_ = "Driver={Microsoft Access Driver (*.mdb, *.accdb)};" +
                        "Dbq=";
                tmpstr_ = tmpstr_ + dbsettings.get_dbconn_setting("DBNAME");
                tmpstr_ = tmpstr_ + ";Uid=Admin;Pwd=;";
            }
            dbsettings.set_dbconn_setting("CONNSTR", tmpstr_);
        }

        public override Boolean open_db()
        {
            try
            {
                bld_dbstr();
                // The existence check is File.Exists on DBNAME, so even a custom connection string
                // needs DBNAME to name an existing file.
                if (chk_dbexists())
                {
                    try
                    {
                        if (dbsettings.get_dbconn_setting("PWDCNTRL") == "TRUE")
                        {
                            // The builder replaces the Pwd of the string, e.g. the default's empty one.
                            OdbcConnectionStringBuilder pwd_str = new OdbcConnectionStringBuilder(dbsettings.get_dbconn_setting("CONNSTR"));
                            pwd_str["Pwd"] = dbsettings.get_dbconn_setting("PASSWORD");
                            conn = new OdbcConnection(pwd_str.ConnectionString);
                        }
                        else
                        {
                            conn = new OdbcConnection(dbsettings.get_dbconn_setting("CONNSTR"));
                        }
                        conn.Open();
                        return true;
                    }
                    catch (OdbcException ex_)
                    {
                        if (u != null)
                            u("open_db" + Environment.NewLine + ex_.ToString());

                        return false;
                    }
                }
                else
                {
                    // The handler gets a location/msg tagged text here, while errmsg gets the same
                    // text without tags.
                    if (u != null) u("<location></location><msg>Database does not exsist" + dbsettings.get_dbconn_setting("DBNAME") + "</msg>");
                    errmsg = "Database does not exsist" + dbsettings.get_dbconn_setting("DBNAME");
                    return false;
                }
            }

            catch
            {
                // Reached for any exception other than OdbcException, such as one thrown while
                // building the string or checking the file; errmsg is not set on this path.
                if (u != null) u("Major Error in Access connection class" + dbsettings.get_dbconn_setting("DBNAME"));

                return false;
            }
        }
        //execute sql statement
        public override Boolean execute_sql_InsUpdDel(string sqlstr)
        {
            // This removes the dataset's tables and the rows of ret_datatable, so results from an
            // earlier select do not remain after this call.
            ret_dataset.Tables.Clear();
            ret_datatable.Clear();

            OdbcCommand selectCMD = new OdbcCommand(sqlstr, conn);
            try
            {
                records_affected = selectCMD.ExecuteNonQuery();
                return true;

            }
            catch (OdbcException ex_)
            {
                if (u != null)
                    u("execute_sql_InsUpdDel: " + Environment.NewLine + ex_.ToString());

                // -1 marks a failed command; on success records_affected holds the count returned
                // by ExecuteNonQuery.
                records_affected = -1D;
                return false;
            }
        }
        
        public override Boolean execute_sql_select(string sqlstr)
        {

            ret_dataset.Tables.Clear();
            ret_datatable.Clear();

            DataTable retval_1 = new DataTable();

            OdbcDataAdapter ad_;
            ad_ = new OdbcDataAdapter(sqlstr, conn);
            
            

            try
            {

                ad_.Fill(retval_1);
                
                records_affected = retval_1.Rows.Count;

                // The copy is independent of retval_1. The dataset gets a second copy: after the
                // Clear above, the added table is always at index 0.
                ret_datatable = retval_1.Copy();
                ret_dataset.Tables.Add();
                ret_dataset.Tables[0].Load(retval_1.CreateDataReader());

                return true;
            }
            catch (OdbcException ex_)
            {

                if (u != null)
                    u("execute_sql_select: " + Environment.NewLine + ex_.ToString());

                records_affected = -1D;
                return false;
            }

        }

        /// <summary>
        /// The whole script runs as one ExecuteNonQuery command, so its behaviour with several
        /// statements depends on the driver.
        /// </summary>
        public override Boolean execute_sql_script(string pin_sqlstr)
        {
            return this.execute_sql_InsUpdDel(pin_sqlstr);
        }

        public override Boolean execute_sql_image_set(string sqlstr)
        {
            // The two-argument constructor sets an initial value, which the Value assignment below
            // replaces with bin_data. ODBC binds parameters by position, so the name is not
            // matched and the SQL needs one ? marker.
            OdbcParameter bind_ = new OdbcParameter("bin", (object)SqlDbType.Image);
            bind_.ParameterName = "@bindata";
            bind_.Value = bin_data;

            OdbcCommand insert__ = new OdbcCommand(sqlstr, conn);
            insert__.Parameters.Add(bind_);
            try
            {
                records_affected = insert__.ExecuteNonQuery();
                return true;

            }
            catch (OdbcException ex_)
            {
                if (u != null)
                    u("execute_sql_image_set: " + Environment.NewLine + ex_.ToString());

                records_affected = -1D;
                return false;
            }
        }


        /// <summary>
        /// Does no work and always reports failure.
        /// </summary>
        public override Boolean execute_sql_image_get(string sqlstr)
        {
            return false;
        }

        /// <summary>
        /// Does no work and always reports failure.
        /// </summary>
        public override Boolean execute_sql_datareader(string sqlstr)
        {
            return false;
        }

        public override void close_db()
        {
            conn.Close();
            return;
        }
        public override Boolean chk_dbexists()
        {
            return (File.Exists(dbsettings.get_dbconn_setting("DBNAME")));
           
        }

        /// <summary>
        /// The return value is whether the file still exists, so false means it was deleted or
        /// never existed.
        /// </summary>
        public override Boolean delete_db()
        {
            if (File.Exists(dbsettings.get_dbconn_setting("DBNAME")))
            {
                File.Delete(dbsettings.get_dbconn_setting("DBNAME"));
            }

            return chk_dbexists();
        }
    }
    

}
