/*
 * Opens and queries a SQL Server Compact database file through SqlCeConnection, taking every value
 * from dbsettings. open_db builds CONNSTR with bld_dbstr, checks that the DBNAME file exists, adds
 * a password when PWDCNTRL is "TRUE", and opens conn, which every execute method and close_db then
 * use. Selects fill a DataTable that is copied into both ret_datatable and ret_dataset; other
 * commands run as non-queries and report their affected row count.
 */
namespace connection_classes {
    using System.Data;
    using System.Data.SqlServerCe;
    using System.IO;
    using _ixtarix_ds_conns.Properties;

    sealed class mssqlsce_ds_conn: ds_gencon {
        #region properties
        private SqlCeConnection conn;
        #endregion

        #region constructor
        public mssqlsce_ds_conn()
        {
            dbsettings.set_dbconn_setting(
            "PWDCNTRL", "FALSE");
            // VERSION is set to "3", but bld_dbstr here never reads it.
            dbsettings.set_dbconn_setting(
            "VERSION", "3");
        }

        ~mssqlsce_ds_conn()
        {
        }
        #endregion
        public override object return_connobj()
        {
            return this;
        }

        public override void bld_dbstr()
        {
            string tmp_connect_str;
            // Only the exact text "TRUE" selects the custom string from CONNSTR. Otherwise, with
            // DBNAME "data.sdf", the result is "Data Source=data.sdf;".
            if (dbsettings.get_dbconn_setting("CUSTSTRCNTRL")
            == "TRUE")
            {
                tmp_connect_str = dbsettings.get_dbconn_setting(
                "CONNSTR");
            }
            else
            {
                tmp_connect_str = "Data Source=";
                tmp_connect_str += dbsettings.get_dbconn_setting(
                "DBNAME");
                tmp_connect_str += ";";
            }
            dbsettings.set_dbconn_setting("CONNSTR",
            tmp_connect_str);
        }

        public override bool open_db()
        {
            try
            {
                bld_dbstr();
                // The file check uses DBNAME as a path even when a custom CONNSTR is in use, so
                // DBNAME must name the file in that case too.
                if (chk_dbexists())
                {
                    if (dbsettings.get_dbconn_setting("PWDCNTRL")
                    == "TRUE")
                    {
                        // The trailing semicolon is trimmed first, so "Data Source=data.sdf;"
                        // becomes "Data Source=data.sdf;Password=" plus the stored password and a
                        // closing ";", with no doubled separator.
                        conn = new SqlCeConnection(dbsettings.get_dbconn_setting("CONNSTR").TrimEnd(';')
                        + ";Password=" + dbsettings.get_dbconn_setting("PASSWORD") + ";");
                    }
                    else
                    {
                        conn = new SqlCeConnection(dbsettings.get_dbconn_setting("CONNSTR"));
                    }
                    conn.Open();
                    return true;
                }
                else
                {
                    // The file name is appended with no space after the message text.
                    errmsg = "Database does not exsist" + dbsettings.get_dbconn_setting("DBNAME");
                    return false;
                }
            }
            catch
            {
                // Other failures, such as a bad connection string, return false with errmsg
                // unchanged.
                return false;
            }
        }

        public override bool execute_sql_InsUpdDel(string sqlstr)
        {
            ret_dataset.Tables.Clear();
            ret_datatable.Clear();
            SqlCeCommand cmd = new SqlCeCommand(sqlstr, conn);
            cmd = new SqlCeCommand(sqlstr, conn);
            try
            {
                // On failure records_affected becomes -1, which callers can tell apart from a
                // command that touched zero rows.
                records_affected = cmd.ExecuteNonQuery();
                return true;
            }
            catch
            {
                records_affected = -1;
                return false;
            }
        }

        public override bool execute_sql_select(string sqlstr)
        {
            ret_dataset.Tables.Clear();
            ret_datatable.Clear();
            DataTable tmp_dt = new DataTable();
            SqlCeDataAdapter da = new SqlCeDataAdapter(sqlstr, conn);
            try
            {
                da.Fill(tmp_dt);
                records_affected = tmp_dt.Rows.Count;
                this.ret_datatable = tmp_dt.Copy();
                ret_dataset.Tables.Add();
                ret_dataset.Tables[0].Load(tmp_dt.CreateDataReader());
                return true;
            }
            catch (SqlCeException sqlex)
            {
                errmsg = sqlex.Errors.ToString() + " - " + sqlex.Message;
                records_affected = -1;
                return false;
            }
        }

        public override bool execute_sql_script(string pin_sqlstr)
        {
            // The whole script runs as one non-query command.
            return execute_sql_InsUpdDel(pin_sqlstr);
        }

        public override bool execute_sql_image_get(string sqlstr)
        {
            return false;
        }

        public override bool execute_sql_image_set(string sqlstr)
        {
            return false;
        }

        public override bool execute_sql_datareader(string sqlstr)
        {
            return false;
        }

        public override void close_db()
        {
            conn.Close();
        }

        /// <summary>
        /// Returns "ERR:" when old_pwd differs from the stored PASSWORD; otherwise stores new_pwd
        /// and returns what pwd_set gives, which here is "OK" with no call on the database file.
        /// </summary>
        public string pwd_change(string new_pwd, string old_pwd)
        {
            if (old_pwd == dbsettings.get_dbconn_setting("PASSWORD"))
            {
                dbsettings.set_dbconn_setting("PASSWORD",
                new_pwd);
                return pwd_set();
            }
            else return "ERR:";
        }

        public string pwd_set()
        {
            try
            {
                return "OK";
            }
            catch
            {
                return "ERR:ID";
            }
        }

        public override bool chk_dbexists()
        {
            return System.IO.File.Exists(dbsettings.get_dbconn_setting(
            "DBNAME"));
        }

        public override bool delete_db()
        {
            if (System.IO.File.Exists(dbsettings.get_dbconn_setting(
            "DBNAME")))
            {
                System.IO.File.Delete(dbsettings.get_dbconn_setting(
                "DBNAME"));
            }
            // Returns whether the file still exists, so true means the delete did not take effect
            // and false means it is gone or was never there.
            return chk_dbexists();
        }

        public override bool create_db(string pin_sql_dll)
        {
            return true;
        }
    }
    // class mssqlsce_ds_conn
}
