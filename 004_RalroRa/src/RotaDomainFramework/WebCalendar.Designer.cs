#pragma warning disable 1591

namespace RotaDomainFramework {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("WebCalendar")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class WebCalendar : global::System.Data.DataSet {
        
        private CalendarRowsDataTable tableCalendarRows;
        
        private PropertiesDataTable tableProperties;
        
        public WebCalendar() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CalendarRowsDataTable CalendarRows {
            get {
                return this.tableCalendarRows;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PropertiesDataTable Properties {
            get {
                return this.tableProperties;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            WebCalendar cln = ((WebCalendar)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        internal void InitVars() {
            this.tableCalendarRows = ((CalendarRowsDataTable)(base.Tables["CalendarRows"]));
            if ((this.tableCalendarRows != null)) {
                this.tableCalendarRows.InitVars();
            }
            this.tableProperties = ((PropertiesDataTable)(base.Tables["Properties"]));
            if ((this.tableProperties != null)) {
                this.tableProperties.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "WebCalendar";
            this.EnforceConstraints = true;
            this.tableCalendarRows = new CalendarRowsDataTable();
            base.Tables.Add(this.tableCalendarRows);
            this.tableProperties = new PropertiesDataTable();
            base.Tables.Add(this.tableProperties);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CalendarRowsDataTable : global::System.Data.TypedTableBase<CalendarRowsRow> {
            
            private global::System.Data.DataColumn columnCalendarDate;
            
            private global::System.Data.DataColumn columnHTML;
            
            public CalendarRowsDataTable() {
                this.TableName = "CalendarRows";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn CalendarDateColumn {
                get {
                    return this.columnCalendarDate;
                }
            }
            
            public global::System.Data.DataColumn HTMLColumn {
                get {
                    return this.columnHTML;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public CalendarRowsRow this[int index] {
                get {
                    return ((CalendarRowsRow)(this.Rows[index]));
                }
            }
            
            public void AddCalendarRowsRow(CalendarRowsRow row) {
                this.Rows.Add(row);
            }
            
            public CalendarRowsRow FindByCalendarDate(global::System.DateTime CalendarDate) {
                return ((CalendarRowsRow)(this.Rows.Find(new object[] {
                            CalendarDate})));
            }
            
            public override global::System.Data.DataTable Clone() {
                CalendarRowsDataTable cln = ((CalendarRowsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new CalendarRowsDataTable();
            }
            
            internal void InitVars() {
                this.columnCalendarDate = base.Columns["CalendarDate"];
                this.columnHTML = base.Columns["HTML"];
            }
            
            private void InitClass() {
                this.columnCalendarDate = new global::System.Data.DataColumn("CalendarDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalendarDate);
                this.columnHTML = new global::System.Data.DataColumn("HTML", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHTML);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCalendarDate}, true));
                this.columnCalendarDate.AllowDBNull = false;
                this.columnCalendarDate.Unique = true;
            }
            
            public CalendarRowsRow NewCalendarRowsRow() {
                return ((CalendarRowsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CalendarRowsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CalendarRowsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PropertiesDataTable : global::System.Data.TypedTableBase<PropertiesRow> {
            
            private global::System.Data.DataColumn columnStaffID;
            
            private global::System.Data.DataColumn columnStaffName;
            
            private global::System.Data.DataColumn columnMonth;
            
            private global::System.Data.DataColumn columnYear;
            
            private global::System.Data.DataColumn columnFirstDay;
            
            public PropertiesDataTable() {
                this.TableName = "Properties";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn StaffIDColumn {
                get {
                    return this.columnStaffID;
                }
            }
            
            public global::System.Data.DataColumn StaffNameColumn {
                get {
                    return this.columnStaffName;
                }
            }
            
            public global::System.Data.DataColumn MonthColumn {
                get {
                    return this.columnMonth;
                }
            }
            
            public global::System.Data.DataColumn YearColumn {
                get {
                    return this.columnYear;
                }
            }
            
            public global::System.Data.DataColumn FirstDayColumn {
                get {
                    return this.columnFirstDay;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public PropertiesRow this[int index] {
                get {
                    return ((PropertiesRow)(this.Rows[index]));
                }
            }
            
            public void AddPropertiesRow(PropertiesRow row) {
                this.Rows.Add(row);
            }
            
            public PropertiesRow AddPropertiesRow(int StaffID, string StaffName, int Month, int Year, int FirstDay) {
                PropertiesRow rowPropertiesRow = ((PropertiesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        StaffID,
                        StaffName,
                        Month,
                        Year,
                        FirstDay};
                rowPropertiesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPropertiesRow);
                return rowPropertiesRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                PropertiesDataTable cln = ((PropertiesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PropertiesDataTable();
            }
            
            internal void InitVars() {
                this.columnStaffID = base.Columns["StaffID"];
                this.columnStaffName = base.Columns["StaffName"];
                this.columnMonth = base.Columns["Month"];
                this.columnYear = base.Columns["Year"];
                this.columnFirstDay = base.Columns["FirstDay"];
            }
            
            private void InitClass() {
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
                this.columnStaffName = new global::System.Data.DataColumn("StaffName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffName);
                this.columnMonth = new global::System.Data.DataColumn("Month", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth);
                this.columnYear = new global::System.Data.DataColumn("Year", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYear);
                this.columnFirstDay = new global::System.Data.DataColumn("FirstDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstDay);
            }
            
            public PropertiesRow NewPropertiesRow() {
                return ((PropertiesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PropertiesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PropertiesRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CalendarRowsRow : global::System.Data.DataRow {
            
            private CalendarRowsDataTable tableCalendarRows;
            
            internal CalendarRowsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCalendarRows = ((CalendarRowsDataTable)(this.Table));
            }
            
            public global::System.DateTime CalendarDate {
                get {
                    return ((global::System.DateTime)(this[this.tableCalendarRows.CalendarDateColumn]));
                }
                set {
                    this[this.tableCalendarRows.CalendarDateColumn] = value;
                }
            }
            
            public string HTML {
                get {
                    try {
                        return ((string)(this[this.tableCalendarRows.HTMLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HTML\' in table \'CalendarRows\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCalendarRows.HTMLColumn] = value;
                }
            }
            
            public bool IsHTMLNull() {
                return this.IsNull(this.tableCalendarRows.HTMLColumn);
            }
            
            public void SetHTMLNull() {
                this[this.tableCalendarRows.HTMLColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PropertiesRow : global::System.Data.DataRow {
            
            private PropertiesDataTable tableProperties;
            
            internal PropertiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProperties = ((PropertiesDataTable)(this.Table));
            }
            
            public int StaffID {
                get {
                    try {
                        return ((int)(this[this.tableProperties.StaffIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffID\' in table \'Properties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperties.StaffIDColumn] = value;
                }
            }
            
            public string StaffName {
                get {
                    try {
                        return ((string)(this[this.tableProperties.StaffNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffName\' in table \'Properties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperties.StaffNameColumn] = value;
                }
            }
            
            public int Month {
                get {
                    try {
                        return ((int)(this[this.tableProperties.MonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Month\' in table \'Properties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperties.MonthColumn] = value;
                }
            }
            
            public int Year {
                get {
                    try {
                        return ((int)(this[this.tableProperties.YearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Year\' in table \'Properties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperties.YearColumn] = value;
                }
            }
            
            public int FirstDay {
                get {
                    try {
                        return ((int)(this[this.tableProperties.FirstDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstDay\' in table \'Properties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperties.FirstDayColumn] = value;
                }
            }
            
            public bool IsStaffIDNull() {
                return this.IsNull(this.tableProperties.StaffIDColumn);
            }
            
            public void SetStaffIDNull() {
                this[this.tableProperties.StaffIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffNameNull() {
                return this.IsNull(this.tableProperties.StaffNameColumn);
            }
            
            public void SetStaffNameNull() {
                this[this.tableProperties.StaffNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMonthNull() {
                return this.IsNull(this.tableProperties.MonthColumn);
            }
            
            public void SetMonthNull() {
                this[this.tableProperties.MonthColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsYearNull() {
                return this.IsNull(this.tableProperties.YearColumn);
            }
            
            public void SetYearNull() {
                this[this.tableProperties.YearColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFirstDayNull() {
                return this.IsNull(this.tableProperties.FirstDayColumn);
            }
            
            public void SetFirstDayNull() {
                this[this.tableProperties.FirstDayColumn] = global::System.Convert.DBNull;
            }
            
        }
        
    }
}

#pragma warning restore 1591
