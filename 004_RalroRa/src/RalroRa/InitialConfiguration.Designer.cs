#pragma warning disable 1591

namespace RalroRa {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("InitialConfiguration")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class InitialConfiguration : global::System.Data.DataSet {
        
        private FilePathsDataTable tableFilePaths;
        
        public InitialConfiguration() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FilePathsDataTable FilePaths {
            get {
                return this.tableFilePaths;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            InitialConfiguration cln = ((InitialConfiguration)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        internal void InitVars() {
            this.tableFilePaths = ((FilePathsDataTable)(base.Tables["FilePaths"]));
            if ((this.tableFilePaths != null)) {
                this.tableFilePaths.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "InitialConfiguration";
            this.EnforceConstraints = true;
            this.tableFilePaths = new FilePathsDataTable();
            base.Tables.Add(this.tableFilePaths);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FilePathsDataTable : global::System.Data.TypedTableBase<FilePathsRow> {
            
            private global::System.Data.DataColumn columnWorkingDirectory;
            
            public FilePathsDataTable() {
                this.TableName = "FilePaths";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn WorkingDirectoryColumn {
                get {
                    return this.columnWorkingDirectory;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public FilePathsRow this[int index] {
                get {
                    return ((FilePathsRow)(this.Rows[index]));
                }
            }
            
            public void AddFilePathsRow(FilePathsRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                FilePathsDataTable cln = ((FilePathsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new FilePathsDataTable();
            }
            
            internal void InitVars() {
                this.columnWorkingDirectory = base.Columns["WorkingDirectory"];
            }
            
            private void InitClass() {
                this.columnWorkingDirectory = new global::System.Data.DataColumn("WorkingDirectory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingDirectory);
            }
            
            public FilePathsRow NewFilePathsRow() {
                return ((FilePathsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FilePathsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FilePathsRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FilePathsRow : global::System.Data.DataRow {
            
            private FilePathsDataTable tableFilePaths;
            
            internal FilePathsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFilePaths = ((FilePathsDataTable)(this.Table));
            }
            
            public string WorkingDirectory {
                get {
                    try {
                        return ((string)(this[this.tableFilePaths.WorkingDirectoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkingDirectory\' in table \'FilePaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFilePaths.WorkingDirectoryColumn] = value;
                }
            }
            
            public bool IsWorkingDirectoryNull() {
                return this.IsNull(this.tableFilePaths.WorkingDirectoryColumn);
            }
            
            public void SetWorkingDirectoryNull() {
                this[this.tableFilePaths.WorkingDirectoryColumn] = global::System.Convert.DBNull;
            }
            
        }
        
    }
}

#pragma warning restore 1591
