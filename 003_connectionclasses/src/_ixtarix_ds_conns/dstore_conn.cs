/*
 * Picks a backend connection from a name string, keeps it in m_dbcon and passes open and close
 * calls on to it. setdbconn must run before dbcon_open or dbcon_close, since both use m_dbcon
 * directly. Errors raised by the VISTADB and POSTGRESQL connection objects reach subscribers of
 * hndlr_err_dsconn with a location prefix added.
 */
using System;
using connection_classes;
using Npgsql;

using System.Reflection;

using MongoDB.Driver;

using System.Data.SQLite;
using System.Data.SqlServerCe;


namespace _ixtarix_ds_conns
    {
    public class dstore_conn
        {
        /// <summary>
        /// Computed once per instance and used to tag forwarded error messages with this class's
        /// name.
        /// </summary>
        string classinfo = System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name;
        /// <summary>
        /// Backing delegate for hndlr_err_dsconn; it stays null until the first handler is added.
        /// </summary>
        private delg_err_ds_conn t;
        public event delg_err_ds_conn hndlr_err_dsconn
            {
            add
                {
                t += value;
                }
            remove
                {
                t -= value;
                }
            }
        public delegate void delg_err_ds_conn(string pin_evntmsg);



        private ds_gencon m_dbcon;

        public void setdbconn(string dbpar)
            {
            // Upper-casing makes the match case-insensitive, so "sqlite" selects SQLITE. A null
            // dbpar throws here. Unknown names and the SQLSERVER, ORACLE and DB2 cases leave
            // m_dbcon as it was.
            switch (dbpar.ToUpper())
                {
                case "SQLITE":
                    m_dbcon = new sqlite_ds_conn();
                    m_dbcon.dbsettings.set_dbconn_setting("DB_CONNAME",dbpar.ToUpper());
                    break;
                case "VISTADB":

                    m_dbcon = new vistadb_ds_conn();
                    // If return_connobj gives back an object of another type, this cast throws
                    // InvalidCastException.
                    vistadb_ds_conn conobj = (vistadb_ds_conn)m_dbcon.return_connobj();
                    conobj.hndlr_err_connection += hndlr_err_connection;
                    m_dbcon.dbsettings.set_dbconn_setting("DB_CONNAME", dbpar.ToUpper());
                    break;



                // Unlike the other assigned cases, this one sets no DB_CONNAME.
                case "POSTGRESQL":
                    m_dbcon = new pstgsql_ds_conn();
                    pstgsql_ds_conn conobj2 = (pstgsql_ds_conn)m_dbcon.return_connobj();
                    conobj2.hndlr_err_connection += hndlr_err_connection;
                    break;
                case "ACCESS":
                    m_dbcon = new odbc_access_ds_conn();
                    m_dbcon.dbsettings.set_dbconn_setting("DB_CONNAME", dbpar.ToUpper());
                    break;
                case "SQLSERVER":
                    break;
                case "ORACLE":
                    break;
                case "MONGODB":
                    m_dbcon = new mongodb_ds_conn();
                    m_dbcon.dbsettings.set_dbconn_setting("DB_CONNAME", dbpar.ToUpper());
                    m_dbcon.dbsettings.set_dbconn_setting("DB_TYPE", "BSON");
                    m_dbcon.dbsettings.set_dbconn_setting("DATA_FORMATTING", "1");

                    break;
                case "DB2":
                    break;

                }

            }
        void hndlr_err_connection(string pin_evntmsg)
            {
            // Invoking a null delegate would throw, so messages are dropped when nobody has
            // subscribed.
            if (t != null)
                {
                t("<loc>" + classinfo + "::hndlr_err_connection</loc>" + pin_evntmsg);
                }

            }

        public bool dbcon_open()
            {
            // Throws NullReferenceException if no connection has been assigned yet.
            return m_dbcon.open_db();
            }
        public void dbcon_close()
            {
            m_dbcon.close_db();
            }


        /// <summary>
        /// Assigning here skips setdbconn, so no error handler gets attached to the new connection.
        /// </summary>
        public ds_gencon dbconnObj
            {
            get
                {
                return m_dbcon;
                }
            set
                {
                m_dbcon = value;
                }
            }

        }
    }
