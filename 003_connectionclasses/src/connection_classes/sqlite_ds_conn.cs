/*
 * Opens and queries a SQLite database file through System.Data.SQLite, taking every value from
 * dbsettings. open_db builds CONNSTR, checks that the DBNAME file exists, applies the stored
 * password when PWDCNTRL is "TRUE", and opens conn for the execute methods and close_db. create_db
 * makes the file and can run schema SQL, and pwd_set changes the password of the open database and
 * turns PWDCNTRL on for later opens.
 */
namespace connection_classes {
    using System;
    using System.Data;
    using System.Data.SQLite;
    using System.IO;

    sealed class sqlite_ds_conn: ds_gencon {
        #region properties
        private SQLiteConnection conn;
        #endregion
        #region constructor
        public sqlite_ds_conn()
        {
            dbsettings.set_dbconn_setting(
            "PWDCNTRL", "FALSE");
            dbsettings.set_dbconn_setting(
            "VERSION", "3");
        }

        ~sqlite_ds_conn()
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
            // Only the exact text "TRUE" selects the custom CONNSTR; otherwise DBNAME "app.db"
            // with VERSION "3" gives "Data Source=app.db;Version=3;".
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
                tmp_connect_str += ";Version=";
                tmp_connect_str += dbsettings.get_dbconn_setting(
                "VERSION");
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
                // The file must already exist; open_db never creates one, while create_db does.
                if (chk_dbexists())
                {
                    if (dbsettings.get_dbconn_setting("PWDCNTRL")
                    == "TRUE")
                    {
                        conn = new SQLiteConnection(dbsettings.get_dbconn_setting("CONNSTR"));
                        // SetPassword comes before Open so the password is applied when the file
                        // is opened.
                        conn.SetPassword(dbsettings.get_dbconn_setting("PASSWORD"));
                    }
                    else
                    {
                        conn = new SQLiteConnection(dbsettings.get_dbconn_setting("CONNSTR"));
                    }
                    conn.Open();
                    return true;
                }
                else
                {
                    errmsg = "Database does not exsist" + dbsettings.get_dbconn_setting("DBNAME");
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        public override bool execute_sql_InsUpdDel(string sqlstr)
        {
            ret_dataset.Tables.Clear();
            ret_datatable.Clear();
            SQLiteCommand cmd = new SQLiteCommand(sqlstr, conn);
            try
            {
                records_affected = cmd.ExecuteNonQuery();
                return true;
            }
            catch
            {
                // -1 marks a failed command, distinct from a command that affected zero rows.
                records_affected = -1;
                return false;
            }
        }

        public override bool execute_sql_select(string sqlstr)
        {
            ret_dataset.Tables.Clear();
            ret_datatable.Clear();
            DataTable tmp_dt = new DataTable();
            SQLiteDataAdapter da = new SQLiteDataAdapter(sqlstr, conn);
            try
            {
                da.Fill(tmp_dt);
                records_affected = tmp_dt.Rows.Count;
                this.ret_datatable = tmp_dt.Copy();
                ret_dataset.Tables.Add();
                ret_dataset.Tables[0].Load(tmp_dt.CreateDataReader());
                return true;
            }
            catch (SQLiteException sqlex)
            {
                errmsg = sqlex.ErrorCode.ToString() + " - " + sqlex.Message;
                records_affected = -1;
                return false;
            }
        }

        public override bool execute_sql_script(string pin_sqlstr)
        {
            // The whole script goes to ExecuteNonQuery as one command.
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

        public string pwd_change(string new_pwd, string old_pwd)
        {
            // Returns "ERR:" when old_pwd does not match the stored PASSWORD; otherwise stores
            // new_pwd and returns pwd_set's result.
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
                // Needs conn to be open; without an open connection the call throws and "ERR:ID"
                // is returned, though PASSWORD already holds the new value.
                conn.ChangePassword(dbsettings.get_dbconn_setting
                ("PASSWORD"));
                // From here on, open_db passes the password through SetPassword before opening.
                dbsettings.set_dbconn_setting("PWDCNTRL", "TRUE");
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
            // True means the file is still present after the attempt; false means it is gone or
            // never existed.
            return chk_dbexists();
        }

        /// <summary>
        /// Builds CONNSTR and opens it without checking for an existing file; System.Data.SQLite
        /// creates a missing file on Open by default, and errors from opening are not caught. A
        /// null pin_sql_dll only creates the file and returns true; otherwise the SQL runs through
        /// execute_sql_script, and its result is returned after the connection is closed.
        /// </summary>
        public override bool create_db(string pin_sql_dll)
        {
            bld_dbstr();
            conn = new SQLiteConnection();
            conn.ConnectionString = dbsettings.get_dbconn_setting("CONNSTR");
            conn.CreateCommand();
            conn.Open();
            bool retval;
            if (pin_sql_dll == null)
            {
                retval = true;
            }
            else
            {
                retval = execute_sql_script(pin_sql_dll);
            }
            conn.Close();
            return retval;
        }
    }
    // class sqlite_ds_conn
}
