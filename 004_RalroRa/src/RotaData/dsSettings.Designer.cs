#pragma warning disable 1591

namespace RotaData {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dsSettings")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsSettings : global::System.Data.DataSet {
        
        private OptionsDataTable tableOptions;
        
        private MRUDataTable tableMRU;
        
        public dsSettings() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OptionsDataTable Options {
            get {
                return this.tableOptions;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MRUDataTable MRU {
            get {
                return this.tableMRU;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsSettings cln = ((dsSettings)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        internal void InitVars() {
            this.tableOptions = ((OptionsDataTable)(base.Tables["Options"]));
            if ((this.tableOptions != null)) {
                this.tableOptions.InitVars();
            }
            this.tableMRU = ((MRUDataTable)(base.Tables["MRU"]));
            if ((this.tableMRU != null)) {
                this.tableMRU.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsSettings";
            this.EnforceConstraints = true;
            this.tableOptions = new OptionsDataTable();
            base.Tables.Add(this.tableOptions);
            this.tableMRU = new MRUDataTable();
            base.Tables.Add(this.tableMRU);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class OptionsDataTable : global::System.Data.TypedTableBase<OptionsRow> {
            
            private global::System.Data.DataColumn columnKey;
            
            private global::System.Data.DataColumn columnValue;
            
            private global::System.Data.DataColumn columnGroup;
            
            public OptionsDataTable() {
                this.TableName = "Options";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn KeyColumn {
                get {
                    return this.columnKey;
                }
            }
            
            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }
            
            public global::System.Data.DataColumn GroupColumn {
                get {
                    return this.columnGroup;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public OptionsRow this[int index] {
                get {
                    return ((OptionsRow)(this.Rows[index]));
                }
            }
            
            public void AddOptionsRow(OptionsRow row) {
                this.Rows.Add(row);
            }
            
            public OptionsRow FindByKey(string Key) {
                return ((OptionsRow)(this.Rows.Find(new object[] {
                            Key})));
            }
            
            public override global::System.Data.DataTable Clone() {
                OptionsDataTable cln = ((OptionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new OptionsDataTable();
            }
            
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnValue = base.Columns["Value"];
                this.columnGroup = base.Columns["Group"];
            }
            
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnGroup = new global::System.Data.DataColumn("Group", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroup);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
            }
            
            public OptionsRow NewOptionsRow() {
                return ((OptionsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OptionsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(OptionsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class MRUDataTable : global::System.Data.TypedTableBase<MRURow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnFileName;
            
            public MRUDataTable() {
                this.TableName = "MRU";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn FileNameColumn {
                get {
                    return this.columnFileName;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public MRURow this[int index] {
                get {
                    return ((MRURow)(this.Rows[index]));
                }
            }
            
            public void AddMRURow(MRURow row) {
                this.Rows.Add(row);
            }
            
            public MRURow FindByID(int ID) {
                return ((MRURow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                MRUDataTable cln = ((MRUDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new MRUDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFileName = base.Columns["FileName"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnFileName = new global::System.Data.DataColumn("FileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public MRURow NewMRURow() {
                return ((MRURow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MRURow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(MRURow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class OptionsRow : global::System.Data.DataRow {
            
            private OptionsDataTable tableOptions;
            
            internal OptionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOptions = ((OptionsDataTable)(this.Table));
            }
            
            public string Key {
                get {
                    return ((string)(this[this.tableOptions.KeyColumn]));
                }
                set {
                    this[this.tableOptions.KeyColumn] = value;
                }
            }
            
            public string Value {
                get {
                    try {
                        return ((string)(this[this.tableOptions.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value\' in table \'Options\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOptions.ValueColumn] = value;
                }
            }
            
            public string Group {
                get {
                    try {
                        return ((string)(this[this.tableOptions.GroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Group\' in table \'Options\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOptions.GroupColumn] = value;
                }
            }
            
            public bool IsValueNull() {
                return this.IsNull(this.tableOptions.ValueColumn);
            }
            
            public void SetValueNull() {
                this[this.tableOptions.ValueColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGroupNull() {
                return this.IsNull(this.tableOptions.GroupColumn);
            }
            
            public void SetGroupNull() {
                this[this.tableOptions.GroupColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MRURow : global::System.Data.DataRow {
            
            private MRUDataTable tableMRU;
            
            internal MRURow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMRU = ((MRUDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableMRU.IDColumn]));
                }
                set {
                    this[this.tableMRU.IDColumn] = value;
                }
            }
            
            public string FileName {
                get {
                    try {
                        return ((string)(this[this.tableMRU.FileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FileName\' in table \'MRU\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMRU.FileNameColumn] = value;
                }
            }
            
            public bool IsFileNameNull() {
                return this.IsNull(this.tableMRU.FileNameColumn);
            }
            
            public void SetFileNameNull() {
                this[this.tableMRU.FileNameColumn] = global::System.Convert.DBNull;
            }
            
        }
        
    }
}

#pragma warning restore 1591
