#pragma warning disable 1591

namespace RotaData {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("colorConfig")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class colorConfig : global::System.Data.DataSet {
        
        private ColorsDataTable tableColors;
        
        public colorConfig() {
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
            colorConfig cln = ((colorConfig)(base.Clone()));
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
            this.DataSetName = "colorConfig";
            this.EnforceConstraints = true;
            this.tableColors = new ColorsDataTable();
            base.Tables.Add(this.tableColors);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ColorsDataTable : global::System.Data.TypedTableBase<ColorsRow> {
            
            private global::System.Data.DataColumn columnControlBackColor;
            
            private global::System.Data.DataColumn columnControlForeColor;
            
            private global::System.Data.DataColumn columnControlHighlight;
            
            private global::System.Data.DataColumn columnControlCaptionBackColor;
            
            private global::System.Data.DataColumn columnControlCaptionForeColor;
            
            private global::System.Data.DataColumn columnControlDisabledForeColor;
            
            private global::System.Data.DataColumn columnControlDividingLineColor;
            
            private global::System.Data.DataColumn columnControlInactiveBackColor;
            
            private global::System.Data.DataColumn columnControlValueForeColor;
            
            private global::System.Data.DataColumn columnControlValueBackColor;
            
            private global::System.Data.DataColumn columnControlEditableValueBackColor;
            
            private global::System.Data.DataColumn columnControlClosedColor;
            
            private global::System.Data.DataColumn columnControlHolidayColor;
            
            private global::System.Data.DataColumn columnStaffQuiet;
            
            private global::System.Data.DataColumn columnStaffAverage;
            
            private global::System.Data.DataColumn columnStaffBusy;
            
            private global::System.Data.DataColumn columnStaffSpecial;
            
            private global::System.Data.DataColumn columnStaffCustom;
            
            private global::System.Data.DataColumn columnHistoryGood;
            
            private global::System.Data.DataColumn columnHistoryAverage;
            
            private global::System.Data.DataColumn columnHistoryBad;
            
            private global::System.Data.DataColumn columnAllocationRequirementBackColor;
            
            private global::System.Data.DataColumn columnAllocationRequirementForeColor;
            
            private global::System.Data.DataColumn columnAllocationAppropriateBackColor;
            
            private global::System.Data.DataColumn columnAllocationInAppropriateForeColor;
            
            private global::System.Data.DataColumn columnAllocationOverBackColor;
            
            private global::System.Data.DataColumn columnAllocationEmptyBackColor;
            
            private global::System.Data.DataColumn columnAllocationUnallocatedBackColor;
            
            private global::System.Data.DataColumn columnCommentBackColor;
            
            private global::System.Data.DataColumn columnCommentForeColor;
            
            private global::System.Data.DataColumn columnWorkingDaysWorkingForeColor;
            
            private global::System.Data.DataColumn columnWorkingDaysWorkingBackColor;
            
            private global::System.Data.DataColumn columnWorkingDaysNotWorkingForeColor;
            
            private global::System.Data.DataColumn columnWorkingDaysNotWorkingBackColor;
            
            private global::System.Data.DataColumn columnAttendanceWorkedForeColor;
            
            private global::System.Data.DataColumn columnAttendanceWorkedBackColor;
            
            private global::System.Data.DataColumn columnAttendanceAbsentForeColor;
            
            private global::System.Data.DataColumn columnAttendanceAbsentBackColor;
            
            private global::System.Data.DataColumn columnAttendanceUnplannedBackColor;
            
            private global::System.Data.DataColumn columnAttendanceUnplannedForeColor;
            
            private global::System.Data.DataColumn columnTimesheetHolidayBackColor;
            
            private global::System.Data.DataColumn columnTimesheetAbsentBackColor;
            
            private global::System.Data.DataColumn columnTimesheetPaidNotWorkingBackColor;
            
            private global::System.Data.DataColumn columnTimesheetNoHoursBackColor;
            
            private global::System.Data.DataColumn columnReportsHolidayBackColor;
            
            private global::System.Data.DataColumn columnReportsWorkingBackColor;
            
            private global::System.Data.DataColumn columnReportsNotWorkingBackColor;
            
            public ColorsDataTable() {
                this.TableName = "Colors";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ControlBackColorColumn {
                get {
                    return this.columnControlBackColor;
                }
            }
            
            public global::System.Data.DataColumn ControlForeColorColumn {
                get {
                    return this.columnControlForeColor;
                }
            }
            
            public global::System.Data.DataColumn ControlHighlightColumn {
                get {
                    return this.columnControlHighlight;
                }
            }
            
            public global::System.Data.DataColumn ControlCaptionBackColorColumn {
                get {
                    return this.columnControlCaptionBackColor;
                }
            }
            
            public global::System.Data.DataColumn ControlCaptionForeColorColumn {
                get {
                    return this.columnControlCaptionForeColor;
                }
            }
            
            public global::System.Data.DataColumn ControlDisabledForeColorColumn {
                get {
                    return this.columnControlDisabledForeColor;
                }
            }
            
            public global::System.Data.DataColumn ControlDividingLineColorColumn {
                get {
                    return this.columnControlDividingLineColor;
                }
            }
            
            public global::System.Data.DataColumn ControlInactiveBackColorColumn {
                get {
                    return this.columnControlInactiveBackColor;
                }
            }
            
            public global::System.Data.DataColumn ControlValueForeColorColumn {
                get {
                    return this.columnControlValueForeColor;
                }
            }
            
            public global::System.Data.DataColumn ControlValueBackColorColumn {
                get {
                    return this.columnControlValueBackColor;
                }
            }
            
            public global::System.Data.DataColumn ControlEditableValueBackColorColumn {
                get {
                    return this.columnControlEditableValueBackColor;
                }
            }
            
            public global::System.Data.DataColumn ControlClosedColorColumn {
                get {
                    return this.columnControlClosedColor;
                }
            }
            
            public global::System.Data.DataColumn ControlHolidayColorColumn {
                get {
                    return this.columnControlHolidayColor;
                }
            }
            
            public global::System.Data.DataColumn StaffQuietColumn {
                get {
                    return this.columnStaffQuiet;
                }
            }
            
            public global::System.Data.DataColumn StaffAverageColumn {
                get {
                    return this.columnStaffAverage;
                }
            }
            
            public global::System.Data.DataColumn StaffBusyColumn {
                get {
                    return this.columnStaffBusy;
                }
            }
            
            public global::System.Data.DataColumn StaffSpecialColumn {
                get {
                    return this.columnStaffSpecial;
                }
            }
            
            public global::System.Data.DataColumn StaffCustomColumn {
                get {
                    return this.columnStaffCustom;
                }
            }
            
            public global::System.Data.DataColumn HistoryGoodColumn {
                get {
                    return this.columnHistoryGood;
                }
            }
            
            public global::System.Data.DataColumn HistoryAverageColumn {
                get {
                    return this.columnHistoryAverage;
                }
            }
            
            public global::System.Data.DataColumn HistoryBadColumn {
                get {
                    return this.columnHistoryBad;
                }
            }
            
            public global::System.Data.DataColumn AllocationRequirementBackColorColumn {
                get {
                    return this.columnAllocationRequirementBackColor;
                }
            }
            
            public global::System.Data.DataColumn AllocationRequirementForeColorColumn {
                get {
                    return this.columnAllocationRequirementForeColor;
                }
            }
            
            public global::System.Data.DataColumn AllocationAppropriateBackColorColumn {
                get {
                    return this.columnAllocationAppropriateBackColor;
                }
            }
            
            public global::System.Data.DataColumn AllocationInAppropriateForeColorColumn {
                get {
                    return this.columnAllocationInAppropriateForeColor;
                }
            }
            
            public global::System.Data.DataColumn AllocationOverBackColorColumn {
                get {
                    return this.columnAllocationOverBackColor;
                }
            }
            
            public global::System.Data.DataColumn AllocationEmptyBackColorColumn {
                get {
                    return this.columnAllocationEmptyBackColor;
                }
            }
            
            public global::System.Data.DataColumn AllocationUnallocatedBackColorColumn {
                get {
                    return this.columnAllocationUnallocatedBackColor;
                }
            }
            
            public global::System.Data.DataColumn CommentBackColorColumn {
                get {
                    return this.columnCommentBackColor;
                }
            }
            
            public global::System.Data.DataColumn CommentForeColorColumn {
                get {
                    return this.columnCommentForeColor;
                }
            }
            
            public global::System.Data.DataColumn WorkingDaysWorkingForeColorColumn {
                get {
                    return this.columnWorkingDaysWorkingForeColor;
                }
            }
            
            public global::System.Data.DataColumn WorkingDaysWorkingBackColorColumn {
                get {
                    return this.columnWorkingDaysWorkingBackColor;
                }
            }
            
            public global::System.Data.DataColumn WorkingDaysNotWorkingForeColorColumn {
                get {
                    return this.columnWorkingDaysNotWorkingForeColor;
                }
            }
            
            public global::System.Data.DataColumn WorkingDaysNotWorkingBackColorColumn {
                get {
                    return this.columnWorkingDaysNotWorkingBackColor;
                }
            }
            
            public global::System.Data.DataColumn AttendanceWorkedForeColorColumn {
                get {
                    return this.columnAttendanceWorkedForeColor;
                }
            }
            
            public global::System.Data.DataColumn AttendanceWorkedBackColorColumn {
                get {
                    return this.columnAttendanceWorkedBackColor;
                }
            }
            
            public global::System.Data.DataColumn AttendanceAbsentForeColorColumn {
                get {
                    return this.columnAttendanceAbsentForeColor;
                }
            }
            
            public global::System.Data.DataColumn AttendanceAbsentBackColorColumn {
                get {
                    return this.columnAttendanceAbsentBackColor;
                }
            }
            
            public global::System.Data.DataColumn AttendanceUnplannedBackColorColumn {
                get {
                    return this.columnAttendanceUnplannedBackColor;
                }
            }
            
            public global::System.Data.DataColumn AttendanceUnplannedForeColorColumn {
                get {
                    return this.columnAttendanceUnplannedForeColor;
                }
            }
            
            public global::System.Data.DataColumn TimesheetHolidayBackColorColumn {
                get {
                    return this.columnTimesheetHolidayBackColor;
                }
            }
            
            public global::System.Data.DataColumn TimesheetAbsentBackColorColumn {
                get {
                    return this.columnTimesheetAbsentBackColor;
                }
            }
            
            public global::System.Data.DataColumn TimesheetPaidNotWorkingBackColorColumn {
                get {
                    return this.columnTimesheetPaidNotWorkingBackColor;
                }
            }
            
            public global::System.Data.DataColumn TimesheetNoHoursBackColorColumn {
                get {
                    return this.columnTimesheetNoHoursBackColor;
                }
            }
            
            public global::System.Data.DataColumn ReportsHolidayBackColorColumn {
                get {
                    return this.columnReportsHolidayBackColor;
                }
            }
            
            public global::System.Data.DataColumn ReportsWorkingBackColorColumn {
                get {
                    return this.columnReportsWorkingBackColor;
                }
            }
            
            public global::System.Data.DataColumn ReportsNotWorkingBackColorColumn {
                get {
                    return this.columnReportsNotWorkingBackColor;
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
            
            public override global::System.Data.DataTable Clone() {
                ColorsDataTable cln = ((ColorsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ColorsDataTable();
            }
            
            internal void InitVars() {
                this.columnControlBackColor = base.Columns["ControlBackColor"];
                this.columnControlForeColor = base.Columns["ControlForeColor"];
                this.columnControlHighlight = base.Columns["ControlHighlight"];
                this.columnControlCaptionBackColor = base.Columns["ControlCaptionBackColor"];
                this.columnControlCaptionForeColor = base.Columns["ControlCaptionForeColor"];
                this.columnControlDisabledForeColor = base.Columns["ControlDisabledForeColor"];
                this.columnControlDividingLineColor = base.Columns["ControlDividingLineColor"];
                this.columnControlInactiveBackColor = base.Columns["ControlInactiveBackColor"];
                this.columnControlValueForeColor = base.Columns["ControlValueForeColor"];
                this.columnControlValueBackColor = base.Columns["ControlValueBackColor"];
                this.columnControlEditableValueBackColor = base.Columns["ControlEditableValueBackColor"];
                this.columnControlClosedColor = base.Columns["ControlClosedColor"];
                this.columnControlHolidayColor = base.Columns["ControlHolidayColor"];
                this.columnStaffQuiet = base.Columns["StaffQuiet"];
                this.columnStaffAverage = base.Columns["StaffAverage"];
                this.columnStaffBusy = base.Columns["StaffBusy"];
                this.columnStaffSpecial = base.Columns["StaffSpecial"];
                this.columnStaffCustom = base.Columns["StaffCustom"];
                this.columnHistoryGood = base.Columns["HistoryGood"];
                this.columnHistoryAverage = base.Columns["HistoryAverage"];
                this.columnHistoryBad = base.Columns["HistoryBad"];
                this.columnAllocationRequirementBackColor = base.Columns["AllocationRequirementBackColor"];
                this.columnAllocationRequirementForeColor = base.Columns["AllocationRequirementForeColor"];
                this.columnAllocationAppropriateBackColor = base.Columns["AllocationAppropriateBackColor"];
                this.columnAllocationInAppropriateForeColor = base.Columns["AllocationInAppropriateForeColor"];
                this.columnAllocationOverBackColor = base.Columns["AllocationOverBackColor"];
                this.columnAllocationEmptyBackColor = base.Columns["AllocationEmptyBackColor"];
                this.columnAllocationUnallocatedBackColor = base.Columns["AllocationUnallocatedBackColor"];
                this.columnCommentBackColor = base.Columns["CommentBackColor"];
                this.columnCommentForeColor = base.Columns["CommentForeColor"];
                this.columnWorkingDaysWorkingForeColor = base.Columns["WorkingDaysWorkingForeColor"];
                this.columnWorkingDaysWorkingBackColor = base.Columns["WorkingDaysWorkingBackColor"];
                this.columnWorkingDaysNotWorkingForeColor = base.Columns["WorkingDaysNotWorkingForeColor"];
                this.columnWorkingDaysNotWorkingBackColor = base.Columns["WorkingDaysNotWorkingBackColor"];
                this.columnAttendanceWorkedForeColor = base.Columns["AttendanceWorkedForeColor"];
                this.columnAttendanceWorkedBackColor = base.Columns["AttendanceWorkedBackColor"];
                this.columnAttendanceAbsentForeColor = base.Columns["AttendanceAbsentForeColor"];
                this.columnAttendanceAbsentBackColor = base.Columns["AttendanceAbsentBackColor"];
                this.columnAttendanceUnplannedBackColor = base.Columns["AttendanceUnplannedBackColor"];
                this.columnAttendanceUnplannedForeColor = base.Columns["AttendanceUnplannedForeColor"];
                this.columnTimesheetHolidayBackColor = base.Columns["TimesheetHolidayBackColor"];
                this.columnTimesheetAbsentBackColor = base.Columns["TimesheetAbsentBackColor"];
                this.columnTimesheetPaidNotWorkingBackColor = base.Columns["TimesheetPaidNotWorkingBackColor"];
                this.columnTimesheetNoHoursBackColor = base.Columns["TimesheetNoHoursBackColor"];
                this.columnReportsHolidayBackColor = base.Columns["ReportsHolidayBackColor"];
                this.columnReportsWorkingBackColor = base.Columns["ReportsWorkingBackColor"];
                this.columnReportsNotWorkingBackColor = base.Columns["ReportsNotWorkingBackColor"];
            }
            
            private void InitClass() {
                this.columnControlBackColor = new global::System.Data.DataColumn("ControlBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControlBackColor);
                this.columnControlForeColor = new global::System.Data.DataColumn("ControlForeColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControlForeColor);
                this.columnControlHighlight = new global::System.Data.DataColumn("ControlHighlight", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControlHighlight);
                this.columnControlCaptionBackColor = new global::System.Data.DataColumn("ControlCaptionBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControlCaptionBackColor);
                this.columnControlCaptionForeColor = new global::System.Data.DataColumn("ControlCaptionForeColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControlCaptionForeColor);
                this.columnControlDisabledForeColor = new global::System.Data.DataColumn("ControlDisabledForeColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControlDisabledForeColor);
                this.columnControlDividingLineColor = new global::System.Data.DataColumn("ControlDividingLineColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControlDividingLineColor);
                this.columnControlInactiveBackColor = new global::System.Data.DataColumn("ControlInactiveBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControlInactiveBackColor);
                this.columnControlValueForeColor = new global::System.Data.DataColumn("ControlValueForeColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControlValueForeColor);
                this.columnControlValueBackColor = new global::System.Data.DataColumn("ControlValueBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControlValueBackColor);
                this.columnControlEditableValueBackColor = new global::System.Data.DataColumn("ControlEditableValueBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControlEditableValueBackColor);
                this.columnControlClosedColor = new global::System.Data.DataColumn("ControlClosedColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControlClosedColor);
                this.columnControlHolidayColor = new global::System.Data.DataColumn("ControlHolidayColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControlHolidayColor);
                this.columnStaffQuiet = new global::System.Data.DataColumn("StaffQuiet", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffQuiet);
                this.columnStaffAverage = new global::System.Data.DataColumn("StaffAverage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffAverage);
                this.columnStaffBusy = new global::System.Data.DataColumn("StaffBusy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffBusy);
                this.columnStaffSpecial = new global::System.Data.DataColumn("StaffSpecial", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffSpecial);
                this.columnStaffCustom = new global::System.Data.DataColumn("StaffCustom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffCustom);
                this.columnHistoryGood = new global::System.Data.DataColumn("HistoryGood", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistoryGood);
                this.columnHistoryAverage = new global::System.Data.DataColumn("HistoryAverage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistoryAverage);
                this.columnHistoryBad = new global::System.Data.DataColumn("HistoryBad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistoryBad);
                this.columnAllocationRequirementBackColor = new global::System.Data.DataColumn("AllocationRequirementBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllocationRequirementBackColor);
                this.columnAllocationRequirementForeColor = new global::System.Data.DataColumn("AllocationRequirementForeColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllocationRequirementForeColor);
                this.columnAllocationAppropriateBackColor = new global::System.Data.DataColumn("AllocationAppropriateBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllocationAppropriateBackColor);
                this.columnAllocationInAppropriateForeColor = new global::System.Data.DataColumn("AllocationInAppropriateForeColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllocationInAppropriateForeColor);
                this.columnAllocationOverBackColor = new global::System.Data.DataColumn("AllocationOverBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllocationOverBackColor);
                this.columnAllocationEmptyBackColor = new global::System.Data.DataColumn("AllocationEmptyBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllocationEmptyBackColor);
                this.columnAllocationUnallocatedBackColor = new global::System.Data.DataColumn("AllocationUnallocatedBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllocationUnallocatedBackColor);
                this.columnCommentBackColor = new global::System.Data.DataColumn("CommentBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommentBackColor);
                this.columnCommentForeColor = new global::System.Data.DataColumn("CommentForeColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommentForeColor);
                this.columnWorkingDaysWorkingForeColor = new global::System.Data.DataColumn("WorkingDaysWorkingForeColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingDaysWorkingForeColor);
                this.columnWorkingDaysWorkingBackColor = new global::System.Data.DataColumn("WorkingDaysWorkingBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingDaysWorkingBackColor);
                this.columnWorkingDaysNotWorkingForeColor = new global::System.Data.DataColumn("WorkingDaysNotWorkingForeColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingDaysNotWorkingForeColor);
                this.columnWorkingDaysNotWorkingBackColor = new global::System.Data.DataColumn("WorkingDaysNotWorkingBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingDaysNotWorkingBackColor);
                this.columnAttendanceWorkedForeColor = new global::System.Data.DataColumn("AttendanceWorkedForeColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceWorkedForeColor);
                this.columnAttendanceWorkedBackColor = new global::System.Data.DataColumn("AttendanceWorkedBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceWorkedBackColor);
                this.columnAttendanceAbsentForeColor = new global::System.Data.DataColumn("AttendanceAbsentForeColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceAbsentForeColor);
                this.columnAttendanceAbsentBackColor = new global::System.Data.DataColumn("AttendanceAbsentBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceAbsentBackColor);
                this.columnAttendanceUnplannedBackColor = new global::System.Data.DataColumn("AttendanceUnplannedBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceUnplannedBackColor);
                this.columnAttendanceUnplannedForeColor = new global::System.Data.DataColumn("AttendanceUnplannedForeColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceUnplannedForeColor);
                this.columnTimesheetHolidayBackColor = new global::System.Data.DataColumn("TimesheetHolidayBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimesheetHolidayBackColor);
                this.columnTimesheetAbsentBackColor = new global::System.Data.DataColumn("TimesheetAbsentBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimesheetAbsentBackColor);
                this.columnTimesheetPaidNotWorkingBackColor = new global::System.Data.DataColumn("TimesheetPaidNotWorkingBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimesheetPaidNotWorkingBackColor);
                this.columnTimesheetNoHoursBackColor = new global::System.Data.DataColumn("TimesheetNoHoursBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimesheetNoHoursBackColor);
                this.columnReportsHolidayBackColor = new global::System.Data.DataColumn("ReportsHolidayBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportsHolidayBackColor);
                this.columnReportsWorkingBackColor = new global::System.Data.DataColumn("ReportsWorkingBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportsWorkingBackColor);
                this.columnReportsNotWorkingBackColor = new global::System.Data.DataColumn("ReportsNotWorkingBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportsNotWorkingBackColor);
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
            
            public string ControlBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.ControlBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControlBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ControlBackColorColumn] = value;
                }
            }
            
            public string ControlForeColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.ControlForeColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControlForeColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ControlForeColorColumn] = value;
                }
            }
            
            public string ControlHighlight {
                get {
                    try {
                        return ((string)(this[this.tableColors.ControlHighlightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControlHighlight\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ControlHighlightColumn] = value;
                }
            }
            
            public string ControlCaptionBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.ControlCaptionBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControlCaptionBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ControlCaptionBackColorColumn] = value;
                }
            }
            
            public string ControlCaptionForeColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.ControlCaptionForeColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControlCaptionForeColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ControlCaptionForeColorColumn] = value;
                }
            }
            
            public string ControlDisabledForeColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.ControlDisabledForeColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControlDisabledForeColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ControlDisabledForeColorColumn] = value;
                }
            }
            
            public string ControlDividingLineColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.ControlDividingLineColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControlDividingLineColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ControlDividingLineColorColumn] = value;
                }
            }
            
            public string ControlInactiveBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.ControlInactiveBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControlInactiveBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ControlInactiveBackColorColumn] = value;
                }
            }
            
            public string ControlValueForeColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.ControlValueForeColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControlValueForeColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ControlValueForeColorColumn] = value;
                }
            }
            
            public string ControlValueBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.ControlValueBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControlValueBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ControlValueBackColorColumn] = value;
                }
            }
            
            public string ControlEditableValueBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.ControlEditableValueBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControlEditableValueBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ControlEditableValueBackColorColumn] = value;
                }
            }
            
            public string ControlClosedColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.ControlClosedColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControlClosedColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ControlClosedColorColumn] = value;
                }
            }
            
            public string ControlHolidayColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.ControlHolidayColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControlHolidayColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ControlHolidayColorColumn] = value;
                }
            }
            
            public string StaffQuiet {
                get {
                    try {
                        return ((string)(this[this.tableColors.StaffQuietColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffQuiet\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.StaffQuietColumn] = value;
                }
            }
            
            public string StaffAverage {
                get {
                    try {
                        return ((string)(this[this.tableColors.StaffAverageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffAverage\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.StaffAverageColumn] = value;
                }
            }
            
            public string StaffBusy {
                get {
                    try {
                        return ((string)(this[this.tableColors.StaffBusyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffBusy\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.StaffBusyColumn] = value;
                }
            }
            
            public string StaffSpecial {
                get {
                    try {
                        return ((string)(this[this.tableColors.StaffSpecialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffSpecial\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.StaffSpecialColumn] = value;
                }
            }
            
            public string StaffCustom {
                get {
                    try {
                        return ((string)(this[this.tableColors.StaffCustomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffCustom\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.StaffCustomColumn] = value;
                }
            }
            
            public string HistoryGood {
                get {
                    try {
                        return ((string)(this[this.tableColors.HistoryGoodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistoryGood\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.HistoryGoodColumn] = value;
                }
            }
            
            public string HistoryAverage {
                get {
                    try {
                        return ((string)(this[this.tableColors.HistoryAverageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistoryAverage\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.HistoryAverageColumn] = value;
                }
            }
            
            public string HistoryBad {
                get {
                    try {
                        return ((string)(this[this.tableColors.HistoryBadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistoryBad\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.HistoryBadColumn] = value;
                }
            }
            
            public string AllocationRequirementBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.AllocationRequirementBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllocationRequirementBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.AllocationRequirementBackColorColumn] = value;
                }
            }
            
            public string AllocationRequirementForeColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.AllocationRequirementForeColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllocationRequirementForeColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.AllocationRequirementForeColorColumn] = value;
                }
            }
            
            public string AllocationAppropriateBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.AllocationAppropriateBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllocationAppropriateBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.AllocationAppropriateBackColorColumn] = value;
                }
            }
            
            public string AllocationInAppropriateForeColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.AllocationInAppropriateForeColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllocationInAppropriateForeColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.AllocationInAppropriateForeColorColumn] = value;
                }
            }
            
            public string AllocationOverBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.AllocationOverBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllocationOverBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.AllocationOverBackColorColumn] = value;
                }
            }
            
            public string AllocationEmptyBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.AllocationEmptyBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllocationEmptyBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.AllocationEmptyBackColorColumn] = value;
                }
            }
            
            public string AllocationUnallocatedBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.AllocationUnallocatedBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllocationUnallocatedBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.AllocationUnallocatedBackColorColumn] = value;
                }
            }
            
            public string CommentBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.CommentBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CommentBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.CommentBackColorColumn] = value;
                }
            }
            
            public string CommentForeColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.CommentForeColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CommentForeColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.CommentForeColorColumn] = value;
                }
            }
            
            public string WorkingDaysWorkingForeColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.WorkingDaysWorkingForeColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkingDaysWorkingForeColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.WorkingDaysWorkingForeColorColumn] = value;
                }
            }
            
            public string WorkingDaysWorkingBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.WorkingDaysWorkingBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkingDaysWorkingBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.WorkingDaysWorkingBackColorColumn] = value;
                }
            }
            
            public string WorkingDaysNotWorkingForeColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.WorkingDaysNotWorkingForeColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkingDaysNotWorkingForeColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.WorkingDaysNotWorkingForeColorColumn] = value;
                }
            }
            
            public string WorkingDaysNotWorkingBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.WorkingDaysNotWorkingBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkingDaysNotWorkingBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.WorkingDaysNotWorkingBackColorColumn] = value;
                }
            }
            
            public string AttendanceWorkedForeColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.AttendanceWorkedForeColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendanceWorkedForeColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.AttendanceWorkedForeColorColumn] = value;
                }
            }
            
