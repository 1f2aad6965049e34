#pragma warning disable 1591

namespace RotaData {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dsReporting")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsReporting : global::System.Data.DataSet {
        
        private FriendlyRotaReportDataTable tableFriendlyRotaReport;
        
        private RotaReportSubDataTable tableRotaReportSub;
        
        private FriendlySectionReportDataTable tableFriendlySectionReport;
        
        private SectionReportSubDataTable tableSectionReportSub;
        
        private CommentsDataTable tableComments;
        
        private TimesheetDataTable tableTimesheet;
        
        private SectionAltDataTable tableSectionAlt;
        
        private SectionAltSubDataTable tableSectionAltSub;
        
        public dsReporting() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FriendlyRotaReportDataTable FriendlyRotaReport {
            get {
                return this.tableFriendlyRotaReport;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RotaReportSubDataTable RotaReportSub {
            get {
                return this.tableRotaReportSub;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FriendlySectionReportDataTable FriendlySectionReport {
            get {
                return this.tableFriendlySectionReport;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SectionReportSubDataTable SectionReportSub {
            get {
                return this.tableSectionReportSub;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CommentsDataTable Comments {
            get {
                return this.tableComments;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TimesheetDataTable Timesheet {
            get {
                return this.tableTimesheet;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SectionAltDataTable SectionAlt {
            get {
                return this.tableSectionAlt;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SectionAltSubDataTable SectionAltSub {
            get {
                return this.tableSectionAltSub;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsReporting cln = ((dsReporting)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        internal void InitVars() {
            this.tableFriendlyRotaReport = ((FriendlyRotaReportDataTable)(base.Tables["FriendlyRotaReport"]));
            if ((this.tableFriendlyRotaReport != null)) {
                this.tableFriendlyRotaReport.InitVars();
            }
            this.tableRotaReportSub = ((RotaReportSubDataTable)(base.Tables["RotaReportSub"]));
            if ((this.tableRotaReportSub != null)) {
                this.tableRotaReportSub.InitVars();
            }
            this.tableFriendlySectionReport = ((FriendlySectionReportDataTable)(base.Tables["FriendlySectionReport"]));
            if ((this.tableFriendlySectionReport != null)) {
                this.tableFriendlySectionReport.InitVars();
            }
            this.tableSectionReportSub = ((SectionReportSubDataTable)(base.Tables["SectionReportSub"]));
            if ((this.tableSectionReportSub != null)) {
                this.tableSectionReportSub.InitVars();
            }
            this.tableComments = ((CommentsDataTable)(base.Tables["Comments"]));
            if ((this.tableComments != null)) {
                this.tableComments.InitVars();
            }
            this.tableTimesheet = ((TimesheetDataTable)(base.Tables["Timesheet"]));
            if ((this.tableTimesheet != null)) {
                this.tableTimesheet.InitVars();
            }
            this.tableSectionAlt = ((SectionAltDataTable)(base.Tables["SectionAlt"]));
            if ((this.tableSectionAlt != null)) {
                this.tableSectionAlt.InitVars();
            }
            this.tableSectionAltSub = ((SectionAltSubDataTable)(base.Tables["SectionAltSub"]));
            if ((this.tableSectionAltSub != null)) {
                this.tableSectionAltSub.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsReporting";
            this.EnforceConstraints = true;
            this.tableFriendlyRotaReport = new FriendlyRotaReportDataTable();
            base.Tables.Add(this.tableFriendlyRotaReport);
            this.tableRotaReportSub = new RotaReportSubDataTable();
            base.Tables.Add(this.tableRotaReportSub);
            this.tableFriendlySectionReport = new FriendlySectionReportDataTable();
            base.Tables.Add(this.tableFriendlySectionReport);
            this.tableSectionReportSub = new SectionReportSubDataTable();
            base.Tables.Add(this.tableSectionReportSub);
            this.tableComments = new CommentsDataTable();
            base.Tables.Add(this.tableComments);
            this.tableTimesheet = new TimesheetDataTable();
            base.Tables.Add(this.tableTimesheet);
            this.tableSectionAlt = new SectionAltDataTable();
            base.Tables.Add(this.tableSectionAlt);
            this.tableSectionAltSub = new SectionAltSubDataTable();
            base.Tables.Add(this.tableSectionAltSub);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FriendlyRotaReportDataTable : global::System.Data.TypedTableBase<FriendlyRotaReportRow> {
            
            private global::System.Data.DataColumn columnWeekRef;
            
            private global::System.Data.DataColumn columnStaffID;
            
            private global::System.Data.DataColumn columnGroupInfo;
            
            private global::System.Data.DataColumn columnGroupInfoSort;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnPayrollID;
            
            private global::System.Data.DataColumn columnSortSortOrder;
            
            private global::System.Data.DataColumn columnRotaDayNo1;
            
            private global::System.Data.DataColumn columnRotaDayNo2;
            
            private global::System.Data.DataColumn columnRotaDayNo3;
            
            private global::System.Data.DataColumn columnRotaDayNo4;
            
            private global::System.Data.DataColumn columnRotaDayNo5;
            
            private global::System.Data.DataColumn columnRotaDayNo6;
            
            private global::System.Data.DataColumn columnRotaDayNo7;
            
            private global::System.Data.DataColumn column_1;
            
            private global::System.Data.DataColumn column_2;
            
            private global::System.Data.DataColumn column_3;
            
            private global::System.Data.DataColumn column_4;
            
            private global::System.Data.DataColumn column_5;
            
            private global::System.Data.DataColumn column_6;
            
            private global::System.Data.DataColumn column_7;
            
            private global::System.Data.DataColumn columnStatusDescription1;
            
            private global::System.Data.DataColumn columnStatusDescription2;
            
            private global::System.Data.DataColumn columnStatusDescription3;
            
            private global::System.Data.DataColumn columnStatusDescription4;
            
            private global::System.Data.DataColumn columnStatusDescription5;
            
            private global::System.Data.DataColumn columnStatusDescription6;
            
            private global::System.Data.DataColumn columnStatusDescription7;
            
            private global::System.Data.DataColumn columnStatusColor1;
            
            private global::System.Data.DataColumn columnStatusColor2;
            
            private global::System.Data.DataColumn columnStatusColor3;
            
            private global::System.Data.DataColumn columnStatusColor4;
            
            private global::System.Data.DataColumn columnStatusColor5;
            
            private global::System.Data.DataColumn columnStatusColor6;
            
            private global::System.Data.DataColumn columnStatusColor7;
            
            private global::System.Data.DataColumn columnBGColor1;
            
            private global::System.Data.DataColumn columnBGColor2;
            
            private global::System.Data.DataColumn columnBGColor3;
            
            private global::System.Data.DataColumn columnBGColor4;
            
            private global::System.Data.DataColumn columnBGColor5;
            
            private global::System.Data.DataColumn columnBGColor6;
            
            private global::System.Data.DataColumn columnBGColor7;
            
            private global::System.Data.DataColumn columnBGCol1;
            
            private global::System.Data.DataColumn columnBGCol2;
            
            private global::System.Data.DataColumn columnBGCol3;
            
            private global::System.Data.DataColumn columnBGCol4;
            
            private global::System.Data.DataColumn columnBGCol5;
            
            private global::System.Data.DataColumn columnBGCol6;
            
            private global::System.Data.DataColumn columnBGCol7;
            
            private global::System.Data.DataColumn columnRotaID1;
            
            private global::System.Data.DataColumn columnRotaID2;
            
            private global::System.Data.DataColumn columnRotaID3;
            
            private global::System.Data.DataColumn columnRotaID4;
            
            private global::System.Data.DataColumn columnRotaID5;
            
            private global::System.Data.DataColumn columnRotaID6;
            
            private global::System.Data.DataColumn columnRotaID7;
            
            private global::System.Data.DataColumn columnStaffHrs1;
            
            private global::System.Data.DataColumn columnStaffHrs2;
            
            private global::System.Data.DataColumn columnStaffHrs3;
            
            private global::System.Data.DataColumn columnStaffHrs4;
            
            private global::System.Data.DataColumn columnStaffHrs5;
            
            private global::System.Data.DataColumn columnStaffHrs6;
            
            private global::System.Data.DataColumn columnStaffHrs7;
            
            private global::System.Data.DataColumn columnActHrs1;
            
            private global::System.Data.DataColumn columnActHrs2;
            
            private global::System.Data.DataColumn columnActHrs3;
            
            private global::System.Data.DataColumn columnActHrs4;
            
            private global::System.Data.DataColumn columnActHrs5;
            
            private global::System.Data.DataColumn columnActHrs6;
            
            private global::System.Data.DataColumn columnActHrs7;
            
            public FriendlyRotaReportDataTable() {
                this.TableName = "FriendlyRotaReport";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn WeekRefColumn {
                get {
                    return this.columnWeekRef;
                }
            }
            
            public global::System.Data.DataColumn StaffIDColumn {
                get {
                    return this.columnStaffID;
                }
            }
            
            public global::System.Data.DataColumn GroupInfoColumn {
                get {
                    return this.columnGroupInfo;
                }
            }
            
            public global::System.Data.DataColumn GroupInfoSortColumn {
                get {
                    return this.columnGroupInfoSort;
                }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            public global::System.Data.DataColumn PayrollIDColumn {
                get {
                    return this.columnPayrollID;
                }
            }
            
            public global::System.Data.DataColumn SortSortOrderColumn {
                get {
                    return this.columnSortSortOrder;
                }
            }
            
            public global::System.Data.DataColumn RotaDayNo1Column {
                get {
                    return this.columnRotaDayNo1;
                }
            }
            
            public global::System.Data.DataColumn RotaDayNo2Column {
                get {
                    return this.columnRotaDayNo2;
                }
            }
            
            public global::System.Data.DataColumn RotaDayNo3Column {
                get {
                    return this.columnRotaDayNo3;
                }
            }
            
            public global::System.Data.DataColumn RotaDayNo4Column {
                get {
                    return this.columnRotaDayNo4;
                }
            }
            
            public global::System.Data.DataColumn RotaDayNo5Column {
                get {
                    return this.columnRotaDayNo5;
                }
            }
            
            public global::System.Data.DataColumn RotaDayNo6Column {
                get {
                    return this.columnRotaDayNo6;
                }
            }
            
            public global::System.Data.DataColumn RotaDayNo7Column {
                get {
                    return this.columnRotaDayNo7;
                }
            }
            
            public global::System.Data.DataColumn _1Column {
                get {
                    return this.column_1;
                }
            }
            
            public global::System.Data.DataColumn _2Column {
                get {
                    return this.column_2;
                }
            }
            
            public global::System.Data.DataColumn _3Column {
                get {
                    return this.column_3;
                }
            }
            
            public global::System.Data.DataColumn _4Column {
                get {
                    return this.column_4;
                }
            }
            
            public global::System.Data.DataColumn _5Column {
                get {
                    return this.column_5;
                }
            }
            
            public global::System.Data.DataColumn _6Column {
                get {
                    return this.column_6;
                }
            }
            
            public global::System.Data.DataColumn _7Column {
                get {
                    return this.column_7;
                }
            }
            
            public global::System.Data.DataColumn StatusDescription1Column {
                get {
                    return this.columnStatusDescription1;
                }
            }
            
            public global::System.Data.DataColumn StatusDescription2Column {
                get {
                    return this.columnStatusDescription2;
                }
            }
            
            public global::System.Data.DataColumn StatusDescription3Column {
                get {
                    return this.columnStatusDescription3;
                }
            }
            
            public global::System.Data.DataColumn StatusDescription4Column {
                get {
                    return this.columnStatusDescription4;
                }
            }
            
            public global::System.Data.DataColumn StatusDescription5Column {
                get {
                    return this.columnStatusDescription5;
                }
            }
            
            public global::System.Data.DataColumn StatusDescription6Column {
                get {
                    return this.columnStatusDescription6;
                }
            }
            
            public global::System.Data.DataColumn StatusDescription7Column {
                get {
                    return this.columnStatusDescription7;
                }
            }
            
            public global::System.Data.DataColumn StatusColor1Column {
                get {
                    return this.columnStatusColor1;
                }
            }
            
            public global::System.Data.DataColumn StatusColor2Column {
                get {
                    return this.columnStatusColor2;
                }
            }
            
            public global::System.Data.DataColumn StatusColor3Column {
                get {
                    return this.columnStatusColor3;
                }
            }
            
            public global::System.Data.DataColumn StatusColor4Column {
                get {
                    return this.columnStatusColor4;
                }
            }
            
            public global::System.Data.DataColumn StatusColor5Column {
                get {
                    return this.columnStatusColor5;
                }
            }
            
            public global::System.Data.DataColumn StatusColor6Column {
                get {
                    return this.columnStatusColor6;
                }
            }
            
            public global::System.Data.DataColumn StatusColor7Column {
                get {
                    return this.columnStatusColor7;
                }
            }
            
            public global::System.Data.DataColumn BGColor1Column {
                get {
                    return this.columnBGColor1;
                }
            }
            
            public global::System.Data.DataColumn BGColor2Column {
                get {
                    return this.columnBGColor2;
                }
            }
            
            public global::System.Data.DataColumn BGColor3Column {
                get {
                    return this.columnBGColor3;
                }
            }
            
            public global::System.Data.DataColumn BGColor4Column {
                get {
                    return this.columnBGColor4;
                }
            }
            
            public global::System.Data.DataColumn BGColor5Column {
                get {
                    return this.columnBGColor5;
                }
            }
            
            public global::System.Data.DataColumn BGColor6Column {
                get {
                    return this.columnBGColor6;
                }
            }
            
            public global::System.Data.DataColumn BGColor7Column {
                get {
                    return this.columnBGColor7;
                }
            }
            
            public global::System.Data.DataColumn BGCol1Column {
                get {
                    return this.columnBGCol1;
                }
            }
            
            public global::System.Data.DataColumn BGCol2Column {
                get {
                    return this.columnBGCol2;
                }
            }
            
            public global::System.Data.DataColumn BGCol3Column {
                get {
                    return this.columnBGCol3;
                }
            }
            
            public global::System.Data.DataColumn BGCol4Column {
                get {
                    return this.columnBGCol4;
                }
            }
            
            public global::System.Data.DataColumn BGCol5Column {
                get {
                    return this.columnBGCol5;
                }
            }
            
            public global::System.Data.DataColumn BGCol6Column {
                get {
                    return this.columnBGCol6;
                }
            }
            
            public global::System.Data.DataColumn BGCol7Column {
                get {
                    return this.columnBGCol7;
                }
            }
            
            public global::System.Data.DataColumn RotaID1Column {
                get {
                    return this.columnRotaID1;
                }
            }
            
            public global::System.Data.DataColumn RotaID2Column {
                get {
                    return this.columnRotaID2;
                }
            }
            
            public global::System.Data.DataColumn RotaID3Column {
                get {
                    return this.columnRotaID3;
                }
            }
            
            public global::System.Data.DataColumn RotaID4Column {
                get {
                    return this.columnRotaID4;
                }
            }
            
            public global::System.Data.DataColumn RotaID5Column {
                get {
                    return this.columnRotaID5;
                }
            }
            
            public global::System.Data.DataColumn RotaID6Column {
                get {
                    return this.columnRotaID6;
                }
            }
            
            public global::System.Data.DataColumn RotaID7Column {
                get {
                    return this.columnRotaID7;
                }
            }
            
            public global::System.Data.DataColumn StaffHrs1Column {
                get {
                    return this.columnStaffHrs1;
                }
            }
            
            public global::System.Data.DataColumn StaffHrs2Column {
                get {
                    return this.columnStaffHrs2;
                }
            }
            
            public global::System.Data.DataColumn StaffHrs3Column {
                get {
                    return this.columnStaffHrs3;
                }
            }
            
            public global::System.Data.DataColumn StaffHrs4Column {
                get {
                    return this.columnStaffHrs4;
                }
            }
            
            public global::System.Data.DataColumn StaffHrs5Column {
                get {
                    return this.columnStaffHrs5;
                }
            }
            
            public global::System.Data.DataColumn StaffHrs6Column {
                get {
                    return this.columnStaffHrs6;
                }
            }
            
            public global::System.Data.DataColumn StaffHrs7Column {
                get {
                    return this.columnStaffHrs7;
                }
            }
            
            public global::System.Data.DataColumn ActHrs1Column {
                get {
                    return this.columnActHrs1;
                }
            }
            
            public global::System.Data.DataColumn ActHrs2Column {
                get {
                    return this.columnActHrs2;
                }
            }
            
            public global::System.Data.DataColumn ActHrs3Column {
                get {
                    return this.columnActHrs3;
                }
            }
            
            public global::System.Data.DataColumn ActHrs4Column {
                get {
                    return this.columnActHrs4;
                }
            }
            
            public global::System.Data.DataColumn ActHrs5Column {
                get {
                    return this.columnActHrs5;
                }
            }
            
            public global::System.Data.DataColumn ActHrs6Column {
                get {
                    return this.columnActHrs6;
                }
            }
            
            public global::System.Data.DataColumn ActHrs7Column {
                get {
                    return this.columnActHrs7;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public FriendlyRotaReportRow this[int index] {
                get {
                    return ((FriendlyRotaReportRow)(this.Rows[index]));
                }
            }
            
            public void AddFriendlyRotaReportRow(FriendlyRotaReportRow row) {
                this.Rows.Add(row);
            }
            
            public FriendlyRotaReportRow FindByWeekRefStaffIDGroupInfo(string WeekRef, int StaffID, int GroupInfo) {
                return ((FriendlyRotaReportRow)(this.Rows.Find(new object[] {
                            WeekRef,
                            StaffID,
                            GroupInfo})));
            }
            
            public override global::System.Data.DataTable Clone() {
                FriendlyRotaReportDataTable cln = ((FriendlyRotaReportDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new FriendlyRotaReportDataTable();
            }
            
            internal void InitVars() {
                this.columnWeekRef = base.Columns["WeekRef"];
                this.columnStaffID = base.Columns["StaffID"];
                this.columnGroupInfo = base.Columns["GroupInfo"];
                this.columnGroupInfoSort = base.Columns["GroupInfoSort"];
                this.columnName = base.Columns["Name"];
                this.columnPayrollID = base.Columns["PayrollID"];
                this.columnSortSortOrder = base.Columns["SortSortOrder"];
                this.columnRotaDayNo1 = base.Columns["RotaDayNo1"];
                this.columnRotaDayNo2 = base.Columns["RotaDayNo2"];
                this.columnRotaDayNo3 = base.Columns["RotaDayNo3"];
                this.columnRotaDayNo4 = base.Columns["RotaDayNo4"];
                this.columnRotaDayNo5 = base.Columns["RotaDayNo5"];
                this.columnRotaDayNo6 = base.Columns["RotaDayNo6"];
                this.columnRotaDayNo7 = base.Columns["RotaDayNo7"];
                this.column_1 = base.Columns["_1"];
                this.column_2 = base.Columns["_2"];
                this.column_3 = base.Columns["_3"];
                this.column_4 = base.Columns["_4"];
                this.column_5 = base.Columns["_5"];
                this.column_6 = base.Columns["_6"];
                this.column_7 = base.Columns["_7"];
                this.columnStatusDescription1 = base.Columns["StatusDescription1"];
                this.columnStatusDescription2 = base.Columns["StatusDescription2"];
                this.columnStatusDescription3 = base.Columns["StatusDescription3"];
                this.columnStatusDescription4 = base.Columns["StatusDescription4"];
                this.columnStatusDescription5 = base.Columns["StatusDescription5"];
                this.columnStatusDescription6 = base.Columns["StatusDescription6"];
                this.columnStatusDescription7 = base.Columns["StatusDescription7"];
                this.columnStatusColor1 = base.Columns["StatusColor1"];
                this.columnStatusColor2 = base.Columns["StatusColor2"];
                this.columnStatusColor3 = base.Columns["StatusColor3"];
                this.columnStatusColor4 = base.Columns["StatusColor4"];
                this.columnStatusColor5 = base.Columns["StatusColor5"];
                this.columnStatusColor6 = base.Columns["StatusColor6"];
                this.columnStatusColor7 = base.Columns["StatusColor7"];
                this.columnBGColor1 = base.Columns["BGColor1"];
                this.columnBGColor2 = base.Columns["BGColor2"];
                this.columnBGColor3 = base.Columns["BGColor3"];
                this.columnBGColor4 = base.Columns["BGColor4"];
                this.columnBGColor5 = base.Columns["BGColor5"];
                this.columnBGColor6 = base.Columns["BGColor6"];
                this.columnBGColor7 = base.Columns["BGColor7"];
                this.columnBGCol1 = base.Columns["BGCol1"];
                this.columnBGCol2 = base.Columns["BGCol2"];
                this.columnBGCol3 = base.Columns["BGCol3"];
                this.columnBGCol4 = base.Columns["BGCol4"];
                this.columnBGCol5 = base.Columns["BGCol5"];
                this.columnBGCol6 = base.Columns["BGCol6"];
                this.columnBGCol7 = base.Columns["BGCol7"];
                this.columnRotaID1 = base.Columns["RotaID1"];
                this.columnRotaID2 = base.Columns["RotaID2"];
                this.columnRotaID3 = base.Columns["RotaID3"];
                this.columnRotaID4 = base.Columns["RotaID4"];
                this.columnRotaID5 = base.Columns["RotaID5"];
                this.columnRotaID6 = base.Columns["RotaID6"];
                this.columnRotaID7 = base.Columns["RotaID7"];
                this.columnStaffHrs1 = base.Columns["StaffHrs1"];
                this.columnStaffHrs2 = base.Columns["StaffHrs2"];
                this.columnStaffHrs3 = base.Columns["StaffHrs3"];
                this.columnStaffHrs4 = base.Columns["StaffHrs4"];
                this.columnStaffHrs5 = base.Columns["StaffHrs5"];
                this.columnStaffHrs6 = base.Columns["StaffHrs6"];
                this.columnStaffHrs7 = base.Columns["StaffHrs7"];
                this.columnActHrs1 = base.Columns["ActHrs1"];
                this.columnActHrs2 = base.Columns["ActHrs2"];
                this.columnActHrs3 = base.Columns["ActHrs3"];
                this.columnActHrs4 = base.Columns["ActHrs4"];
                this.columnActHrs5 = base.Columns["ActHrs5"];
                this.columnActHrs6 = base.Columns["ActHrs6"];
                this.columnActHrs7 = base.Columns["ActHrs7"];
            }
            
            private void InitClass() {
                this.columnWeekRef = new global::System.Data.DataColumn("WeekRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekRef);
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
                this.columnGroupInfo = new global::System.Data.DataColumn("GroupInfo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupInfo);
                this.columnGroupInfoSort = new global::System.Data.DataColumn("GroupInfoSort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupInfoSort);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnPayrollID = new global::System.Data.DataColumn("PayrollID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayrollID);
                this.columnSortSortOrder = new global::System.Data.DataColumn("SortSortOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSortSortOrder);
                this.columnRotaDayNo1 = new global::System.Data.DataColumn("RotaDayNo1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaDayNo1);
                this.columnRotaDayNo2 = new global::System.Data.DataColumn("RotaDayNo2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaDayNo2);
                this.columnRotaDayNo3 = new global::System.Data.DataColumn("RotaDayNo3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaDayNo3);
                this.columnRotaDayNo4 = new global::System.Data.DataColumn("RotaDayNo4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaDayNo4);
                this.columnRotaDayNo5 = new global::System.Data.DataColumn("RotaDayNo5", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaDayNo5);
                this.columnRotaDayNo6 = new global::System.Data.DataColumn("RotaDayNo6", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaDayNo6);
                this.columnRotaDayNo7 = new global::System.Data.DataColumn("RotaDayNo7", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaDayNo7);
                this.column_1 = new global::System.Data.DataColumn("_1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_1);
                this.column_2 = new global::System.Data.DataColumn("_2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_2);
                this.column_3 = new global::System.Data.DataColumn("_3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_3);
                this.column_4 = new global::System.Data.DataColumn("_4", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_4);
                this.column_5 = new global::System.Data.DataColumn("_5", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_5);
                this.column_6 = new global::System.Data.DataColumn("_6", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_6);
                this.column_7 = new global::System.Data.DataColumn("_7", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_7);
                this.columnStatusDescription1 = new global::System.Data.DataColumn("StatusDescription1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusDescription1);
                this.columnStatusDescription2 = new global::System.Data.DataColumn("StatusDescription2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusDescription2);
                this.columnStatusDescription3 = new global::System.Data.DataColumn("StatusDescription3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusDescription3);
                this.columnStatusDescription4 = new global::System.Data.DataColumn("StatusDescription4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusDescription4);
                this.columnStatusDescription5 = new global::System.Data.DataColumn("StatusDescription5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusDescription5);
                this.columnStatusDescription6 = new global::System.Data.DataColumn("StatusDescription6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusDescription6);
                this.columnStatusDescription7 = new global::System.Data.DataColumn("StatusDescription7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusDescription7);
                this.columnStatusColor1 = new global::System.Data.DataColumn("StatusColor1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusColor1);
                this.columnStatusColor2 = new global::System.Data.DataColumn("StatusColor2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusColor2);
                this.columnStatusColor3 = new global::System.Data.DataColumn("StatusColor3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusColor3);
                this.columnStatusColor4 = new global::System.Data.DataColumn("StatusColor4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusColor4);
                this.columnStatusColor5 = new global::System.Data.DataColumn("StatusColor5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusColor5);
                this.columnStatusColor6 = new global::System.Data.DataColumn("StatusColor6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusColor6);
                this.columnStatusColor7 = new global::System.Data.DataColumn("StatusColor7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusColor7);
                this.columnBGColor1 = new global::System.Data.DataColumn("BGColor1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGColor1);
                this.columnBGColor2 = new global::System.Data.DataColumn("BGColor2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGColor2);
                this.columnBGColor3 = new global::System.Data.DataColumn("BGColor3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGColor3);
                this.columnBGColor4 = new global::System.Data.DataColumn("BGColor4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGColor4);
                this.columnBGColor5 = new global::System.Data.DataColumn("BGColor5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGColor5);
                this.columnBGColor6 = new global::System.Data.DataColumn("BGColor6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGColor6);
                this.columnBGColor7 = new global::System.Data.DataColumn("BGColor7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGColor7);
                this.columnBGCol1 = new global::System.Data.DataColumn("BGCol1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGCol1);
                this.columnBGCol2 = new global::System.Data.DataColumn("BGCol2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGCol2);
                this.columnBGCol3 = new global::System.Data.DataColumn("BGCol3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGCol3);
                this.columnBGCol4 = new global::System.Data.DataColumn("BGCol4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGCol4);
                this.columnBGCol5 = new global::System.Data.DataColumn("BGCol5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGCol5);
                this.columnBGCol6 = new global::System.Data.DataColumn("BGCol6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGCol6);
                this.columnBGCol7 = new global::System.Data.DataColumn("BGCol7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGCol7);
                this.columnRotaID1 = new global::System.Data.DataColumn("RotaID1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaID1);
                this.columnRotaID2 = new global::System.Data.DataColumn("RotaID2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaID2);
                this.columnRotaID3 = new global::System.Data.DataColumn("RotaID3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaID3);
                this.columnRotaID4 = new global::System.Data.DataColumn("RotaID4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaID4);
                this.columnRotaID5 = new global::System.Data.DataColumn("RotaID5", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaID5);
                this.columnRotaID6 = new global::System.Data.DataColumn("RotaID6", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaID6);
                this.columnRotaID7 = new global::System.Data.DataColumn("RotaID7", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaID7);
                this.columnStaffHrs1 = new global::System.Data.DataColumn("StaffHrs1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffHrs1);
                this.columnStaffHrs2 = new global::System.Data.DataColumn("StaffHrs2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffHrs2);
                this.columnStaffHrs3 = new global::System.Data.DataColumn("StaffHrs3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffHrs3);
                this.columnStaffHrs4 = new global::System.Data.DataColumn("StaffHrs4", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffHrs4);
                this.columnStaffHrs5 = new global::System.Data.DataColumn("StaffHrs5", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffHrs5);
                this.columnStaffHrs6 = new global::System.Data.DataColumn("StaffHrs6", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffHrs6);
                this.columnStaffHrs7 = new global::System.Data.DataColumn("StaffHrs7", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffHrs7);
                this.columnActHrs1 = new global::System.Data.DataColumn("ActHrs1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActHrs1);
                this.columnActHrs2 = new global::System.Data.DataColumn("ActHrs2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActHrs2);
                this.columnActHrs3 = new global::System.Data.DataColumn("ActHrs3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActHrs3);
                this.columnActHrs4 = new global::System.Data.DataColumn("ActHrs4", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActHrs4);
                this.columnActHrs5 = new global::System.Data.DataColumn("ActHrs5", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActHrs5);
                this.columnActHrs6 = new global::System.Data.DataColumn("ActHrs6", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActHrs6);
                this.columnActHrs7 = new global::System.Data.DataColumn("ActHrs7", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActHrs7);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnWeekRef,
                                this.columnStaffID,
                                this.columnGroupInfo}, true));
                this.columnWeekRef.AllowDBNull = false;
                this.columnStaffID.AllowDBNull = false;
                this.columnGroupInfo.AllowDBNull = false;
            }
            
            public FriendlyRotaReportRow NewFriendlyRotaReportRow() {
                return ((FriendlyRotaReportRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FriendlyRotaReportRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FriendlyRotaReportRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RotaReportSubDataTable : global::System.Data.TypedTableBase<RotaReportSubRow> {
            
            private global::System.Data.DataColumn columnRotaID;
            
            private global::System.Data.DataColumn columnItemStatus;
            
            private global::System.Data.DataColumn columnItemStatusColor;
            
            private global::System.Data.DataColumn columnSection;
            
            private global::System.Data.DataColumn columnSectionColor;
            
            private global::System.Data.DataColumn columnStartHour;
            
            private global::System.Data.DataColumn columnStartMinute;
            
            private global::System.Data.DataColumn columnHours;
            
            public RotaReportSubDataTable() {
                this.TableName = "RotaReportSub";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn RotaIDColumn {
                get {
                    return this.columnRotaID;
                }
            }
            
            public global::System.Data.DataColumn ItemStatusColumn {
                get {
                    return this.columnItemStatus;
                }
            }
            
            public global::System.Data.DataColumn ItemStatusColorColumn {
                get {
                    return this.columnItemStatusColor;
                }
            }
            
            public global::System.Data.DataColumn SectionColumn {
                get {
                    return this.columnSection;
                }
            }
            
            public global::System.Data.DataColumn SectionColorColumn {
                get {
                    return this.columnSectionColor;
                }
            }
            
            public global::System.Data.DataColumn StartHourColumn {
                get {
                    return this.columnStartHour;
                }
            }
            
            public global::System.Data.DataColumn StartMinuteColumn {
                get {
                    return this.columnStartMinute;
                }
            }
            
            public global::System.Data.DataColumn HoursColumn {
                get {
                    return this.columnHours;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public RotaReportSubRow this[int index] {
                get {
                    return ((RotaReportSubRow)(this.Rows[index]));
                }
            }
            
            public void AddRotaReportSubRow(RotaReportSubRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                RotaReportSubDataTable cln = ((RotaReportSubDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RotaReportSubDataTable();
            }
            
            internal void InitVars() {
                this.columnRotaID = base.Columns["RotaID"];
                this.columnItemStatus = base.Columns["ItemStatus"];
                this.columnItemStatusColor = base.Columns["ItemStatusColor"];
                this.columnSection = base.Columns["Section"];
                this.columnSectionColor = base.Columns["SectionColor"];
                this.columnStartHour = base.Columns["StartHour"];
                this.columnStartMinute = base.Columns["StartMinute"];
                this.columnHours = base.Columns["Hours"];
            }
            
            private void InitClass() {
                this.columnRotaID = new global::System.Data.DataColumn("RotaID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaID);
                this.columnItemStatus = new global::System.Data.DataColumn("ItemStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemStatus);
                this.columnItemStatusColor = new global::System.Data.DataColumn("ItemStatusColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemStatusColor);
                this.columnSection = new global::System.Data.DataColumn("Section", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSection);
                this.columnSectionColor = new global::System.Data.DataColumn("SectionColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionColor);
                this.columnStartHour = new global::System.Data.DataColumn("StartHour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartHour);
                this.columnStartMinute = new global::System.Data.DataColumn("StartMinute", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartMinute);
                this.columnHours = new global::System.Data.DataColumn("Hours", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHours);
            }
            
            public RotaReportSubRow NewRotaReportSubRow() {
                return ((RotaReportSubRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RotaReportSubRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RotaReportSubRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FriendlySectionReportDataTable : global::System.Data.TypedTableBase<FriendlySectionReportRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnWeekRef;
            
            private global::System.Data.DataColumn columnSectionID;
            
            private global::System.Data.DataColumn columnGroupInfo;
            
            private global::System.Data.DataColumn columnGroupInfoSort;
            
            private global::System.Data.DataColumn columnSectionDescription;
            
            private global::System.Data.DataColumn columnSort;
            
            private global::System.Data.DataColumn columnRolePriority;
            
            private global::System.Data.DataColumn columnPosDescription;
            
            private global::System.Data.DataColumn columnPosition;
            
            private global::System.Data.DataColumn columnStaffName;
            
            public FriendlySectionReportDataTable() {
                this.TableName = "FriendlySectionReport";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn WeekRefColumn {
                get {
                    return this.columnWeekRef;
                }
            }
            
            public global::System.Data.DataColumn SectionIDColumn {
                get {
                    return this.columnSectionID;
                }
            }
            
            public global::System.Data.DataColumn GroupInfoColumn {
                get {
                    return this.columnGroupInfo;
                }
            }
            
            public global::System.Data.DataColumn GroupInfoSortColumn {
                get {
                    return this.columnGroupInfoSort;
                }
            }
            
            public global::System.Data.DataColumn SectionDescriptionColumn {
                get {
                    return this.columnSectionDescription;
                }
            }
            
            public global::System.Data.DataColumn SortColumn {
                get {
                    return this.columnSort;
                }
            }
            
            public global::System.Data.DataColumn RolePriorityColumn {
                get {
                    return this.columnRolePriority;
                }
            }
            
            public global::System.Data.DataColumn PosDescriptionColumn {
                get {
                    return this.columnPosDescription;
                }
            }
            
            public global::System.Data.DataColumn PositionColumn {
                get {
                    return this.columnPosition;
                }
            }
            
            public global::System.Data.DataColumn StaffNameColumn {
                get {
                    return this.columnStaffName;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public FriendlySectionReportRow this[int index] {
                get {
                    return ((FriendlySectionReportRow)(this.Rows[index]));
                }
            }
            
            public void AddFriendlySectionReportRow(FriendlySectionReportRow row) {
                this.Rows.Add(row);
            }
            
            public FriendlySectionReportRow FindByWeekRefSectionIDGroupInfo(string WeekRef, int SectionID, int GroupInfo) {
                return ((FriendlySectionReportRow)(this.Rows.Find(new object[] {
                            WeekRef,
                            SectionID,
                            GroupInfo})));
            }
            
            public override global::System.Data.DataTable Clone() {
                FriendlySectionReportDataTable cln = ((FriendlySectionReportDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new FriendlySectionReportDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnWeekRef = base.Columns["WeekRef"];
                this.columnSectionID = base.Columns["SectionID"];
                this.columnGroupInfo = base.Columns["GroupInfo"];
                this.columnGroupInfoSort = base.Columns["GroupInfoSort"];
                this.columnSectionDescription = base.Columns["SectionDescription"];
                this.columnSort = base.Columns["Sort"];
                this.columnRolePriority = base.Columns["RolePriority"];
                this.columnPosDescription = base.Columns["PosDescription"];
                this.columnPosition = base.Columns["Position"];
                this.columnStaffName = base.Columns["StaffName"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnWeekRef = new global::System.Data.DataColumn("WeekRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekRef);
                this.columnSectionID = new global::System.Data.DataColumn("SectionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionID);
                this.columnGroupInfo = new global::System.Data.DataColumn("GroupInfo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupInfo);
                this.columnGroupInfoSort = new global::System.Data.DataColumn("GroupInfoSort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupInfoSort);
                this.columnSectionDescription = new global::System.Data.DataColumn("SectionDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionDescription);
                this.columnSort = new global::System.Data.DataColumn("Sort", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSort);
                this.columnRolePriority = new global::System.Data.DataColumn("RolePriority", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRolePriority);
                this.columnPosDescription = new global::System.Data.DataColumn("PosDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosDescription);
                this.columnPosition = new global::System.Data.DataColumn("Position", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosition);
                this.columnStaffName = new global::System.Data.DataColumn("StaffName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnWeekRef,
                                this.columnSectionID,
                                this.columnGroupInfo}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnWeekRef.AllowDBNull = false;
                this.columnSectionID.AllowDBNull = false;
                this.columnGroupInfo.AllowDBNull = false;
            }
            
            public FriendlySectionReportRow NewFriendlySectionReportRow() {
                return ((FriendlySectionReportRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FriendlySectionReportRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FriendlySectionReportRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SectionReportSubDataTable : global::System.Data.TypedTableBase<SectionReportSubRow> {
            
            private global::System.Data.DataColumn columnRowID;
            
            private global::System.Data.DataColumn columnDay;
            
            private global::System.Data.DataColumn columnStaffName;
            
            private global::System.Data.DataColumn columnStatusDescription;
            
            private global::System.Data.DataColumn columnStatusColor;
            
            private global::System.Data.DataColumn columnStartHour;
            
            private global::System.Data.DataColumn columnStartMinute;
            
            private global::System.Data.DataColumn columnHours;
            
            private global::System.Data.DataColumn columnRolerefID;
            
            private global::System.Data.DataColumn columnFriendlyRotaSectionReport_Id;
            
            private global::System.Data.DataColumn columnuserid;
            
            private global::System.Data.DataColumn columnSectionDescription;
            
            private global::System.Data.DataColumn columnPosDescription;
            
            public SectionReportSubDataTable() {
                this.TableName = "SectionReportSub";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn RowIDColumn {
                get {
                    return this.columnRowID;
                }
            }
            
            public global::System.Data.DataColumn DayColumn {
                get {
                    return this.columnDay;
                }
            }
            
            public global::System.Data.DataColumn StaffNameColumn {
                get {
                    return this.columnStaffName;
                }
            }
            
            public global::System.Data.DataColumn StatusDescriptionColumn {
                get {
                    return this.columnStatusDescription;
                }
            }
            
            public global::System.Data.DataColumn StatusColorColumn {
                get {
                    return this.columnStatusColor;
                }
            }
            
            public global::System.Data.DataColumn StartHourColumn {
                get {
                    return this.columnStartHour;
                }
            }
            
            public global::System.Data.DataColumn StartMinuteColumn {
                get {
                    return this.columnStartMinute;
                }
            }
            
            public global::System.Data.DataColumn HoursColumn {
                get {
                    return this.columnHours;
                }
            }
            
            public global::System.Data.DataColumn RolerefIDColumn {
                get {
                    return this.columnRolerefID;
                }
            }
            
            public global::System.Data.DataColumn FriendlyRotaSectionReport_IdColumn {
                get {
                    return this.columnFriendlyRotaSectionReport_Id;
                }
            }
            
            public global::System.Data.DataColumn useridColumn {
                get {
                    return this.columnuserid;
                }
            }
            
            public global::System.Data.DataColumn SectionDescriptionColumn {
                get {
                    return this.columnSectionDescription;
                }
            }
            
            public global::System.Data.DataColumn PosDescriptionColumn {
                get {
                    return this.columnPosDescription;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SectionReportSubRow this[int index] {
                get {
                    return ((SectionReportSubRow)(this.Rows[index]));
                }
            }
            
            public void AddSectionReportSubRow(SectionReportSubRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                SectionReportSubDataTable cln = ((SectionReportSubDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SectionReportSubDataTable();
            }
            
            internal void InitVars() {
                this.columnRowID = base.Columns["RowID"];
                this.columnDay = base.Columns["Day"];
                this.columnStaffName = base.Columns["StaffName"];
                this.columnStatusDescription = base.Columns["StatusDescription"];
                this.columnStatusColor = base.Columns["StatusColor"];
                this.columnStartHour = base.Columns["StartHour"];
                this.columnStartMinute = base.Columns["StartMinute"];
                this.columnHours = base.Columns["Hours"];
                this.columnRolerefID = base.Columns["RolerefID"];
                this.columnFriendlyRotaSectionReport_Id = base.Columns["FriendlyRotaSectionReport_Id"];
                this.columnuserid = base.Columns["userid"];
                this.columnSectionDescription = base.Columns["SectionDescription"];
                this.columnPosDescription = base.Columns["PosDescription"];
            }
            
            private void InitClass() {
                this.columnRowID = new global::System.Data.DataColumn("RowID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowID);
                this.columnDay = new global::System.Data.DataColumn("Day", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay);
                this.columnStaffName = new global::System.Data.DataColumn("StaffName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffName);
                this.columnStatusDescription = new global::System.Data.DataColumn("StatusDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusDescription);
                this.columnStatusColor = new global::System.Data.DataColumn("StatusColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusColor);
                this.columnStartHour = new global::System.Data.DataColumn("StartHour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartHour);
                this.columnStartMinute = new global::System.Data.DataColumn("StartMinute", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartMinute);
                this.columnHours = new global::System.Data.DataColumn("Hours", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHours);
                this.columnRolerefID = new global::System.Data.DataColumn("RolerefID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRolerefID);
                this.columnFriendlyRotaSectionReport_Id = new global::System.Data.DataColumn("FriendlyRotaSectionReport_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFriendlyRotaSectionReport_Id);
                this.columnuserid = new global::System.Data.DataColumn("userid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuserid);
                this.columnSectionDescription = new global::System.Data.DataColumn("SectionDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionDescription);
                this.columnPosDescription = new global::System.Data.DataColumn("PosDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosDescription);
            }
            
            public SectionReportSubRow NewSectionReportSubRow() {
                return ((SectionReportSubRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SectionReportSubRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SectionReportSubRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CommentsDataTable : global::System.Data.TypedTableBase<CommentsRow> {
            
            private global::System.Data.DataColumn columnWeekRef;
            
            private global::System.Data.DataColumn columnStaffID;
            
            private global::System.Data.DataColumn columnDate;
            
            private global::System.Data.DataColumn columnStaffName;
            
            private global::System.Data.DataColumn columnComment;
            
            private global::System.Data.DataColumn columnGroupInfo;
            
            public CommentsDataTable() {
                this.TableName = "Comments";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn WeekRefColumn {
                get {
                    return this.columnWeekRef;
                }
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
            
            public global::System.Data.DataColumn GroupInfoColumn {
                get {
                    return this.columnGroupInfo;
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
            
            public CommentsRow AddCommentsRow(string WeekRef, int StaffID, global::System.DateTime Date, string StaffName, string Comment, int GroupInfo) {
                CommentsRow rowCommentsRow = ((CommentsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        WeekRef,
                        StaffID,
                        Date,
                        StaffName,
                        Comment,
                        GroupInfo};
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
                this.columnWeekRef = base.Columns["WeekRef"];
                this.columnStaffID = base.Columns["StaffID"];
                this.columnDate = base.Columns["Date"];
                this.columnStaffName = base.Columns["StaffName"];
                this.columnComment = base.Columns["Comment"];
                this.columnGroupInfo = base.Columns["GroupInfo"];
            }
            
            private void InitClass() {
                this.columnWeekRef = new global::System.Data.DataColumn("WeekRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekRef);
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnStaffName = new global::System.Data.DataColumn("StaffName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffName);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnGroupInfo = new global::System.Data.DataColumn("GroupInfo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupInfo);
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TimesheetDataTable : global::System.Data.TypedTableBase<TimesheetRow> {
            
            private global::System.Data.DataColumn columnGroupInfo;
            
            private global::System.Data.DataColumn columnWeek;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnPayroll;
            
            private global::System.Data.DataColumn columnMon;
            
            private global::System.Data.DataColumn columnTue;
            
            private global::System.Data.DataColumn columnWed;
            
            private global::System.Data.DataColumn columnThu;
            
            private global::System.Data.DataColumn columnFri;
            
            private global::System.Data.DataColumn columnSat;
            
            private global::System.Data.DataColumn columnSun;
            
            private global::System.Data.DataColumn columnTotalWork;
            
            private global::System.Data.DataColumn columnTotalOther;
            
            private global::System.Data.DataColumn columnTotalHols;
            
            private global::System.Data.DataColumn columnTotal;
            
            public TimesheetDataTable() {
                this.TableName = "Timesheet";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn GroupInfoColumn {
                get {
                    return this.columnGroupInfo;
                }
            }
            
            public global::System.Data.DataColumn WeekColumn {
                get {
                    return this.columnWeek;
                }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            public global::System.Data.DataColumn PayrollColumn {
                get {
                    return this.columnPayroll;
                }
            }
            
            public global::System.Data.DataColumn MonColumn {
                get {
                    return this.columnMon;
                }
            }
            
            public global::System.Data.DataColumn TueColumn {
                get {
                    return this.columnTue;
                }
            }
            
            public global::System.Data.DataColumn WedColumn {
                get {
                    return this.columnWed;
                }
            }
            
            public global::System.Data.DataColumn ThuColumn {
                get {
                    return this.columnThu;
                }
            }
            
            public global::System.Data.DataColumn FriColumn {
                get {
                    return this.columnFri;
                }
            }
            
            public global::System.Data.DataColumn SatColumn {
                get {
                    return this.columnSat;
                }
            }
            
            public global::System.Data.DataColumn SunColumn {
                get {
                    return this.columnSun;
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
            
            public TimesheetRow this[int index] {
                get {
                    return ((TimesheetRow)(this.Rows[index]));
                }
            }
            
            public void AddTimesheetRow(TimesheetRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                TimesheetDataTable cln = ((TimesheetDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TimesheetDataTable();
            }
            
            internal void InitVars() {
                this.columnGroupInfo = base.Columns["GroupInfo"];
                this.columnWeek = base.Columns["Week"];
                this.columnName = base.Columns["Name"];
                this.columnPayroll = base.Columns["Payroll"];
                this.columnMon = base.Columns["Mon"];
                this.columnTue = base.Columns["Tue"];
                this.columnWed = base.Columns["Wed"];
                this.columnThu = base.Columns["Thu"];
                this.columnFri = base.Columns["Fri"];
                this.columnSat = base.Columns["Sat"];
                this.columnSun = base.Columns["Sun"];
                this.columnTotalWork = base.Columns["TotalWork"];
                this.columnTotalOther = base.Columns["TotalOther"];
                this.columnTotalHols = base.Columns["TotalHols"];
                this.columnTotal = base.Columns["Total"];
            }
            
            private void InitClass() {
                this.columnGroupInfo = new global::System.Data.DataColumn("GroupInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupInfo);
                this.columnWeek = new global::System.Data.DataColumn("Week", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeek);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnPayroll = new global::System.Data.DataColumn("Payroll", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayroll);
                this.columnMon = new global::System.Data.DataColumn("Mon", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMon);
                this.columnTue = new global::System.Data.DataColumn("Tue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTue);
                this.columnWed = new global::System.Data.DataColumn("Wed", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWed);
                this.columnThu = new global::System.Data.DataColumn("Thu", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThu);
                this.columnFri = new global::System.Data.DataColumn("Fri", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFri);
                this.columnSat = new global::System.Data.DataColumn("Sat", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSat);
                this.columnSun = new global::System.Data.DataColumn("Sun", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSun);
                this.columnTotalWork = new global::System.Data.DataColumn("TotalWork", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalWork);
                this.columnTotalOther = new global::System.Data.DataColumn("TotalOther", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalOther);
                this.columnTotalHols = new global::System.Data.DataColumn("TotalHols", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalHols);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
            }
            
            public TimesheetRow NewTimesheetRow() {
                return ((TimesheetRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TimesheetRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TimesheetRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SectionAltDataTable : global::System.Data.TypedTableBase<SectionAltRow> {
            
            private global::System.Data.DataColumn columnRowID;
            
            private global::System.Data.DataColumn columnDate;
            
            public SectionAltDataTable() {
                this.TableName = "SectionAlt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn RowIDColumn {
                get {
                    return this.columnRowID;
                }
            }
            
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SectionAltRow this[int index] {
                get {
                    return ((SectionAltRow)(this.Rows[index]));
                }
            }
            
            public void AddSectionAltRow(SectionAltRow row) {
                this.Rows.Add(row);
            }
            
            public SectionAltRow AddSectionAltRow(global::System.DateTime Date) {
                SectionAltRow rowSectionAltRow = ((SectionAltRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Date};
                rowSectionAltRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSectionAltRow);
                return rowSectionAltRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                SectionAltDataTable cln = ((SectionAltDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SectionAltDataTable();
            }
            
            internal void InitVars() {
                this.columnRowID = base.Columns["RowID"];
                this.columnDate = base.Columns["Date"];
            }
            
            private void InitClass() {
                this.columnRowID = new global::System.Data.DataColumn("RowID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowID);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnRowID.AutoIncrement = true;
                this.columnRowID.AutoIncrementSeed = 1;
                this.columnRowID.AllowDBNull = false;
            }
            
            public SectionAltRow NewSectionAltRow() {
                return ((SectionAltRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SectionAltRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SectionAltRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SectionAltSubDataTable : global::System.Data.TypedTableBase<SectionAltSubRow> {
            
            private global::System.Data.DataColumn columnSectionAltID;
            
            private global::System.Data.DataColumn columnRoleDescription;
            
            private global::System.Data.DataColumn columnStaffName;
            
            private global::System.Data.DataColumn columnStaffID;
            
            public SectionAltSubDataTable() {
                this.TableName = "SectionAltSub";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SectionAltIDColumn {
                get {
                    return this.columnSectionAltID;
                }
            }
            
            public global::System.Data.DataColumn RoleDescriptionColumn {
                get {
                    return this.columnRoleDescription;
                }
            }
            
            public global::System.Data.DataColumn StaffNameColumn {
                get {
                    return this.columnStaffName;
                }
            }
            
            public global::System.Data.DataColumn StaffIDColumn {
                get {
                    return this.columnStaffID;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SectionAltSubRow this[int index] {
                get {
                    return ((SectionAltSubRow)(this.Rows[index]));
                }
            }
            
            public void AddSectionAltSubRow(SectionAltSubRow row) {
                this.Rows.Add(row);
            }
            
            public SectionAltSubRow AddSectionAltSubRow(int SectionAltID, string RoleDescription, string StaffName, int StaffID) {
                SectionAltSubRow rowSectionAltSubRow = ((SectionAltSubRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SectionAltID,
                        RoleDescription,
                        StaffName,
                        StaffID};
                rowSectionAltSubRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSectionAltSubRow);
                return rowSectionAltSubRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                SectionAltSubDataTable cln = ((SectionAltSubDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SectionAltSubDataTable();
            }
            
            internal void InitVars() {
                this.columnSectionAltID = base.Columns["SectionAltID"];
                this.columnRoleDescription = base.Columns["RoleDescription"];
                this.columnStaffName = base.Columns["StaffName"];
                this.columnStaffID = base.Columns["StaffID"];
            }
            
            private void InitClass() {
                this.columnSectionAltID = new global::System.Data.DataColumn("SectionAltID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionAltID);
                this.columnRoleDescription = new global::System.Data.DataColumn("RoleDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleDescription);
                this.columnStaffName = new global::System.Data.DataColumn("StaffName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffName);
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
            }
            
            public SectionAltSubRow NewSectionAltSubRow() {
                return ((SectionAltSubRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SectionAltSubRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SectionAltSubRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FriendlyRotaReportRow : global::System.Data.DataRow {
            
            private FriendlyRotaReportDataTable tableFriendlyRotaReport;
            
            internal FriendlyRotaReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFriendlyRotaReport = ((FriendlyRotaReportDataTable)(this.Table));
            }
            
            public string WeekRef {
                get {
                    return ((string)(this[this.tableFriendlyRotaReport.WeekRefColumn]));
                }
                set {
                    this[this.tableFriendlyRotaReport.WeekRefColumn] = value;
                }
            }
            
            public int StaffID {
                get {
                    return ((int)(this[this.tableFriendlyRotaReport.StaffIDColumn]));
                }
                set {
                    this[this.tableFriendlyRotaReport.StaffIDColumn] = value;
                }
            }
            
            public int GroupInfo {
                get {
                    return ((int)(this[this.tableFriendlyRotaReport.GroupInfoColumn]));
                }
                set {
                    this[this.tableFriendlyRotaReport.GroupInfoColumn] = value;
                }
            }
            
            public string GroupInfoSort {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.GroupInfoSortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupInfoSort\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.GroupInfoSortColumn] = value;
                }
            }
            
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.NameColumn] = value;
                }
            }
            
            public string PayrollID {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.PayrollIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PayrollID\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.PayrollIDColumn] = value;
                }
            }
            
            public int SortSortOrder {
                get {
                    try {
                        return ((int)(this[this.tableFriendlyRotaReport.SortSortOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SortSortOrder\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.SortSortOrderColumn] = value;
                }
            }
            
            public int RotaDayNo1 {
                get {
                    try {
                        return ((int)(this[this.tableFriendlyRotaReport.RotaDayNo1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaDayNo1\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.RotaDayNo1Column] = value;
                }
            }
            
            public int RotaDayNo2 {
                get {
                    try {
                        return ((int)(this[this.tableFriendlyRotaReport.RotaDayNo2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaDayNo2\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.RotaDayNo2Column] = value;
                }
            }
            
            public int RotaDayNo3 {
                get {
                    try {
                        return ((int)(this[this.tableFriendlyRotaReport.RotaDayNo3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaDayNo3\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.RotaDayNo3Column] = value;
                }
            }
            
            public int RotaDayNo4 {
                get {
                    try {
                        return ((int)(this[this.tableFriendlyRotaReport.RotaDayNo4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaDayNo4\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.RotaDayNo4Column] = value;
                }
            }
            
            public int RotaDayNo5 {
                get {
                    try {
                        return ((int)(this[this.tableFriendlyRotaReport.RotaDayNo5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaDayNo5\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.RotaDayNo5Column] = value;
                }
            }
            
            public int RotaDayNo6 {
                get {
                    try {
                        return ((int)(this[this.tableFriendlyRotaReport.RotaDayNo6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaDayNo6\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.RotaDayNo6Column] = value;
                }
            }
            
            public int RotaDayNo7 {
                get {
                    try {
                        return ((int)(this[this.tableFriendlyRotaReport.RotaDayNo7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaDayNo7\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.RotaDayNo7Column] = value;
                }
            }
            
            public float _1 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport._1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_1\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport._1Column] = value;
                }
            }
            
            public float _2 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport._2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_2\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport._2Column] = value;
                }
            }
            
            public float _3 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport._3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_3\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport._3Column] = value;
                }
            }
            
            public float _4 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport._4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_4\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport._4Column] = value;
                }
            }
            
            public float _5 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport._5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_5\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport._5Column] = value;
                }
            }
            
            public float _6 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport._6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_6\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport._6Column] = value;
                }
            }
            
            public float _7 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport._7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_7\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport._7Column] = value;
                }
            }
            
            public string StatusDescription1 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.StatusDescription1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusDescription1\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StatusDescription1Column] = value;
                }
            }
            
            public string StatusDescription2 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.StatusDescription2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusDescription2\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StatusDescription2Column] = value;
                }
            }
            
            public string StatusDescription3 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.StatusDescription3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusDescription3\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StatusDescription3Column] = value;
                }
            }
            
            public string StatusDescription4 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.StatusDescription4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusDescription4\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StatusDescription4Column] = value;
                }
            }
            
            public string StatusDescription5 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.StatusDescription5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusDescription5\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StatusDescription5Column] = value;
                }
            }
            
            public string StatusDescription6 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.StatusDescription6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusDescription6\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StatusDescription6Column] = value;
                }
            }
            
            public string StatusDescription7 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.StatusDescription7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusDescription7\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StatusDescription7Column] = value;
                }
            }
            
            public string StatusColor1 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.StatusColor1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusColor1\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StatusColor1Column] = value;
                }
            }
            
            public string StatusColor2 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.StatusColor2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusColor2\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StatusColor2Column] = value;
                }
            }
            
            public string StatusColor3 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.StatusColor3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusColor3\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StatusColor3Column] = value;
                }
            }
            
            public string StatusColor4 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.StatusColor4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusColor4\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StatusColor4Column] = value;
                }
            }
            
            public string StatusColor5 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.StatusColor5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusColor5\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StatusColor5Column] = value;
                }
            }
            
            public string StatusColor6 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.StatusColor6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusColor6\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StatusColor6Column] = value;
                }
            }
            
            public string StatusColor7 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.StatusColor7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusColor7\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StatusColor7Column] = value;
                }
            }
            
            public string BGColor1 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.BGColor1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGColor1\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.BGColor1Column] = value;
                }
            }
            
            public string BGColor2 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.BGColor2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGColor2\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.BGColor2Column] = value;
                }
            }
            
            public string BGColor3 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.BGColor3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGColor3\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.BGColor3Column] = value;
                }
            }
            
            public string BGColor4 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.BGColor4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGColor4\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.BGColor4Column] = value;
                }
            }
            
            public string BGColor5 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.BGColor5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGColor5\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.BGColor5Column] = value;
                }
            }
            
            public string BGColor6 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.BGColor6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGColor6\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.BGColor6Column] = value;
                }
            }
            
            public string BGColor7 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.BGColor7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGColor7\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.BGColor7Column] = value;
                }
            }
            
            public string BGCol1 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.BGCol1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGCol1\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.BGCol1Column] = value;
                }
            }
            
            public string BGCol2 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.BGCol2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGCol2\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.BGCol2Column] = value;
                }
            }
            
            public string BGCol3 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.BGCol3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGCol3\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.BGCol3Column] = value;
                }
            }
            
            public string BGCol4 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.BGCol4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGCol4\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.BGCol4Column] = value;
                }
            }
            
            public string BGCol5 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.BGCol5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGCol5\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.BGCol5Column] = value;
                }
            }
            
            public string BGCol6 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.BGCol6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGCol6\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.BGCol6Column] = value;
                }
            }
            
            public string BGCol7 {
                get {
                    try {
                        return ((string)(this[this.tableFriendlyRotaReport.BGCol7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGCol7\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.BGCol7Column] = value;
                }
            }
            
            public int RotaID1 {
                get {
                    try {
                        return ((int)(this[this.tableFriendlyRotaReport.RotaID1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaID1\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.RotaID1Column] = value;
                }
            }
            
            public int RotaID2 {
                get {
                    try {
                        return ((int)(this[this.tableFriendlyRotaReport.RotaID2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaID2\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.RotaID2Column] = value;
                }
            }
            
            public int RotaID3 {
                get {
                    try {
                        return ((int)(this[this.tableFriendlyRotaReport.RotaID3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaID3\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.RotaID3Column] = value;
                }
            }
            
            public int RotaID4 {
                get {
                    try {
                        return ((int)(this[this.tableFriendlyRotaReport.RotaID4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaID4\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.RotaID4Column] = value;
                }
            }
            
            public int RotaID5 {
                get {
                    try {
                        return ((int)(this[this.tableFriendlyRotaReport.RotaID5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaID5\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.RotaID5Column] = value;
                }
            }
            
            public int RotaID6 {
                get {
                    try {
                        return ((int)(this[this.tableFriendlyRotaReport.RotaID6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaID6\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.RotaID6Column] = value;
                }
            }
            
            public int RotaID7 {
                get {
                    try {
                        return ((int)(this[this.tableFriendlyRotaReport.RotaID7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaID7\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.RotaID7Column] = value;
                }
            }
            
            public float StaffHrs1 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport.StaffHrs1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffHrs1\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StaffHrs1Column] = value;
                }
            }
            
            public float StaffHrs2 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport.StaffHrs2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffHrs2\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StaffHrs2Column] = value;
                }
            }
            
            public float StaffHrs3 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport.StaffHrs3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffHrs3\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StaffHrs3Column] = value;
                }
            }
            
            public float StaffHrs4 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport.StaffHrs4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffHrs4\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StaffHrs4Column] = value;
                }
            }
            
            public float StaffHrs5 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport.StaffHrs5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffHrs5\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StaffHrs5Column] = value;
                }
            }
            
            public float StaffHrs6 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport.StaffHrs6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffHrs6\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StaffHrs6Column] = value;
                }
            }
            
            public float StaffHrs7 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport.StaffHrs7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffHrs7\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.StaffHrs7Column] = value;
                }
            }
            
            public float ActHrs1 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport.ActHrs1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActHrs1\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.ActHrs1Column] = value;
                }
            }
            
            public float ActHrs2 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport.ActHrs2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActHrs2\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.ActHrs2Column] = value;
                }
            }
            
            public float ActHrs3 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport.ActHrs3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActHrs3\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.ActHrs3Column] = value;
                }
            }
            
            public float ActHrs4 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport.ActHrs4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActHrs4\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.ActHrs4Column] = value;
                }
            }
            
            public float ActHrs5 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport.ActHrs5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActHrs5\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.ActHrs5Column] = value;
                }
            }
            
            public float ActHrs6 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport.ActHrs6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActHrs6\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.ActHrs6Column] = value;
                }
            }
            
            public float ActHrs7 {
                get {
                    try {
                        return ((float)(this[this.tableFriendlyRotaReport.ActHrs7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActHrs7\' in table \'FriendlyRotaReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlyRotaReport.ActHrs7Column] = value;
                }
            }
            
            public bool IsGroupInfoSortNull() {
                return this.IsNull(this.tableFriendlyRotaReport.GroupInfoSortColumn);
            }
            
            public void SetGroupInfoSortNull() {
                this[this.tableFriendlyRotaReport.GroupInfoSortColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNameNull() {
                return this.IsNull(this.tableFriendlyRotaReport.NameColumn);
            }
            
            public void SetNameNull() {
                this[this.tableFriendlyRotaReport.NameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPayrollIDNull() {
                return this.IsNull(this.tableFriendlyRotaReport.PayrollIDColumn);
            }
            
            public void SetPayrollIDNull() {
                this[this.tableFriendlyRotaReport.PayrollIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSortSortOrderNull() {
                return this.IsNull(this.tableFriendlyRotaReport.SortSortOrderColumn);
            }
            
            public void SetSortSortOrderNull() {
                this[this.tableFriendlyRotaReport.SortSortOrderColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaDayNo1Null() {
                return this.IsNull(this.tableFriendlyRotaReport.RotaDayNo1Column);
            }
            
            public void SetRotaDayNo1Null() {
                this[this.tableFriendlyRotaReport.RotaDayNo1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaDayNo2Null() {
                return this.IsNull(this.tableFriendlyRotaReport.RotaDayNo2Column);
            }
            
            public void SetRotaDayNo2Null() {
                this[this.tableFriendlyRotaReport.RotaDayNo2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaDayNo3Null() {
                return this.IsNull(this.tableFriendlyRotaReport.RotaDayNo3Column);
            }
            
            public void SetRotaDayNo3Null() {
                this[this.tableFriendlyRotaReport.RotaDayNo3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaDayNo4Null() {
                return this.IsNull(this.tableFriendlyRotaReport.RotaDayNo4Column);
            }
            
            public void SetRotaDayNo4Null() {
                this[this.tableFriendlyRotaReport.RotaDayNo4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaDayNo5Null() {
                return this.IsNull(this.tableFriendlyRotaReport.RotaDayNo5Column);
            }
            
            public void SetRotaDayNo5Null() {
                this[this.tableFriendlyRotaReport.RotaDayNo5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaDayNo6Null() {
                return this.IsNull(this.tableFriendlyRotaReport.RotaDayNo6Column);
            }
            
            public void SetRotaDayNo6Null() {
                this[this.tableFriendlyRotaReport.RotaDayNo6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaDayNo7Null() {
                return this.IsNull(this.tableFriendlyRotaReport.RotaDayNo7Column);
            }
            
            public void SetRotaDayNo7Null() {
                this[this.tableFriendlyRotaReport.RotaDayNo7Column] = global::System.Convert.DBNull;
            }
            
            public bool Is_1Null() {
                return this.IsNull(this.tableFriendlyRotaReport._1Column);
            }
            
            public void Set_1Null() {
                this[this.tableFriendlyRotaReport._1Column] = global::System.Convert.DBNull;
            }
            
            public bool Is_2Null() {
                return this.IsNull(this.tableFriendlyRotaReport._2Column);
            }
            
            public void Set_2Null() {
                this[this.tableFriendlyRotaReport._2Column] = global::System.Convert.DBNull;
            }
            
            public bool Is_3Null() {
                return this.IsNull(this.tableFriendlyRotaReport._3Column);
            }
            
            public void Set_3Null() {
                this[this.tableFriendlyRotaReport._3Column] = global::System.Convert.DBNull;
            }
            
            public bool Is_4Null() {
                return this.IsNull(this.tableFriendlyRotaReport._4Column);
            }
            
            public void Set_4Null() {
                this[this.tableFriendlyRotaReport._4Column] = global::System.Convert.DBNull;
            }
            
            public bool Is_5Null() {
                return this.IsNull(this.tableFriendlyRotaReport._5Column);
            }
            
            public void Set_5Null() {
                this[this.tableFriendlyRotaReport._5Column] = global::System.Convert.DBNull;
            }
            
            public bool Is_6Null() {
                return this.IsNull(this.tableFriendlyRotaReport._6Column);
            }
            
            public void Set_6Null() {
                this[this.tableFriendlyRotaReport._6Column] = global::System.Convert.DBNull;
            }
            
            public bool Is_7Null() {
                return this.IsNull(this.tableFriendlyRotaReport._7Column);
            }
            
            public void Set_7Null() {
                this[this.tableFriendlyRotaReport._7Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusDescription1Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StatusDescription1Column);
            }
            
            public void SetStatusDescription1Null() {
                this[this.tableFriendlyRotaReport.StatusDescription1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusDescription2Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StatusDescription2Column);
            }
            
            public void SetStatusDescription2Null() {
                this[this.tableFriendlyRotaReport.StatusDescription2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusDescription3Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StatusDescription3Column);
            }
            
            public void SetStatusDescription3Null() {
                this[this.tableFriendlyRotaReport.StatusDescription3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusDescription4Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StatusDescription4Column);
            }
            
            public void SetStatusDescription4Null() {
                this[this.tableFriendlyRotaReport.StatusDescription4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusDescription5Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StatusDescription5Column);
            }
            
            public void SetStatusDescription5Null() {
                this[this.tableFriendlyRotaReport.StatusDescription5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusDescription6Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StatusDescription6Column);
            }
            
            public void SetStatusDescription6Null() {
                this[this.tableFriendlyRotaReport.StatusDescription6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusDescription7Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StatusDescription7Column);
            }
            
            public void SetStatusDescription7Null() {
                this[this.tableFriendlyRotaReport.StatusDescription7Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusColor1Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StatusColor1Column);
            }
            
            public void SetStatusColor1Null() {
                this[this.tableFriendlyRotaReport.StatusColor1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusColor2Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StatusColor2Column);
            }
            
            public void SetStatusColor2Null() {
                this[this.tableFriendlyRotaReport.StatusColor2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusColor3Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StatusColor3Column);
            }
            
            public void SetStatusColor3Null() {
                this[this.tableFriendlyRotaReport.StatusColor3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusColor4Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StatusColor4Column);
            }
            
            public void SetStatusColor4Null() {
                this[this.tableFriendlyRotaReport.StatusColor4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusColor5Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StatusColor5Column);
            }
            
            public void SetStatusColor5Null() {
                this[this.tableFriendlyRotaReport.StatusColor5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusColor6Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StatusColor6Column);
            }
            
            public void SetStatusColor6Null() {
                this[this.tableFriendlyRotaReport.StatusColor6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusColor7Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StatusColor7Column);
            }
            
            public void SetStatusColor7Null() {
                this[this.tableFriendlyRotaReport.StatusColor7Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBGColor1Null() {
                return this.IsNull(this.tableFriendlyRotaReport.BGColor1Column);
            }
            
            public void SetBGColor1Null() {
                this[this.tableFriendlyRotaReport.BGColor1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBGColor2Null() {
                return this.IsNull(this.tableFriendlyRotaReport.BGColor2Column);
            }
            
            public void SetBGColor2Null() {
                this[this.tableFriendlyRotaReport.BGColor2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBGColor3Null() {
                return this.IsNull(this.tableFriendlyRotaReport.BGColor3Column);
            }
            
            public void SetBGColor3Null() {
                this[this.tableFriendlyRotaReport.BGColor3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBGColor4Null() {
                return this.IsNull(this.tableFriendlyRotaReport.BGColor4Column);
            }
            
            public void SetBGColor4Null() {
                this[this.tableFriendlyRotaReport.BGColor4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBGColor5Null() {
                return this.IsNull(this.tableFriendlyRotaReport.BGColor5Column);
            }
            
            public void SetBGColor5Null() {
                this[this.tableFriendlyRotaReport.BGColor5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBGColor6Null() {
                return this.IsNull(this.tableFriendlyRotaReport.BGColor6Column);
            }
            
            public void SetBGColor6Null() {
                this[this.tableFriendlyRotaReport.BGColor6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBGColor7Null() {
                return this.IsNull(this.tableFriendlyRotaReport.BGColor7Column);
            }
            
            public void SetBGColor7Null() {
                this[this.tableFriendlyRotaReport.BGColor7Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBGCol1Null() {
                return this.IsNull(this.tableFriendlyRotaReport.BGCol1Column);
            }
            
            public void SetBGCol1Null() {
                this[this.tableFriendlyRotaReport.BGCol1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBGCol2Null() {
                return this.IsNull(this.tableFriendlyRotaReport.BGCol2Column);
            }
            
            public void SetBGCol2Null() {
                this[this.tableFriendlyRotaReport.BGCol2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBGCol3Null() {
                return this.IsNull(this.tableFriendlyRotaReport.BGCol3Column);
            }
            
            public void SetBGCol3Null() {
                this[this.tableFriendlyRotaReport.BGCol3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBGCol4Null() {
                return this.IsNull(this.tableFriendlyRotaReport.BGCol4Column);
            }
            
            public void SetBGCol4Null() {
                this[this.tableFriendlyRotaReport.BGCol4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBGCol5Null() {
                return this.IsNull(this.tableFriendlyRotaReport.BGCol5Column);
            }
            
            public void SetBGCol5Null() {
                this[this.tableFriendlyRotaReport.BGCol5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBGCol6Null() {
                return this.IsNull(this.tableFriendlyRotaReport.BGCol6Column);
            }
            
            public void SetBGCol6Null() {
                this[this.tableFriendlyRotaReport.BGCol6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBGCol7Null() {
                return this.IsNull(this.tableFriendlyRotaReport.BGCol7Column);
            }
            
            public void SetBGCol7Null() {
                this[this.tableFriendlyRotaReport.BGCol7Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaID1Null() {
                return this.IsNull(this.tableFriendlyRotaReport.RotaID1Column);
            }
            
            public void SetRotaID1Null() {
                this[this.tableFriendlyRotaReport.RotaID1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaID2Null() {
                return this.IsNull(this.tableFriendlyRotaReport.RotaID2Column);
            }
            
            public void SetRotaID2Null() {
                this[this.tableFriendlyRotaReport.RotaID2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaID3Null() {
                return this.IsNull(this.tableFriendlyRotaReport.RotaID3Column);
            }
            
            public void SetRotaID3Null() {
                this[this.tableFriendlyRotaReport.RotaID3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaID4Null() {
                return this.IsNull(this.tableFriendlyRotaReport.RotaID4Column);
            }
            
            public void SetRotaID4Null() {
                this[this.tableFriendlyRotaReport.RotaID4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaID5Null() {
                return this.IsNull(this.tableFriendlyRotaReport.RotaID5Column);
            }
            
            public void SetRotaID5Null() {
                this[this.tableFriendlyRotaReport.RotaID5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaID6Null() {
                return this.IsNull(this.tableFriendlyRotaReport.RotaID6Column);
            }
            
            public void SetRotaID6Null() {
                this[this.tableFriendlyRotaReport.RotaID6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaID7Null() {
                return this.IsNull(this.tableFriendlyRotaReport.RotaID7Column);
            }
            
            public void SetRotaID7Null() {
                this[this.tableFriendlyRotaReport.RotaID7Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffHrs1Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StaffHrs1Column);
            }
            
            public void SetStaffHrs1Null() {
                this[this.tableFriendlyRotaReport.StaffHrs1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffHrs2Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StaffHrs2Column);
            }
            
            public void SetStaffHrs2Null() {
                this[this.tableFriendlyRotaReport.StaffHrs2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffHrs3Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StaffHrs3Column);
            }
            
            public void SetStaffHrs3Null() {
                this[this.tableFriendlyRotaReport.StaffHrs3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffHrs4Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StaffHrs4Column);
            }
            
            public void SetStaffHrs4Null() {
                this[this.tableFriendlyRotaReport.StaffHrs4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffHrs5Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StaffHrs5Column);
            }
            
            public void SetStaffHrs5Null() {
                this[this.tableFriendlyRotaReport.StaffHrs5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffHrs6Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StaffHrs6Column);
            }
            
            public void SetStaffHrs6Null() {
                this[this.tableFriendlyRotaReport.StaffHrs6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffHrs7Null() {
                return this.IsNull(this.tableFriendlyRotaReport.StaffHrs7Column);
            }
            
            public void SetStaffHrs7Null() {
                this[this.tableFriendlyRotaReport.StaffHrs7Column] = global::System.Convert.DBNull;
            }
            
            public bool IsActHrs1Null() {
                return this.IsNull(this.tableFriendlyRotaReport.ActHrs1Column);
            }
            
            public void SetActHrs1Null() {
                this[this.tableFriendlyRotaReport.ActHrs1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsActHrs2Null() {
                return this.IsNull(this.tableFriendlyRotaReport.ActHrs2Column);
            }
            
            public void SetActHrs2Null() {
                this[this.tableFriendlyRotaReport.ActHrs2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsActHrs3Null() {
                return this.IsNull(this.tableFriendlyRotaReport.ActHrs3Column);
            }
            
            public void SetActHrs3Null() {
                this[this.tableFriendlyRotaReport.ActHrs3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsActHrs4Null() {
                return this.IsNull(this.tableFriendlyRotaReport.ActHrs4Column);
            }
            
            public void SetActHrs4Null() {
                this[this.tableFriendlyRotaReport.ActHrs4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsActHrs5Null() {
                return this.IsNull(this.tableFriendlyRotaReport.ActHrs5Column);
            }
            
            public void SetActHrs5Null() {
                this[this.tableFriendlyRotaReport.ActHrs5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsActHrs6Null() {
                return this.IsNull(this.tableFriendlyRotaReport.ActHrs6Column);
            }
            
            public void SetActHrs6Null() {
                this[this.tableFriendlyRotaReport.ActHrs6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsActHrs7Null() {
                return this.IsNull(this.tableFriendlyRotaReport.ActHrs7Column);
            }
            
            public void SetActHrs7Null() {
                this[this.tableFriendlyRotaReport.ActHrs7Column] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RotaReportSubRow : global::System.Data.DataRow {
            
            private RotaReportSubDataTable tableRotaReportSub;
            
            internal RotaReportSubRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRotaReportSub = ((RotaReportSubDataTable)(this.Table));
            }
            
            public int RotaID {
                get {
                    try {
                        return ((int)(this[this.tableRotaReportSub.RotaIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaID\' in table \'RotaReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaReportSub.RotaIDColumn] = value;
                }
            }
            
            public string ItemStatus {
                get {
                    try {
                        return ((string)(this[this.tableRotaReportSub.ItemStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemStatus\' in table \'RotaReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaReportSub.ItemStatusColumn] = value;
                }
            }
            
            public string ItemStatusColor {
                get {
                    try {
                        return ((string)(this[this.tableRotaReportSub.ItemStatusColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemStatusColor\' in table \'RotaReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaReportSub.ItemStatusColorColumn] = value;
                }
            }
            
            public string Section {
                get {
                    try {
                        return ((string)(this[this.tableRotaReportSub.SectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Section\' in table \'RotaReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaReportSub.SectionColumn] = value;
                }
            }
            
            public string SectionColor {
                get {
                    try {
                        return ((string)(this[this.tableRotaReportSub.SectionColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectionColor\' in table \'RotaReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaReportSub.SectionColorColumn] = value;
                }
            }
            
            public int StartHour {
                get {
                    try {
                        return ((int)(this[this.tableRotaReportSub.StartHourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartHour\' in table \'RotaReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaReportSub.StartHourColumn] = value;
                }
            }
            
            public int StartMinute {
                get {
                    try {
                        return ((int)(this[this.tableRotaReportSub.StartMinuteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartMinute\' in table \'RotaReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaReportSub.StartMinuteColumn] = value;
                }
            }
            
            public float Hours {
                get {
                    try {
                        return ((float)(this[this.tableRotaReportSub.HoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Hours\' in table \'RotaReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaReportSub.HoursColumn] = value;
                }
            }
            
            public bool IsRotaIDNull() {
                return this.IsNull(this.tableRotaReportSub.RotaIDColumn);
            }
            
            public void SetRotaIDNull() {
                this[this.tableRotaReportSub.RotaIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsItemStatusNull() {
                return this.IsNull(this.tableRotaReportSub.ItemStatusColumn);
            }
            
            public void SetItemStatusNull() {
                this[this.tableRotaReportSub.ItemStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsItemStatusColorNull() {
                return this.IsNull(this.tableRotaReportSub.ItemStatusColorColumn);
            }
            
            public void SetItemStatusColorNull() {
                this[this.tableRotaReportSub.ItemStatusColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSectionNull() {
                return this.IsNull(this.tableRotaReportSub.SectionColumn);
            }
            
            public void SetSectionNull() {
                this[this.tableRotaReportSub.SectionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSectionColorNull() {
                return this.IsNull(this.tableRotaReportSub.SectionColorColumn);
            }
            
            public void SetSectionColorNull() {
                this[this.tableRotaReportSub.SectionColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStartHourNull() {
                return this.IsNull(this.tableRotaReportSub.StartHourColumn);
            }
            
            public void SetStartHourNull() {
                this[this.tableRotaReportSub.StartHourColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStartMinuteNull() {
                return this.IsNull(this.tableRotaReportSub.StartMinuteColumn);
            }
            
            public void SetStartMinuteNull() {
                this[this.tableRotaReportSub.StartMinuteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHoursNull() {
                return this.IsNull(this.tableRotaReportSub.HoursColumn);
            }
            
            public void SetHoursNull() {
                this[this.tableRotaReportSub.HoursColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FriendlySectionReportRow : global::System.Data.DataRow {
            
            private FriendlySectionReportDataTable tableFriendlySectionReport;
            
            internal FriendlySectionReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFriendlySectionReport = ((FriendlySectionReportDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableFriendlySectionReport.IDColumn]));
                }
                set {
                    this[this.tableFriendlySectionReport.IDColumn] = value;
                }
            }
            
            public string WeekRef {
                get {
                    return ((string)(this[this.tableFriendlySectionReport.WeekRefColumn]));
                }
                set {
                    this[this.tableFriendlySectionReport.WeekRefColumn] = value;
                }
            }
            
            public int SectionID {
                get {
                    return ((int)(this[this.tableFriendlySectionReport.SectionIDColumn]));
                }
                set {
                    this[this.tableFriendlySectionReport.SectionIDColumn] = value;
                }
            }
            
            public int GroupInfo {
                get {
                    return ((int)(this[this.tableFriendlySectionReport.GroupInfoColumn]));
                }
                set {
                    this[this.tableFriendlySectionReport.GroupInfoColumn] = value;
                }
            }
            
            public string GroupInfoSort {
                get {
                    try {
                        return ((string)(this[this.tableFriendlySectionReport.GroupInfoSortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupInfoSort\' in table \'FriendlySectionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlySectionReport.GroupInfoSortColumn] = value;
                }
            }
            
            public string SectionDescription {
                get {
                    try {
                        return ((string)(this[this.tableFriendlySectionReport.SectionDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectionDescription\' in table \'FriendlySectionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlySectionReport.SectionDescriptionColumn] = value;
                }
            }
            
            public int Sort {
                get {
                    try {
                        return ((int)(this[this.tableFriendlySectionReport.SortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sort\' in table \'FriendlySectionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlySectionReport.SortColumn] = value;
                }
            }
            
            public int RolePriority {
                get {
                    try {
                        return ((int)(this[this.tableFriendlySectionReport.RolePriorityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RolePriority\' in table \'FriendlySectionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlySectionReport.RolePriorityColumn] = value;
                }
            }
            
            public string PosDescription {
                get {
                    try {
                        return ((string)(this[this.tableFriendlySectionReport.PosDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PosDescription\' in table \'FriendlySectionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlySectionReport.PosDescriptionColumn] = value;
                }
            }
            
            public int Position {
                get {
                    try {
                        return ((int)(this[this.tableFriendlySectionReport.PositionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Position\' in table \'FriendlySectionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlySectionReport.PositionColumn] = value;
                }
            }
            
            public string StaffName {
                get {
                    try {
                        return ((string)(this[this.tableFriendlySectionReport.StaffNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffName\' in table \'FriendlySectionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFriendlySectionReport.StaffNameColumn] = value;
                }
            }
            
            public bool IsGroupInfoSortNull() {
                return this.IsNull(this.tableFriendlySectionReport.GroupInfoSortColumn);
            }
            
            public void SetGroupInfoSortNull() {
                this[this.tableFriendlySectionReport.GroupInfoSortColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSectionDescriptionNull() {
                return this.IsNull(this.tableFriendlySectionReport.SectionDescriptionColumn);
            }
            
            public void SetSectionDescriptionNull() {
                this[this.tableFriendlySectionReport.SectionDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSortNull() {
                return this.IsNull(this.tableFriendlySectionReport.SortColumn);
            }
            
            public void SetSortNull() {
                this[this.tableFriendlySectionReport.SortColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRolePriorityNull() {
                return this.IsNull(this.tableFriendlySectionReport.RolePriorityColumn);
            }
            
            public void SetRolePriorityNull() {
                this[this.tableFriendlySectionReport.RolePriorityColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPosDescriptionNull() {
                return this.IsNull(this.tableFriendlySectionReport.PosDescriptionColumn);
            }
            
            public void SetPosDescriptionNull() {
                this[this.tableFriendlySectionReport.PosDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPositionNull() {
                return this.IsNull(this.tableFriendlySectionReport.PositionColumn);
            }
            
            public void SetPositionNull() {
                this[this.tableFriendlySectionReport.PositionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffNameNull() {
                return this.IsNull(this.tableFriendlySectionReport.StaffNameColumn);
            }
            
            public void SetStaffNameNull() {
                this[this.tableFriendlySectionReport.StaffNameColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SectionReportSubRow : global::System.Data.DataRow {
            
            private SectionReportSubDataTable tableSectionReportSub;
            
            internal SectionReportSubRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSectionReportSub = ((SectionReportSubDataTable)(this.Table));
            }
            
            public int RowID {
                get {
                    try {
                        return ((int)(this[this.tableSectionReportSub.RowIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RowID\' in table \'SectionReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionReportSub.RowIDColumn] = value;
                }
            }
            
            public int Day {
                get {
                    try {
                        return ((int)(this[this.tableSectionReportSub.DayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day\' in table \'SectionReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionReportSub.DayColumn] = value;
                }
            }
            
            public string StaffName {
                get {
                    try {
                        return ((string)(this[this.tableSectionReportSub.StaffNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffName\' in table \'SectionReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionReportSub.StaffNameColumn] = value;
                }
            }
            
            public string StatusDescription {
                get {
                    try {
                        return ((string)(this[this.tableSectionReportSub.StatusDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusDescription\' in table \'SectionReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionReportSub.StatusDescriptionColumn] = value;
                }
            }
            
            public string StatusColor {
                get {
                    try {
                        return ((string)(this[this.tableSectionReportSub.StatusColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusColor\' in table \'SectionReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionReportSub.StatusColorColumn] = value;
                }
            }
            
            public int StartHour {
                get {
                    try {
                        return ((int)(this[this.tableSectionReportSub.StartHourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartHour\' in table \'SectionReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionReportSub.StartHourColumn] = value;
                }
            }
            
            public int StartMinute {
                get {
                    try {
                        return ((int)(this[this.tableSectionReportSub.StartMinuteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartMinute\' in table \'SectionReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionReportSub.StartMinuteColumn] = value;
                }
            }
            
            public float Hours {
                get {
                    try {
                        return ((float)(this[this.tableSectionReportSub.HoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Hours\' in table \'SectionReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionReportSub.HoursColumn] = value;
                }
            }
            
            public int RolerefID {
                get {
                    try {
                        return ((int)(this[this.tableSectionReportSub.RolerefIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RolerefID\' in table \'SectionReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionReportSub.RolerefIDColumn] = value;
                }
            }
            
            public int FriendlyRotaSectionReport_Id {
                get {
                    try {
                        return ((int)(this[this.tableSectionReportSub.FriendlyRotaSectionReport_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FriendlyRotaSectionReport_Id\' in table \'SectionReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionReportSub.FriendlyRotaSectionReport_IdColumn] = value;
                }
            }
            
            public int userid {
                get {
                    try {
                        return ((int)(this[this.tableSectionReportSub.useridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'userid\' in table \'SectionReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionReportSub.useridColumn] = value;
                }
            }
            
            public string SectionDescription {
                get {
                    try {
                        return ((string)(this[this.tableSectionReportSub.SectionDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectionDescription\' in table \'SectionReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionReportSub.SectionDescriptionColumn] = value;
                }
            }
            
            public string PosDescription {
                get {
                    try {
                        return ((string)(this[this.tableSectionReportSub.PosDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PosDescription\' in table \'SectionReportSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionReportSub.PosDescriptionColumn] = value;
                }
            }
            
            public bool IsRowIDNull() {
                return this.IsNull(this.tableSectionReportSub.RowIDColumn);
            }
            
            public void SetRowIDNull() {
                this[this.tableSectionReportSub.RowIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDayNull() {
                return this.IsNull(this.tableSectionReportSub.DayColumn);
            }
            
            public void SetDayNull() {
                this[this.tableSectionReportSub.DayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffNameNull() {
                return this.IsNull(this.tableSectionReportSub.StaffNameColumn);
            }
            
            public void SetStaffNameNull() {
                this[this.tableSectionReportSub.StaffNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusDescriptionNull() {
                return this.IsNull(this.tableSectionReportSub.StatusDescriptionColumn);
            }
            
            public void SetStatusDescriptionNull() {
                this[this.tableSectionReportSub.StatusDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusColorNull() {
                return this.IsNull(this.tableSectionReportSub.StatusColorColumn);
            }
            
            public void SetStatusColorNull() {
                this[this.tableSectionReportSub.StatusColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStartHourNull() {
                return this.IsNull(this.tableSectionReportSub.StartHourColumn);
            }
            
            public void SetStartHourNull() {
                this[this.tableSectionReportSub.StartHourColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStartMinuteNull() {
                return this.IsNull(this.tableSectionReportSub.StartMinuteColumn);
            }
            
            public void SetStartMinuteNull() {
                this[this.tableSectionReportSub.StartMinuteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHoursNull() {
                return this.IsNull(this.tableSectionReportSub.HoursColumn);
            }
            
            public void SetHoursNull() {
                this[this.tableSectionReportSub.HoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRolerefIDNull() {
                return this.IsNull(this.tableSectionReportSub.RolerefIDColumn);
            }
            
            public void SetRolerefIDNull() {
                this[this.tableSectionReportSub.RolerefIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFriendlyRotaSectionReport_IdNull() {
                return this.IsNull(this.tableSectionReportSub.FriendlyRotaSectionReport_IdColumn);
            }
            
            public void SetFriendlyRotaSectionReport_IdNull() {
                this[this.tableSectionReportSub.FriendlyRotaSectionReport_IdColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsuseridNull() {
                return this.IsNull(this.tableSectionReportSub.useridColumn);
            }
            
            public void SetuseridNull() {
                this[this.tableSectionReportSub.useridColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSectionDescriptionNull() {
                return this.IsNull(this.tableSectionReportSub.SectionDescriptionColumn);
            }
            
            public void SetSectionDescriptionNull() {
                this[this.tableSectionReportSub.SectionDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPosDescriptionNull() {
                return this.IsNull(this.tableSectionReportSub.PosDescriptionColumn);
            }
            
            public void SetPosDescriptionNull() {
                this[this.tableSectionReportSub.PosDescriptionColumn] = global::System.Convert.DBNull;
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
            
            public string WeekRef {
                get {
                    try {
                        return ((string)(this[this.tableComments.WeekRefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekRef\' in table \'Comments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableComments.WeekRefColumn] = value;
                }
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
            
            public int GroupInfo {
                get {
                    try {
                        return ((int)(this[this.tableComments.GroupInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupInfo\' in table \'Comments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableComments.GroupInfoColumn] = value;
                }
            }
            
            public bool IsWeekRefNull() {
                return this.IsNull(this.tableComments.WeekRefColumn);
            }
            
            public void SetWeekRefNull() {
                this[this.tableComments.WeekRefColumn] = global::System.Convert.DBNull;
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
            
            public bool IsGroupInfoNull() {
                return this.IsNull(this.tableComments.GroupInfoColumn);
            }
            
            public void SetGroupInfoNull() {
                this[this.tableComments.GroupInfoColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TimesheetRow : global::System.Data.DataRow {
            
            private TimesheetDataTable tableTimesheet;
            
            internal TimesheetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTimesheet = ((TimesheetDataTable)(this.Table));
            }
            
            public string GroupInfo {
                get {
                    try {
                        return ((string)(this[this.tableTimesheet.GroupInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupInfo\' in table \'Timesheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTimesheet.GroupInfoColumn] = value;
                }
            }
            
            public string Week {
                get {
                    try {
                        return ((string)(this[this.tableTimesheet.WeekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Week\' in table \'Timesheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTimesheet.WeekColumn] = value;
                }
            }
            
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableTimesheet.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Timesheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTimesheet.NameColumn] = value;
                }
            }
            
            public string Payroll {
                get {
                    try {
                        return ((string)(this[this.tableTimesheet.PayrollColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Payroll\' in table \'Timesheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTimesheet.PayrollColumn] = value;
                }
            }
            
            public double Mon {
                get {
                    try {
                        return ((double)(this[this.tableTimesheet.MonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mon\' in table \'Timesheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTimesheet.MonColumn] = value;
                }
            }
            
            public double Tue {
                get {
                    try {
                        return ((double)(this[this.tableTimesheet.TueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tue\' in table \'Timesheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTimesheet.TueColumn] = value;
                }
            }
            
            public double Wed {
                get {
                    try {
                        return ((double)(this[this.tableTimesheet.WedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wed\' in table \'Timesheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTimesheet.WedColumn] = value;
                }
            }
            
            public double Thu {
                get {
                    try {
                        return ((double)(this[this.tableTimesheet.ThuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Thu\' in table \'Timesheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTimesheet.ThuColumn] = value;
                }
            }
            
            public double Fri {
                get {
                    try {
                        return ((double)(this[this.tableTimesheet.FriColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fri\' in table \'Timesheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTimesheet.FriColumn] = value;
                }
            }
            
            public double Sat {
                get {
                    try {
                        return ((double)(this[this.tableTimesheet.SatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sat\' in table \'Timesheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTimesheet.SatColumn] = value;
                }
            }
            
            public double Sun {
                get {
                    try {
                        return ((double)(this[this.tableTimesheet.SunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sun\' in table \'Timesheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTimesheet.SunColumn] = value;
                }
            }
            
            public double TotalWork {
                get {
                    try {
                        return ((double)(this[this.tableTimesheet.TotalWorkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalWork\' in table \'Timesheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTimesheet.TotalWorkColumn] = value;
                }
            }
            
            public double TotalOther {
                get {
                    try {
                        return ((double)(this[this.tableTimesheet.TotalOtherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalOther\' in table \'Timesheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTimesheet.TotalOtherColumn] = value;
                }
            }
            
            public double TotalHols {
                get {
                    try {
                        return ((double)(this[this.tableTimesheet.TotalHolsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalHols\' in table \'Timesheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTimesheet.TotalHolsColumn] = value;
                }
            }
            
            public double Total {
                get {
                    try {
                        return ((double)(this[this.tableTimesheet.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total\' in table \'Timesheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTimesheet.TotalColumn] = value;
                }
            }
            
            public bool IsGroupInfoNull() {
                return this.IsNull(this.tableTimesheet.GroupInfoColumn);
            }
            
            public void SetGroupInfoNull() {
                this[this.tableTimesheet.GroupInfoColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekNull() {
                return this.IsNull(this.tableTimesheet.WeekColumn);
            }
            
            public void SetWeekNull() {
                this[this.tableTimesheet.WeekColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNameNull() {
                return this.IsNull(this.tableTimesheet.NameColumn);
            }
            
            public void SetNameNull() {
                this[this.tableTimesheet.NameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPayrollNull() {
                return this.IsNull(this.tableTimesheet.PayrollColumn);
            }
            
            public void SetPayrollNull() {
                this[this.tableTimesheet.PayrollColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMonNull() {
                return this.IsNull(this.tableTimesheet.MonColumn);
            }
            
            public void SetMonNull() {
                this[this.tableTimesheet.MonColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTueNull() {
                return this.IsNull(this.tableTimesheet.TueColumn);
            }
            
            public void SetTueNull() {
                this[this.tableTimesheet.TueColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWedNull() {
                return this.IsNull(this.tableTimesheet.WedColumn);
            }
            
            public void SetWedNull() {
                this[this.tableTimesheet.WedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsThuNull() {
                return this.IsNull(this.tableTimesheet.ThuColumn);
            }
            
            public void SetThuNull() {
                this[this.tableTimesheet.ThuColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFriNull() {
                return this.IsNull(this.tableTimesheet.FriColumn);
            }
            
            public void SetFriNull() {
                this[this.tableTimesheet.FriColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSatNull() {
                return this.IsNull(this.tableTimesheet.SatColumn);
            }
            
            public void SetSatNull() {
                this[this.tableTimesheet.SatColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSunNull() {
                return this.IsNull(this.tableTimesheet.SunColumn);
            }
            
            public void SetSunNull() {
                this[this.tableTimesheet.SunColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTotalWorkNull() {
                return this.IsNull(this.tableTimesheet.TotalWorkColumn);
            }
            
            public void SetTotalWorkNull() {
                this[this.tableTimesheet.TotalWorkColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTotalOtherNull() {
                return this.IsNull(this.tableTimesheet.TotalOtherColumn);
            }
            
            public void SetTotalOtherNull() {
                this[this.tableTimesheet.TotalOtherColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTotalHolsNull() {
                return this.IsNull(this.tableTimesheet.TotalHolsColumn);
            }
            
            public void SetTotalHolsNull() {
                this[this.tableTimesheet.TotalHolsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTotalNull() {
                return this.IsNull(this.tableTimesheet.TotalColumn);
            }
            
            public void SetTotalNull() {
                this[this.tableTimesheet.TotalColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SectionAltRow : global::System.Data.DataRow {
            
            private SectionAltDataTable tableSectionAlt;
            
            internal SectionAltRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSectionAlt = ((SectionAltDataTable)(this.Table));
            }
            
            public int RowID {
                get {
                    return ((int)(this[this.tableSectionAlt.RowIDColumn]));
                }
                set {
                    this[this.tableSectionAlt.RowIDColumn] = value;
                }
            }
            
            public global::System.DateTime Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSectionAlt.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'SectionAlt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionAlt.DateColumn] = value;
                }
            }
            
            public bool IsDateNull() {
                return this.IsNull(this.tableSectionAlt.DateColumn);
            }
            
            public void SetDateNull() {
                this[this.tableSectionAlt.DateColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SectionAltSubRow : global::System.Data.DataRow {
            
            private SectionAltSubDataTable tableSectionAltSub;
            
            internal SectionAltSubRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSectionAltSub = ((SectionAltSubDataTable)(this.Table));
            }
            
            public int SectionAltID {
                get {
                    try {
                        return ((int)(this[this.tableSectionAltSub.SectionAltIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectionAltID\' in table \'SectionAltSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionAltSub.SectionAltIDColumn] = value;
                }
            }
            
            public string RoleDescription {
                get {
                    try {
                        return ((string)(this[this.tableSectionAltSub.RoleDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleDescription\' in table \'SectionAltSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionAltSub.RoleDescriptionColumn] = value;
                }
            }
            
            public string StaffName {
                get {
                    try {
                        return ((string)(this[this.tableSectionAltSub.StaffNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffName\' in table \'SectionAltSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionAltSub.StaffNameColumn] = value;
                }
            }
            
            public int StaffID {
                get {
                    try {
                        return ((int)(this[this.tableSectionAltSub.StaffIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffID\' in table \'SectionAltSub\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionAltSub.StaffIDColumn] = value;
                }
            }
            
            public bool IsSectionAltIDNull() {
                return this.IsNull(this.tableSectionAltSub.SectionAltIDColumn);
            }
            
            public void SetSectionAltIDNull() {
                this[this.tableSectionAltSub.SectionAltIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRoleDescriptionNull() {
                return this.IsNull(this.tableSectionAltSub.RoleDescriptionColumn);
            }
            
            public void SetRoleDescriptionNull() {
                this[this.tableSectionAltSub.RoleDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffNameNull() {
                return this.IsNull(this.tableSectionAltSub.StaffNameColumn);
            }
            
            public void SetStaffNameNull() {
                this[this.tableSectionAltSub.StaffNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffIDNull() {
                return this.IsNull(this.tableSectionAltSub.StaffIDColumn);
            }
            
            public void SetStaffIDNull() {
                this[this.tableSectionAltSub.StaffIDColumn] = global::System.Convert.DBNull;
            }
            
        }
        
    }
}

#pragma warning restore 1591
