/*
 * Runs insert, update, delete and select commands against MongoDB through the legacy MongoServer
 * driver. Each command is a marked-up text that code_parser splits using the "{#" and "#}" markers
 * set in the constructor. Both execute methods clear earlier results, keep the text in cl_exestr,
 * empty the field dictionaries and call bld_main_dict, which fills cl_controldict, cl_datadict and
 * cl_wheredict from that text. Field and condition entries become BSON elements through
 * retrn_bson_element, chosen by a short type code. open_db must succeed first, since both execute
 * methods and close_db use the server and database it sets; select results become a DataTable with
 * dtname columns, optionally sorted in memory.
 */
namespace connection_classes {
    using System.Collections.Generic;
    using System.Data;
    using _ixtarix_codeparser;
    using MongoDB.Bson;
    using MongoDB.Driver;
    using System;

    sealed class mongodb_ds_conn: ds_gencon {

        /// <summary>
        /// Holds the command-level values of the current parse. bld_main_dict sets every value back
        /// to null first, so an item missing from the command reads as null. dataflds and whereflds
        /// only ever hold "ok", as a flag that the section was found, and orderby collects the
        /// combined sort string for SortDataTable.
        /// </summary>
        private Dictionary<string, string> cl_controldict = new Dictionary<string,
            string>()
                {
                    {
                        "action", null
                    }
                    ,
                    {
                        "server", null
                    }
                    ,
                    {
                        "database", null
                    }
                    ,
                    {
                        "collection", null
                    }
                    ,
                    {
                        "dataflds", null
                    }
                    ,
                    {
                        "orderby", null
                    }
                    ,
                    {
                        "whereflds", null
                    }
                }
        ;

        /// <summary>
        /// Set by open_db from the SERVER and DBNAME settings; the server and database items parsed
        /// from a command are not used to connect.
        /// </summary>
        private MongoServer srv_conn;
        private MongoDatabase db_conn;
        /// <summary>
        /// One entry per data field, keyed by fldname; a repeated fldname makes Add throw inside
        /// bld_main_dict, which then returns false.
        /// </summary>
        private Dictionary<string, datadic> cl_datadict = new Dictionary<string, datadic>();
        /// <summary>
        /// Keys run 0, 1, 2 and so on in parse order with no gaps, which bld_querydoc relies on
        /// when it reads them by index.
        /// </summary>
        private Dictionary<int, wheredic> cl_wheredict = new Dictionary<int, wheredic>();

        /// <summary>
        /// Command text of the current execute call; bld_main_dict hands it to code_parser as the
        /// search string, once for the data section and again for the where section.
        /// </summary>
        private string cl_exestr;

        #region Constructor/destructor
        public mongodb_ds_conn()
        {
            // Stores FALSE under PWDCNTRL; no method of this class reads that setting.
            dbsettings.set_dbconn_setting(
            "PWDCNTRL", "FALSE");
            // set up default code end and start
            code_parser.end_code = "#}";
            code_parser.start_code = "{#";
        }

        ~mongodb_ds_conn()
        {
        }
        #endregion

        /// <summary>
        /// Only execute_sql_select writes this, as the row count; insert, update and delete leave
        /// the earlier value in place.
        /// </summary>
        public override double records_affected
        {
            get
            {
                return cl_records_affected;
            }

            set
            {
                cl_records_affected = value;
            }
        }

        private double cl_records_affected;

        public override DataTable ret_datatable
        {
            get
            {
                return cl_ret_datatable;
            }

            set
            {
                cl_ret_datatable = value;
            }
        }

        /// <summary>
        /// Starts as an empty table so the Clear at the start of each execute call has an object to
        /// act on; execute_sql_select later replaces it with a copy.
        /// </summary>
        private DataTable cl_ret_datatable = new DataTable();

        public override string errmsg
        {
            get
            {
                return cl_errmsg;
            }

            set
            {
                cl_errmsg = value;
            }
        }

        private string cl_errmsg;

        /// <summary>
        /// Returns this wrapper object, not the driver's server or database object.
        /// </summary>
        public override object return_connobj()
        {
            return this;
        }