            public string AttendanceWorkedBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.AttendanceWorkedBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendanceWorkedBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.AttendanceWorkedBackColorColumn] = value;
                }
            }
            
            public string AttendanceAbsentForeColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.AttendanceAbsentForeColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendanceAbsentForeColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.AttendanceAbsentForeColorColumn] = value;
                }
            }
            
            public string AttendanceAbsentBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.AttendanceAbsentBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendanceAbsentBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.AttendanceAbsentBackColorColumn] = value;
                }
            }
            
            public string AttendanceUnplannedBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.AttendanceUnplannedBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendanceUnplannedBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.AttendanceUnplannedBackColorColumn] = value;
                }
            }
            
            public string AttendanceUnplannedForeColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.AttendanceUnplannedForeColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendanceUnplannedForeColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.AttendanceUnplannedForeColorColumn] = value;
                }
            }
            
            public string TimesheetHolidayBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.TimesheetHolidayBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimesheetHolidayBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.TimesheetHolidayBackColorColumn] = value;
                }
            }
            
            public string TimesheetAbsentBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.TimesheetAbsentBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimesheetAbsentBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.TimesheetAbsentBackColorColumn] = value;
                }
            }
            
            public string TimesheetPaidNotWorkingBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.TimesheetPaidNotWorkingBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimesheetPaidNotWorkingBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.TimesheetPaidNotWorkingBackColorColumn] = value;
                }
            }
            
            public string TimesheetNoHoursBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.TimesheetNoHoursBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimesheetNoHoursBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.TimesheetNoHoursBackColorColumn] = value;
                }
            }
            
            public string ReportsHolidayBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.ReportsHolidayBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportsHolidayBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ReportsHolidayBackColorColumn] = value;
                }
            }
            
            public string ReportsWorkingBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.ReportsWorkingBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportsWorkingBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ReportsWorkingBackColorColumn] = value;
                }
            }
            
            public string ReportsNotWorkingBackColor {
                get {
                    try {
                        return ((string)(this[this.tableColors.ReportsNotWorkingBackColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportsNotWorkingBackColor\' in table \'Colors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColors.ReportsNotWorkingBackColorColumn] = value;
                }
            }
            
            public bool IsControlBackColorNull() {
                return this.IsNull(this.tableColors.ControlBackColorColumn);
            }
            
            public void SetControlBackColorNull() {
                this[this.tableColors.ControlBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsControlForeColorNull() {
                return this.IsNull(this.tableColors.ControlForeColorColumn);
            }
            
            public void SetControlForeColorNull() {
                this[this.tableColors.ControlForeColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsControlHighlightNull() {
                return this.IsNull(this.tableColors.ControlHighlightColumn);
            }
            
            public void SetControlHighlightNull() {
                this[this.tableColors.ControlHighlightColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsControlCaptionBackColorNull() {
                return this.IsNull(this.tableColors.ControlCaptionBackColorColumn);
            }
            
            public void SetControlCaptionBackColorNull() {
                this[this.tableColors.ControlCaptionBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsControlCaptionForeColorNull() {
                return this.IsNull(this.tableColors.ControlCaptionForeColorColumn);
            }
            
            public void SetControlCaptionForeColorNull() {
                this[this.tableColors.ControlCaptionForeColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsControlDisabledForeColorNull() {
                return this.IsNull(this.tableColors.ControlDisabledForeColorColumn);
            }
            
            public void SetControlDisabledForeColorNull() {
                this[this.tableColors.ControlDisabledForeColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsControlDividingLineColorNull() {
                return this.IsNull(this.tableColors.ControlDividingLineColorColumn);
            }
            
            public void SetControlDividingLineColorNull() {
                this[this.tableColors.ControlDividingLineColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsControlInactiveBackColorNull() {
                return this.IsNull(this.tableColors.ControlInactiveBackColorColumn);
            }
            
            public void SetControlInactiveBackColorNull() {
                this[this.tableColors.ControlInactiveBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsControlValueForeColorNull() {
                return this.IsNull(this.tableColors.ControlValueForeColorColumn);
            }
            
            public void SetControlValueForeColorNull() {
                this[this.tableColors.ControlValueForeColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsControlValueBackColorNull() {
                return this.IsNull(this.tableColors.ControlValueBackColorColumn);
            }
            
            public void SetControlValueBackColorNull() {
                this[this.tableColors.ControlValueBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsControlEditableValueBackColorNull() {
                return this.IsNull(this.tableColors.ControlEditableValueBackColorColumn);
            }
            
            public void SetControlEditableValueBackColorNull() {
                this[this.tableColors.ControlEditableValueBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsControlClosedColorNull() {
                return this.IsNull(this.tableColors.ControlClosedColorColumn);
            }
            
            public void SetControlClosedColorNull() {
                this[this.tableColors.ControlClosedColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsControlHolidayColorNull() {
                return this.IsNull(this.tableColors.ControlHolidayColorColumn);
            }
            
            public void SetControlHolidayColorNull() {
                this[this.tableColors.ControlHolidayColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffQuietNull() {
                return this.IsNull(this.tableColors.StaffQuietColumn);
            }
            
            public void SetStaffQuietNull() {
                this[this.tableColors.StaffQuietColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffAverageNull() {
                return this.IsNull(this.tableColors.StaffAverageColumn);
            }
            
            public void SetStaffAverageNull() {
                this[this.tableColors.StaffAverageColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffBusyNull() {
                return this.IsNull(this.tableColors.StaffBusyColumn);
            }
            
            public void SetStaffBusyNull() {
                this[this.tableColors.StaffBusyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffSpecialNull() {
                return this.IsNull(this.tableColors.StaffSpecialColumn);
            }
            
            public void SetStaffSpecialNull() {
                this[this.tableColors.StaffSpecialColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffCustomNull() {
                return this.IsNull(this.tableColors.StaffCustomColumn);
            }
            
            public void SetStaffCustomNull() {
                this[this.tableColors.StaffCustomColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHistoryGoodNull() {
                return this.IsNull(this.tableColors.HistoryGoodColumn);
            }
            
            public void SetHistoryGoodNull() {
                this[this.tableColors.HistoryGoodColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHistoryAverageNull() {
                return this.IsNull(this.tableColors.HistoryAverageColumn);
            }
            
            public void SetHistoryAverageNull() {
                this[this.tableColors.HistoryAverageColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHistoryBadNull() {
                return this.IsNull(this.tableColors.HistoryBadColumn);
            }
            
            public void SetHistoryBadNull() {
                this[this.tableColors.HistoryBadColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAllocationRequirementBackColorNull() {
                return this.IsNull(this.tableColors.AllocationRequirementBackColorColumn);
            }
            
            public void SetAllocationRequirementBackColorNull() {
                this[this.tableColors.AllocationRequirementBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAllocationRequirementForeColorNull() {
                return this.IsNull(this.tableColors.AllocationRequirementForeColorColumn);
            }
            
            public void SetAllocationRequirementForeColorNull() {
                this[this.tableColors.AllocationRequirementForeColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAllocationAppropriateBackColorNull() {
                return this.IsNull(this.tableColors.AllocationAppropriateBackColorColumn);
            }
            
            public void SetAllocationAppropriateBackColorNull() {
                this[this.tableColors.AllocationAppropriateBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAllocationInAppropriateForeColorNull() {
                return this.IsNull(this.tableColors.AllocationInAppropriateForeColorColumn);
            }
            
            public void SetAllocationInAppropriateForeColorNull() {
                this[this.tableColors.AllocationInAppropriateForeColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAllocationOverBackColorNull() {
                return this.IsNull(this.tableColors.AllocationOverBackColorColumn);
            }
            
            public void SetAllocationOverBackColorNull() {
                this[this.tableColors.AllocationOverBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAllocationEmptyBackColorNull() {
                return this.IsNull(this.tableColors.AllocationEmptyBackColorColumn);
            }
            
            public void SetAllocationEmptyBackColorNull() {
                this[this.tableColors.AllocationEmptyBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAllocationUnallocatedBackColorNull() {
                return this.IsNull(this.tableColors.AllocationUnallocatedBackColorColumn);
            }
            
            public void SetAllocationUnallocatedBackColorNull() {
                this[this.tableColors.AllocationUnallocatedBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCommentBackColorNull() {
                return this.IsNull(this.tableColors.CommentBackColorColumn);
            }
            
            public void SetCommentBackColorNull() {
                this[this.tableColors.CommentBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCommentForeColorNull() {
                return this.IsNull(this.tableColors.CommentForeColorColumn);
            }
            
            public void SetCommentForeColorNull() {
                this[this.tableColors.CommentForeColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWorkingDaysWorkingForeColorNull() {
                return this.IsNull(this.tableColors.WorkingDaysWorkingForeColorColumn);
            }
            
            public void SetWorkingDaysWorkingForeColorNull() {
                this[this.tableColors.WorkingDaysWorkingForeColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWorkingDaysWorkingBackColorNull() {
                return this.IsNull(this.tableColors.WorkingDaysWorkingBackColorColumn);
            }
            
            public void SetWorkingDaysWorkingBackColorNull() {
                this[this.tableColors.WorkingDaysWorkingBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWorkingDaysNotWorkingForeColorNull() {
                return this.IsNull(this.tableColors.WorkingDaysNotWorkingForeColorColumn);
            }
            
            public void SetWorkingDaysNotWorkingForeColorNull() {
                this[this.tableColors.WorkingDaysNotWorkingForeColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWorkingDaysNotWorkingBackColorNull() {
                return this.IsNull(this.tableColors.WorkingDaysNotWorkingBackColorColumn);
            }
            
            public void SetWorkingDaysNotWorkingBackColorNull() {
                this[this.tableColors.WorkingDaysNotWorkingBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAttendanceWorkedForeColorNull() {
                return this.IsNull(this.tableColors.AttendanceWorkedForeColorColumn);
            }
            
            public void SetAttendanceWorkedForeColorNull() {
                this[this.tableColors.AttendanceWorkedForeColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAttendanceWorkedBackColorNull() {
                return this.IsNull(this.tableColors.AttendanceWorkedBackColorColumn);
            }
            
            public void SetAttendanceWorkedBackColorNull() {
                this[this.tableColors.AttendanceWorkedBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAttendanceAbsentForeColorNull() {
                return this.IsNull(this.tableColors.AttendanceAbsentForeColorColumn);
            }
            
            public void SetAttendanceAbsentForeColorNull() {
                this[this.tableColors.AttendanceAbsentForeColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAttendanceAbsentBackColorNull() {
                return this.IsNull(this.tableColors.AttendanceAbsentBackColorColumn);
            }
            
            public void SetAttendanceAbsentBackColorNull() {
                this[this.tableColors.AttendanceAbsentBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAttendanceUnplannedBackColorNull() {
                return this.IsNull(this.tableColors.AttendanceUnplannedBackColorColumn);
            }
            
            public void SetAttendanceUnplannedBackColorNull() {
                this[this.tableColors.AttendanceUnplannedBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAttendanceUnplannedForeColorNull() {
                return this.IsNull(this.tableColors.AttendanceUnplannedForeColorColumn);
            }
            
            public void SetAttendanceUnplannedForeColorNull() {
                this[this.tableColors.AttendanceUnplannedForeColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTimesheetHolidayBackColorNull() {
                return this.IsNull(this.tableColors.TimesheetHolidayBackColorColumn);
            }
            
            public void SetTimesheetHolidayBackColorNull() {
                this[this.tableColors.TimesheetHolidayBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTimesheetAbsentBackColorNull() {
                return this.IsNull(this.tableColors.TimesheetAbsentBackColorColumn);
            }
            
            public void SetTimesheetAbsentBackColorNull() {
                this[this.tableColors.TimesheetAbsentBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTimesheetPaidNotWorkingBackColorNull() {
                return this.IsNull(this.tableColors.TimesheetPaidNotWorkingBackColorColumn);
            }
            
            public void SetTimesheetPaidNotWorkingBackColorNull() {
                this[this.tableColors.TimesheetPaidNotWorkingBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTimesheetNoHoursBackColorNull() {
                return this.IsNull(this.tableColors.TimesheetNoHoursBackColorColumn);
            }
            
            public void SetTimesheetNoHoursBackColorNull() {
                this[this.tableColors.TimesheetNoHoursBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsReportsHolidayBackColorNull() {
                return this.IsNull(this.tableColors.ReportsHolidayBackColorColumn);
            }
            
            public void SetReportsHolidayBackColorNull() {
                this[this.tableColors.ReportsHolidayBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsReportsWorkingBackColorNull() {
                return this.IsNull(this.tableColors.ReportsWorkingBackColorColumn);
            }
            
            public void SetReportsWorkingBackColorNull() {
                this[this.tableColors.ReportsWorkingBackColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsReportsNotWorkingBackColorNull() {
                return this.IsNull(this.tableColors.ReportsNotWorkingBackColorColumn);
            }
            
            public void SetReportsNotWorkingBackColorNull() {
                this[this.tableColors.ReportsNotWorkingBackColorColumn] = global::System.Convert.DBNull;
            }
            
        }
        
    }
}

#pragma warning restore 1591
