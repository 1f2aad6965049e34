/*
 * Builds a throwaway SQLite file in the temp folder, inserts two staff rows and selects them back,
 * printing each with its started text shown as a short date. Connection settings go in before the
 * database is created and opened, and the rows are read only after the connection is closed.
 */
using System;
using System.Data;
using System.IO;
using _ixtarix_codeparser;
using _ixtarix_comfunc;
using _ixtarix_ds_conns;

// Uses the three libraries as a caller would: a SQLite table through dstore_conn, a tagged
// string through codeparser and a date through comfunc.
class Program
{
    static void Main()
    {
        string file = Path.Combine(Path.GetTempPath(), "library_example.db");
        // Removing the previous run's file keeps its rows from piling up under the new ones.
        File.Delete(file);

        dstore_conn store = new dstore_conn();
        store.setdbconn("SQLITE");
        store.dbconnObj.dbsettings.set_dbconn_setting("DBNAME", file);
        store.dbconnObj.create_db("CREATE TABLE staff (id INTEGER, name TEXT, started TEXT)");
        store.dbcon_open();
        store.dbconnObj.execute_sql_InsUpdDel("INSERT INTO staff VALUES (1, 'Ann', '20240201000000')");
        store.dbconnObj.execute_sql_InsUpdDel("INSERT INTO staff VALUES (2, 'Bob', '20240301000000')");
        store.dbconnObj.execute_sql_select("SELECT id, name, started FROM staff ORDER BY id");
        store.dbcon_close();

        // ret_datatable still holds the select's result after dbcon_close.
        foreach (DataRow row in store.dbconnObj.ret_datatable.Rows)
            Console.WriteLine("{0}\t{1}\t{2:d}", row["id"], row["name"], comfunc.string_datetime((string)row["started"]));

        codeparser parser = new codeparser(true);
        Console.WriteLine("role: " + parser.get_single_item("role", "<name>Ann</name><role>Nurse</role>"));
    }
}