        /// <summary>
        /// Any exception from creating, connecting or selecting the database gives false, with
        /// errmsg left unchanged.
        /// </summary>
        public override bool open_db()
        {
            try
            {
                // create instance of mongo server
                srv_conn = MongoServer.Create(dbsettings.get_dbconn_setting("SERVER"));
                // create connect to server
                srv_conn.Connect();
                // create instance of database
                db_conn = srv_conn.GetDatabase(dbsettings.get_dbconn_setting("DBNAME"));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Parses the command, then picks the write by action, compared without case: INSERT or
        /// INS, UPDATE or UPD, DELETE or DEL. A command with no action item leaves the action null,
        /// so ToUpper throws and the catch returns false.
        /// </summary>
        public override bool execute_sql_InsUpdDel(string sqlstr)
        {
            // Results and both dictionaries are emptied so entries from the previous command
            // cannot mix with this one.
            ret_dataset.Tables.Clear();
            ret_datatable.Clear();
            cl_exestr = sqlstr;
            cl_datadict.Clear();
            cl_wheredict.Clear();
            if (!bld_main_dict())
            {
                return false;
            }
            // create instance for collection
            MongoCollection<BsonDocument> db_collection = db_conn.GetCollection<BsonDocument>(cl_controldict["collection"]);
            BsonDocument one_document = new BsonDocument();
            // The keys are copied to a list, and the fields are added to the document in that
            // list's order.
            List<string> keys_list =
            new List<string>(cl_datadict.Keys);
            try
            {
                string mydict_key;
                if ((cl_controldict["action"].ToUpper()
                            == "INSERT") || (cl_controldict["action"].ToUpper() == "INS"))
                {
                    foreach (string tmp_key in keys_list)
                    {
                        mydict_key = tmp_key;
                        one_document.Add(cl_datadict[mydict_key].bson_element);
                    }
                    // All data fields become one new document, e.g. fields name (str, "ann") and
                    // code (str, "a1") insert {name: "ann", code: "a1"}.
                    db_collection.Insert(one_document);
                }
                else
                {
                    // Update and delete share one query built from the where fields; with no where
                    // section the query is empty and matches any document.
                    QueryDocument whereDocument = bld_querydoc();
                    if ((cl_controldict["action"].ToUpper()
                                == "UPDATE") || (cl_controldict["action"].ToUpper() == "UPD"))
                    {
                        // The fields go under $set, so the matched document keeps the fields
                        // that the command does not list.
                        UpdateDocument updateDocument = new UpdateDocument();
                        foreach (string tmp_key in keys_list)
                        {
                            mydict_key = tmp_key;
                            one_document.Add(cl_datadict[mydict_key].bson_element);
                        }
                        updateDocument.Add("$set", one_document);
                        // Without a multi flag, the server updates only the first document that
                        // matches the query.
                        db_collection.Update(whereDocument, updateDocument);
                    }
                    if ((cl_controldict["action"].ToUpper()
                                == "DELETE") || (cl_controldict["action"].ToUpper() == "DEL"))
                    {
                        SortByDocument sortDocument = new SortByDocument();
                        // FindAndRemove deletes at most one matching document; the empty sort
                        // document leaves the choice among several matches to the server.
                        db_collection.FindAndRemove(whereDocument,
                        sortDocument);
                    }
                }
                // records_affected is not changed by any of the three writes.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Adds the where entries in key order 0 to Count-1 into one query document. A query
        /// document with several fields matches only documents that satisfy them all, so the
        /// conditions combine as AND; the logop value read by bld_main_dict is not used here.
        /// Example: where fields status (str, "open") and owner (str, "ann") give {status: "open",
        /// owner: "ann"}.
        /// </summary>
        private QueryDocument bld_querydoc()
        {
            QueryDocument whereDocument =
            new QueryDocument();
            for (int i = 0; i < cl_wheredict.Count; i++)
            {
                whereDocument.Add(cl_wheredict[i].bson_element);
            }
            return whereDocument;
        }

        /// <summary>
        /// Looks up every key of pin_list in cl_datadict, so a key not in the dictionary throws
        /// KeyNotFoundException. Fields whose orderby is non-null add their bson_element, which
        /// carries the field's name and value.
        /// </summary>
        private SortByDocument bld_sortdoc(List<string> pin_list)
        {
            SortByDocument sortDocument = new SortByDocument();
            // pin_list tones are the same as dict keys

            foreach (string tmp_key in pin_list)
            {
                if ((object)cl_datadict[tmp_key].orderby != null)
                {
                    sortDocument.Add(cl_datadict[tmp_key].bson_element);
                }
            }
            return sortDocument;
        }

        /// <summary>
        /// Scripts, image reads and writes and data readers are not supported by this connection
        /// type; these four overrides return false.
        /// </summary>
        public override bool execute_sql_script(string sqlstr)
        {
            return false;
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

        /// <summary>
        /// Returns false unless the command has a dataflds section. Columns are named by each
        /// field's dtname, so two fields with the same dtname make Columns.Add throw; that call
        /// sits outside the try, so the exception reaches the caller.
        /// </summary>
        public override bool execute_sql_select(string sqlstr)
        {
            ret_dataset.Tables.Clear();
            ret_datatable.Clear();
            cl_exestr = sqlstr;
            cl_datadict.Clear();
            cl_wheredict.Clear();
            if (!bld_main_dict())
            {
                return false;
            }
            // for all select can only return a datatable so no need to mess about with a
            // dataset

            if (!string.IsNullOrEmpty(cl_controldict["dataflds"]))
            {
                // build datatable

                DataTable ret_data = new DataTable();
                List<string> keys_list = new List<string>(cl_datadict.Keys);
                foreach (string tmp_key in keys_list)
                {
                    ret_data.Columns.Add(cl_datadict[tmp_key].dtname);
                }

                // create instance for collection
                MongoCollection<BsonDocument> db_collection = db_conn.GetCollection<BsonDocument>(cl_controldict["collection"]);
                try
                {
                    // whereflds is non-null only when bld_main_dict found a where section, so a
                    // command without one reads every document in the collection.
                    if ((object)cl_controldict["whereflds"] == null)
                    {
                        // Create a cursor for the Find all query.
                        foreach (BsonDocument doc in db_collection.FindAll())
                        {
                            DataRow new_dtrow = ret_data.NewRow();
                            foreach (BsonElement ele in doc.Elements)
                            {
                                // Only document elements whose name is a listed fldname are
                                // copied, so _id and other unlisted fields are dropped, and a
                                // listed field missing from a document stays DBNull in that row.
                                if (cl_datadict.ContainsKey(ele.Name))
                                {
                                    // Each BSON value is stored as its text form.
                                    new_dtrow[cl_datadict[ele.Name].dtname] = ele.Value.ToString();
                                }
                            }
                            ret_data.Rows.Add(new_dtrow);
                        }
                    }
                    else
                    {
                        // Same row copy as the find-all branch, but limited to documents matching
                        // the query from bld_querydoc.
                        QueryDocument whereDocument = bld_querydoc();
                        // we have where fields, allowing for an OR in where we must buils the
                        // search doc dynamicaly !!!!!!!!!!!!!!!!!!!!!!
                        // need to build the querydocument
                        foreach (BsonDocument doc in db_collection.Find(whereDocument))
                        {
                            DataRow new_dtrow = ret_data.NewRow();
                            foreach (BsonElement ele in doc.Elements)
                            {
                                if (cl_datadict.ContainsKey(ele.Name))
                                {
                                    new_dtrow[cl_datadict[ele.Name].dtname] = ele.Value.ToString();
                                }
                            }
                            ret_data.Rows.Add(new_dtrow);
                        }
                    }
                    // Counted before the sort, which changes row order but never the count.
                    records_affected = ret_data.Rows.Count;
                    // The orderby string holds dtname values, e.g. "name asc,age desc", which
                    // DataTable.Select resolves against the column names, also dtname values.
                    if (!string.IsNullOrEmpty(cl_controldict["orderby"]))
                    {
                        // mongodb sort is a bit simple so need todo a manual one
                        try
                        {
                            // A sort error, such as a direction word DataTable.Select does not
                            // accept, returns false; ret_datatable then stays as cleared at the
                            // start.
                            SortDataTable(ret_data);
                        }
                        catch
                        {
                            return false;
                        }
                    }
                    // apparently this can be quite a large copy !!!
                    this.ret_datatable = ret_data.Copy();
                    this.ret_datatable = ret_data.Copy();
                    // ret_dataset gets its own table loaded through a reader over ret_data, so
                    // ret_datatable and ret_dataset.Tables[0] hold separate copies; Tables was
                    // cleared at the start, so the new table is at index 0.
                    ret_dataset.Tables.Add();
                    ret_dataset.Tables[0].Load(ret_data.CreateDataReader());
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sorts dt in place by the orderby string. Select returns the rows in sort order; their
        /// values are copied into a clone, dt is emptied, and the values are copied back in that
        /// order. All columns were created without a type, so they hold strings and sort as text:
        /// with "age asc", values "9" and "10" come out as "10" then "9".
        /// </summary>
        private void SortDataTable(DataTable dt)
        {
            DataTable sortedTable = dt.Clone();
            int origRowCount = dt.Rows.Count;
            DataRow[] sortedRows = dt.Select(null, cl_controldict["orderby"]);
            // select() returns the rows sorted in order so we can copy them to new
            // table

            // datatables have useful index property
            // iirc it's faster to add new DataRows to the table, take it out of the old
            // table and put it into the new table (which is a clone of the old one),
            // clear the old table and port the (now sorted) DataRows back to it again

            int i = 0;
            for (; i < origRowCount; i++)
            {
                // Values are copied into a fresh row because a DataRow belongs to one table and
                // cannot be added to another.
                object[] item_array = new object[dt.Columns.Count];
                int x = 0;
                for (; x < dt.Columns.Count; x++)
                {
                    item_array[x] = sortedRows[i][x];
                }
                // same as add(item_array)
                // added to the clone datatable with columns loaded
                DataRow tmp_dtrw = sortedTable.NewRow();
                tmp_dtrw.ItemArray = item_array;
                sortedTable.Rows.Add(tmp_dtrw);
            }
            // must do this or else new rows are added to the nth power as the origrowcount
            // never changes and datatable.count increases with every add(item_array) ^_~
            dt.Rows.Clear();
            i = 0;
            for (; i < sortedTable.Rows.Count; i++)
            {
                object[] item_array = new object[dt.Columns.Count];
                int x = 0;
                for (; x < dt.Columns.Count; x++)
                {
                    item_array[x] = sortedTable.Rows[i][x];
                }
                // put all of the previously sorted rows back into the first table
                // (used input variable)
                DataRow tmp_dtrw = dt.NewRow();
                tmp_dtrw.ItemArray = item_array;
                dt.Rows.Add(tmp_dtrw);
            }
        }

        /// <summary>
        /// One data field from a fld block: its document field name, its DataTable column name, its
        /// value, its type code and an optional sort direction.
        /// </summary>
        private class datadic {
            private string cl_dtname;

            public string fldname
            {
                get
                {
                    return cl_fldname;
                }

                set
                {
                    cl_fldname = value;
                }
            }

            private string cl_fldname;

            public string dtname
            {
                get
                {
                    return cl_dtname;
                }

                set
                {
                    // An empty or null dtname falls back to fldname, so fldname must be assigned
                    // first, as bld_main_dict does; e.g. fldname "age" with no dtname gives the
                    // column "age".
                    if (string.IsNullOrEmpty(value))
                    {
                        cl_dtname = fldname;
                    }
                    else
                    {
                        cl_dtname = value;
                    }
                }
            }

            public object datavalue
            {
                get
                {
                    return cl_datavalue;
                }

                set
                {
                    cl_datavalue = value;
                }
            }

            private object cl_datavalue;

            public string datatype
            {
                get
                {
                    return cl_datatype;
                }

                set
                {
                    cl_datatype = value;
                }
            }

            private string cl_datatype;

            public string orderby
            {
                get
                {
                    return cl_orderby;
                }

                set
                {
                    cl_orderby = value;
                }
            }

            private string cl_orderby;

            /// <summary>
            /// Formats the field for a sort clause, e.g. fldname "age" with orderby "desc" gives
            /// "age DESC,"; a null orderby makes ToUpper throw.
            /// </summary>
            public string bld_orderby()
            {
                return fldname + " " + orderby.ToUpper() + ",";
            }

            /// <summary>
            /// Built anew on each read from the current fldname, datatype and datavalue, so a null
            /// datatype makes getelement throw.
            /// </summary>
            public BsonElement bson_element
            {
                get
                {
                    return retrn_bson_element.getelement(fldname,
                    datatype, datavalue);
                }
            }
        }

        /// <summary>
        /// One where condition, stored in parse order; logop is kept but not read by bld_querydoc.
        /// </summary>
        private class wheredic {

            public string datatype
            {
                get
                {
                    return cl_datatype;
                }

                set
                {
                    cl_datatype = value;
                }
            }

            private string cl_datatype;

            public object datavalue
            {
                get
                {
                    return cl_datavalue;
                }

                set
                {
                    cl_datavalue = value;
                }
            }

            private object cl_datavalue;

            public string fldname
            {
                get
                {
                    return cl_fldname;
                }

                set
                {
                    cl_fldname = value;
                }
            }

            private string cl_fldname;

            public string logop
            {
                get
                {
                    return cl_logop;
                }

                set
                {
                    cl_logop = value;
                }
            }

            private string cl_logop;

            public BsonElement bson_element
            {
                get
                {
                    return retrn_bson_element.getelement(fldname,
                    datatype, datavalue);
                }
            }
        }
        // class wheredict
        // the bson element is used by dictionaries wheredic and datadic
        static class retrn_bson_element {
            /// <summary>
            /// Maps a type code, compared case-insensitively, to a BSON value: txt, chr and str to
            /// string, nbr to double, int to 64-bit integer, dte to date. Any other code gives
            /// an empty element, and a null code throws.
            /// </summary>
            public static BsonElement getelement(string pin_name, string pin_type, object pin_value)
            {
                switch (pin_type.ToLower())
                {
                    case "txt":
                        return new BsonElement(pin_name, BsonString.Create(pin_value));
                    case "chr":
                        return new BsonElement(pin_name, BsonString.Create(pin_value));
                    case "str":
                        return new BsonElement(pin_name, BsonString.Create(pin_value));
                    case "nbr":
                        return new BsonElement(pin_name, BsonDouble.Create(pin_value));
                    case "int":
                        return new BsonElement(pin_name, BsonInt64.Create(pin_value));
                    case "dte":
                        return new BsonElement(pin_name, BsonDateTime.Create(pin_value));
                }
                return default(BsonElement);
            }
        }
        // class retrn_bson_element

        public override void close_db()
        {
            // Needs a successful open_db; before that srv_conn is null and the call throws.
            srv_conn.Disconnect();
        }

        // bild simple query string
        public override void bld_dbstr()
        {
            // Writes a fixed local connection string to CONNSTR; open_db takes the server from
            // SERVER, not from CONNSTR.
            string tmp_connect_str = "mongodb://localhost";
            dbsettings.set_dbconn_setting("CONNSTR",
            tmp_connect_str);
        }

        private bool bld_sub_sections()
        {
            string data_str = string.Empty;
            while (string.IsNullOrEmpty(data_str))
            {
            }
            return true;
        }

        // build the main dictionaries from the code passed into the exeute_sql_xxxx
        // functions
        private bool bld_main_dict()
        {
            try
            {
                code_parser.reset();
                List<string> tmp_key_list = new List<string>(cl_controldict.Keys);
                foreach (string tmp_key in tmp_key_list)
                {
                    cl_controldict[tmp_key] = null;
                }
                code_parser.search_string = cl_exestr;
                code_parser.reuse_postionlast = true;

                const string keyStr = "action";
                cl_controldict[keyStr] = code_parser.get_single_item_srchitem(keyStr);

                const string keyStr2 = "server";
                cl_controldict[keyStr2] = code_parser.get_single_item_srchitem(keyStr2);

                const string keyStr3 = "database";
                cl_controldict[keyStr3] = code_parser.get_single_item_srchitem(keyStr3);

                const string keyStr4 = "collection";
                cl_controldict[keyStr4] = code_parser.get_single_item_srchitem(keyStr4);

                const string keyStr5 = "dataflds";
                code_parser.get_single_item_srchitem(keyStr5);
                // The return value is discarded; whether the section exists is read from
                // return_substring instead.
                if (!string.IsNullOrEmpty(code_parser.return_substring))
                {
                    cl_controldict [keyStr5] = "ok";
                    datadic tmp_datadatic;
                    code_parser.use_returnstring();
                    code_parser.push_searchstring_stack();
                    while (code_parser.get_substring_from_srchstack("fld"))
                    {
                        tmp_datadatic = new datadic ();
                        const string fldStr = "fldname";
                        // fldname is read before dtname because the dtname setter falls back to
                        // fldname when the dtname item is empty.
                        tmp_datadatic.fldname = code_parser.get_single_item_srchitem(fldStr);

                        const string dtStr = "dtname";
                        tmp_datadatic.dtname = code_parser.get_single_item_srchitem(dtStr);

                        const string dataStr = "datavalue";
                        tmp_datadatic.datavalue = code_parser.get_single_item_srchitem(dataStr);

                        const string typeStr = "datatype";
                        tmp_datadatic.datatype = code_parser.get_single_item_srchitem(typeStr);

                        const string ordStr = "orderby";
                        tmp_datadatic.orderby = code_parser.get_single_item_srchitem(ordStr);
                        if (!string.IsNullOrEmpty(tmp_datadatic.orderby))
                        {
                            // Each sorted field adds "dtname direction," with the direction as
                            // written, e.g. "name asc,age desc,"; the trailing comma is trimmed
                            // after the loop.
                            cl_controldict [ordStr] = cl_controldict [ordStr] + tmp_datadatic.dtname + " " + tmp_datadatic.orderby + ",";
                        }
                        cl_datadict.Add(tmp_datadatic.fldname, tmp_datadatic);
                    }
                    if (!string.IsNullOrEmpty(cl_controldict ["orderby"]))
                    {
                        cl_controldict ["orderby"] = cl_controldict ["orderby"].TrimEnd(',');
                    }
                }
                // Resets the parser onto the full command text so the where section is searched
                // for from the start, not from where the data section parsing left off.
                code_parser.reset();
                code_parser.search_string = cl_exestr;
                const string whereStr = "whereflds";
                code_parser.get_single_item_srchitem(whereStr);
                if (!string.IsNullOrEmpty(code_parser.return_substring))
                {
                    cl_controldict [whereStr] = "ok";
                    int cntr = 0;
                    wheredic tmp_wheredict;
                    code_parser.use_returnstring();
                    while (!(code_parser.get_startpostion("fld") == -1))
                    {
                        tmp_wheredict = new wheredic ();
                        const string fldStr = "fldname";
                        tmp_wheredict.fldname = code_parser.get_single_item_srchitem(fldStr);

                        const string dataStr = "datavalue";
                        tmp_wheredict.datavalue = code_parser.get_single_item_srchitem(dataStr);

                        const string typeStr = "datatype";
                        tmp_wheredict.datatype = code_parser.get_single_item_srchitem(typeStr);

                        const string logopStr = "logop";
                        tmp_wheredict.logop = code_parser.get_single_item_srchitem(logopStr);
                        // cntr starts at 0 and rises by one per condition, giving the gap-free
                        // keys bld_querydoc reads.
                        cl_wheredict.Add(cntr, tmp_wheredict);
                        code_parser.get_startpostion("fld");
                        cntr++;
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override bool create_db(string pin_sql_dll)
        {
            return false;
        }

        /// <summary>
        /// Returns true without contacting the server.
        /// </summary>
        public override bool chk_dbexists()
        {
            return true;
        }

        public override bool delete_db()
        {
            return false;
        }
    }
    // class mongodb_ds_conn
}
