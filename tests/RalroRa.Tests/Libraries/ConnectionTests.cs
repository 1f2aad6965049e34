/*
 * Runs the dstore_conn wrapper against five back ends, chosen by name through setdbconn: SQLite,
 * VISTADB, POSTGRESQL, ACCESS over an ODBC string, and MONGODB. Each test writes its settings into
 * dbconnObj.dbsettings, opens with dbcon_open, then calls ds_gencon methods that report success as
 * a bool and leave their results in ret_datatable, records_affected and errmsg. The constructor
 * and Dispose bracket every test: they make and delete a private temporary folder, and they switch
 * the working folder and then restore it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using _ixtarix_ds_conns;
using connection_classes;
using Xunit;

namespace RalroRa.Tests.Libraries
{
    public class ConnectionTests : IDisposable
    {
        /// <summary>
        /// Used as create_db's script in the SQLite test and as WriteAndReadBack's table step
        /// elsewhere, so every back end reads the same two columns.
        /// </summary>
        private const string CreateStaff = "CREATE TABLE staff (id INTEGER, name VARCHAR(20))";
        /// <summary>
        /// A GUID formatted with "N" has no dashes, so each test instance gets a fresh folder name
        /// and no two tests share database files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "conn" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Field initializers run before the constructor body, so this holds the working folder
        /// from before the constructor changed it.
        /// </summary>
        private readonly string _previousFolder = Environment.CurrentDirectory;

        /// <summary>
        /// The native SQLite library is mapped by a path relative to the program's folder, which
        /// the session's tests leave for working folders of their own.
        /// </summary>
        public ConnectionTests()
        {
            Directory.CreateDirectory(_folder);
            // Only the process-wide current directory changes here; _folder stays an absolute temp
            // path and is not touched by this.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        public void Dispose()
        {
            // Restoring comes first, so the next test sees the old working folder even if the
            // delete below throws.
            Environment.CurrentDirectory = _previousFolder;
            // Recursive, so database files and any journals the back ends left inside are removed
            // too.
            Directory.Delete(_folder, true);
        }

        private string EmptyFile(string name)
        {
            string path = Path.Combine(_folder, name);
            // Writes zero bytes, so the path exists before the store is pointed at it.
            File.WriteAllBytes(path, new byte[0]);
            return path;
        }

        private static string Setting(string variable, string fallback)
        {
            // Only an unset variable (null) falls back; a variable set to an empty string is
            // passed on as it is.
            return Environment.GetEnvironmentVariable(variable) ?? fallback;
        }

        /// <summary>Opens the store, makes a table, writes two rows and reads them back.</summary>
        private static List<string> WriteAndReadBack(dstore_conn store, string create)
        {
            ds_gencon db = store.dbconnObj;
            // errmsg is the assertion's message, so a failed open shows the back end's own reason.
            Assert.True(store.dbcon_open(), db.errmsg);
            // The caller picks this step: the SQLite test already made the table through create_db
            // and passes an index script, while the others pass the CREATE TABLE itself.
            Assert.True(db.execute_sql_script(create));
            // Rows go in with Bob (id 2) before Ann (id 1), so getting Ann, Bob back proves the
            // ORDER BY and not insertion order.
            Assert.True(db.execute_sql_InsUpdDel("INSERT INTO staff (id, name) VALUES (2, 'Bob')"));
            Assert.True(db.execute_sql_InsUpdDel("INSERT INTO staff (id, name) VALUES (1, 'Ann')"));
            // Checked after the second insert: a single-row insert leaves records_affected at 1.
            Assert.Equal(1, db.records_affected);
            Assert.True(db.execute_sql_select("SELECT name FROM staff ORDER BY id"));
            // Closed before the checks below, which shows that ret_datatable and records_affected
            // still hold the select's results after close.
            store.dbcon_close();
            Assert.Equal(2, db.records_affected);
            List<string> names = new List<string>();
            // The name column is cast straight to string; a DBNull there would throw
            // InvalidCastException.
            foreach (DataRow row in db.ret_datatable.Rows) names.Add((string)row["name"]);
            return names;
        }

        private dstore_conn FileStore(string backend, string file)
        {
            dstore_conn store = new dstore_conn();
            store.setdbconn(backend);
            // DBNAME holds the database file's full path for the file-based back ends.
            store.dbconnObj.dbsettings.set_dbconn_setting("DBNAME", file);
            return store;
        }

        [Fact]
        public void SqliteCreatesTheDatabaseThenWritesAndReads()
        {
            dstore_conn store = FileStore("sqlite", Path.Combine(_folder, "a.db"));
            // create_db runs CreateStaff as it makes the file, which is why WriteAndReadBack gets
            // only an index script here.
            Assert.True(store.dbconnObj.create_db(CreateStaff));
            Assert.Equal(new[] { "Ann", "Bob" }, WriteAndReadBack(store, "CREATE INDEX ix ON staff (id)"));
        }

        [Fact]
        public void VistaDbStandInWritesAndReadsItsFile()
        {
            dstore_conn store = FileStore("VISTADB", EmptyFile("a.vdb"));
            Assert.Equal(new[] { "Ann", "Bob" }, WriteAndReadBack(store, CreateStaff));
            // Reopened because WriteAndReadBack closed the connection.
            Assert.True(store.dbcon_open());
            store.dbconnObj.execute_sql_script("CREATE TABLE pics (img BLOB)");
            // bin_data holds the bytes that execute_sql_image_set binds to the @bindata parameter.
            store.dbconnObj.bin_data = new byte[] { 1, 2, 3 };
            Assert.True(store.dbconnObj.execute_sql_image_set("INSERT INTO pics (img) VALUES (@bindata)"));
            store.dbconnObj.execute_sql_select("SELECT img FROM pics");
            // The blob comes back as a byte array with the same three values.
            Assert.Equal(new byte[] { 1, 2, 3 }, store.dbconnObj.ret_datatable.Rows[0][0]);
        }

        [Fact]
        public void PostgreSqlWritesAndReads()
        {
            dstore_conn store = new dstore_conn();
            store.setdbconn("POSTGRESQL");
            ds_gencon.propertybag settings = store.dbconnObj.dbsettings;
            // PGHOST, PGUSER, PGPASSWORD and PGDATABASE are PostgreSQL's usual client variables;
            // the local defaults apply when none is set.
            settings.set_dbconn_setting("SERVER", Setting("PGHOST", "127.0.0.1"));
            settings.set_dbconn_setting("USER", Setting("PGUSER", "ralrora"));
            settings.set_dbconn_setting("PASSWORD", Setting("PGPASSWORD", "ralrora"));
            settings.set_dbconn_setting("DBNAME", Setting("PGDATABASE", "ralrora_test"));
            // A TEMP table lasts only for its session, so the shared database is left with no
            // staff table.
            Assert.Equal(new[] { "Ann", "Bob" }, WriteAndReadBack(store, "CREATE TEMP TABLE staff (id INTEGER, name VARCHAR(20))"));
        }

        [Fact]
        public void AccessClassRunsOverOdbcWithACustomString()
        {
            string file = EmptyFile("a.sqlite");
            dstore_conn store = FileStore("ACCESS", file);
            // With CUSTSTRCNTRL at TRUE the class is given the whole CONNSTR: an ODBC string that
            // names an SQLite3 driver and the empty file.
            store.dbconnObj.dbsettings.set_dbconn_setting("CUSTSTRCNTRL", "TRUE");
            store.dbconnObj.dbsettings.set_dbconn_setting("CONNSTR", "Driver={SQLite3};Database=" + file);
            Assert.Equal(new[] { "Ann", "Bob" }, WriteAndReadBack(store, CreateStaff));
        }

        [Fact]
        public void MongoStandInInsertsSelectsUpdatesAndDeletes()
        {
            dstore_conn store = new dstore_conn();
            // This back end takes tagged text rather than SQL: each part is written
            // name{#value#}name, and fields are nested as fld{#...#}fld.
            store.setdbconn("MONGODB");
            ds_gencon db = store.dbconnObj;
            // A new SERVER value from a GUID on every run; the exact lists asserted below need the
            // staff collection to start empty.
            db.dbsettings.set_dbconn_setting("SERVER", "test-" + Guid.NewGuid());
            db.dbsettings.set_dbconn_setting("DBNAME", "rota");
            Assert.True(store.dbcon_open());
            // Cy and Ann go into team A and Bob into team B, so the first team-A select returns
            // Ann, Cy in name order.
            foreach (string name in new[] { "Cy", "Ann", "Bob" })
                Assert.True(db.execute_sql_InsUpdDel("action{#INSERT#}collection{#staff#}dataflds{#" +
                    "fld{#fldname{#name#}datavalue{#" + name + "#}datatype{#str#}#}fld" +
                    "fld{#fldname{#team#}datavalue{#" + (name == "Bob" ? "B" : "A") + "#}datatype{#str#}#}fld#}dataflds"));

            // The select sorts ascending on name; teamA is appended as its where part.
            string select = "action{#SELECT#}collection{#staff#}dataflds{#fld{#fldname{#name#}orderby{#asc#}#}fld#}dataflds";
            string teamA = "whereflds{#fld{#fldname{#team#}datavalue{#A#}datatype{#str#}#}fld#}whereflds";
            Assert.True(db.execute_sql_select(select + teamA));
            Assert.Equal(new object[] { "Ann", "Cy" }, Column(db.ret_datatable));

            // an update that lists only some fields keeps the others
            Assert.True(db.execute_sql_InsUpdDel("action{#UPD#}collection{#staff#}dataflds{#" +
                "fld{#fldname{#team#}datavalue{#A#}datatype{#str#}#}fld#}dataflds" +
                "whereflds{#fld{#fldname{#name#}datavalue{#Bob#}datatype{#str#}#}fld#}whereflds"));
            // After Bob's update to team A and Cy's delete, team A is Ann and Bob.
            Assert.True(db.execute_sql_InsUpdDel("action{#DELETE#}collection{#staff#}" +
                "whereflds{#fld{#fldname{#name#}datavalue{#Cy#}datatype{#str#}#}fld#}whereflds"));

            Assert.True(db.execute_sql_select(select + teamA));
            Assert.Equal(new object[] { "Ann", "Bob" }, Column(db.ret_datatable));

            // numbers and dates read back as their text, sorted under the display name
            foreach (string hours in new[] { "37.5", "40" })
                Assert.True(db.execute_sql_InsUpdDel("action{#INSERT#}collection{#hours#}dataflds{#" +
                    "fld{#fldname{#hours#}datavalue{#" + hours + "#}datatype{#nbr#}#}fld" +
                    "fld{#fldname{#start#}datavalue{#2024-01-02#}datatype{#dte#}#}fld#}dataflds"));

            // dtname names the column Hrs; descending order puts "40" before "37.5".
            Assert.True(db.execute_sql_select("action{#SELECT#}collection{#hours#}dataflds{#" +
                "fld{#fldname{#hours#}dtname{#Hrs#}orderby{#desc#}#}fld fld{#fldname{#start#}#}fld#}dataflds"));
            Assert.Equal(new object[] { "40", "37.5" }, Column(db.ret_datatable));
            Assert.Equal("2024-01-02T00:00:00Z", db.ret_datatable.Rows[0]["start"]);
            store.dbcon_close();
        }

        /// <summary>
        /// Returns the first column of each row, in row order; an empty table gives an empty array.
        /// </summary>
        private static object[] Column(DataTable table)
        {
            object[] values = new object[table.Rows.Count];
            for (int i = 0; i < values.Length; i++) values[i] = table.Rows[i][0];
            return values;
        }

        [Fact]
        public void ErrorPathsReportInsteadOfThrowing()
        {
            // The back end name is given as "SQLITE" here and "sqlite" above, so the test covers
            // the name in either case.
            dstore_conn store = FileStore("SQLITE", Path.Combine(_folder, "missing.db"));
            // An unknown setting key reads back as the text "ERR", not as null.
            Assert.Equal("ERR", store.dbconnObj.dbsettings.get_dbconn_setting("NOSUCHKEY"));
            // Opening a file that is not there fails, sets errmsg, and does not create the file,
            // as the next two checks show.
            Assert.False(store.dbcon_open());
            Assert.StartsWith("Database does not exsist", store.dbconnObj.errmsg);
            Assert.False(File.Exists(Path.Combine(_folder, "missing.db")));

            // create_db with a null script still makes the empty database file, so the next open
            // succeeds.
            store.dbconnObj.create_db(null);
            Assert.True(store.dbcon_open());
            // A select on a missing table returns false, names the table in errmsg, and sets
            // records_affected to -1.
            Assert.False(store.dbconnObj.execute_sql_select("SELECT * FROM nosuchtable"));
            Assert.Contains("nosuchtable", store.dbconnObj.errmsg);
            Assert.Equal(-1, store.dbconnObj.records_affected);
            store.dbcon_close();

            List<string> relayed = new List<string>();
            dstore_conn vista = FileStore("VISTADB", EmptyFile("b.vdb"));
            // The list's Add method is the handler, so every relayed error message is collected as
            // a string.
            vista.hndlr_err_dsconn += relayed.Add;
            Assert.True(vista.dbcon_open());
            Assert.False(vista.dbconnObj.execute_sql_InsUpdDel("INSERT INTO nosuchtable VALUES (1)"));
            // One failing statement relays exactly one message, and it starts with the location
            // tag shown.
            Assert.Single(relayed);
            Assert.StartsWith("<loc>dstore_conn::hndlr_err_connection</loc>", relayed[0]);
            vista.dbcon_close();
        }
    }
}
