#pragma warning disable 1591

namespace RotaData {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dsColors")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsColors : global::System.Data.DataSet {
        
        private ColorsDataTable tableColors;
        
        public dsColors() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ColorsDataTable Colors {
            get {
                return this.tableColors;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsColors cln = ((dsColors)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        internal void InitVars() {
            this.tableColors = ((ColorsDataTable)(base.Tables["Colors"]));
            if ((this.tableColors != null)) {
                this.tableColors.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsColors";
            this.EnforceConstraints = true;
            this.tableColors = new ColorsDataTable();
            base.Tables.Add(this.tableColors);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ColorsDataTable : global::System.Data.TypedTableBase<ColorsRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnNAME;
            
            private global::System.Data.DataColumn columnData;
            
            public ColorsDataTable() {
                this.TableName = "Colors";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn NAMEColumn {
                get {
                    return this.columnNAME;
                }
            }
            
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public ColorsRow this[int index] {
                get {
                    return ((ColorsRow)(this.Rows[index]));
                }
            }
            
            public void AddColorsRow(ColorsRow row) {
                this.Rows.Add(row);
            }
            
            public ColorsRow FindByID(int ID) {
                return ((ColorsRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                ColorsDataTable cln = ((ColorsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ColorsDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnNAME = base.Columns["NAME"];
                this.columnData = base.Columns["Data"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNAME);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public ColorsRow NewColorsRow() {
                return ((ColorsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ColorsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ColorsRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ColorsRow : global::System.Data.DataRow {
            
            private ColorsDataTable tableColors;
            
            internal ColorsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableColors = ((ColorsDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableColors.IDColumn]));
                }
                set {
                    this[this.tableColors.IDColumn] = value;
                }
            }
            
            public string NAME {
                get {
                    try {
                        return ((string)(this[this.tableColors.NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NAME\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.NAMEColumn] = value;
                }
            }
            
            public string Data {
                get {
                    try {
                        return ((string)(this[this.tableColors.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Data\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.DataColumn] = value;
                }
            }
            
            public bool IsNAMENull() {
                return this.IsNull(this.tableColors.NAMEColumn);
            }
            
            public void SetNAMENull() {
                this[this.tableColors.NAMEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDataNull() {
                return this.IsNull(this.tableColors.DataColumn);
            }
            
            public void SetDataNull() {
                this[this.tableColors.DataColumn] = global::System.Convert.DBNull;
            }
            
        }
        
    }
}

#pragma warning restore 1591
