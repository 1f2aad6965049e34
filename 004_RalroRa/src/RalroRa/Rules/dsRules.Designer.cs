#pragma warning disable 1591

namespace RalroRa.Rules {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dsRules")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsRules : global::System.Data.DataSet {
        
        private RuleProfilesDataTable tableRuleProfiles;
        
        private Settings1DataTable tableSettings1;
        
        private InclusionDataTable tableInclusion;
        
        private RequirementsDataTable tableRequirements;
        
        private StaffRulesDataTable tableStaffRules;
        
        private global::System.Data.DataRelation relationRuleProfiles_Inclusion;
        
        private global::System.Data.DataRelation relationRuleProfiles_Settings1;
        
        private global::System.Data.DataRelation relationRuleProfiles_Requirements;
        
        private global::System.Data.DataRelation relationRuleProfiles_StaffRules;
        
        public dsRules() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RuleProfilesDataTable RuleProfiles {
            get {
                return this.tableRuleProfiles;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Settings1DataTable Settings1 {
            get {
                return this.tableSettings1;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public InclusionDataTable Inclusion {
            get {
                return this.tableInclusion;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RequirementsDataTable Requirements {
            get {
                return this.tableRequirements;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StaffRulesDataTable StaffRules {
            get {
                return this.tableStaffRules;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsRules cln = ((dsRules)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        internal void InitVars() {
            this.tableRuleProfiles = ((RuleProfilesDataTable)(base.Tables["RuleProfiles"]));
            if ((this.tableRuleProfiles != null)) {
                this.tableRuleProfiles.InitVars();
            }
            this.tableSettings1 = ((Settings1DataTable)(base.Tables["Settings1"]));
            if ((this.tableSettings1 != null)) {
                this.tableSettings1.InitVars();
            }
            this.tableInclusion = ((InclusionDataTable)(base.Tables["Inclusion"]));
            if ((this.tableInclusion != null)) {
                this.tableInclusion.InitVars();
            }
            this.tableRequirements = ((RequirementsDataTable)(base.Tables["Requirements"]));
            if ((this.tableRequirements != null)) {
                this.tableRequirements.InitVars();
            }
            this.tableStaffRules = ((StaffRulesDataTable)(base.Tables["StaffRules"]));
            if ((this.tableStaffRules != null)) {
                this.tableStaffRules.InitVars();
            }
            this.relationRuleProfiles_Inclusion = this.Relations["RuleProfiles_Inclusion"];
            this.relationRuleProfiles_Settings1 = this.Relations["RuleProfiles_Settings1"];
            this.relationRuleProfiles_Requirements = this.Relations["RuleProfiles_Requirements"];
            this.relationRuleProfiles_StaffRules = this.Relations["RuleProfiles_StaffRules"];
        }
        
        private void InitClass() {
            this.DataSetName = "dsRules";
            this.EnforceConstraints = true;
            this.tableRuleProfiles = new RuleProfilesDataTable();
            base.Tables.Add(this.tableRuleProfiles);
            this.tableSettings1 = new Settings1DataTable();
            base.Tables.Add(this.tableSettings1);
            this.tableInclusion = new InclusionDataTable();
            base.Tables.Add(this.tableInclusion);
            this.tableRequirements = new RequirementsDataTable();
            base.Tables.Add(this.tableRequirements);
            this.tableStaffRules = new StaffRulesDataTable();
            base.Tables.Add(this.tableStaffRules);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("RuleProfiles_Inclusion", new global::System.Data.DataColumn[] {
                        this.tableRuleProfiles.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableInclusion.ProfileIDColumn});
            this.tableInclusion.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("RuleProfiles_Settings1", new global::System.Data.DataColumn[] {
                        this.tableRuleProfiles.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSettings1.ProfileIDColumn});
            this.tableSettings1.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("RuleProfiles_Requirements", new global::System.Data.DataColumn[] {
                        this.tableRuleProfiles.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRequirements.ProfileIDColumn});
            this.tableRequirements.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("RuleProfiles_StaffRules", new global::System.Data.DataColumn[] {
                        this.tableRuleProfiles.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableStaffRules.ProfileIDColumn});
            this.tableStaffRules.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationRuleProfiles_Inclusion = new global::System.Data.DataRelation("RuleProfiles_Inclusion", new global::System.Data.DataColumn[] {
                        this.tableRuleProfiles.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableInclusion.ProfileIDColumn}, false);
            this.Relations.Add(this.relationRuleProfiles_Inclusion);
            this.relationRuleProfiles_Settings1 = new global::System.Data.DataRelation("RuleProfiles_Settings1", new global::System.Data.DataColumn[] {
                        this.tableRuleProfiles.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSettings1.ProfileIDColumn}, false);
            this.Relations.Add(this.relationRuleProfiles_Settings1);
            this.relationRuleProfiles_Requirements = new global::System.Data.DataRelation("RuleProfiles_Requirements", new global::System.Data.DataColumn[] {
                        this.tableRuleProfiles.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRequirements.ProfileIDColumn}, false);
            this.Relations.Add(this.relationRuleProfiles_Requirements);
            this.relationRuleProfiles_StaffRules = new global::System.Data.DataRelation("RuleProfiles_StaffRules", new global::System.Data.DataColumn[] {
                        this.tableRuleProfiles.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableStaffRules.ProfileIDColumn}, false);
            this.Relations.Add(this.relationRuleProfiles_StaffRules);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RuleProfilesDataTable : global::System.Data.TypedTableBase<RuleProfilesRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnName;
            
            public RuleProfilesDataTable() {
                this.TableName = "RuleProfiles";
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
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public RuleProfilesRow this[int index] {
                get {
                    return ((RuleProfilesRow)(this.Rows[index]));
                }
            }
            
            public void AddRuleProfilesRow(RuleProfilesRow row) {
                this.Rows.Add(row);
            }
            
            public RuleProfilesRow AddRuleProfilesRow(string Name) {
                RuleProfilesRow rowRuleProfilesRow = ((RuleProfilesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name};
                rowRuleProfilesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRuleProfilesRow);
                return rowRuleProfilesRow;
            }
            
            public RuleProfilesRow FindByID(int ID) {
                return ((RuleProfilesRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                RuleProfilesDataTable cln = ((RuleProfilesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RuleProfilesDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public RuleProfilesRow NewRuleProfilesRow() {
                return ((RuleProfilesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RuleProfilesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RuleProfilesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Settings1DataTable : global::System.Data.TypedTableBase<Settings1Row> {
            
            private global::System.Data.DataColumn columnProfileID;
            
            private global::System.Data.DataColumn columnMaxHoursBasis;
            
            private global::System.Data.DataColumn columnIncludeRestOfGroup;
            
            private global::System.Data.DataColumn columnIncludeEveryone;
            
            private global::System.Data.DataColumn columnClearScheduleBeforeProcessing;
            
            private global::System.Data.DataColumn columnSpeed;
            
            private global::System.Data.DataColumn columnAccuracy;
            
            private global::System.Data.DataColumn columnSameShiftAllWeek;
            
            private global::System.Data.DataColumn columnDaysFromPattern;
            
            private global::System.Data.DataColumn columnKeepFixedPatterns;
            
            private global::System.Data.DataColumn columnUseRandomizedFixedPatterns;
            
            private global::System.Data.DataColumn columnMostExpensive;
            
            private global::System.Data.DataColumn columnMostExperience;
            
            private global::System.Data.DataColumn columnLeastExpensive;
            
            private global::System.Data.DataColumn columnLeastExperience;
            
            private global::System.Data.DataColumn columnOneWeekendDay;
            
            private global::System.Data.DataColumn columnAlternateWeekends;
            
            public Settings1DataTable() {
                this.TableName = "Settings1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ProfileIDColumn {
                get {
                    return this.columnProfileID;
                }
            }
            
            public global::System.Data.DataColumn MaxHoursBasisColumn {
                get {
                    return this.columnMaxHoursBasis;
                }
            }
            
            public global::System.Data.DataColumn IncludeRestOfGroupColumn {
                get {
                    return this.columnIncludeRestOfGroup;
                }
            }
            
            public global::System.Data.DataColumn IncludeEveryoneColumn {
                get {
                    return this.columnIncludeEveryone;
                }
            }
            
            public global::System.Data.DataColumn ClearScheduleBeforeProcessingColumn {
                get {
                    return this.columnClearScheduleBeforeProcessing;
                }
            }
            
            public global::System.Data.DataColumn SpeedColumn {
                get {
                    return this.columnSpeed;
                }
            }
            
            public global::System.Data.DataColumn AccuracyColumn {
                get {
                    return this.columnAccuracy;
                }
            }
            
            public global::System.Data.DataColumn SameShiftAllWeekColumn {
                get {
                    return this.columnSameShiftAllWeek;
                }
            }
            
            public global::System.Data.DataColumn DaysFromPatternColumn {
                get {
                    return this.columnDaysFromPattern;
                }
            }
            
            public global::System.Data.DataColumn KeepFixedPatternsColumn {
                get {
                    return this.columnKeepFixedPatterns;
                }
            }
            
            public global::System.Data.DataColumn UseRandomizedFixedPatternsColumn {
                get {
                    return this.columnUseRandomizedFixedPatterns;
                }
            }
            
            public global::System.Data.DataColumn MostExpensiveColumn {
                get {
                    return this.columnMostExpensive;
                }
            }
            
            public global::System.Data.DataColumn MostExperienceColumn {
                get {
                    return this.columnMostExperience;
                }
            }
            
            public global::System.Data.DataColumn LeastExpensiveColumn {
                get {
                    return this.columnLeastExpensive;
                }
            }
            
            public global::System.Data.DataColumn LeastExperienceColumn {
                get {
                    return this.columnLeastExperience;
                }
            }
            
            public global::System.Data.DataColumn OneWeekendDayColumn {
                get {
                    return this.columnOneWeekendDay;
                }
            }
            
            public global::System.Data.DataColumn AlternateWeekendsColumn {
                get {
                    return this.columnAlternateWeekends;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public Settings1Row this[int index] {
                get {
                    return ((Settings1Row)(this.Rows[index]));
                }
            }
            
            public void AddSettings1Row(Settings1Row row) {
                this.Rows.Add(row);
            }
            
            public Settings1Row FindByProfileID(int ProfileID) {
                return ((Settings1Row)(this.Rows.Find(new object[] {
                            ProfileID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                Settings1DataTable cln = ((Settings1DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new Settings1DataTable();
            }
            
            internal void InitVars() {
                this.columnProfileID = base.Columns["ProfileID"];
                this.columnMaxHoursBasis = base.Columns["MaxHoursBasis"];
                this.columnIncludeRestOfGroup = base.Columns["IncludeRestOfGroup"];
                this.columnIncludeEveryone = base.Columns["IncludeEveryone"];
                this.columnClearScheduleBeforeProcessing = base.Columns["ClearScheduleBeforeProcessing"];
                this.columnSpeed = base.Columns["Speed"];
                this.columnAccuracy = base.Columns["Accuracy"];
                this.columnSameShiftAllWeek = base.Columns["SameShiftAllWeek"];
                this.columnDaysFromPattern = base.Columns["DaysFromPattern"];
                this.columnKeepFixedPatterns = base.Columns["KeepFixedPatterns"];
                this.columnUseRandomizedFixedPatterns = base.Columns["UseRandomizedFixedPatterns"];
                this.columnMostExpensive = base.Columns["MostExpensive"];
                this.columnMostExperience = base.Columns["MostExperience"];
                this.columnLeastExpensive = base.Columns["LeastExpensive"];
                this.columnLeastExperience = base.Columns["LeastExperience"];
                this.columnOneWeekendDay = base.Columns["OneWeekendDay"];
                this.columnAlternateWeekends = base.Columns["AlternateWeekends"];
            }
            
            private void InitClass() {
                this.columnProfileID = new global::System.Data.DataColumn("ProfileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileID);
                this.columnMaxHoursBasis = new global::System.Data.DataColumn("MaxHoursBasis", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxHoursBasis);
                this.columnIncludeRestOfGroup = new global::System.Data.DataColumn("IncludeRestOfGroup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeRestOfGroup);
                this.columnIncludeEveryone = new global::System.Data.DataColumn("IncludeEveryone", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeEveryone);
                this.columnClearScheduleBeforeProcessing = new global::System.Data.DataColumn("ClearScheduleBeforeProcessing", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClearScheduleBeforeProcessing);
                this.columnSpeed = new global::System.Data.DataColumn("Speed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpeed);
                this.columnAccuracy = new global::System.Data.DataColumn("Accuracy", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccuracy);
                this.columnSameShiftAllWeek = new global::System.Data.DataColumn("SameShiftAllWeek", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSameShiftAllWeek);
                this.columnDaysFromPattern = new global::System.Data.DataColumn("DaysFromPattern", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaysFromPattern);
                this.columnKeepFixedPatterns = new global::System.Data.DataColumn("KeepFixedPatterns", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeepFixedPatterns);
                this.columnUseRandomizedFixedPatterns = new global::System.Data.DataColumn("UseRandomizedFixedPatterns", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseRandomizedFixedPatterns);
                this.columnMostExpensive = new global::System.Data.DataColumn("MostExpensive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMostExpensive);
                this.columnMostExperience = new global::System.Data.DataColumn("MostExperience", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMostExperience);
                this.columnLeastExpensive = new global::System.Data.DataColumn("LeastExpensive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeastExpensive);
                this.columnLeastExperience = new global::System.Data.DataColumn("LeastExperience", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeastExperience);
                this.columnOneWeekendDay = new global::System.Data.DataColumn("OneWeekendDay", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOneWeekendDay);
                this.columnAlternateWeekends = new global::System.Data.DataColumn("AlternateWeekends", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlternateWeekends);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProfileID}, true));
                this.columnProfileID.AllowDBNull = false;
                this.columnProfileID.Unique = true;
                this.columnIncludeRestOfGroup.DefaultValue = ((bool)(false));
                this.columnIncludeEveryone.DefaultValue = ((bool)(false));
                this.columnClearScheduleBeforeProcessing.DefaultValue = ((bool)(false));
                this.columnSpeed.DefaultValue = ((bool)(false));
                this.columnAccuracy.DefaultValue = ((bool)(false));
                this.columnSameShiftAllWeek.DefaultValue = ((bool)(false));
                this.columnDaysFromPattern.DefaultValue = ((bool)(false));
                this.columnKeepFixedPatterns.DefaultValue = ((bool)(false));
                this.columnUseRandomizedFixedPatterns.DefaultValue = ((bool)(false));
                this.columnMostExpensive.DefaultValue = ((bool)(false));
                this.columnMostExperience.DefaultValue = ((bool)(false));
                this.columnLeastExpensive.DefaultValue = ((bool)(false));
                this.columnLeastExperience.DefaultValue = ((bool)(false));
                this.columnOneWeekendDay.DefaultValue = ((bool)(false));
                this.columnAlternateWeekends.DefaultValue = ((bool)(false));
            }
            
            public Settings1Row NewSettings1Row() {
                return ((Settings1Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Settings1Row(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Settings1Row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class InclusionDataTable : global::System.Data.TypedTableBase<InclusionRow> {
            
            private global::System.Data.DataColumn columnProfileID;
            
            private global::System.Data.DataColumn columnGroupID;
            
            private global::System.Data.DataColumn columnStaffID;
            
            public InclusionDataTable() {
                this.TableName = "Inclusion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ProfileIDColumn {
                get {
                    return this.columnProfileID;
                }
            }
            
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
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
            
            public InclusionRow this[int index] {
                get {
                    return ((InclusionRow)(this.Rows[index]));
                }
            }
            
            public void AddInclusionRow(InclusionRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                InclusionDataTable cln = ((InclusionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new InclusionDataTable();
            }
            
            internal void InitVars() {
                this.columnProfileID = base.Columns["ProfileID"];
                this.columnGroupID = base.Columns["GroupID"];
                this.columnStaffID = base.Columns["StaffID"];
            }
            
            private void InitClass() {
                this.columnProfileID = new global::System.Data.DataColumn("ProfileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileID);
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
            }
            
            public InclusionRow NewInclusionRow() {
                return ((InclusionRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InclusionRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InclusionRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RequirementsDataTable : global::System.Data.TypedTableBase<RequirementsRow> {
            
            private global::System.Data.DataColumn columnProfileID;
            
            private global::System.Data.DataColumn columnGroupID;
            
            private global::System.Data.DataColumn columnEmploymentCategoryID;
            
            private global::System.Data.DataColumn columnRoleID;
            
            private global::System.Data.DataColumn columnShiftID;
            
            private global::System.Data.DataColumn columnShiftRoleID;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnRequirement;
            
            private global::System.Data.DataColumn columnMonday;
            
            private global::System.Data.DataColumn columnTuesday;
            
            private global::System.Data.DataColumn columnWednesday;
            
            private global::System.Data.DataColumn columnThursday;
            
            private global::System.Data.DataColumn columnFriday;
            
            private global::System.Data.DataColumn columnSaturday;
            
            private global::System.Data.DataColumn columnSunday;
            
            private global::System.Data.DataColumn columnRequirementProfile;
            
            public RequirementsDataTable() {
                this.TableName = "Requirements";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ProfileIDColumn {
                get {
                    return this.columnProfileID;
                }
            }
            
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
                }
            }
            
            public global::System.Data.DataColumn EmploymentCategoryIDColumn {
                get {
                    return this.columnEmploymentCategoryID;
                }
            }
            
            public global::System.Data.DataColumn RoleIDColumn {
                get {
                    return this.columnRoleID;
                }
            }
            
            public global::System.Data.DataColumn ShiftIDColumn {
                get {
                    return this.columnShiftID;
                }
            }
            
            public global::System.Data.DataColumn ShiftRoleIDColumn {
                get {
                    return this.columnShiftRoleID;
                }
            }
            
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            public global::System.Data.DataColumn RequirementColumn {
                get {
                    return this.columnRequirement;
                }
            }
            
            public global::System.Data.DataColumn MondayColumn {
                get {
                    return this.columnMonday;
                }
            }
            
            public global::System.Data.DataColumn TuesdayColumn {
                get {
                    return this.columnTuesday;
                }
            }
            
            public global::System.Data.DataColumn WednesdayColumn {
                get {
                    return this.columnWednesday;
                }
            }
            
            public global::System.Data.DataColumn ThursdayColumn {
                get {
                    return this.columnThursday;
                }
            }
            
            public global::System.Data.DataColumn FridayColumn {
                get {
                    return this.columnFriday;
                }
            }
            
            public global::System.Data.DataColumn SaturdayColumn {
                get {
                    return this.columnSaturday;
                }
            }
            
            public global::System.Data.DataColumn SundayColumn {
                get {
                    return this.columnSunday;
                }
            }
            
            public global::System.Data.DataColumn RequirementProfileColumn {
                get {
                    return this.columnRequirementProfile;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public RequirementsRow this[int index] {
                get {
                    return ((RequirementsRow)(this.Rows[index]));
                }
            }
            
            public void AddRequirementsRow(RequirementsRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                RequirementsDataTable cln = ((RequirementsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RequirementsDataTable();
            }
            
            internal void InitVars() {
                this.columnProfileID = base.Columns["ProfileID"];
                this.columnGroupID = base.Columns["GroupID"];
                this.columnEmploymentCategoryID = base.Columns["EmploymentCategoryID"];
                this.columnRoleID = base.Columns["RoleID"];
                this.columnShiftID = base.Columns["ShiftID"];
                this.columnShiftRoleID = base.Columns["ShiftRoleID"];
                this.columnStatus = base.Columns["Status"];
                this.columnRequirement = base.Columns["Requirement"];
                this.columnMonday = base.Columns["Monday"];
                this.columnTuesday = base.Columns["Tuesday"];
                this.columnWednesday = base.Columns["Wednesday"];
                this.columnThursday = base.Columns["Thursday"];
                this.columnFriday = base.Columns["Friday"];
                this.columnSaturday = base.Columns["Saturday"];
                this.columnSunday = base.Columns["Sunday"];
                this.columnRequirementProfile = base.Columns["RequirementProfile"];
            }
            
            private void InitClass() {
                this.columnProfileID = new global::System.Data.DataColumn("ProfileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileID);
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnEmploymentCategoryID = new global::System.Data.DataColumn("EmploymentCategoryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmploymentCategoryID);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                this.columnShiftID = new global::System.Data.DataColumn("ShiftID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftID);
                this.columnShiftRoleID = new global::System.Data.DataColumn("ShiftRoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftRoleID);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnRequirement = new global::System.Data.DataColumn("Requirement", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRequirement);
                this.columnMonday = new global::System.Data.DataColumn("Monday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonday);
                this.columnTuesday = new global::System.Data.DataColumn("Tuesday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTuesday);
                this.columnWednesday = new global::System.Data.DataColumn("Wednesday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWednesday);
                this.columnThursday = new global::System.Data.DataColumn("Thursday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThursday);
                this.columnFriday = new global::System.Data.DataColumn("Friday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFriday);
                this.columnSaturday = new global::System.Data.DataColumn("Saturday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaturday);
                this.columnSunday = new global::System.Data.DataColumn("Sunday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSunday);
                this.columnRequirementProfile = new global::System.Data.DataColumn("RequirementProfile", typeof(int), "ProfileID", global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnRequirementProfile);
                base.Columns.Add(new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ShiftStatus", typeof(int), "Status", global::System.Data.MappingType.Hidden));
            }
            
            public RequirementsRow NewRequirementsRow() {
                return ((RequirementsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RequirementsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RequirementsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StaffRulesDataTable : global::System.Data.TypedTableBase<StaffRulesRow> {
            
            private global::System.Data.DataColumn columnProfileID;
            
            private global::System.Data.DataColumn columnGroupID;
            
            private global::System.Data.DataColumn columnStaffID;
            
            private global::System.Data.DataColumn columnEmploymentCategoryID;
            
            private global::System.Data.DataColumn columnMaxHours;
            
            private global::System.Data.DataColumn columnMaxConsecutiveDays;
            
            private global::System.Data.DataColumn columnMinHoursBetweenWork;
            
            private global::System.Data.DataColumn columnCanWorkMonday;
            
            private global::System.Data.DataColumn columnCanWorkTuesday;
            
            private global::System.Data.DataColumn columnCanWorkWednesday;
            
            private global::System.Data.DataColumn columnCanWorkThursday;
            
            private global::System.Data.DataColumn columnCanWorkFriday;
            
            private global::System.Data.DataColumn columnCanWorkSaturday;
            
            private global::System.Data.DataColumn columnCanWorkSunday;
            
            private global::System.Data.DataColumn columnRuleProfile;
            
            private global::System.Data.DataColumn columnEmploymentCategory;
            
            private global::System.Data.DataColumn columnStaff;
            
            public StaffRulesDataTable() {
                this.TableName = "StaffRules";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ProfileIDColumn {
                get {
                    return this.columnProfileID;
                }
            }
            
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
                }
            }
            
            public global::System.Data.DataColumn StaffIDColumn {
                get {
                    return this.columnStaffID;
                }
            }
            
            public global::System.Data.DataColumn EmploymentCategoryIDColumn {
                get {
                    return this.columnEmploymentCategoryID;
                }
            }
            
            public global::System.Data.DataColumn MaxHoursColumn {
                get {
                    return this.columnMaxHours;
                }
            }
            
            public global::System.Data.DataColumn MaxConsecutiveDaysColumn {
                get {
                    return this.columnMaxConsecutiveDays;
                }
            }
            
            public global::System.Data.DataColumn MinHoursBetweenWorkColumn {
                get {
                    return this.columnMinHoursBetweenWork;
                }
            }
            
            public global::System.Data.DataColumn CanWorkMondayColumn {
                get {
                    return this.columnCanWorkMonday;
                }
            }
            
            public global::System.Data.DataColumn CanWorkTuesdayColumn {
                get {
                    return this.columnCanWorkTuesday;
                }
            }
            
            public global::System.Data.DataColumn CanWorkWednesdayColumn {
                get {
                    return this.columnCanWorkWednesday;
                }
            }
            
            public global::System.Data.DataColumn CanWorkThursdayColumn {
                get {
                    return this.columnCanWorkThursday;
                }
            }
            
            public global::System.Data.DataColumn CanWorkFridayColumn {
                get {
                    return this.columnCanWorkFriday;
                }
            }
            
            public global::System.Data.DataColumn CanWorkSaturdayColumn {
                get {
                    return this.columnCanWorkSaturday;
                }
            }
            
            public global::System.Data.DataColumn CanWorkSundayColumn {
                get {
                    return this.columnCanWorkSunday;
                }
            }
            
            public global::System.Data.DataColumn RuleProfileColumn {
                get {
                    return this.columnRuleProfile;
                }
            }
            
            public global::System.Data.DataColumn EmploymentCategoryColumn {
                get {
                    return this.columnEmploymentCategory;
                }
            }
            
            public global::System.Data.DataColumn StaffColumn {
                get {
                    return this.columnStaff;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public StaffRulesRow this[int index] {
                get {
                    return ((StaffRulesRow)(this.Rows[index]));
                }
            }
            
            public void AddStaffRulesRow(StaffRulesRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                StaffRulesDataTable cln = ((StaffRulesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new StaffRulesDataTable();
            }
            
            internal void InitVars() {
                this.columnProfileID = base.Columns["ProfileID"];
                this.columnGroupID = base.Columns["GroupID"];
                this.columnStaffID = base.Columns["StaffID"];
                this.columnEmploymentCategoryID = base.Columns["EmploymentCategoryID"];
                this.columnMaxHours = base.Columns["MaxHours"];
                this.columnMaxConsecutiveDays = base.Columns["MaxConsecutiveDays"];
                this.columnMinHoursBetweenWork = base.Columns["MinHoursBetweenWork"];
                this.columnCanWorkMonday = base.Columns["CanWorkMonday"];
                this.columnCanWorkTuesday = base.Columns["CanWorkTuesday"];
                this.columnCanWorkWednesday = base.Columns["CanWorkWednesday"];
                this.columnCanWorkThursday = base.Columns["CanWorkThursday"];
                this.columnCanWorkFriday = base.Columns["CanWorkFriday"];
                this.columnCanWorkSaturday = base.Columns["CanWorkSaturday"];
                this.columnCanWorkSunday = base.Columns["CanWorkSunday"];
                this.columnRuleProfile = base.Columns["RuleProfile"];
                this.columnEmploymentCategory = base.Columns["EmploymentCategory"];
                this.columnStaff = base.Columns["Staff"];
            }
            
            private void InitClass() {
                this.columnProfileID = new global::System.Data.DataColumn("ProfileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileID);
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
                this.columnEmploymentCategoryID = new global::System.Data.DataColumn("EmploymentCategoryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmploymentCategoryID);
                this.columnMaxHours = new global::System.Data.DataColumn("MaxHours", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxHours);
                this.columnMaxConsecutiveDays = new global::System.Data.DataColumn("MaxConsecutiveDays", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxConsecutiveDays);
                this.columnMinHoursBetweenWork = new global::System.Data.DataColumn("MinHoursBetweenWork", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinHoursBetweenWork);
                this.columnCanWorkMonday = new global::System.Data.DataColumn("CanWorkMonday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanWorkMonday);
                this.columnCanWorkTuesday = new global::System.Data.DataColumn("CanWorkTuesday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanWorkTuesday);
                this.columnCanWorkWednesday = new global::System.Data.DataColumn("CanWorkWednesday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanWorkWednesday);
                this.columnCanWorkThursday = new global::System.Data.DataColumn("CanWorkThursday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanWorkThursday);
                this.columnCanWorkFriday = new global::System.Data.DataColumn("CanWorkFriday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanWorkFriday);
                this.columnCanWorkSaturday = new global::System.Data.DataColumn("CanWorkSaturday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanWorkSaturday);
                this.columnCanWorkSunday = new global::System.Data.DataColumn("CanWorkSunday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanWorkSunday);
                this.columnRuleProfile = new global::System.Data.DataColumn("RuleProfile", typeof(int), "ProfileID", global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnRuleProfile);
                this.columnEmploymentCategory = new global::System.Data.DataColumn("EmploymentCategory", typeof(int), "EmploymentCategoryID", global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnEmploymentCategory);
                this.columnStaff = new global::System.Data.DataColumn("Staff", typeof(int), "StaffID", global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnStaff);
                base.Columns.Add(new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element));
            }
            
            public StaffRulesRow NewStaffRulesRow() {
                return ((StaffRulesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StaffRulesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(StaffRulesRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RuleProfilesRow : global::System.Data.DataRow {
            
            private RuleProfilesDataTable tableRuleProfiles;
            
            internal RuleProfilesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRuleProfiles = ((RuleProfilesDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableRuleProfiles.IDColumn]));
                }
                set {
                    this[this.tableRuleProfiles.IDColumn] = value;
                }
            }
            
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableRuleProfiles.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'RuleProfiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRuleProfiles.NameColumn] = value;
                }
            }
            
            public bool IsNameNull() {
                return this.IsNull(this.tableRuleProfiles.NameColumn);
            }
            
            public void SetNameNull() {
                this[this.tableRuleProfiles.NameColumn] = global::System.Convert.DBNull;
            }
            
            public InclusionRow[] GetInclusionRows() {
                if ((this.Table.ChildRelations["RuleProfiles_Inclusion"] == null)) {
                    return new InclusionRow[0];
                }
                else {
                    return ((InclusionRow[])(base.GetChildRows(this.Table.ChildRelations["RuleProfiles_Inclusion"])));
                }
            }
            
            public Settings1Row[] GetSettings1Rows() {
                if ((this.Table.ChildRelations["RuleProfiles_Settings1"] == null)) {
                    return new Settings1Row[0];
                }
                else {
                    return ((Settings1Row[])(base.GetChildRows(this.Table.ChildRelations["RuleProfiles_Settings1"])));
                }
            }
            
            public RequirementsRow[] GetRequirementsRows() {
                if ((this.Table.ChildRelations["RuleProfiles_Requirements"] == null)) {
                    return new RequirementsRow[0];
                }
                else {
                    return ((RequirementsRow[])(base.GetChildRows(this.Table.ChildRelations["RuleProfiles_Requirements"])));
                }
            }
            
            public StaffRulesRow[] GetStaffRulesRows() {
                if ((this.Table.ChildRelations["RuleProfiles_StaffRules"] == null)) {
                    return new StaffRulesRow[0];
                }
                else {
                    return ((StaffRulesRow[])(base.GetChildRows(this.Table.ChildRelations["RuleProfiles_StaffRules"])));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Settings1Row : global::System.Data.DataRow {
            
            private Settings1DataTable tableSettings1;
            
            internal Settings1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSettings1 = ((Settings1DataTable)(this.Table));
            }
            
            public int ProfileID {
                get {
                    return ((int)(this[this.tableSettings1.ProfileIDColumn]));
                }
                set {
                    this[this.tableSettings1.ProfileIDColumn] = value;
                }
            }
            
            public int MaxHoursBasis {
                get {
                    try {
                        return ((int)(this[this.tableSettings1.MaxHoursBasisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxHoursBasis\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.MaxHoursBasisColumn] = value;
                }
            }
            
            public bool IncludeRestOfGroup {
                get {
                    try {
                        return ((bool)(this[this.tableSettings1.IncludeRestOfGroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeRestOfGroup\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.IncludeRestOfGroupColumn] = value;
                }
            }
            
            public bool IncludeEveryone {
                get {
                    try {
                        return ((bool)(this[this.tableSettings1.IncludeEveryoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeEveryone\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.IncludeEveryoneColumn] = value;
                }
            }
            
            public bool ClearScheduleBeforeProcessing {
                get {
                    try {
                        return ((bool)(this[this.tableSettings1.ClearScheduleBeforeProcessingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClearScheduleBeforeProcessing\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.ClearScheduleBeforeProcessingColumn] = value;
                }
            }
            
            public bool Speed {
                get {
                    try {
                        return ((bool)(this[this.tableSettings1.SpeedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Speed\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.SpeedColumn] = value;
                }
            }
            
            public bool Accuracy {
                get {
                    try {
                        return ((bool)(this[this.tableSettings1.AccuracyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Accuracy\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.AccuracyColumn] = value;
                }
            }
            
            public bool SameShiftAllWeek {
                get {
                    try {
                        return ((bool)(this[this.tableSettings1.SameShiftAllWeekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SameShiftAllWeek\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.SameShiftAllWeekColumn] = value;
                }
            }
            
            public bool DaysFromPattern {
                get {
                    try {
                        return ((bool)(this[this.tableSettings1.DaysFromPatternColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DaysFromPattern\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.DaysFromPatternColumn] = value;
                }
            }
            
            public bool KeepFixedPatterns {
                get {
                    try {
                        return ((bool)(this[this.tableSettings1.KeepFixedPatternsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KeepFixedPatterns\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.KeepFixedPatternsColumn] = value;
                }
            }
            
            public bool UseRandomizedFixedPatterns {
                get {
                    try {
                        return ((bool)(this[this.tableSettings1.UseRandomizedFixedPatternsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UseRandomizedFixedPatterns\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.UseRandomizedFixedPatternsColumn] = value;
                }
            }
            
            public bool MostExpensive {
                get {
                    try {
                        return ((bool)(this[this.tableSettings1.MostExpensiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MostExpensive\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.MostExpensiveColumn] = value;
                }
            }
            
            public bool MostExperience {
                get {
                    try {
                        return ((bool)(this[this.tableSettings1.MostExperienceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MostExperience\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.MostExperienceColumn] = value;
                }
            }
            
            public bool LeastExpensive {
                get {
                    try {
                        return ((bool)(this[this.tableSettings1.LeastExpensiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeastExpensive\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.LeastExpensiveColumn] = value;
                }
            }
            
            public bool LeastExperience {
                get {
                    try {
                        return ((bool)(this[this.tableSettings1.LeastExperienceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeastExperience\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.LeastExperienceColumn] = value;
                }
            }
            
            public bool OneWeekendDay {
                get {
                    try {
                        return ((bool)(this[this.tableSettings1.OneWeekendDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OneWeekendDay\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.OneWeekendDayColumn] = value;
                }
            }
            
            public bool AlternateWeekends {
                get {
                    try {
                        return ((bool)(this[this.tableSettings1.AlternateWeekendsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AlternateWeekends\' in table \'Settings1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings1.AlternateWeekendsColumn] = value;
                }
            }
            
            public RuleProfilesRow RuleProfilesRow {
                get {
                    return ((RuleProfilesRow)(this.GetParentRow(this.Table.ParentRelations["RuleProfiles_Settings1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RuleProfiles_Settings1"]);
                }
            }
            
            public bool IsMaxHoursBasisNull() {
                return this.IsNull(this.tableSettings1.MaxHoursBasisColumn);
            }
            
            public void SetMaxHoursBasisNull() {
                this[this.tableSettings1.MaxHoursBasisColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIncludeRestOfGroupNull() {
                return this.IsNull(this.tableSettings1.IncludeRestOfGroupColumn);
            }
            
            public void SetIncludeRestOfGroupNull() {
                this[this.tableSettings1.IncludeRestOfGroupColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIncludeEveryoneNull() {
                return this.IsNull(this.tableSettings1.IncludeEveryoneColumn);
            }
            
            public void SetIncludeEveryoneNull() {
                this[this.tableSettings1.IncludeEveryoneColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsClearScheduleBeforeProcessingNull() {
                return this.IsNull(this.tableSettings1.ClearScheduleBeforeProcessingColumn);
            }
            
            public void SetClearScheduleBeforeProcessingNull() {
                this[this.tableSettings1.ClearScheduleBeforeProcessingColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpeedNull() {
                return this.IsNull(this.tableSettings1.SpeedColumn);
            }
            
            public void SetSpeedNull() {
                this[this.tableSettings1.SpeedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAccuracyNull() {
                return this.IsNull(this.tableSettings1.AccuracyColumn);
            }
            
            public void SetAccuracyNull() {
                this[this.tableSettings1.AccuracyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSameShiftAllWeekNull() {
                return this.IsNull(this.tableSettings1.SameShiftAllWeekColumn);
            }
            
            public void SetSameShiftAllWeekNull() {
                this[this.tableSettings1.SameShiftAllWeekColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDaysFromPatternNull() {
                return this.IsNull(this.tableSettings1.DaysFromPatternColumn);
            }
            
            public void SetDaysFromPatternNull() {
                this[this.tableSettings1.DaysFromPatternColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsKeepFixedPatternsNull() {
                return this.IsNull(this.tableSettings1.KeepFixedPatternsColumn);
            }
            
            public void SetKeepFixedPatternsNull() {
                this[this.tableSettings1.KeepFixedPatternsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUseRandomizedFixedPatternsNull() {
                return this.IsNull(this.tableSettings1.UseRandomizedFixedPatternsColumn);
            }
            
            public void SetUseRandomizedFixedPatternsNull() {
                this[this.tableSettings1.UseRandomizedFixedPatternsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMostExpensiveNull() {
                return this.IsNull(this.tableSettings1.MostExpensiveColumn);
            }
            
            public void SetMostExpensiveNull() {
                this[this.tableSettings1.MostExpensiveColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMostExperienceNull() {
                return this.IsNull(this.tableSettings1.MostExperienceColumn);
            }
            
            public void SetMostExperienceNull() {
                this[this.tableSettings1.MostExperienceColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLeastExpensiveNull() {
                return this.IsNull(this.tableSettings1.LeastExpensiveColumn);
            }
            
            public void SetLeastExpensiveNull() {
                this[this.tableSettings1.LeastExpensiveColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLeastExperienceNull() {
                return this.IsNull(this.tableSettings1.LeastExperienceColumn);
            }
            
            public void SetLeastExperienceNull() {
                this[this.tableSettings1.LeastExperienceColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOneWeekendDayNull() {
                return this.IsNull(this.tableSettings1.OneWeekendDayColumn);
            }
            
            public void SetOneWeekendDayNull() {
                this[this.tableSettings1.OneWeekendDayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAlternateWeekendsNull() {
                return this.IsNull(this.tableSettings1.AlternateWeekendsColumn);
            }
            
            public void SetAlternateWeekendsNull() {
                this[this.tableSettings1.AlternateWeekendsColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class InclusionRow : global::System.Data.DataRow {
            
            private InclusionDataTable tableInclusion;
            
            internal InclusionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInclusion = ((InclusionDataTable)(this.Table));
            }
            
            public int ProfileID {
                get {
                    try {
                        return ((int)(this[this.tableInclusion.ProfileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProfileID\' in table \'Inclusion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInclusion.ProfileIDColumn] = value;
                }
            }
            
            public int GroupID {
                get {
                    try {
                        return ((int)(this[this.tableInclusion.GroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupID\' in table \'Inclusion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInclusion.GroupIDColumn] = value;
                }
            }
            
            public int StaffID {
                get {
                    try {
                        return ((int)(this[this.tableInclusion.StaffIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffID\' in table \'Inclusion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInclusion.StaffIDColumn] = value;
                }
            }
            
            public RuleProfilesRow RuleProfilesRow {
                get {
                    return ((RuleProfilesRow)(this.GetParentRow(this.Table.ParentRelations["RuleProfiles_Inclusion"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RuleProfiles_Inclusion"]);
                }
            }
            
            public bool IsProfileIDNull() {
                return this.IsNull(this.tableInclusion.ProfileIDColumn);
            }
            
            public void SetProfileIDNull() {
                this[this.tableInclusion.ProfileIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGroupIDNull() {
                return this.IsNull(this.tableInclusion.GroupIDColumn);
            }
            
            public void SetGroupIDNull() {
                this[this.tableInclusion.GroupIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffIDNull() {
                return this.IsNull(this.tableInclusion.StaffIDColumn);
            }
            
            public void SetStaffIDNull() {
                this[this.tableInclusion.StaffIDColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RequirementsRow : global::System.Data.DataRow {
            
            private RequirementsDataTable tableRequirements;
            
            internal RequirementsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRequirements = ((RequirementsDataTable)(this.Table));
            }
            
            public int ProfileID {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.ProfileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProfileID\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.ProfileIDColumn] = value;
                }
            }
            
            public int GroupID {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.GroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupID\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.GroupIDColumn] = value;
                }
            }
            
            public int EmploymentCategoryID {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.EmploymentCategoryIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmploymentCategoryID\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.EmploymentCategoryIDColumn] = value;
                }
            }
            
            public int RoleID {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.RoleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleID\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.RoleIDColumn] = value;
                }
            }
            
            public int ShiftID {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.ShiftIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShiftID\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.ShiftIDColumn] = value;
                }
            }
            
            public int ShiftRoleID {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.ShiftRoleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShiftRoleID\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.ShiftRoleIDColumn] = value;
                }
            }
            
            public int Status {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.StatusColumn] = value;
                }
            }
            
            public int Requirement {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.RequirementColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Requirement\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.RequirementColumn] = value;
                }
            }
            
            public int Monday {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.MondayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Monday\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.MondayColumn] = value;
                }
            }
            
            public int Tuesday {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.TuesdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tuesday\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.TuesdayColumn] = value;
                }
            }
            
            public int Wednesday {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.WednesdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wednesday\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.WednesdayColumn] = value;
                }
            }
            
            public int Thursday {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.ThursdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Thursday\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.ThursdayColumn] = value;
                }
            }
            
            public int Friday {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.FridayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Friday\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.FridayColumn] = value;
                }
            }
            
            public int Saturday {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.SaturdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Saturday\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.SaturdayColumn] = value;
                }
            }
            
            public int Sunday {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.SundayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sunday\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.SundayColumn] = value;
                }
            }
            
            public int RequirementProfile {
                get {
                    try {
                        return ((int)(this[this.tableRequirements.RequirementProfileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RequirementProfile\' in table \'Requirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequirements.RequirementProfileColumn] = value;
                }
            }
            
            public RuleProfilesRow RuleProfilesRow {
                get {
                    return ((RuleProfilesRow)(this.GetParentRow(this.Table.ParentRelations["RuleProfiles_Requirements"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RuleProfiles_Requirements"]);
                }
            }
            
            public bool IsProfileIDNull() {
                return this.IsNull(this.tableRequirements.ProfileIDColumn);
            }
            
            public void SetProfileIDNull() {
                this[this.tableRequirements.ProfileIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGroupIDNull() {
                return this.IsNull(this.tableRequirements.GroupIDColumn);
            }
            
            public void SetGroupIDNull() {
                this[this.tableRequirements.GroupIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEmploymentCategoryIDNull() {
                return this.IsNull(this.tableRequirements.EmploymentCategoryIDColumn);
            }
            
            public void SetEmploymentCategoryIDNull() {
                this[this.tableRequirements.EmploymentCategoryIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRoleIDNull() {
                return this.IsNull(this.tableRequirements.RoleIDColumn);
            }
            
            public void SetRoleIDNull() {
                this[this.tableRequirements.RoleIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShiftIDNull() {
                return this.IsNull(this.tableRequirements.ShiftIDColumn);
            }
            
            public void SetShiftIDNull() {
                this[this.tableRequirements.ShiftIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShiftRoleIDNull() {
                return this.IsNull(this.tableRequirements.ShiftRoleIDColumn);
            }
            
            public void SetShiftRoleIDNull() {
                this[this.tableRequirements.ShiftRoleIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusNull() {
                return this.IsNull(this.tableRequirements.StatusColumn);
            }
            
            public void SetStatusNull() {
                this[this.tableRequirements.StatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRequirementNull() {
                return this.IsNull(this.tableRequirements.RequirementColumn);
            }
            
            public void SetRequirementNull() {
                this[this.tableRequirements.RequirementColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMondayNull() {
                return this.IsNull(this.tableRequirements.MondayColumn);
            }
            
            public void SetMondayNull() {
                this[this.tableRequirements.MondayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTuesdayNull() {
                return this.IsNull(this.tableRequirements.TuesdayColumn);
            }
            
            public void SetTuesdayNull() {
                this[this.tableRequirements.TuesdayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWednesdayNull() {
                return this.IsNull(this.tableRequirements.WednesdayColumn);
            }
            
            public void SetWednesdayNull() {
                this[this.tableRequirements.WednesdayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsThursdayNull() {
                return this.IsNull(this.tableRequirements.ThursdayColumn);
            }
            
            public void SetThursdayNull() {
                this[this.tableRequirements.ThursdayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFridayNull() {
                return this.IsNull(this.tableRequirements.FridayColumn);
            }
            
            public void SetFridayNull() {
                this[this.tableRequirements.FridayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSaturdayNull() {
                return this.IsNull(this.tableRequirements.SaturdayColumn);
            }
            
            public void SetSaturdayNull() {
                this[this.tableRequirements.SaturdayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSundayNull() {
                return this.IsNull(this.tableRequirements.SundayColumn);
            }
            
            public void SetSundayNull() {
                this[this.tableRequirements.SundayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRequirementProfileNull() {
                return this.IsNull(this.tableRequirements.RequirementProfileColumn);
            }
            
            public void SetRequirementProfileNull() {
                this[this.tableRequirements.RequirementProfileColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StaffRulesRow : global::System.Data.DataRow {
            
            private StaffRulesDataTable tableStaffRules;
            
            internal StaffRulesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStaffRules = ((StaffRulesDataTable)(this.Table));
            }
            
            public int ProfileID {
                get {
                    try {
                        return ((int)(this[this.tableStaffRules.ProfileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProfileID\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.ProfileIDColumn] = value;
                }
            }
            
            public int GroupID {
                get {
                    try {
                        return ((int)(this[this.tableStaffRules.GroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupID\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.GroupIDColumn] = value;
                }
            }
            
            public int StaffID {
                get {
                    try {
                        return ((int)(this[this.tableStaffRules.StaffIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffID\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.StaffIDColumn] = value;
                }
            }
            
            public int EmploymentCategoryID {
                get {
                    try {
                        return ((int)(this[this.tableStaffRules.EmploymentCategoryIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmploymentCategoryID\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.EmploymentCategoryIDColumn] = value;
                }
            }
            
            public float MaxHours {
                get {
                    try {
                        return ((float)(this[this.tableStaffRules.MaxHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxHours\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.MaxHoursColumn] = value;
                }
            }
            
            public int MaxConsecutiveDays {
                get {
                    try {
                        return ((int)(this[this.tableStaffRules.MaxConsecutiveDaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxConsecutiveDays\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.MaxConsecutiveDaysColumn] = value;
                }
            }
            
            public float MinHoursBetweenWork {
                get {
                    try {
                        return ((float)(this[this.tableStaffRules.MinHoursBetweenWorkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinHoursBetweenWork\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.MinHoursBetweenWorkColumn] = value;
                }
            }
            
            public int CanWorkMonday {
                get {
                    try {
                        return ((int)(this[this.tableStaffRules.CanWorkMondayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanWorkMonday\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.CanWorkMondayColumn] = value;
                }
            }
            
            public int CanWorkTuesday {
                get {
                    try {
                        return ((int)(this[this.tableStaffRules.CanWorkTuesdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanWorkTuesday\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.CanWorkTuesdayColumn] = value;
                }
            }
            
            public int CanWorkWednesday {
                get {
                    try {
                        return ((int)(this[this.tableStaffRules.CanWorkWednesdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanWorkWednesday\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.CanWorkWednesdayColumn] = value;
                }
            }
            
            public int CanWorkThursday {
                get {
                    try {
                        return ((int)(this[this.tableStaffRules.CanWorkThursdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanWorkThursday\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.CanWorkThursdayColumn] = value;
                }
            }
            
            public int CanWorkFriday {
                get {
                    try {
                        return ((int)(this[this.tableStaffRules.CanWorkFridayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanWorkFriday\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.CanWorkFridayColumn] = value;
                }
            }
            
            public int CanWorkSaturday {
                get {
                    try {
                        return ((int)(this[this.tableStaffRules.CanWorkSaturdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanWorkSaturday\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.CanWorkSaturdayColumn] = value;
                }
            }
            
            public int CanWorkSunday {
                get {
                    try {
                        return ((int)(this[this.tableStaffRules.CanWorkSundayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanWorkSunday\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.CanWorkSundayColumn] = value;
                }
            }
            
            public int RuleProfile {
                get {
                    try {
                        return ((int)(this[this.tableStaffRules.RuleProfileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RuleProfile\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.RuleProfileColumn] = value;
                }
            }
            
            public int EmploymentCategory {
                get {
                    try {
                        return ((int)(this[this.tableStaffRules.EmploymentCategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmploymentCategory\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.EmploymentCategoryColumn] = value;
                }
            }
            
            public int Staff {
                get {
                    try {
                        return ((int)(this[this.tableStaffRules.StaffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Staff\' in table \'StaffRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRules.StaffColumn] = value;
                }
            }
            
            public RuleProfilesRow RuleProfilesRow {
                get {
                    return ((RuleProfilesRow)(this.GetParentRow(this.Table.ParentRelations["RuleProfiles_StaffRules"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RuleProfiles_StaffRules"]);
                }
            }
            
            public bool IsProfileIDNull() {
                return this.IsNull(this.tableStaffRules.ProfileIDColumn);
            }
            
            public void SetProfileIDNull() {
                this[this.tableStaffRules.ProfileIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGroupIDNull() {
                return this.IsNull(this.tableStaffRules.GroupIDColumn);
            }
            
            public void SetGroupIDNull() {
                this[this.tableStaffRules.GroupIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffIDNull() {
                return this.IsNull(this.tableStaffRules.StaffIDColumn);
            }
            
            public void SetStaffIDNull() {
                this[this.tableStaffRules.StaffIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEmploymentCategoryIDNull() {
                return this.IsNull(this.tableStaffRules.EmploymentCategoryIDColumn);
            }
            
            public void SetEmploymentCategoryIDNull() {
                this[this.tableStaffRules.EmploymentCategoryIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMaxHoursNull() {
                return this.IsNull(this.tableStaffRules.MaxHoursColumn);
            }
            
            public void SetMaxHoursNull() {
                this[this.tableStaffRules.MaxHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMaxConsecutiveDaysNull() {
                return this.IsNull(this.tableStaffRules.MaxConsecutiveDaysColumn);
            }
            
            public void SetMaxConsecutiveDaysNull() {
                this[this.tableStaffRules.MaxConsecutiveDaysColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMinHoursBetweenWorkNull() {
                return this.IsNull(this.tableStaffRules.MinHoursBetweenWorkColumn);
            }
            
            public void SetMinHoursBetweenWorkNull() {
                this[this.tableStaffRules.MinHoursBetweenWorkColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCanWorkMondayNull() {
                return this.IsNull(this.tableStaffRules.CanWorkMondayColumn);
            }
            
            public void SetCanWorkMondayNull() {
                this[this.tableStaffRules.CanWorkMondayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCanWorkTuesdayNull() {
                return this.IsNull(this.tableStaffRules.CanWorkTuesdayColumn);
            }
            
            public void SetCanWorkTuesdayNull() {
                this[this.tableStaffRules.CanWorkTuesdayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCanWorkWednesdayNull() {
                return this.IsNull(this.tableStaffRules.CanWorkWednesdayColumn);
            }
            
            public void SetCanWorkWednesdayNull() {
                this[this.tableStaffRules.CanWorkWednesdayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCanWorkThursdayNull() {
                return this.IsNull(this.tableStaffRules.CanWorkThursdayColumn);
            }
            
            public void SetCanWorkThursdayNull() {
                this[this.tableStaffRules.CanWorkThursdayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCanWorkFridayNull() {
                return this.IsNull(this.tableStaffRules.CanWorkFridayColumn);
            }
            
            public void SetCanWorkFridayNull() {
                this[this.tableStaffRules.CanWorkFridayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCanWorkSaturdayNull() {
                return this.IsNull(this.tableStaffRules.CanWorkSaturdayColumn);
            }
            
            public void SetCanWorkSaturdayNull() {
                this[this.tableStaffRules.CanWorkSaturdayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCanWorkSundayNull() {
                return this.IsNull(this.tableStaffRules.CanWorkSundayColumn);
            }
            
            public void SetCanWorkSundayNull() {
                this[this.tableStaffRules.CanWorkSundayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRuleProfileNull() {
                return this.IsNull(this.tableStaffRules.RuleProfileColumn);
            }
            
            public void SetRuleProfileNull() {
                this[this.tableStaffRules.RuleProfileColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEmploymentCategoryNull() {
                return this.IsNull(this.tableStaffRules.EmploymentCategoryColumn);
            }
            
            public void SetEmploymentCategoryNull() {
                this[this.tableStaffRules.EmploymentCategoryColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffNull() {
                return this.IsNull(this.tableStaffRules.StaffColumn);
            }
            
            public void SetStaffNull() {
                this[this.tableStaffRules.StaffColumn] = global::System.Convert.DBNull;
            }
            
        }
        
    }
}

#pragma warning restore 1591
