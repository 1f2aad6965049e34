#pragma warning disable 1591

namespace RalroRa {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dsExport")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsExport : global::System.Data.DataSet {
        
        private weekDataTable tableweek;
        
        private staffWeekDataTable tablestaffWeek;
        
        private roleWeekDataTable tableroleWeek;
        
        private timeSheetWeekDataTable tabletimeSheetWeek;
        
        private CommentsDataTable tableComments;
        
        public dsExport() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public weekDataTable week {
            get {
                return this.tableweek;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public staffWeekDataTable staffWeek {
            get {
                return this.tablestaffWeek;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public roleWeekDataTable roleWeek {
            get {
                return this.tableroleWeek;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public timeSheetWeekDataTable timeSheetWeek {
            get {
                return this.tabletimeSheetWeek;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CommentsDataTable Comments {
            get {
                return this.tableComments;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsExport cln = ((dsExport)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        internal void InitVars() {
            this.tableweek = ((weekDataTable)(base.Tables["week"]));
            if ((this.tableweek != null)) {
                this.tableweek.InitVars();
            }
            this.tablestaffWeek = ((staffWeekDataTable)(base.Tables["staffWeek"]));
            if ((this.tablestaffWeek != null)) {
                this.tablestaffWeek.InitVars();
            }
            this.tableroleWeek = ((roleWeekDataTable)(base.Tables["roleWeek"]));
            if ((this.tableroleWeek != null)) {
                this.tableroleWeek.InitVars();
            }
            this.tabletimeSheetWeek = ((timeSheetWeekDataTable)(base.Tables["timeSheetWeek"]));
            if ((this.tabletimeSheetWeek != null)) {
                this.tabletimeSheetWeek.InitVars();
            }
            this.tableComments = ((CommentsDataTable)(base.Tables["Comments"]));
            if ((this.tableComments != null)) {
                this.tableComments.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsExport";
            this.EnforceConstraints = true;
            this.tableweek = new weekDataTable();
            base.Tables.Add(this.tableweek);
            this.tablestaffWeek = new staffWeekDataTable();
            base.Tables.Add(this.tablestaffWeek);
            this.tableroleWeek = new roleWeekDataTable();
            base.Tables.Add(this.tableroleWeek);
            this.tabletimeSheetWeek = new timeSheetWeekDataTable();
            base.Tables.Add(this.tabletimeSheetWeek);
            this.tableComments = new CommentsDataTable();
            base.Tables.Add(this.tableComments);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class weekDataTable : global::System.Data.TypedTableBase<weekRow> {
            
            private global::System.Data.DataColumn columnRef;
            
            private global::System.Data.DataColumn columnFirstDay;
            
            private global::System.Data.DataColumn columnDay1;
            
            private global::System.Data.DataColumn columnDay2;
            
            private global::System.Data.DataColumn columnDay3;
            
            private global::System.Data.DataColumn columnDay4;
            
            private global::System.Data.DataColumn columnDay5;
            
            private global::System.Data.DataColumn columnDay6;
            
            private global::System.Data.DataColumn columnDay7;
            
            public weekDataTable() {
                this.TableName = "week";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn RefColumn {
                get {
                    return this.columnRef;
                }
            }
            
            public global::System.Data.DataColumn FirstDayColumn {
                get {
                    return this.columnFirstDay;
                }
            }
            
            public global::System.Data.DataColumn Day1Column {
                get {
                    return this.columnDay1;
                }
            }
            
            public global::System.Data.DataColumn Day2Column {
                get {
                    return this.columnDay2;
                }
            }
            
            public global::System.Data.DataColumn Day3Column {
                get {
                    return this.columnDay3;
                }
            }
            
            public global::System.Data.DataColumn Day4Column {
                get {
                    return this.columnDay4;
                }
            }
            
            public global::System.Data.DataColumn Day5Column {
                get {
                    return this.columnDay5;
                }
            }
            
            public global::System.Data.DataColumn Day6Column {
                get {
                    return this.columnDay6;
                }
            }
            
            public global::System.Data.DataColumn Day7Column {
                get {
                    return this.columnDay7;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public weekRow this[int index] {
                get {
                    return ((weekRow)(this.Rows[index]));
                }
            }
            
            public void AddweekRow(weekRow row) {
                this.Rows.Add(row);
            }
            
            public weekRow AddweekRow(string Ref, int FirstDay, string Day1, string Day2, string Day3, string Day4, string Day5, string Day6, string Day7) {
                weekRow rowweekRow = ((weekRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Ref,
                        FirstDay,
                        Day1,
                        Day2,
                        Day3,
                        Day4,
                        Day5,
                        Day6,
                        Day7};
                rowweekRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowweekRow);
                return rowweekRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                weekDataTable cln = ((weekDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new weekDataTable();
            }
            
            internal void InitVars() {
                this.columnRef = base.Columns["Ref"];
                this.columnFirstDay = base.Columns["FirstDay"];
                this.columnDay1 = base.Columns["Day1"];
                this.columnDay2 = base.Columns["Day2"];
                this.columnDay3 = base.Columns["Day3"];
                this.columnDay4 = base.Columns["Day4"];
                this.columnDay5 = base.Columns["Day5"];
                this.columnDay6 = base.Columns["Day6"];
                this.columnDay7 = base.Columns["Day7"];
            }
            
            private void InitClass() {
                this.columnRef = new global::System.Data.DataColumn("Ref", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRef);
                this.columnFirstDay = new global::System.Data.DataColumn("FirstDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstDay);
                this.columnDay1 = new global::System.Data.DataColumn("Day1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay1);
                this.columnDay2 = new global::System.Data.DataColumn("Day2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay2);
                this.columnDay3 = new global::System.Data.DataColumn("Day3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay3);
                this.columnDay4 = new global::System.Data.DataColumn("Day4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay4);
                this.columnDay5 = new global::System.Data.DataColumn("Day5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay5);
                this.columnDay6 = new global::System.Data.DataColumn("Day6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay6);
                this.columnDay7 = new global::System.Data.DataColumn("Day7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay7);
            }
            
            public weekRow NewweekRow() {
                return ((weekRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new weekRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(weekRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class staffWeekDataTable : global::System.Data.TypedTableBase<staffWeekRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnDay1;
            
            private global::System.Data.DataColumn columnDay2;
            
            private global::System.Data.DataColumn columnDay3;
            
            private global::System.Data.DataColumn columnDay4;
            
            private global::System.Data.DataColumn columnDay5;
            
            private global::System.Data.DataColumn columnDay6;
            
            private global::System.Data.DataColumn columnDay7;
            
            private global::System.Data.DataColumn columnWeekDay1;
            
            private global::System.Data.DataColumn columnWeekDay2;
            
            private global::System.Data.DataColumn columnWeekDay3;
            
            private global::System.Data.DataColumn columnWeekDay4;
            
            private global::System.Data.DataColumn columnWeekDay5;
            
            private global::System.Data.DataColumn columnWeekDay6;
            
            private global::System.Data.DataColumn columnWeekDay7;
            
            public staffWeekDataTable() {
                this.TableName = "staffWeek";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            public global::System.Data.DataColumn Day1Column {
                get {
                    return this.columnDay1;
                }
            }
            
            public global::System.Data.DataColumn Day2Column {
                get {
                    return this.columnDay2;
                }
            }
            
            public global::System.Data.DataColumn Day3Column {
                get {
                    return this.columnDay3;
                }
            }
            
            public global::System.Data.DataColumn Day4Column {
                get {
                    return this.columnDay4;
                }
            }
            
            public global::System.Data.DataColumn Day5Column {
                get {
                    return this.columnDay5;
                }
            }
            
            public global::System.Data.DataColumn Day6Column {
                get {
                    return this.columnDay6;
                }
            }
            
            public global::System.Data.DataColumn Day7Column {
                get {
                    return this.columnDay7;
                }
            }
            
            public global::System.Data.DataColumn WeekDay1Column {
                get {
                    return this.columnWeekDay1;
                }
            }
            
            public global::System.Data.DataColumn WeekDay2Column {
                get {
                    return this.columnWeekDay2;
                }
            }
            
            public global::System.Data.DataColumn WeekDay3Column {
                get {
                    return this.columnWeekDay3;
                }
            }
            
            public global::System.Data.DataColumn WeekDay4Column {
                get {
                    return this.columnWeekDay4;
                }
            }
            
            public global::System.Data.DataColumn WeekDay5Column {
                get {
                    return this.columnWeekDay5;
                }
            }
            
            public global::System.Data.DataColumn WeekDay6Column {
                get {
                    return this.columnWeekDay6;
                }
            }
            
            public global::System.Data.DataColumn WeekDay7Column {
                get {
                    return this.columnWeekDay7;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public staffWeekRow this[int index] {
                get {
                    return ((staffWeekRow)(this.Rows[index]));
                }
            }
            
            public void AddstaffWeekRow(staffWeekRow row) {
                this.Rows.Add(row);
            }
            
            public staffWeekRow FindByID(int ID) {
                return ((staffWeekRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                staffWeekDataTable cln = ((staffWeekDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new staffWeekDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnDay1 = base.Columns["Day1"];
                this.columnDay2 = base.Columns["Day2"];
                this.columnDay3 = base.Columns["Day3"];
                this.columnDay4 = base.Columns["Day4"];
                this.columnDay5 = base.Columns["Day5"];
                this.columnDay6 = base.Columns["Day6"];
                this.columnDay7 = base.Columns["Day7"];
                this.columnWeekDay1 = base.Columns["WeekDay1"];
                this.columnWeekDay2 = base.Columns["WeekDay2"];
                this.columnWeekDay3 = base.Columns["WeekDay3"];
                this.columnWeekDay4 = base.Columns["WeekDay4"];
                this.columnWeekDay5 = base.Columns["WeekDay5"];
                this.columnWeekDay6 = base.Columns["WeekDay6"];
                this.columnWeekDay7 = base.Columns["WeekDay7"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDay1 = new global::System.Data.DataColumn("Day1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay1);
                this.columnDay2 = new global::System.Data.DataColumn("Day2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay2);
                this.columnDay3 = new global::System.Data.DataColumn("Day3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay3);
                this.columnDay4 = new global::System.Data.DataColumn("Day4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay4);
                this.columnDay5 = new global::System.Data.DataColumn("Day5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay5);
                this.columnDay6 = new global::System.Data.DataColumn("Day6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay6);
                this.columnDay7 = new global::System.Data.DataColumn("Day7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay7);
                this.columnWeekDay1 = new global::System.Data.DataColumn("WeekDay1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDay1);
                this.columnWeekDay2 = new global::System.Data.DataColumn("WeekDay2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDay2);
                this.columnWeekDay3 = new global::System.Data.DataColumn("WeekDay3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDay3);
                this.columnWeekDay4 = new global::System.Data.DataColumn("WeekDay4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDay4);
                this.columnWeekDay5 = new global::System.Data.DataColumn("WeekDay5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDay5);
                this.columnWeekDay6 = new global::System.Data.DataColumn("WeekDay6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDay6);
                this.columnWeekDay7 = new global::System.Data.DataColumn("WeekDay7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDay7);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public staffWeekRow NewstaffWeekRow() {
                return ((staffWeekRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new staffWeekRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(staffWeekRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class roleWeekDataTable : global::System.Data.TypedTableBase<roleWeekRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnDay1;
            
            private global::System.Data.DataColumn columnDay2;
            
            private global::System.Data.DataColumn columnDay3;
            
            private global::System.Data.DataColumn columnDay4;
            
            private global::System.Data.DataColumn columnDay5;
            
            private global::System.Data.DataColumn columnDay6;
            
            private global::System.Data.DataColumn columnDay7;
            
            private global::System.Data.DataColumn columnWeekDay1;
            
            private global::System.Data.DataColumn columnWeekDay2;
            
            private global::System.Data.DataColumn columnWeekDay3;
            
            private global::System.Data.DataColumn columnWeekDay4;
            
            private global::System.Data.DataColumn columnWeekDay5;
            
            private global::System.Data.DataColumn columnWeekDay6;
            
            private global::System.Data.DataColumn columnWeekDay7;
            
            public roleWeekDataTable() {
                this.TableName = "roleWeek";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            public global::System.Data.DataColumn StyleColumn {
                get {
                    return this.columnStyle;
                }
            }
            
            public global::System.Data.DataColumn Day1Column {
                get {
                    return this.columnDay1;
                }
            }
            
            public global::System.Data.DataColumn Day2Column {
                get {
                    return this.columnDay2;
                }
            }
            
            public global::System.Data.DataColumn Day3Column {
                get {
                    return this.columnDay3;
                }
            }
            
            public global::System.Data.DataColumn Day4Column {
                get {
                    return this.columnDay4;
                }
            }
            
            public global::System.Data.DataColumn Day5Column {
                get {
                    return this.columnDay5;
                }
            }
            
            public global::System.Data.DataColumn Day6Column {
                get {
                    return this.columnDay6;
                }
            }
            
            public global::System.Data.DataColumn Day7Column {
                get {
                    return this.columnDay7;
                }
            }
            
            public global::System.Data.DataColumn WeekDay1Column {
                get {
                    return this.columnWeekDay1;
                }
            }
            
            public global::System.Data.DataColumn WeekDay2Column {
                get {
                    return this.columnWeekDay2;
                }
            }
            
            public global::System.Data.DataColumn WeekDay3Column {
                get {
                    return this.columnWeekDay3;
                }
            }
            
            public global::System.Data.DataColumn WeekDay4Column {
                get {
                    return this.columnWeekDay4;
                }
            }
            
            public global::System.Data.DataColumn WeekDay5Column {
                get {
                    return this.columnWeekDay5;
                }
            }
            
            public global::System.Data.DataColumn WeekDay6Column {
                get {
                    return this.columnWeekDay6;
                }
            }
            
            public global::System.Data.DataColumn WeekDay7Column {
                get {
                    return this.columnWeekDay7;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public roleWeekRow this[int index] {
                get {
                    return ((roleWeekRow)(this.Rows[index]));
                }
            }
            
            public void AddroleWeekRow(roleWeekRow row) {
                this.Rows.Add(row);
            }
            
            public roleWeekRow FindByID(int ID) {
                return ((roleWeekRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                roleWeekDataTable cln = ((roleWeekDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new roleWeekDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnStyle = base.Columns["Style"];
                this.columnDay1 = base.Columns["Day1"];
                this.columnDay2 = base.Columns["Day2"];
                this.columnDay3 = base.Columns["Day3"];
                this.columnDay4 = base.Columns["Day4"];
                this.columnDay5 = base.Columns["Day5"];
                this.columnDay6 = base.Columns["Day6"];
                this.columnDay7 = base.Columns["Day7"];
                this.columnWeekDay1 = base.Columns["WeekDay1"];
                this.columnWeekDay2 = base.Columns["WeekDay2"];
                this.columnWeekDay3 = base.Columns["WeekDay3"];
                this.columnWeekDay4 = base.Columns["WeekDay4"];
                this.columnWeekDay5 = base.Columns["WeekDay5"];
                this.columnWeekDay6 = base.Columns["WeekDay6"];
                this.columnWeekDay7 = base.Columns["WeekDay7"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyle);
                this.columnDay1 = new global::System.Data.DataColumn("Day1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay1);
                this.columnDay2 = new global::System.Data.DataColumn("Day2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay2);
                this.columnDay3 = new global::System.Data.DataColumn("Day3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay3);
                this.columnDay4 = new global::System.Data.DataColumn("Day4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay4);
                this.columnDay5 = new global::System.Data.DataColumn("Day5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay5);
                this.columnDay6 = new global::System.Data.DataColumn("Day6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay6);
                this.columnDay7 = new global::System.Data.DataColumn("Day7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay7);
                this.columnWeekDay1 = new global::System.Data.DataColumn("WeekDay1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDay1);
                this.columnWeekDay2 = new global::System.Data.DataColumn("WeekDay2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDay2);
                this.columnWeekDay3 = new global::System.Data.DataColumn("WeekDay3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDay3);
                this.columnWeekDay4 = new global::System.Data.DataColumn("WeekDay4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDay4);
                this.columnWeekDay5 = new global::System.Data.DataColumn("WeekDay5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDay5);
                this.columnWeekDay6 = new global::System.Data.DataColumn("WeekDay6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDay6);
                this.columnWeekDay7 = new global::System.Data.DataColumn("WeekDay7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDay7);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public roleWeekRow NewroleWeekRow() {
                return ((roleWeekRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new roleWeekRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(roleWeekRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class timeSheetWeekDataTable : global::System.Data.TypedTableBase<timeSheetWeekRow> {
            
            private global::System.Data.DataColumn columnSortOrder;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnIsTotal;
            
            private global::System.Data.DataColumn columnDay1;
            
            private global::System.Data.DataColumn columnDay2;
            
            private global::System.Data.DataColumn columnDay3;
            
            private global::System.Data.DataColumn columnDay4;
            
            private global::System.Data.DataColumn columnDay5;
            
            private global::System.Data.DataColumn columnDay6;
            
            private global::System.Data.DataColumn columnDay7;
            
            private global::System.Data.DataColumn columnTotalWork;
            
            private global::System.Data.DataColumn columnTotalOther;
            
            private global::System.Data.DataColumn columnTotalHols;
            
            private global::System.Data.DataColumn columnTotal;
            
            public timeSheetWeekDataTable() {
                this.TableName = "timeSheetWeek";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SortOrderColumn {
                get {
                    return this.columnSortOrder;
                }
            }
            
            public global::System.Data.DataColumn TitleColumn {
                get {
                    return this.columnTitle;
                }
            }
            
            public global::System.Data.DataColumn IsTotalColumn {
                get {
                    return this.columnIsTotal;
                }
            }
            
            public global::System.Data.DataColumn Day1Column {
                get {
                    return this.columnDay1;
                }
            }
            
            public global::System.Data.DataColumn Day2Column {
                get {
                    return this.columnDay2;
                }
            }
            
            public global::System.Data.DataColumn Day3Column {
                get {
                    return this.columnDay3;
                }
            }
            
            public global::System.Data.DataColumn Day4Column {
                get {
                    return this.columnDay4;
                }
            }
            
            public global::System.Data.DataColumn Day5Column {
                get {
                    return this.columnDay5;
                }
            }
            
            public global::System.Data.DataColumn Day6Column {
                get {
                    return this.columnDay6;
                }
            }
            
            public global::System.Data.DataColumn Day7Column {
                get {
                    return this.columnDay7;
                }
            }
            
            public global::System.Data.DataColumn TotalWorkColumn {
                get {
                    return this.columnTotalWork;
                }
            }
            
            public global::System.Data.DataColumn TotalOtherColumn {
                get {
                    return this.columnTotalOther;
                }
            }
            
            public global::System.Data.DataColumn TotalHolsColumn {
                get {
                    return this.columnTotalHols;
                }
            }
            
            public global::System.Data.DataColumn TotalColumn {
                get {
                    return this.columnTotal;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public timeSheetWeekRow this[int index] {
                get {
                    return ((timeSheetWeekRow)(this.Rows[index]));
                }
            }
            
            public void AddtimeSheetWeekRow(timeSheetWeekRow row) {
                this.Rows.Add(row);
            }
            
            public timeSheetWeekRow AddtimeSheetWeekRow(string Title, bool IsTotal, double Day1, double Day2, double Day3, double Day4, double Day5, double Day6, double Day7, double TotalWork, double TotalOther, double TotalHols, double Total) {
                timeSheetWeekRow rowtimeSheetWeekRow = ((timeSheetWeekRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Title,
                        IsTotal,
                        Day1,
                        Day2,
                        Day3,
                        Day4,
                        Day5,
                        Day6,
                        Day7,
                        TotalWork,
                        TotalOther,
                        TotalHols,
                        Total};
                rowtimeSheetWeekRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtimeSheetWeekRow);
                return rowtimeSheetWeekRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                timeSheetWeekDataTable cln = ((timeSheetWeekDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new timeSheetWeekDataTable();
            }
            
            internal void InitVars() {
                this.columnSortOrder = base.Columns["SortOrder"];
                this.columnTitle = base.Columns["Title"];
                this.columnIsTotal = base.Columns["IsTotal"];
                this.columnDay1 = base.Columns["Day1"];
                this.columnDay2 = base.Columns["Day2"];
                this.columnDay3 = base.Columns["Day3"];
                this.columnDay4 = base.Columns["Day4"];
                this.columnDay5 = base.Columns["Day5"];
                this.columnDay6 = base.Columns["Day6"];
                this.columnDay7 = base.Columns["Day7"];
                this.columnTotalWork = base.Columns["TotalWork"];
                this.columnTotalOther = base.Columns["TotalOther"];
                this.columnTotalHols = base.Columns["TotalHols"];
                this.columnTotal = base.Columns["Total"];
            }
            
            private void InitClass() {
                this.columnSortOrder = new global::System.Data.DataColumn("SortOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSortOrder);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnIsTotal = new global::System.Data.DataColumn("IsTotal", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsTotal);
                this.columnDay1 = new global::System.Data.DataColumn("Day1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay1);
                this.columnDay2 = new global::System.Data.DataColumn("Day2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay2);
                this.columnDay3 = new global::System.Data.DataColumn("Day3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay3);
                this.columnDay4 = new global::System.Data.DataColumn("Day4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay4);
                this.columnDay5 = new global::System.Data.DataColumn("Day5", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay5);
                this.columnDay6 = new global::System.Data.DataColumn("Day6", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay6);
                this.columnDay7 = new global::System.Data.DataColumn("Day7", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay7);
                this.columnTotalWork = new global::System.Data.DataColumn("TotalWork", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalWork);
                this.columnTotalOther = new global::System.Data.DataColumn("TotalOther", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalOther);
                this.columnTotalHols = new global::System.Data.DataColumn("TotalHols", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalHols);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnSortOrder.AutoIncrement = true;
                this.columnSortOrder.AutoIncrementSeed = 1;
                this.columnSortOrder.AllowDBNull = false;
                this.columnIsTotal.DefaultValue = ((bool)(false));
            }
            
            public timeSheetWeekRow NewtimeSheetWeekRow() {
                return ((timeSheetWeekRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new timeSheetWeekRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(timeSheetWeekRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CommentsDataTable : global::System.Data.TypedTableBase<CommentsRow> {
            
            private global::System.Data.DataColumn columnStaffID;
            
            private global::System.Data.DataColumn columnDate;
            
            private global::System.Data.DataColumn columnStaffName;
            
            private global::System.Data.DataColumn columnComment;
            
            public CommentsDataTable() {
                this.TableName = "Comments";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn StaffIDColumn {
                get {
                    return this.columnStaffID;
                }
            }
            
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            public global::System.Data.DataColumn StaffNameColumn {
                get {
                    return this.columnStaffName;
                }
            }
            
            public global::System.Data.DataColumn CommentColumn {
                get {
                    return this.columnComment;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public CommentsRow this[int index] {
                get {
                    return ((CommentsRow)(this.Rows[index]));
                }
            }
            
            public void AddCommentsRow(CommentsRow row) {
                this.Rows.Add(row);
            }
            
            public CommentsRow AddCommentsRow(int StaffID, global::System.DateTime Date, string StaffName, string Comment) {
                CommentsRow rowCommentsRow = ((CommentsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        StaffID,
                        Date,
                        StaffName,
                        Comment};
                rowCommentsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCommentsRow);
                return rowCommentsRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                CommentsDataTable cln = ((CommentsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new CommentsDataTable();
            }
            
            internal void InitVars() {
                this.columnStaffID = base.Columns["StaffID"];
                this.columnDate = base.Columns["Date"];
                this.columnStaffName = base.Columns["StaffName"];
                this.columnComment = base.Columns["Comment"];
            }
            
            private void InitClass() {
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnStaffName = new global::System.Data.DataColumn("StaffName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffName);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
            }
            
            public CommentsRow NewCommentsRow() {
                return ((CommentsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CommentsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CommentsRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class weekRow : global::System.Data.DataRow {
            
            private weekDataTable tableweek;
            
            internal weekRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableweek = ((weekDataTable)(this.Table));
            }
            
            public string Ref {
                get {
                    try {
                        return ((string)(this[this.tableweek.RefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ref\' in table \'week\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableweek.RefColumn] = value;
                }
            }
            
            public int FirstDay {
                get {
                    try {
                        return ((int)(this[this.tableweek.FirstDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstDay\' in table \'week\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableweek.FirstDayColumn] = value;
                }
            }
            
            public string Day1 {
                get {
                    try {
                        return ((string)(this[this.tableweek.Day1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day1\' in table \'week\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableweek.Day1Column] = value;
                }
            }
            
            public string Day2 {
                get {
                    try {
                        return ((string)(this[this.tableweek.Day2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day2\' in table \'week\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableweek.Day2Column] = value;
                }
            }
            
            public string Day3 {
                get {
                    try {
                        return ((string)(this[this.tableweek.Day3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day3\' in table \'week\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableweek.Day3Column] = value;
                }
            }
            
            public string Day4 {
                get {
                    try {
                        return ((string)(this[this.tableweek.Day4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day4\' in table \'week\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableweek.Day4Column] = value;
                }
            }
            
            public string Day5 {
                get {
                    try {
                        return ((string)(this[this.tableweek.Day5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day5\' in table \'week\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableweek.Day5Column] = value;
                }
            }
            
            public string Day6 {
                get {
                    try {
                        return ((string)(this[this.tableweek.Day6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day6\' in table \'week\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableweek.Day6Column] = value;
                }
            }
            
            public string Day7 {
                get {
                    try {
                        return ((string)(this[this.tableweek.Day7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day7\' in table \'week\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableweek.Day7Column] = value;
                }
            }
            
            public bool IsRefNull() {
                return this.IsNull(this.tableweek.RefColumn);
            }
            
            public void SetRefNull() {
                this[this.tableweek.RefColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFirstDayNull() {
                return this.IsNull(this.tableweek.FirstDayColumn);
            }
            
            public void SetFirstDayNull() {
                this[this.tableweek.FirstDayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDay1Null() {
                return this.IsNull(this.tableweek.Day1Column);
            }
            
            public void SetDay1Null() {
                this[this.tableweek.Day1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay2Null() {
                return this.IsNull(this.tableweek.Day2Column);
            }
            
            public void SetDay2Null() {
                this[this.tableweek.Day2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay3Null() {
                return this.IsNull(this.tableweek.Day3Column);
            }
            
            public void SetDay3Null() {
                this[this.tableweek.Day3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay4Null() {
                return this.IsNull(this.tableweek.Day4Column);
            }
            
            public void SetDay4Null() {
                this[this.tableweek.Day4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay5Null() {
                return this.IsNull(this.tableweek.Day5Column);
            }
            
            public void SetDay5Null() {
                this[this.tableweek.Day5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay6Null() {
                return this.IsNull(this.tableweek.Day6Column);
            }
            
            public void SetDay6Null() {
                this[this.tableweek.Day6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay7Null() {
                return this.IsNull(this.tableweek.Day7Column);
            }
            
            public void SetDay7Null() {
                this[this.tableweek.Day7Column] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class staffWeekRow : global::System.Data.DataRow {
            
            private staffWeekDataTable tablestaffWeek;
            
            internal staffWeekRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablestaffWeek = ((staffWeekDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tablestaffWeek.IDColumn]));
                }
                set {
                    this[this.tablestaffWeek.IDColumn] = value;
                }
            }
            
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablestaffWeek.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'staffWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestaffWeek.NameColumn] = value;
                }
            }
            
            public string Day1 {
                get {
                    try {
                        return ((string)(this[this.tablestaffWeek.Day1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day1\' in table \'staffWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestaffWeek.Day1Column] = value;
                }
            }
            
            public string Day2 {
                get {
                    try {
                        return ((string)(this[this.tablestaffWeek.Day2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day2\' in table \'staffWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestaffWeek.Day2Column] = value;
                }
            }
            
            public string Day3 {
                get {
                    try {
                        return ((string)(this[this.tablestaffWeek.Day3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day3\' in table \'staffWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestaffWeek.Day3Column] = value;
                }
            }
            
            public string Day4 {
                get {
                    try {
                        return ((string)(this[this.tablestaffWeek.Day4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day4\' in table \'staffWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestaffWeek.Day4Column] = value;
                }
            }
            
            public string Day5 {
                get {
                    try {
                        return ((string)(this[this.tablestaffWeek.Day5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day5\' in table \'staffWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestaffWeek.Day5Column] = value;
                }
            }
            
            public string Day6 {
                get {
                    try {
                        return ((string)(this[this.tablestaffWeek.Day6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day6\' in table \'staffWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestaffWeek.Day6Column] = value;
                }
            }
            
            public string Day7 {
                get {
                    try {
                        return ((string)(this[this.tablestaffWeek.Day7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day7\' in table \'staffWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestaffWeek.Day7Column] = value;
                }
            }
            
            public string WeekDay1 {
                get {
                    try {
                        return ((string)(this[this.tablestaffWeek.WeekDay1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekDay1\' in table \'staffWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestaffWeek.WeekDay1Column] = value;
                }
            }
            
            public string WeekDay2 {
                get {
                    try {
                        return ((string)(this[this.tablestaffWeek.WeekDay2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekDay2\' in table \'staffWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestaffWeek.WeekDay2Column] = value;
                }
            }
            
            public string WeekDay3 {
                get {
                    try {
                        return ((string)(this[this.tablestaffWeek.WeekDay3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekDay3\' in table \'staffWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestaffWeek.WeekDay3Column] = value;
                }
            }
            
            public string WeekDay4 {
                get {
                    try {
                        return ((string)(this[this.tablestaffWeek.WeekDay4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekDay4\' in table \'staffWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestaffWeek.WeekDay4Column] = value;
                }
            }
            
            public string WeekDay5 {
                get {
                    try {
                        return ((string)(this[this.tablestaffWeek.WeekDay5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekDay5\' in table \'staffWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestaffWeek.WeekDay5Column] = value;
                }
            }
            
            public string WeekDay6 {
                get {
                    try {
                        return ((string)(this[this.tablestaffWeek.WeekDay6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekDay6\' in table \'staffWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestaffWeek.WeekDay6Column] = value;
                }
            }
            
            public string WeekDay7 {
                get {
                    try {
                        return ((string)(this[this.tablestaffWeek.WeekDay7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekDay7\' in table \'staffWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestaffWeek.WeekDay7Column] = value;
                }
            }
            
            public bool IsNameNull() {
                return this.IsNull(this.tablestaffWeek.NameColumn);
            }
            
            public void SetNameNull() {
                this[this.tablestaffWeek.NameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDay1Null() {
                return this.IsNull(this.tablestaffWeek.Day1Column);
            }
            
            public void SetDay1Null() {
                this[this.tablestaffWeek.Day1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay2Null() {
                return this.IsNull(this.tablestaffWeek.Day2Column);
            }
            
            public void SetDay2Null() {
                this[this.tablestaffWeek.Day2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay3Null() {
                return this.IsNull(this.tablestaffWeek.Day3Column);
            }
            
            public void SetDay3Null() {
                this[this.tablestaffWeek.Day3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay4Null() {
                return this.IsNull(this.tablestaffWeek.Day4Column);
            }
            
            public void SetDay4Null() {
                this[this.tablestaffWeek.Day4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay5Null() {
                return this.IsNull(this.tablestaffWeek.Day5Column);
            }
            
            public void SetDay5Null() {
                this[this.tablestaffWeek.Day5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay6Null() {
                return this.IsNull(this.tablestaffWeek.Day6Column);
            }
            
            public void SetDay6Null() {
                this[this.tablestaffWeek.Day6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay7Null() {
                return this.IsNull(this.tablestaffWeek.Day7Column);
            }
            
            public void SetDay7Null() {
                this[this.tablestaffWeek.Day7Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekDay1Null() {
                return this.IsNull(this.tablestaffWeek.WeekDay1Column);
            }
            
            public void SetWeekDay1Null() {
                this[this.tablestaffWeek.WeekDay1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekDay2Null() {
                return this.IsNull(this.tablestaffWeek.WeekDay2Column);
            }
            
            public void SetWeekDay2Null() {
                this[this.tablestaffWeek.WeekDay2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekDay3Null() {
                return this.IsNull(this.tablestaffWeek.WeekDay3Column);
            }
            
            public void SetWeekDay3Null() {
                this[this.tablestaffWeek.WeekDay3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekDay4Null() {
                return this.IsNull(this.tablestaffWeek.WeekDay4Column);
            }
            
            public void SetWeekDay4Null() {
                this[this.tablestaffWeek.WeekDay4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekDay5Null() {
                return this.IsNull(this.tablestaffWeek.WeekDay5Column);
            }
            
            public void SetWeekDay5Null() {
                this[this.tablestaffWeek.WeekDay5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekDay6Null() {
                return this.IsNull(this.tablestaffWeek.WeekDay6Column);
            }
            
            public void SetWeekDay6Null() {
                this[this.tablestaffWeek.WeekDay6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekDay7Null() {
                return this.IsNull(this.tablestaffWeek.WeekDay7Column);
            }
            
            public void SetWeekDay7Null() {
                this[this.tablestaffWeek.WeekDay7Column] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class roleWeekRow : global::System.Data.DataRow {
            
            private roleWeekDataTable tableroleWeek;
            
            internal roleWeekRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableroleWeek = ((roleWeekDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableroleWeek.IDColumn]));
                }
                set {
                    this[this.tableroleWeek.IDColumn] = value;
                }
            }
            
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableroleWeek.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'roleWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroleWeek.NameColumn] = value;
                }
            }
            
            public string Style {
                get {
                    // A role with nobody on it in the week has no style: empty, as the export reads it.
                    if (this.IsStyleNull()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableroleWeek.StyleColumn]));
                }
                set {
                    this[this.tableroleWeek.StyleColumn] = value;
                }
            }
            
            public string Day1 {
                get {
                    try {
                        return ((string)(this[this.tableroleWeek.Day1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day1\' in table \'roleWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroleWeek.Day1Column] = value;
                }
            }
            
            public string Day2 {
                get {
                    try {
                        return ((string)(this[this.tableroleWeek.Day2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day2\' in table \'roleWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroleWeek.Day2Column] = value;
                }
            }
            
            public string Day3 {
                get {
                    try {
                        return ((string)(this[this.tableroleWeek.Day3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day3\' in table \'roleWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroleWeek.Day3Column] = value;
                }
            }
            
            public string Day4 {
                get {
                    try {
                        return ((string)(this[this.tableroleWeek.Day4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day4\' in table \'roleWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroleWeek.Day4Column] = value;
                }
            }
            
            public string Day5 {
                get {
                    try {
                        return ((string)(this[this.tableroleWeek.Day5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day5\' in table \'roleWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroleWeek.Day5Column] = value;
                }
            }
            
            public string Day6 {
                get {
                    try {
                        return ((string)(this[this.tableroleWeek.Day6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day6\' in table \'roleWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroleWeek.Day6Column] = value;
                }
            }
            
            public string Day7 {
                get {
                    try {
                        return ((string)(this[this.tableroleWeek.Day7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day7\' in table \'roleWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroleWeek.Day7Column] = value;
                }
            }
            
            public string WeekDay1 {
                get {
                    try {
                        return ((string)(this[this.tableroleWeek.WeekDay1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekDay1\' in table \'roleWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroleWeek.WeekDay1Column] = value;
                }
            }
            
            public string WeekDay2 {
                get {
                    try {
                        return ((string)(this[this.tableroleWeek.WeekDay2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekDay2\' in table \'roleWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroleWeek.WeekDay2Column] = value;
                }
            }
            
            public string WeekDay3 {
                get {
                    try {
                        return ((string)(this[this.tableroleWeek.WeekDay3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekDay3\' in table \'roleWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroleWeek.WeekDay3Column] = value;
                }
            }
            
            public string WeekDay4 {
                get {
                    try {
                        return ((string)(this[this.tableroleWeek.WeekDay4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekDay4\' in table \'roleWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroleWeek.WeekDay4Column] = value;
                }
            }
            
            public string WeekDay5 {
                get {
                    try {
                        return ((string)(this[this.tableroleWeek.WeekDay5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekDay5\' in table \'roleWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroleWeek.WeekDay5Column] = value;
                }
            }
            
            public string WeekDay6 {
                get {
                    try {
                        return ((string)(this[this.tableroleWeek.WeekDay6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekDay6\' in table \'roleWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroleWeek.WeekDay6Column] = value;
                }
            }
            
            public string WeekDay7 {
                get {
                    try {
                        return ((string)(this[this.tableroleWeek.WeekDay7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekDay7\' in table \'roleWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroleWeek.WeekDay7Column] = value;
                }
            }
            
            public bool IsNameNull() {
                return this.IsNull(this.tableroleWeek.NameColumn);
            }
            
            public void SetNameNull() {
                this[this.tableroleWeek.NameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStyleNull() {
                return this.IsNull(this.tableroleWeek.StyleColumn);
            }
            
            public void SetStyleNull() {
                this[this.tableroleWeek.StyleColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDay1Null() {
                return this.IsNull(this.tableroleWeek.Day1Column);
            }
            
            public void SetDay1Null() {
                this[this.tableroleWeek.Day1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay2Null() {
                return this.IsNull(this.tableroleWeek.Day2Column);
            }
            
            public void SetDay2Null() {
                this[this.tableroleWeek.Day2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay3Null() {
                return this.IsNull(this.tableroleWeek.Day3Column);
            }
            
            public void SetDay3Null() {
                this[this.tableroleWeek.Day3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay4Null() {
                return this.IsNull(this.tableroleWeek.Day4Column);
            }
            
            public void SetDay4Null() {
                this[this.tableroleWeek.Day4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay5Null() {
                return this.IsNull(this.tableroleWeek.Day5Column);
            }
            
            public void SetDay5Null() {
                this[this.tableroleWeek.Day5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay6Null() {
                return this.IsNull(this.tableroleWeek.Day6Column);
            }
            
            public void SetDay6Null() {
                this[this.tableroleWeek.Day6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay7Null() {
                return this.IsNull(this.tableroleWeek.Day7Column);
            }
            
            public void SetDay7Null() {
                this[this.tableroleWeek.Day7Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekDay1Null() {
                return this.IsNull(this.tableroleWeek.WeekDay1Column);
            }
            
            public void SetWeekDay1Null() {
                this[this.tableroleWeek.WeekDay1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekDay2Null() {
                return this.IsNull(this.tableroleWeek.WeekDay2Column);
            }
            
            public void SetWeekDay2Null() {
                this[this.tableroleWeek.WeekDay2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekDay3Null() {
                return this.IsNull(this.tableroleWeek.WeekDay3Column);
            }
            
            public void SetWeekDay3Null() {
                this[this.tableroleWeek.WeekDay3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekDay4Null() {
                return this.IsNull(this.tableroleWeek.WeekDay4Column);
            }
            
            public void SetWeekDay4Null() {
                this[this.tableroleWeek.WeekDay4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekDay5Null() {
                return this.IsNull(this.tableroleWeek.WeekDay5Column);
            }
            
            public void SetWeekDay5Null() {
                this[this.tableroleWeek.WeekDay5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekDay6Null() {
                return this.IsNull(this.tableroleWeek.WeekDay6Column);
            }
            
            public void SetWeekDay6Null() {
                this[this.tableroleWeek.WeekDay6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekDay7Null() {
                return this.IsNull(this.tableroleWeek.WeekDay7Column);
            }
            
            public void SetWeekDay7Null() {
                this[this.tableroleWeek.WeekDay7Column] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class timeSheetWeekRow : global::System.Data.DataRow {
            
            private timeSheetWeekDataTable tabletimeSheetWeek;
            
            internal timeSheetWeekRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletimeSheetWeek = ((timeSheetWeekDataTable)(this.Table));
            }
            
            public int SortOrder {
                get {
                    return ((int)(this[this.tabletimeSheetWeek.SortOrderColumn]));
                }
                set {
                    this[this.tabletimeSheetWeek.SortOrderColumn] = value;
                }
            }
            
            public string Title {
                get {
                    try {
                        return ((string)(this[this.tabletimeSheetWeek.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Title\' in table \'timeSheetWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletimeSheetWeek.TitleColumn] = value;
                }
            }
            
            public bool IsTotal {
                get {
                    try {
                        return ((bool)(this[this.tabletimeSheetWeek.IsTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsTotal\' in table \'timeSheetWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletimeSheetWeek.IsTotalColumn] = value;
                }
            }
            
            public double Day1 {
                get {
                    try {
                        return ((double)(this[this.tabletimeSheetWeek.Day1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day1\' in table \'timeSheetWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletimeSheetWeek.Day1Column] = value;
                }
            }
            
            public double Day2 {
                get {
                    try {
                        return ((double)(this[this.tabletimeSheetWeek.Day2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day2\' in table \'timeSheetWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletimeSheetWeek.Day2Column] = value;
                }
            }
            
            public double Day3 {
                get {
                    try {
                        return ((double)(this[this.tabletimeSheetWeek.Day3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day3\' in table \'timeSheetWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletimeSheetWeek.Day3Column] = value;
                }
            }
            
            public double Day4 {
                get {
                    try {
                        return ((double)(this[this.tabletimeSheetWeek.Day4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day4\' in table \'timeSheetWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletimeSheetWeek.Day4Column] = value;
                }
            }
            
            public double Day5 {
                get {
                    try {
                        return ((double)(this[this.tabletimeSheetWeek.Day5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day5\' in table \'timeSheetWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletimeSheetWeek.Day5Column] = value;
                }
            }
            
            public double Day6 {
                get {
                    try {
                        return ((double)(this[this.tabletimeSheetWeek.Day6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day6\' in table \'timeSheetWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletimeSheetWeek.Day6Column] = value;
                }
            }
            
            public double Day7 {
                get {
                    try {
                        return ((double)(this[this.tabletimeSheetWeek.Day7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day7\' in table \'timeSheetWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletimeSheetWeek.Day7Column] = value;
                }
            }
            
            public double TotalWork {
                get {
                    try {
                        return ((double)(this[this.tabletimeSheetWeek.TotalWorkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalWork\' in table \'timeSheetWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletimeSheetWeek.TotalWorkColumn] = value;
                }
            }
            
            public double TotalOther {
                get {
                    try {
                        return ((double)(this[this.tabletimeSheetWeek.TotalOtherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalOther\' in table \'timeSheetWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletimeSheetWeek.TotalOtherColumn] = value;
                }
            }
            
            public double TotalHols {
                get {
                    try {
                        return ((double)(this[this.tabletimeSheetWeek.TotalHolsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalHols\' in table \'timeSheetWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletimeSheetWeek.TotalHolsColumn] = value;
                }
            }
            
            public double Total {
                get {
                    try {
                        return ((double)(this[this.tabletimeSheetWeek.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total\' in table \'timeSheetWeek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletimeSheetWeek.TotalColumn] = value;
                }
            }
            
            public bool IsTitleNull() {
                return this.IsNull(this.tabletimeSheetWeek.TitleColumn);
            }
            
            public void SetTitleNull() {
                this[this.tabletimeSheetWeek.TitleColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsTotalNull() {
                return this.IsNull(this.tabletimeSheetWeek.IsTotalColumn);
            }
            
            public void SetIsTotalNull() {
                this[this.tabletimeSheetWeek.IsTotalColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDay1Null() {
                return this.IsNull(this.tabletimeSheetWeek.Day1Column);
            }
            
            public void SetDay1Null() {
                this[this.tabletimeSheetWeek.Day1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay2Null() {
                return this.IsNull(this.tabletimeSheetWeek.Day2Column);
            }
            
            public void SetDay2Null() {
                this[this.tabletimeSheetWeek.Day2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay3Null() {
                return this.IsNull(this.tabletimeSheetWeek.Day3Column);
            }
            
            public void SetDay3Null() {
                this[this.tabletimeSheetWeek.Day3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay4Null() {
                return this.IsNull(this.tabletimeSheetWeek.Day4Column);
            }
            
            public void SetDay4Null() {
                this[this.tabletimeSheetWeek.Day4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay5Null() {
                return this.IsNull(this.tabletimeSheetWeek.Day5Column);
            }
            
            public void SetDay5Null() {
                this[this.tabletimeSheetWeek.Day5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay6Null() {
                return this.IsNull(this.tabletimeSheetWeek.Day6Column);
            }
            
            public void SetDay6Null() {
                this[this.tabletimeSheetWeek.Day6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDay7Null() {
                return this.IsNull(this.tabletimeSheetWeek.Day7Column);
            }
            
            public void SetDay7Null() {
                this[this.tabletimeSheetWeek.Day7Column] = global::System.Convert.DBNull;
            }
            
            public bool IsTotalWorkNull() {
                return this.IsNull(this.tabletimeSheetWeek.TotalWorkColumn);
            }
            
            public void SetTotalWorkNull() {
                this[this.tabletimeSheetWeek.TotalWorkColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTotalOtherNull() {
                return this.IsNull(this.tabletimeSheetWeek.TotalOtherColumn);
            }
            
            public void SetTotalOtherNull() {
                this[this.tabletimeSheetWeek.TotalOtherColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTotalHolsNull() {
                return this.IsNull(this.tabletimeSheetWeek.TotalHolsColumn);
            }
            
            public void SetTotalHolsNull() {
                this[this.tabletimeSheetWeek.TotalHolsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTotalNull() {
                return this.IsNull(this.tabletimeSheetWeek.TotalColumn);
            }
            
            public void SetTotalNull() {
                this[this.tabletimeSheetWeek.TotalColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CommentsRow : global::System.Data.DataRow {
            
            private CommentsDataTable tableComments;
            
            internal CommentsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableComments = ((CommentsDataTable)(this.Table));
            }
            
            public int StaffID {
                get {
                    try {
                        return ((int)(this[this.tableComments.StaffIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffID\' in table \'Comments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableComments.StaffIDColumn] = value;
                }
            }
            
            public global::System.DateTime Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableComments.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'Comments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableComments.DateColumn] = value;
                }
            }
            
            public string StaffName {
                get {
                    try {
                        return ((string)(this[this.tableComments.StaffNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffName\' in table \'Comments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableComments.StaffNameColumn] = value;
                }
            }
            
            public string Comment {
                get {
                    try {
                        return ((string)(this[this.tableComments.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'Comments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableComments.CommentColumn] = value;
                }
            }
            
            public bool IsStaffIDNull() {
                return this.IsNull(this.tableComments.StaffIDColumn);
            }
            
            public void SetStaffIDNull() {
                this[this.tableComments.StaffIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDateNull() {
                return this.IsNull(this.tableComments.DateColumn);
            }
            
            public void SetDateNull() {
                this[this.tableComments.DateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffNameNull() {
                return this.IsNull(this.tableComments.StaffNameColumn);
            }
            
            public void SetStaffNameNull() {
                this[this.tableComments.StaffNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCommentNull() {
                return this.IsNull(this.tableComments.CommentColumn);
            }
            
            public void SetCommentNull() {
                this[this.tableComments.CommentColumn] = global::System.Convert.DBNull;
            }
            
        }
        
    }
}

#pragma warning restore 1591
