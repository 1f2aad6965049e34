#pragma warning disable 1591

namespace RotaData {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dsStaff")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsStaff : global::System.Data.DataSet {
        
        private StaffDataTable tableStaff;
        
        private StaffDaysDataTable tableStaffDays;
        
        private StaffDayHoursDataTable tableStaffDayHours;
        
        private StaffDayLinksDataTable tableStaffDayLinks;
        
        private StatusDataTable tableStatus;
        
        private RolesDataTable tableRoles;
        
        private StaffRolesDataTable tableStaffRoles;
        
        private StaffGroupsDataTable tableStaffGroups;
        
        private UsersDataTable tableUsers;
        
        private EmploymentCategoriesDataTable tableEmploymentCategories;
        
        private EmploymentCategoryDaysDataTable tableEmploymentCategoryDays;
        
        private DayTemplatesDataTable tableDayTemplates;
        
        private DayTemplateHoursDataTable tableDayTemplateHours;
        
        private WorkingWeekTemplatesDataTable tableWorkingWeekTemplates;
        
        private PayScalesDataTable tablePayScales;
        
        private AbsenceReasonsDataTable tableAbsenceReasons;
        
        private StaffDiaryDataTable tableStaffDiary;
        
        private SettingsDataTable tableSettings;
        
        private global::System.Data.DataRelation relationStaff_StaffDays;
        
        private global::System.Data.DataRelation relationStaffDays_StaffDayHours;
        
        private global::System.Data.DataRelation relationStatus_StaffDayHours;
        
        private global::System.Data.DataRelation relationStaff_StaffRoles;
        
        private global::System.Data.DataRelation relationDayTemplates_DayTemplateHours;
        
        public dsStaff() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StaffDataTable Staff {
            get {
                return this.tableStaff;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StaffDaysDataTable StaffDays {
            get {
                return this.tableStaffDays;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StaffDayHoursDataTable StaffDayHours {
            get {
                return this.tableStaffDayHours;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StaffDayLinksDataTable StaffDayLinks {
            get {
                return this.tableStaffDayLinks;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StatusDataTable Status {
            get {
                return this.tableStatus;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RolesDataTable Roles {
            get {
                return this.tableRoles;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StaffRolesDataTable StaffRoles {
            get {
                return this.tableStaffRoles;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StaffGroupsDataTable StaffGroups {
            get {
                return this.tableStaffGroups;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UsersDataTable Users {
            get {
                return this.tableUsers;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EmploymentCategoriesDataTable EmploymentCategories {
            get {
                return this.tableEmploymentCategories;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EmploymentCategoryDaysDataTable EmploymentCategoryDays {
            get {
                return this.tableEmploymentCategoryDays;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DayTemplatesDataTable DayTemplates {
            get {
                return this.tableDayTemplates;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DayTemplateHoursDataTable DayTemplateHours {
            get {
                return this.tableDayTemplateHours;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WorkingWeekTemplatesDataTable WorkingWeekTemplates {
            get {
                return this.tableWorkingWeekTemplates;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PayScalesDataTable PayScales {
            get {
                return this.tablePayScales;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AbsenceReasonsDataTable AbsenceReasons {
            get {
                return this.tableAbsenceReasons;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StaffDiaryDataTable StaffDiary {
            get {
                return this.tableStaffDiary;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SettingsDataTable Settings {
            get {
                return this.tableSettings;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsStaff cln = ((dsStaff)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        internal void InitVars() {
            this.tableStaff = ((StaffDataTable)(base.Tables["Staff"]));
            if ((this.tableStaff != null)) {
                this.tableStaff.InitVars();
            }
            this.tableStaffDays = ((StaffDaysDataTable)(base.Tables["StaffDays"]));
            if ((this.tableStaffDays != null)) {
                this.tableStaffDays.InitVars();
            }
            this.tableStaffDayHours = ((StaffDayHoursDataTable)(base.Tables["StaffDayHours"]));
            if ((this.tableStaffDayHours != null)) {
                this.tableStaffDayHours.InitVars();
            }
            this.tableStaffDayLinks = ((StaffDayLinksDataTable)(base.Tables["StaffDayLinks"]));
            if ((this.tableStaffDayLinks != null)) {
                this.tableStaffDayLinks.InitVars();
            }
            this.tableStatus = ((StatusDataTable)(base.Tables["Status"]));
            if ((this.tableStatus != null)) {
                this.tableStatus.InitVars();
            }
            this.tableRoles = ((RolesDataTable)(base.Tables["Roles"]));
            if ((this.tableRoles != null)) {
                this.tableRoles.InitVars();
            }
            this.tableStaffRoles = ((StaffRolesDataTable)(base.Tables["StaffRoles"]));
            if ((this.tableStaffRoles != null)) {
                this.tableStaffRoles.InitVars();
            }
            this.tableStaffGroups = ((StaffGroupsDataTable)(base.Tables["StaffGroups"]));
            if ((this.tableStaffGroups != null)) {
                this.tableStaffGroups.InitVars();
            }
            this.tableUsers = ((UsersDataTable)(base.Tables["Users"]));
            if ((this.tableUsers != null)) {
                this.tableUsers.InitVars();
            }
            this.tableEmploymentCategories = ((EmploymentCategoriesDataTable)(base.Tables["EmploymentCategories"]));
            if ((this.tableEmploymentCategories != null)) {
                this.tableEmploymentCategories.InitVars();
            }
            this.tableEmploymentCategoryDays = ((EmploymentCategoryDaysDataTable)(base.Tables["EmploymentCategoryDays"]));
            if ((this.tableEmploymentCategoryDays != null)) {
                this.tableEmploymentCategoryDays.InitVars();
            }
            this.tableDayTemplates = ((DayTemplatesDataTable)(base.Tables["DayTemplates"]));
            if ((this.tableDayTemplates != null)) {
                this.tableDayTemplates.InitVars();
            }
            this.tableDayTemplateHours = ((DayTemplateHoursDataTable)(base.Tables["DayTemplateHours"]));
            if ((this.tableDayTemplateHours != null)) {
                this.tableDayTemplateHours.InitVars();
            }
            this.tableWorkingWeekTemplates = ((WorkingWeekTemplatesDataTable)(base.Tables["WorkingWeekTemplates"]));
            if ((this.tableWorkingWeekTemplates != null)) {
                this.tableWorkingWeekTemplates.InitVars();
            }
            this.tablePayScales = ((PayScalesDataTable)(base.Tables["PayScales"]));
            if ((this.tablePayScales != null)) {
                this.tablePayScales.InitVars();
            }
            this.tableAbsenceReasons = ((AbsenceReasonsDataTable)(base.Tables["AbsenceReasons"]));
            if ((this.tableAbsenceReasons != null)) {
                this.tableAbsenceReasons.InitVars();
            }
            this.tableStaffDiary = ((StaffDiaryDataTable)(base.Tables["StaffDiary"]));
            if ((this.tableStaffDiary != null)) {
                this.tableStaffDiary.InitVars();
            }
            this.tableSettings = ((SettingsDataTable)(base.Tables["Settings"]));
            if ((this.tableSettings != null)) {
                this.tableSettings.InitVars();
            }
            this.relationStaff_StaffDays = this.Relations["Staff_StaffDays"];
            this.relationStaffDays_StaffDayHours = this.Relations["StaffDays_StaffDayHours"];
            this.relationStatus_StaffDayHours = this.Relations["Status_StaffDayHours"];
            this.relationStaff_StaffRoles = this.Relations["Staff_StaffRoles"];
            this.relationDayTemplates_DayTemplateHours = this.Relations["DayTemplates_DayTemplateHours"];
        }
        
        private void InitClass() {
            this.DataSetName = "dsStaff";
            this.EnforceConstraints = true;
            this.tableStaff = new StaffDataTable();
            base.Tables.Add(this.tableStaff);
            this.tableStaffDays = new StaffDaysDataTable();
            base.Tables.Add(this.tableStaffDays);
            this.tableStaffDayHours = new StaffDayHoursDataTable();
            base.Tables.Add(this.tableStaffDayHours);
            this.tableStaffDayLinks = new StaffDayLinksDataTable();
            base.Tables.Add(this.tableStaffDayLinks);
            this.tableStatus = new StatusDataTable();
            base.Tables.Add(this.tableStatus);
            this.tableRoles = new RolesDataTable();
            base.Tables.Add(this.tableRoles);
            this.tableStaffRoles = new StaffRolesDataTable();
            base.Tables.Add(this.tableStaffRoles);
            this.tableStaffGroups = new StaffGroupsDataTable();
            base.Tables.Add(this.tableStaffGroups);
            this.tableUsers = new UsersDataTable();
            base.Tables.Add(this.tableUsers);
            this.tableEmploymentCategories = new EmploymentCategoriesDataTable();
            base.Tables.Add(this.tableEmploymentCategories);
            this.tableEmploymentCategoryDays = new EmploymentCategoryDaysDataTable();
            base.Tables.Add(this.tableEmploymentCategoryDays);
            this.tableDayTemplates = new DayTemplatesDataTable();
            base.Tables.Add(this.tableDayTemplates);
            this.tableDayTemplateHours = new DayTemplateHoursDataTable();
            base.Tables.Add(this.tableDayTemplateHours);
            this.tableWorkingWeekTemplates = new WorkingWeekTemplatesDataTable();
            base.Tables.Add(this.tableWorkingWeekTemplates);
            this.tablePayScales = new PayScalesDataTable();
            base.Tables.Add(this.tablePayScales);
            this.tableAbsenceReasons = new AbsenceReasonsDataTable();
            base.Tables.Add(this.tableAbsenceReasons);
            this.tableStaffDiary = new StaffDiaryDataTable();
            base.Tables.Add(this.tableStaffDiary);
            this.tableSettings = new SettingsDataTable();
            base.Tables.Add(this.tableSettings);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("Staff_StaffDays", new global::System.Data.DataColumn[] {
                        this.tableStaff.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableStaffDays.StaffIDColumn});
            this.tableStaffDays.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("StaffDays_StaffDayHours", new global::System.Data.DataColumn[] {
                        this.tableStaffDays.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableStaffDayHours.StaffDayIDColumn});
            this.tableStaffDayHours.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Staff_StaffRoles", new global::System.Data.DataColumn[] {
                        this.tableStaff.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableStaffRoles.StaffIDColumn});
            this.tableStaffRoles.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DayTemplates_DayTemplateHours", new global::System.Data.DataColumn[] {
                        this.tableDayTemplates.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDayTemplateHours.DayTemplateIDColumn});
            this.tableDayTemplateHours.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationStaff_StaffDays = new global::System.Data.DataRelation("Staff_StaffDays", new global::System.Data.DataColumn[] {
                        this.tableStaff.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableStaffDays.StaffIDColumn}, false);
            this.Relations.Add(this.relationStaff_StaffDays);
            this.relationStaffDays_StaffDayHours = new global::System.Data.DataRelation("StaffDays_StaffDayHours", new global::System.Data.DataColumn[] {
                        this.tableStaffDays.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableStaffDayHours.StaffDayIDColumn}, false);
            this.Relations.Add(this.relationStaffDays_StaffDayHours);
            this.relationStatus_StaffDayHours = new global::System.Data.DataRelation("Status_StaffDayHours", new global::System.Data.DataColumn[] {
                        this.tableStatus.StatusColumn}, new global::System.Data.DataColumn[] {
                        this.tableStaffDayHours.StatusColumn}, false);
            this.Relations.Add(this.relationStatus_StaffDayHours);
            this.relationStaff_StaffRoles = new global::System.Data.DataRelation("Staff_StaffRoles", new global::System.Data.DataColumn[] {
                        this.tableStaff.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableStaffRoles.StaffIDColumn}, false);
            this.Relations.Add(this.relationStaff_StaffRoles);
            this.relationDayTemplates_DayTemplateHours = new global::System.Data.DataRelation("DayTemplates_DayTemplateHours", new global::System.Data.DataColumn[] {
                        this.tableDayTemplates.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDayTemplateHours.DayTemplateIDColumn}, false);
            this.Relations.Add(this.relationDayTemplates_DayTemplateHours);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StaffDataTable : global::System.Data.TypedTableBase<StaffRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnCommonName;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnSurname;
            
            private global::System.Data.DataColumn columnGroupID;
            
            private global::System.Data.DataColumn columnRoleID;
            
            private global::System.Data.DataColumn columnEmploymentCategoryID;
            
            private global::System.Data.DataColumn columnPayScaleID;
            
            private global::System.Data.DataColumn columnPayRollID;
            
            private global::System.Data.DataColumn columnStartDate;
            
            private global::System.Data.DataColumn columnEndDate;
            
            private global::System.Data.DataColumn columnPatternStartDate;
            
            private global::System.Data.DataColumn columnPatternLength;
            
            private global::System.Data.DataColumn columnPatternOffset;
            
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columnPostcode;
            
            private global::System.Data.DataColumn columnMobilePhone;
            
            private global::System.Data.DataColumn columnHomePhone;
            
            private global::System.Data.DataColumn columnWorkPhone;
            
            private global::System.Data.DataColumn columnComments;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnInitials;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnRole;
            
            private global::System.Data.DataColumn columnGroup;
            
            private global::System.Data.DataColumn columnHolidayEntitlement;
            
            private global::System.Data.DataColumn columnSocialClubSalaryDay;
            
            private global::System.Data.DataColumn columnSupervisor;
            
            private global::System.Data.DataColumn columnSleeping;
            
            private global::System.Data.DataColumn columnSectionID;
            
            private global::System.Data.DataColumn columnstaffname;
            
            private global::System.Data.DataColumn columnworkcode;
            
            private global::System.Data.DataColumn columnaddress2;
            
            private global::System.Data.DataColumn columncounty;
            
            private global::System.Data.DataColumn columnemail;
            
            private global::System.Data.DataColumn columnemergencycontact;
            
            private global::System.Data.DataColumn columnemergencytelno;
            
            private global::System.Data.DataColumn columnForenames;
            
            public StaffDataTable() {
                this.TableName = "Staff";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn CommonNameColumn {
                get {
                    return this.columnCommonName;
                }
            }
            
            public global::System.Data.DataColumn FirstnameColumn {
                get {
                    return this.columnFirstname;
                }
            }
            
            public global::System.Data.DataColumn SurnameColumn {
                get {
                    return this.columnSurname;
                }
            }
            
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
                }
            }
            
            public global::System.Data.DataColumn RoleIDColumn {
                get {
                    return this.columnRoleID;
                }
            }
            
            public global::System.Data.DataColumn EmploymentCategoryIDColumn {
                get {
                    return this.columnEmploymentCategoryID;
                }
            }
            
            public global::System.Data.DataColumn PayScaleIDColumn {
                get {
                    return this.columnPayScaleID;
                }
            }
            
            public global::System.Data.DataColumn PayRollIDColumn {
                get {
                    return this.columnPayRollID;
                }
            }
            
            public global::System.Data.DataColumn StartDateColumn {
                get {
                    return this.columnStartDate;
                }
            }
            
            public global::System.Data.DataColumn EndDateColumn {
                get {
                    return this.columnEndDate;
                }
            }
            
            public global::System.Data.DataColumn PatternStartDateColumn {
                get {
                    return this.columnPatternStartDate;
                }
            }
            
            public global::System.Data.DataColumn PatternLengthColumn {
                get {
                    return this.columnPatternLength;
                }
            }
            
            public global::System.Data.DataColumn PatternOffsetColumn {
                get {
                    return this.columnPatternOffset;
                }
            }
            
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            public global::System.Data.DataColumn PostcodeColumn {
                get {
                    return this.columnPostcode;
                }
            }
            
            public global::System.Data.DataColumn MobilePhoneColumn {
                get {
                    return this.columnMobilePhone;
                }
            }
            
            public global::System.Data.DataColumn HomePhoneColumn {
                get {
                    return this.columnHomePhone;
                }
            }
            
            public global::System.Data.DataColumn WorkPhoneColumn {
                get {
                    return this.columnWorkPhone;
                }
            }
            
            public global::System.Data.DataColumn CommentsColumn {
                get {
                    return this.columnComments;
                }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            public global::System.Data.DataColumn InitialsColumn {
                get {
                    return this.columnInitials;
                }
            }
            
            public global::System.Data.DataColumn TitleColumn {
                get {
                    return this.columnTitle;
                }
            }
            
            public global::System.Data.DataColumn RoleColumn {
                get {
                    return this.columnRole;
                }
            }
            
            public global::System.Data.DataColumn GroupColumn {
                get {
                    return this.columnGroup;
                }
            }
            
            public global::System.Data.DataColumn HolidayEntitlementColumn {
                get {
                    return this.columnHolidayEntitlement;
                }
            }
            
            public global::System.Data.DataColumn SocialClubSalaryDayColumn {
                get {
                    return this.columnSocialClubSalaryDay;
                }
            }
            
            public global::System.Data.DataColumn SupervisorColumn {
                get {
                    return this.columnSupervisor;
                }
            }
            
            public global::System.Data.DataColumn SleepingColumn {
                get {
                    return this.columnSleeping;
                }
            }
            
            public global::System.Data.DataColumn SectionIDColumn {
                get {
                    return this.columnSectionID;
                }
            }
            
            public global::System.Data.DataColumn staffnameColumn {
                get {
                    return this.columnstaffname;
                }
            }
            
            public global::System.Data.DataColumn workcodeColumn {
                get {
                    return this.columnworkcode;
                }
            }
            
            public global::System.Data.DataColumn address2Column {
                get {
                    return this.columnaddress2;
                }
            }
            
            public global::System.Data.DataColumn countyColumn {
                get {
                    return this.columncounty;
                }
            }
            
            public global::System.Data.DataColumn emailColumn {
                get {
                    return this.columnemail;
                }
            }
            
            public global::System.Data.DataColumn emergencycontactColumn {
                get {
                    return this.columnemergencycontact;
                }
            }
            
            public global::System.Data.DataColumn emergencytelnoColumn {
                get {
                    return this.columnemergencytelno;
                }
            }
            
            public global::System.Data.DataColumn ForenamesColumn {
                get {
                    return this.columnForenames;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public StaffRow this[int index] {
                get {
                    return ((StaffRow)(this.Rows[index]));
                }
            }
            
            public void AddStaffRow(StaffRow row) {
                this.Rows.Add(row);
            }
            
            public StaffRow FindByID(int ID) {
                return ((StaffRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                StaffDataTable cln = ((StaffDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new StaffDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnCommonName = base.Columns["CommonName"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnSurname = base.Columns["Surname"];
                this.columnGroupID = base.Columns["StaffGroupID"];
                this.columnRoleID = base.Columns["RoleID"];
                this.columnEmploymentCategoryID = base.Columns["EmploymentCategoryID"];
                this.columnPayScaleID = base.Columns["PayScaleID"];
                this.columnPayRollID = base.Columns["PayRollID"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnPatternStartDate = base.Columns["PatternStartDate"];
                this.columnPatternLength = base.Columns["PatternLength"];
                this.columnPatternOffset = base.Columns["PatternOffset"];
                this.columnAddress = base.Columns["Address"];
                this.columnPostcode = base.Columns["Postcode"];
                this.columnMobilePhone = base.Columns["MobilePhone"];
                this.columnHomePhone = base.Columns["HomePhone"];
                this.columnWorkPhone = base.Columns["WorkPhone"];
                this.columnComments = base.Columns["Comments"];
                this.columnName = base.Columns["Name"];
                this.columnInitials = base.Columns["Initials"];
                this.columnTitle = base.Columns["Title"];
                this.columnRole = base.Columns["Role"];
                this.columnGroup = base.Columns["Group"];
                this.columnHolidayEntitlement = base.Columns["HolidayEntitlement"];
                this.columnSocialClubSalaryDay = base.Columns["SocialClubSalaryDay"];
                this.columnSupervisor = base.Columns["Supervisor"];
                this.columnSleeping = base.Columns["Sleeping"];
                this.columnSectionID = base.Columns["SectionID"];
                this.columnstaffname = base.Columns["staffname"];
                this.columnworkcode = base.Columns["workcode"];
                this.columnaddress2 = base.Columns["address2"];
                this.columncounty = base.Columns["county"];
                this.columnemail = base.Columns["email"];
                this.columnemergencycontact = base.Columns["emergencycontact"];
                this.columnemergencytelno = base.Columns["emergencytelno"];
                this.columnForenames = base.Columns["Forenames"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnCommonName = new global::System.Data.DataColumn("CommonName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommonName);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnSurname = new global::System.Data.DataColumn("Surname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurname);
                this.columnGroupID = new global::System.Data.DataColumn("StaffGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                // The bulk update sets the group as "StaffGroupID", the staff lists filter on "GroupID".
                base.Columns.Add(new global::System.Data.DataColumn("GroupID", typeof(int), "StaffGroupID", global::System.Data.MappingType.Element));
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                this.columnEmploymentCategoryID = new global::System.Data.DataColumn("EmploymentCategoryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmploymentCategoryID);
                this.columnPayScaleID = new global::System.Data.DataColumn("PayScaleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayScaleID);
                this.columnPayRollID = new global::System.Data.DataColumn("PayRollID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayRollID);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnPatternStartDate = new global::System.Data.DataColumn("PatternStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatternStartDate);
                this.columnPatternLength = new global::System.Data.DataColumn("PatternLength", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatternLength);
                this.columnPatternOffset = new global::System.Data.DataColumn("PatternOffset", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatternOffset);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnPostcode = new global::System.Data.DataColumn("Postcode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostcode);
                this.columnMobilePhone = new global::System.Data.DataColumn("MobilePhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMobilePhone);
                this.columnHomePhone = new global::System.Data.DataColumn("HomePhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHomePhone);
                this.columnWorkPhone = new global::System.Data.DataColumn("WorkPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkPhone);
                this.columnComments = new global::System.Data.DataColumn("Comments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComments);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnInitials = new global::System.Data.DataColumn("Initials", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInitials);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnRole = new global::System.Data.DataColumn("Role", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRole);
                this.columnGroup = new global::System.Data.DataColumn("Group", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroup);
                this.columnHolidayEntitlement = new global::System.Data.DataColumn("HolidayEntitlement", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolidayEntitlement);
                this.columnSocialClubSalaryDay = new global::System.Data.DataColumn("SocialClubSalaryDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSocialClubSalaryDay);
                this.columnSupervisor = new global::System.Data.DataColumn("Supervisor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupervisor);
                this.columnSleeping = new global::System.Data.DataColumn("Sleeping", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSleeping);
                // The role menus read the default role as "Section": another name for RoleID.
                base.Columns.Add(new global::System.Data.DataColumn("Section", typeof(int), "RoleID", global::System.Data.MappingType.Element));
                this.columnSectionID = new global::System.Data.DataColumn("SectionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionID);
                // The mail merge reads the screen name as "staffname" and the payroll ID as "workcode".
                this.columnstaffname = new global::System.Data.DataColumn("staffname", typeof(string), "CommonName", global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstaffname);
                this.columnworkcode = new global::System.Data.DataColumn("workcode", typeof(string), "PayRollID", global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnworkcode);
                this.columnaddress2 = new global::System.Data.DataColumn("address2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaddress2);
                this.columncounty = new global::System.Data.DataColumn("county", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncounty);
                this.columnemail = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columnemergencycontact = new global::System.Data.DataColumn("emergencycontact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemergencycontact);
                this.columnemergencytelno = new global::System.Data.DataColumn("emergencytelno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemergencytelno);
                this.columnForenames = new global::System.Data.DataColumn("Forenames", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForenames);
                // The contracted hours a week, which the rota's staff take and the overtime report reads.
                base.Columns.Add(new global::System.Data.DataColumn("HrsContract", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public StaffRow NewStaffRow() {
                return ((StaffRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The staff rows that the filter selects, typed as the import's duplicate checks read them.
            /// </summary>
            public new StaffRow[] Select(string filterExpression) {
                return global::System.Array.ConvertAll(base.Select(filterExpression), row => (StaffRow)row);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StaffRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(StaffRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StaffDaysDataTable : global::System.Data.TypedTableBase<StaffDaysRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnStaffID;
            
            private global::System.Data.DataColumn columnDay;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnTemplateID;
            
            private global::System.Data.DataColumn columnIsDefault;
            
            private global::System.Data.DataColumn columnHoursIfWorking;
            
            private global::System.Data.DataColumn columnComment;
            
            private global::System.Data.DataColumn columnCost;
            
            private global::System.Data.DataColumn columnOvertime;
            
            public StaffDaysDataTable() {
                this.TableName = "StaffDays";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn StaffIDColumn {
                get {
                    return this.columnStaffID;
                }
            }
            
            public global::System.Data.DataColumn DayColumn {
                get {
                    return this.columnDay;
                }
            }
            
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            public global::System.Data.DataColumn TemplateIDColumn {
                get {
                    return this.columnTemplateID;
                }
            }
            
            public global::System.Data.DataColumn IsDefaultColumn {
                get {
                    return this.columnIsDefault;
                }
            }
            
            public global::System.Data.DataColumn HoursIfWorkingColumn {
                get {
                    return this.columnHoursIfWorking;
                }
            }
            
            public global::System.Data.DataColumn CommentColumn {
                get {
                    return this.columnComment;
                }
            }
            
            public global::System.Data.DataColumn CostColumn {
                get {
                    return this.columnCost;
                }
            }
            
            public global::System.Data.DataColumn OvertimeColumn {
                get {
                    return this.columnOvertime;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public StaffDaysRow this[int index] {
                get {
                    return ((StaffDaysRow)(this.Rows[index]));
                }
            }
            
            public void AddStaffDaysRow(StaffDaysRow row) {
                this.Rows.Add(row);
            }
            
            public StaffDaysRow FindByStaffIDDay(int StaffID, int Day) {
                return ((StaffDaysRow)(this.Rows.Find(new object[] {
                            StaffID,
                            Day})));
            }
            
            public override global::System.Data.DataTable Clone() {
                StaffDaysDataTable cln = ((StaffDaysDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new StaffDaysDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnStaffID = base.Columns["StaffID"];
                this.columnDay = base.Columns["Day"];
                this.columnStatus = base.Columns["Status"];
                this.columnTemplateID = base.Columns["TemplateID"];
                this.columnIsDefault = base.Columns["IsDefault"];
                this.columnHoursIfWorking = base.Columns["HoursIfWorking"];
                this.columnComment = base.Columns["Comment"];
                this.columnCost = base.Columns["Cost"];
                this.columnOvertime = base.Columns["Overtime"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
                this.columnDay = new global::System.Data.DataColumn("Day", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnTemplateID = new global::System.Data.DataColumn("TemplateID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateID);
                this.columnIsDefault = new global::System.Data.DataColumn("IsDefault", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDefault);
                this.columnHoursIfWorking = new global::System.Data.DataColumn("HoursIfWorking", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoursIfWorking);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnCost = new global::System.Data.DataColumn("Cost", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost);
                this.columnOvertime = new global::System.Data.DataColumn("Overtime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOvertime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnStaffID,
                                this.columnDay}, true));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint2", new global::System.Data.DataColumn[] {
                                this.columnID}, false));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnStaffID.AllowDBNull = false;
                this.columnDay.AllowDBNull = false;
                this.columnIsDefault.DefaultValue = ((bool)(false));
            }
            
            public StaffDaysRow NewStaffDaysRow() {
                return ((StaffDaysRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StaffDaysRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(StaffDaysRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StaffDayHoursDataTable : global::System.Data.TypedTableBase<StaffDayHoursRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnStaffDayID;
            
            private global::System.Data.DataColumn columnStartHour;
            
            private global::System.Data.DataColumn columnStartMinute;
            
            private global::System.Data.DataColumn columnHours;
            
            private global::System.Data.DataColumn columnUnpaidHours;
            
            private global::System.Data.DataColumn columnPaidHours;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnRoleID;
            
            private global::System.Data.DataColumn columnStartTime;
            
            private global::System.Data.DataColumn columnEndTime;
            
            private global::System.Data.DataColumn columnLocation;
            
            private global::System.Data.DataColumn columnRoom;
            
            private global::System.Data.DataColumn columnComment;
            
            private global::System.Data.DataColumn columnOvertime;
            
            private global::System.Data.DataColumn columnStaffDayText;
            
            private global::System.Data.DataColumn columnAbsenceReason;
            
            public StaffDayHoursDataTable() {
                this.TableName = "StaffDayHours";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn StaffDayIDColumn {
                get {
                    return this.columnStaffDayID;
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
            
            public global::System.Data.DataColumn UnpaidHoursColumn {
                get {
                    return this.columnUnpaidHours;
                }
            }
            
            public global::System.Data.DataColumn PaidHoursColumn {
                get {
                    return this.columnPaidHours;
                }
            }
            
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            public global::System.Data.DataColumn RoleIDColumn {
                get {
                    return this.columnRoleID;
                }
            }
            
            public global::System.Data.DataColumn StartTimeColumn {
                get {
                    return this.columnStartTime;
                }
            }
            
            public global::System.Data.DataColumn EndTimeColumn {
                get {
                    return this.columnEndTime;
                }
            }
            
            public global::System.Data.DataColumn LocationColumn {
                get {
                    return this.columnLocation;
                }
            }
            
            public global::System.Data.DataColumn RoomColumn {
                get {
                    return this.columnRoom;
                }
            }
            
            public global::System.Data.DataColumn CommentColumn {
                get {
                    return this.columnComment;
                }
            }
            
            public global::System.Data.DataColumn OvertimeColumn {
                get {
                    return this.columnOvertime;
                }
            }
            
            public global::System.Data.DataColumn StaffDayTextColumn {
                get {
                    return this.columnStaffDayText;
                }
            }
            
            public global::System.Data.DataColumn AbsenceReasonColumn {
                get {
                    return this.columnAbsenceReason;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public StaffDayHoursRow this[int index] {
                get {
                    return ((StaffDayHoursRow)(this.Rows[index]));
                }
            }
            
            public void AddStaffDayHoursRow(StaffDayHoursRow row) {
                this.Rows.Add(row);
            }
            
            public StaffDayHoursRow FindByID(int ID) {
                return ((StaffDayHoursRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                StaffDayHoursDataTable cln = ((StaffDayHoursDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new StaffDayHoursDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnStaffDayID = base.Columns["StaffDayID"];
                this.columnStartHour = base.Columns["StartHour"];
                this.columnStartMinute = base.Columns["StartMinute"];
                this.columnHours = base.Columns["Hours"];
                this.columnUnpaidHours = base.Columns["UnpaidHours"];
                this.columnPaidHours = base.Columns["PaidHours"];
                this.columnStatus = base.Columns["Status"];
                this.columnRoleID = base.Columns["RoleID"];
                this.columnStartTime = base.Columns["StartTime"];
                this.columnEndTime = base.Columns["EndTime"];
                this.columnLocation = base.Columns["Location"];
                this.columnRoom = base.Columns["Room"];
                this.columnComment = base.Columns["Comment"];
                this.columnOvertime = base.Columns["Overtime"];
                this.columnStaffDayText = base.Columns["StaffDayText"];
                this.columnAbsenceReason = base.Columns["AbsenceReason"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnStaffDayID = new global::System.Data.DataColumn("StaffDayID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffDayID);
                this.columnStartHour = new global::System.Data.DataColumn("StartHour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartHour);
                this.columnStartMinute = new global::System.Data.DataColumn("StartMinute", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartMinute);
                this.columnHours = new global::System.Data.DataColumn("Hours", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHours);
                this.columnUnpaidHours = new global::System.Data.DataColumn("UnpaidHours", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnpaidHours);
                this.columnPaidHours = new global::System.Data.DataColumn("PaidHours", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaidHours);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                // The day menu reads an item's role as "Section": another name for RoleID.
                base.Columns.Add(new global::System.Data.DataColumn("Section", typeof(int), "RoleID", global::System.Data.MappingType.Element));
                this.columnStartTime = new global::System.Data.DataColumn("StartTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartTime);
                this.columnEndTime = new global::System.Data.DataColumn("EndTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndTime);
                this.columnLocation = new global::System.Data.DataColumn("Location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocation);
                this.columnRoom = new global::System.Data.DataColumn("Room", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoom);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnOvertime = new global::System.Data.DataColumn("Overtime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOvertime);
                this.columnStaffDayText = new global::System.Data.DataColumn("StaffDayText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffDayText);
                this.columnAbsenceReason = new global::System.Data.DataColumn("AbsenceReason", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbsenceReason);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public StaffDayHoursRow NewStaffDayHoursRow() {
                return ((StaffDayHoursRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StaffDayHoursRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(StaffDayHoursRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StaffDayLinksDataTable : global::System.Data.TypedTableBase<StaffDayLinksRow> {
            
            private global::System.Data.DataColumn columnDay;
            
            private global::System.Data.DataColumn columnStaffID;
            
            private global::System.Data.DataColumn columnOverlappingStaffDayHoursID;
            
            private global::System.Data.DataColumn columnStaffDayHoursID;
            
            public StaffDayLinksDataTable() {
                this.TableName = "StaffDayLinks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn DayColumn {
                get {
                    return this.columnDay;
                }
            }
            
            public global::System.Data.DataColumn StaffIDColumn {
                get {
                    return this.columnStaffID;
                }
            }
            
            public global::System.Data.DataColumn OverlappingStaffDayHoursIDColumn {
                get {
                    return this.columnOverlappingStaffDayHoursID;
                }
            }
            
            public global::System.Data.DataColumn StaffDayHoursIDColumn {
                get {
                    return this.columnStaffDayHoursID;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public StaffDayLinksRow this[int index] {
                get {
                    return ((StaffDayLinksRow)(this.Rows[index]));
                }
            }
            
            public void AddStaffDayLinksRow(StaffDayLinksRow row) {
                this.Rows.Add(row);
            }
            
            public StaffDayLinksRow FindByDayStaffID(int Day, int StaffID) {
                return ((StaffDayLinksRow)(this.Rows.Find(new object[] {
                            Day,
                            StaffID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                StaffDayLinksDataTable cln = ((StaffDayLinksDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new StaffDayLinksDataTable();
            }
            
            internal void InitVars() {
                this.columnDay = base.Columns["Day"];
                this.columnStaffID = base.Columns["StaffID"];
                this.columnOverlappingStaffDayHoursID = base.Columns["OverlappingStaffDayHoursID"];
                this.columnStaffDayHoursID = base.Columns["StaffDayHoursID"];
            }
            
            private void InitClass() {
                this.columnDay = new global::System.Data.DataColumn("Day", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay);
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
                this.columnOverlappingStaffDayHoursID = new global::System.Data.DataColumn("OverlappingStaffDayHoursID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverlappingStaffDayHoursID);
                this.columnStaffDayHoursID = new global::System.Data.DataColumn("StaffDayHoursID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffDayHoursID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDay,
                                this.columnStaffID}, true));
                this.columnDay.AllowDBNull = false;
                this.columnStaffID.AllowDBNull = false;
            }
            
            public StaffDayLinksRow NewStaffDayLinksRow() {
                return ((StaffDayLinksRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StaffDayLinksRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(StaffDayLinksRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StatusDataTable : global::System.Data.TypedTableBase<StatusRow> {
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnLetter;
            
            private global::System.Data.DataColumn columnShortcutKey;
            
            private global::System.Data.DataColumn columnAtWork;
            
            private global::System.Data.DataColumn columnPaid;
            
            private global::System.Data.DataColumn columnHolidayPay;
            
            private global::System.Data.DataColumn columnAllDay;
            
            private global::System.Data.DataColumn columnFGColor;
            
            private global::System.Data.DataColumn columnFGColorText;
            
            private global::System.Data.DataColumn columnBGColor;
            
            private global::System.Data.DataColumn columnBGColorText;
            
            private global::System.Data.DataColumn columnShowText;
            
            private global::System.Data.DataColumn columnShowX;
            
            private global::System.Data.DataColumn columnShowO;
            
            private global::System.Data.DataColumn columnShowFilledO;
            
            private global::System.Data.DataColumn columnDefaultStatus;
            
            private global::System.Data.DataColumn columnSortOrder;
            
            private global::System.Data.DataColumn columnIsTimelined;
            
            public StatusDataTable() {
                this.TableName = "Status";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            public global::System.Data.DataColumn LetterColumn {
                get {
                    return this.columnLetter;
                }
            }
            
            public global::System.Data.DataColumn ShortcutKeyColumn {
                get {
                    return this.columnShortcutKey;
                }
            }
            
            public global::System.Data.DataColumn AtWorkColumn {
                get {
                    return this.columnAtWork;
                }
            }
            
            public global::System.Data.DataColumn PaidColumn {
                get {
                    return this.columnPaid;
                }
            }
            
            public global::System.Data.DataColumn HolidayPayColumn {
                get {
                    return this.columnHolidayPay;
                }
            }
            
            public global::System.Data.DataColumn AllDayColumn {
                get {
                    return this.columnAllDay;
                }
            }
            
            public global::System.Data.DataColumn FGColorColumn {
                get {
                    return this.columnFGColor;
                }
            }
            
            public global::System.Data.DataColumn FGColorTextColumn {
                get {
                    return this.columnFGColorText;
                }
            }
            
            public global::System.Data.DataColumn BGColorColumn {
                get {
                    return this.columnBGColor;
                }
            }
            
            public global::System.Data.DataColumn BGColorTextColumn {
                get {
                    return this.columnBGColorText;
                }
            }
            
            public global::System.Data.DataColumn ShowTextColumn {
                get {
                    return this.columnShowText;
                }
            }
            
            public global::System.Data.DataColumn ShowXColumn {
                get {
                    return this.columnShowX;
                }
            }
            
            public global::System.Data.DataColumn ShowOColumn {
                get {
                    return this.columnShowO;
                }
            }
            
            public global::System.Data.DataColumn ShowFilledOColumn {
                get {
                    return this.columnShowFilledO;
                }
            }
            
            public global::System.Data.DataColumn DefaultStatusColumn {
                get {
                    return this.columnDefaultStatus;
                }
            }
            
            public global::System.Data.DataColumn SortOrderColumn {
                get {
                    return this.columnSortOrder;
                }
            }
            
            public global::System.Data.DataColumn IsTimelinedColumn {
                get {
                    return this.columnIsTimelined;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public StatusRow this[int index] {
                get {
                    return ((StatusRow)(this.Rows[index]));
                }
            }
            
            public void AddStatusRow(StatusRow row) {
                this.Rows.Add(row);
            }
            
            public StatusRow FindByStatus(int Status) {
                return ((StatusRow)(this.Rows.Find(new object[] {
                            Status})));
            }
            
            public override global::System.Data.DataTable Clone() {
                StatusDataTable cln = ((StatusDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new StatusDataTable();
            }
            
            internal void InitVars() {
                this.columnStatus = base.Columns["Status"];
                this.columnDescription = base.Columns["Description"];
                this.columnLetter = base.Columns["Letter"];
                this.columnShortcutKey = base.Columns["ShortcutKey"];
                this.columnAtWork = base.Columns["AtWork"];
                this.columnPaid = base.Columns["Paid"];
                this.columnHolidayPay = base.Columns["HolidayPay"];
                this.columnAllDay = base.Columns["AllDay"];
                this.columnFGColor = base.Columns["FGColor"];
                this.columnFGColorText = base.Columns["FGColorText"];
                this.columnBGColor = base.Columns["BGColor"];
                this.columnBGColorText = base.Columns["BGColorText"];
                this.columnShowText = base.Columns["ShowText"];
                this.columnShowX = base.Columns["ShowX"];
                this.columnShowO = base.Columns["ShowO"];
                this.columnShowFilledO = base.Columns["ShowFilledO"];
                this.columnDefaultStatus = base.Columns["DefaultStatus"];
                this.columnSortOrder = base.Columns["SortOrder"];
                this.columnIsTimelined = base.Columns["IsTimelined"];
            }
            
            private void InitClass() {
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnLetter = new global::System.Data.DataColumn("Letter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLetter);
                this.columnShortcutKey = new global::System.Data.DataColumn("ShortcutKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortcutKey);
                this.columnAtWork = new global::System.Data.DataColumn("AtWork", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAtWork);
                this.columnPaid = new global::System.Data.DataColumn("Paid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaid);
                this.columnHolidayPay = new global::System.Data.DataColumn("HolidayPay", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolidayPay);
                this.columnAllDay = new global::System.Data.DataColumn("AllDay", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllDay);
                this.columnFGColor = new global::System.Data.DataColumn("FGColor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFGColor);
                this.columnFGColorText = new global::System.Data.DataColumn("FGColorText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFGColorText);
                this.columnBGColor = new global::System.Data.DataColumn("BGColor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGColor);
                this.columnBGColorText = new global::System.Data.DataColumn("BGColorText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGColorText);
                this.columnShowText = new global::System.Data.DataColumn("ShowText", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowText);
                this.columnShowX = new global::System.Data.DataColumn("ShowX", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowX);
                this.columnShowO = new global::System.Data.DataColumn("ShowO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowO);
                this.columnShowFilledO = new global::System.Data.DataColumn("ShowFilledO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowFilledO);
                this.columnDefaultStatus = new global::System.Data.DataColumn("DefaultStatus", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultStatus);
                this.columnSortOrder = new global::System.Data.DataColumn("SortOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSortOrder);
                this.columnIsTimelined = new global::System.Data.DataColumn("IsTimelined", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsTimelined);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnStatus}, true));
                this.columnStatus.AllowDBNull = false;
                this.columnStatus.Unique = true;
                this.columnAtWork.DefaultValue = ((bool)(false));
                this.columnPaid.DefaultValue = ((bool)(false));
                this.columnHolidayPay.DefaultValue = ((bool)(false));
                this.columnAllDay.DefaultValue = ((bool)(false));
                this.columnShowText.DefaultValue = ((bool)(false));
                this.columnShowX.DefaultValue = ((bool)(false));
                this.columnShowO.DefaultValue = ((bool)(false));
                this.columnShowFilledO.DefaultValue = ((bool)(false));
                this.columnDefaultStatus.DefaultValue = ((bool)(false));
                // Nothing sets the flag, and the day menu offers only the statuses that have it.
                this.columnIsTimelined.DefaultValue = ((bool)(true));
            }
            
            public StatusRow NewStatusRow() {
                return ((StatusRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StatusRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(StatusRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RolesDataTable : global::System.Data.TypedTableBase<RolesRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnShortDescription;
            
            private global::System.Data.DataColumn columnColor;
            
            private global::System.Data.DataColumn columnPriority;
            
            public RolesDataTable() {
                this.TableName = "Roles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            public global::System.Data.DataColumn ShortDescriptionColumn {
                get {
                    return this.columnShortDescription;
                }
            }
            
            public global::System.Data.DataColumn ColorColumn {
                get {
                    return this.columnColor;
                }
            }
            
            public global::System.Data.DataColumn PriorityColumn {
                get {
                    return this.columnPriority;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public RolesRow this[int index] {
                get {
                    return ((RolesRow)(this.Rows[index]));
                }
            }
            
            public void AddRolesRow(RolesRow row) {
                this.Rows.Add(row);
            }
            
            public RolesRow FindByID(int ID) {
                return ((RolesRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                RolesDataTable cln = ((RolesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RolesDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDescription = base.Columns["Description"];
                this.columnShortDescription = base.Columns["ShortDescription"];
                this.columnColor = base.Columns["Color"];
                this.columnPriority = base.Columns["Priority"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                // The timeline dialog lists roles by "RoleID": another name for ID.
                base.Columns.Add(new global::System.Data.DataColumn("RoleID", typeof(int), "ID", global::System.Data.MappingType.Element));
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnShortDescription = new global::System.Data.DataColumn("ShortDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortDescription);
                this.columnColor = new global::System.Data.DataColumn("Color", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColor);
                this.columnPriority = new global::System.Data.DataColumn("Priority", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriority);
                // The day menu lists roles by "SortOrder", as the rota's roles have it.
                base.Columns.Add(new global::System.Data.DataColumn("SortOrder", typeof(int), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public RolesRow NewRolesRow() {
                return ((RolesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RolesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RolesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StaffRolesDataTable : global::System.Data.TypedTableBase<StaffRolesRow> {
            
            private global::System.Data.DataColumn columnStaffID;
            
            private global::System.Data.DataColumn columnRoleID;
            
            private global::System.Data.DataColumn columnEffectiveDate;
            
            private global::System.Data.DataColumn columnPrimary;
            
            private global::System.Data.DataColumn columnSubGroup;
            
            public StaffRolesDataTable() {
                this.TableName = "StaffRoles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn StaffIDColumn {
                get {
                    return this.columnStaffID;
                }
            }
            
            public global::System.Data.DataColumn RoleIDColumn {
                get {
                    return this.columnRoleID;
                }
            }
            
            public global::System.Data.DataColumn EffectiveDateColumn {
                get {
                    return this.columnEffectiveDate;
                }
            }
            
            public global::System.Data.DataColumn PrimaryColumn {
                get {
                    return this.columnPrimary;
                }
            }
            
            public global::System.Data.DataColumn SubGroupColumn {
                get {
                    return this.columnSubGroup;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public StaffRolesRow this[int index] {
                get {
                    return ((StaffRolesRow)(this.Rows[index]));
                }
            }
            
            public void AddStaffRolesRow(StaffRolesRow row) {
                this.Rows.Add(row);
            }
            
            public StaffRolesRow AddStaffRolesRow(StaffRow parentStaffRowByStaff_StaffRoles, int RoleID, global::System.DateTime EffectiveDate, int Primary) {
                StaffRolesRow rowStaffRolesRow = ((StaffRolesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        RoleID,
                        EffectiveDate,
                        Primary,
                        null};
                if ((parentStaffRowByStaff_StaffRoles != null)) {
                    columnValuesArray[0] = parentStaffRowByStaff_StaffRoles[0];
                }
                rowStaffRolesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowStaffRolesRow);
                return rowStaffRolesRow;
            }
            
            public StaffRolesRow FindByStaffIDRoleID(int StaffID, int RoleID) {
                return ((StaffRolesRow)(this.Rows.Find(new object[] {
                            StaffID,
                            RoleID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                StaffRolesDataTable cln = ((StaffRolesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new StaffRolesDataTable();
            }
            
            internal void InitVars() {
                this.columnStaffID = base.Columns["StaffID"];
                this.columnRoleID = base.Columns["RoleID"];
                this.columnEffectiveDate = base.Columns["EffectiveDate"];
                this.columnPrimary = base.Columns["Priority"];
                this.columnSubGroup = base.Columns["SubGroup"];
            }
            
            private void InitClass() {
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                this.columnEffectiveDate = new global::System.Data.DataColumn("EffectiveDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffectiveDate);
                // Named as the rota's staff roles name it, which take it by name and the rules read.
                this.columnPrimary = new global::System.Data.DataColumn("Priority", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary);
                this.columnSubGroup = new global::System.Data.DataColumn("SubGroup", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubGroup);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnStaffID,
                                this.columnRoleID}, true));
                this.columnStaffID.AllowDBNull = false;
                this.columnRoleID.AllowDBNull = false;
            }
            
            public StaffRolesRow NewStaffRolesRow() {
                return ((StaffRolesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StaffRolesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(StaffRolesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StaffGroupsDataTable : global::System.Data.TypedTableBase<StaffGroupsRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnDescription;
            
            public StaffGroupsDataTable() {
                this.TableName = "StaffGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public StaffGroupsRow this[int index] {
                get {
                    return ((StaffGroupsRow)(this.Rows[index]));
                }
            }
            
            public void AddStaffGroupsRow(StaffGroupsRow row) {
                this.Rows.Add(row);
            }
            
            public StaffGroupsRow FindByID(int ID) {
                return ((StaffGroupsRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                StaffGroupsDataTable cln = ((StaffGroupsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new StaffGroupsDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDescription = base.Columns["Description"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public StaffGroupsRow NewStaffGroupsRow() {
                return ((StaffGroupsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StaffGroupsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(StaffGroupsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UsersDataTable : global::System.Data.TypedTableBase<UsersRow> {
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnPassword;
            
            private global::System.Data.DataColumn columnUserLevel;
            
            public UsersDataTable() {
                this.TableName = "Users";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }
            
            public global::System.Data.DataColumn PasswordColumn {
                get {
                    return this.columnPassword;
                }
            }
            
            public global::System.Data.DataColumn UserLevelColumn {
                get {
                    return this.columnUserLevel;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public UsersRow this[int index] {
                get {
                    return ((UsersRow)(this.Rows[index]));
                }
            }
            
            public void AddUsersRow(UsersRow row) {
                this.Rows.Add(row);
            }
            
            public UsersRow FindByUsername(string Username) {
                return ((UsersRow)(this.Rows.Find(new object[] {
                            Username})));
            }
            
            public override global::System.Data.DataTable Clone() {
                UsersDataTable cln = ((UsersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new UsersDataTable();
            }
            
            internal void InitVars() {
                this.columnUsername = base.Columns["Username"];
                this.columnPassword = base.Columns["Password"];
                this.columnUserLevel = base.Columns["UserLevel"];
            }
            
            private void InitClass() {
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnPassword = new global::System.Data.DataColumn("Password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassword);
                this.columnUserLevel = new global::System.Data.DataColumn("UserLevel", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserLevel);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUsername}, true));
                this.columnUsername.AllowDBNull = false;
                this.columnUsername.Unique = true;
                this.columnPassword.DefaultValue = ((string)(""));
                this.columnUserLevel.AllowDBNull = false;
            }
            
            public UsersRow NewUsersRow() {
                return ((UsersRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UsersRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(UsersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class EmploymentCategoriesDataTable : global::System.Data.TypedTableBase<EmploymentCategoriesRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnCode;
            
            public EmploymentCategoriesDataTable() {
                this.TableName = "EmploymentCategories";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public EmploymentCategoriesRow this[int index] {
                get {
                    return ((EmploymentCategoriesRow)(this.Rows[index]));
                }
            }
            
            public void AddEmploymentCategoriesRow(EmploymentCategoriesRow row) {
                this.Rows.Add(row);
            }
            
            public EmploymentCategoriesRow FindByID(int ID) {
                return ((EmploymentCategoriesRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                EmploymentCategoriesDataTable cln = ((EmploymentCategoriesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmploymentCategoriesDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDescription = base.Columns["Description"];
                this.columnCode = base.Columns["Code"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public EmploymentCategoriesRow NewEmploymentCategoriesRow() {
                return ((EmploymentCategoriesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmploymentCategoriesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EmploymentCategoriesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class EmploymentCategoryDaysDataTable : global::System.Data.TypedTableBase<EmploymentCategoryDaysRow> {
            
            private global::System.Data.DataColumn columnEmploymentCategoryID;
            
            private global::System.Data.DataColumn columnDay;
            
            private global::System.Data.DataColumn columnHoursIfWorking;
            
            public EmploymentCategoryDaysDataTable() {
                this.TableName = "EmploymentCategoryDays";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn EmploymentCategoryIDColumn {
                get {
                    return this.columnEmploymentCategoryID;
                }
            }
            
            public global::System.Data.DataColumn DayColumn {
                get {
                    return this.columnDay;
                }
            }
            
            public global::System.Data.DataColumn HoursIfWorkingColumn {
                get {
                    return this.columnHoursIfWorking;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public EmploymentCategoryDaysRow this[int index] {
                get {
                    return ((EmploymentCategoryDaysRow)(this.Rows[index]));
                }
            }
            
            public void AddEmploymentCategoryDaysRow(EmploymentCategoryDaysRow row) {
                this.Rows.Add(row);
            }
            
            public EmploymentCategoryDaysRow FindByEmploymentCategoryIDDay(int EmploymentCategoryID, int Day) {
                return ((EmploymentCategoryDaysRow)(this.Rows.Find(new object[] {
                            EmploymentCategoryID,
                            Day})));
            }
            
            public override global::System.Data.DataTable Clone() {
                EmploymentCategoryDaysDataTable cln = ((EmploymentCategoryDaysDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmploymentCategoryDaysDataTable();
            }
            
            internal void InitVars() {
                this.columnEmploymentCategoryID = base.Columns["EmploymentCategoryID"];
                this.columnDay = base.Columns["Day"];
                this.columnHoursIfWorking = base.Columns["HoursIfWorking"];
            }
            
            private void InitClass() {
                this.columnEmploymentCategoryID = new global::System.Data.DataColumn("EmploymentCategoryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmploymentCategoryID);
                this.columnDay = new global::System.Data.DataColumn("Day", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay);
                this.columnHoursIfWorking = new global::System.Data.DataColumn("HoursIfWorking", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoursIfWorking);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnEmploymentCategoryID,
                                this.columnDay}, true));
                this.columnEmploymentCategoryID.AllowDBNull = false;
                this.columnDay.AllowDBNull = false;
            }
            
            public EmploymentCategoryDaysRow NewEmploymentCategoryDaysRow() {
                return ((EmploymentCategoryDaysRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmploymentCategoryDaysRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EmploymentCategoryDaysRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DayTemplatesDataTable : global::System.Data.TypedTableBase<DayTemplatesRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columndayTemplate;
            
            public DayTemplatesDataTable() {
                this.TableName = "DayTemplates";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            public global::System.Data.DataColumn dayTemplateColumn {
                get {
                    return this.columndayTemplate;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public DayTemplatesRow this[int index] {
                get {
                    return ((DayTemplatesRow)(this.Rows[index]));
                }
            }
            
            public void AddDayTemplatesRow(DayTemplatesRow row) {
                this.Rows.Add(row);
            }
            
            public DayTemplatesRow FindByID(int ID) {
                return ((DayTemplatesRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                DayTemplatesDataTable cln = ((DayTemplatesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DayTemplatesDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDescription = base.Columns["Description"];
                this.columndayTemplate = base.Columns["dayTemplate"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columndayTemplate = new global::System.Data.DataColumn("dayTemplate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndayTemplate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public DayTemplatesRow NewDayTemplatesRow() {
                return ((DayTemplatesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DayTemplatesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DayTemplatesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DayTemplateHoursDataTable : global::System.Data.TypedTableBase<DayTemplateHoursRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnDayTemplateID;
            
            private global::System.Data.DataColumn columnStartHour;
            
            private global::System.Data.DataColumn columnStartMinute;
            
            private global::System.Data.DataColumn columnHours;
            
            private global::System.Data.DataColumn columnUnpaidHours;
            
            private global::System.Data.DataColumn columnStatus;
            
            public DayTemplateHoursDataTable() {
                this.TableName = "DayTemplateHours";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn DayTemplateIDColumn {
                get {
                    return this.columnDayTemplateID;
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
            
            public global::System.Data.DataColumn UnpaidHoursColumn {
                get {
                    return this.columnUnpaidHours;
                }
            }
            
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public DayTemplateHoursRow this[int index] {
                get {
                    return ((DayTemplateHoursRow)(this.Rows[index]));
                }
            }
            
            public void AddDayTemplateHoursRow(DayTemplateHoursRow row) {
                this.Rows.Add(row);
            }
            
            public DayTemplateHoursRow FindByID(int ID) {
                return ((DayTemplateHoursRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                DayTemplateHoursDataTable cln = ((DayTemplateHoursDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DayTemplateHoursDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDayTemplateID = base.Columns["DayTemplateID"];
                this.columnStartHour = base.Columns["StartHour"];
                this.columnStartMinute = base.Columns["StartMinute"];
                this.columnHours = base.Columns["Hours"];
                this.columnUnpaidHours = base.Columns["UnpaidHours"];
                this.columnStatus = base.Columns["Status"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDayTemplateID = new global::System.Data.DataColumn("DayTemplateID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDayTemplateID);
                this.columnStartHour = new global::System.Data.DataColumn("StartHour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartHour);
                this.columnStartMinute = new global::System.Data.DataColumn("StartMinute", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartMinute);
                this.columnHours = new global::System.Data.DataColumn("Hours", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHours);
                this.columnUnpaidHours = new global::System.Data.DataColumn("UnpaidHours", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnpaidHours);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public DayTemplateHoursRow NewDayTemplateHoursRow() {
                return ((DayTemplateHoursRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DayTemplateHoursRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DayTemplateHoursRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class WorkingWeekTemplatesDataTable : global::System.Data.TypedTableBase<WorkingWeekTemplatesRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnPattern;
            
            public WorkingWeekTemplatesDataTable() {
                this.TableName = "WorkingWeekTemplates";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            public global::System.Data.DataColumn PatternColumn {
                get {
                    return this.columnPattern;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public WorkingWeekTemplatesRow this[int index] {
                get {
                    return ((WorkingWeekTemplatesRow)(this.Rows[index]));
                }
            }
            
            public void AddWorkingWeekTemplatesRow(WorkingWeekTemplatesRow row) {
                this.Rows.Add(row);
            }
            
            public WorkingWeekTemplatesRow FindByID(int ID) {
                return ((WorkingWeekTemplatesRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                WorkingWeekTemplatesDataTable cln = ((WorkingWeekTemplatesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new WorkingWeekTemplatesDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDescription = base.Columns["Description"];
                this.columnPattern = base.Columns["Pattern"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnPattern = new global::System.Data.DataColumn("Pattern", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPattern);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public WorkingWeekTemplatesRow NewWorkingWeekTemplatesRow() {
                return ((WorkingWeekTemplatesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new WorkingWeekTemplatesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(WorkingWeekTemplatesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PayScalesDataTable : global::System.Data.TypedTableBase<PayScalesRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnPaidRate;
            
            private global::System.Data.DataColumn columnPaidRate2;
            
            private global::System.Data.DataColumn columnHolidayPayRate;
            
            private global::System.Data.DataColumn columnHolidayPayRate2;
            
            private global::System.Data.DataColumn columnUnplannedWorkRate;
            
            private global::System.Data.DataColumn columnUnplannedWorkRate2;
            
            private global::System.Data.DataColumn columnPaidNonWorkRate;
            
            private global::System.Data.DataColumn columnPaidNonWorkRate2;
            
            private global::System.Data.DataColumn columnBankHolidayMultiplier;
            
            private global::System.Data.DataColumn columnAbsenceMultiplier;
            
            private global::System.Data.DataColumn columnOvertimeMultiplier;
            
            private global::System.Data.DataColumn columnValue;
            
            private global::System.Data.DataColumn columnPayScaleID;
            
            public PayScalesDataTable() {
                this.TableName = "PayScales";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            public global::System.Data.DataColumn PaidRateColumn {
                get {
                    return this.columnPaidRate;
                }
            }
            
            public global::System.Data.DataColumn PaidRate2Column {
                get {
                    return this.columnPaidRate2;
                }
            }
            
            public global::System.Data.DataColumn HolidayPayRateColumn {
                get {
                    return this.columnHolidayPayRate;
                }
            }
            
            public global::System.Data.DataColumn HolidayPayRate2Column {
                get {
                    return this.columnHolidayPayRate2;
                }
            }
            
            public global::System.Data.DataColumn UnplannedWorkRateColumn {
                get {
                    return this.columnUnplannedWorkRate;
                }
            }
            
            public global::System.Data.DataColumn UnplannedWorkRate2Column {
                get {
                    return this.columnUnplannedWorkRate2;
                }
            }
            
            public global::System.Data.DataColumn PaidNonWorkRateColumn {
                get {
                    return this.columnPaidNonWorkRate;
                }
            }
            
            public global::System.Data.DataColumn PaidNonWorkRate2Column {
                get {
                    return this.columnPaidNonWorkRate2;
                }
            }
            
            public global::System.Data.DataColumn BankHolidayMultiplierColumn {
                get {
                    return this.columnBankHolidayMultiplier;
                }
            }
            
            public global::System.Data.DataColumn AbsenceMultiplierColumn {
                get {
                    return this.columnAbsenceMultiplier;
                }
            }
            
            public global::System.Data.DataColumn OvertimeMultiplierColumn {
                get {
                    return this.columnOvertimeMultiplier;
                }
            }
            
            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }
            
            public global::System.Data.DataColumn PayScaleIDColumn {
                get {
                    return this.columnPayScaleID;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public PayScalesRow this[int index] {
                get {
                    return ((PayScalesRow)(this.Rows[index]));
                }
            }
            
            public void AddPayScalesRow(PayScalesRow row) {
                this.Rows.Add(row);
            }
            
            public PayScalesRow FindByID(int ID) {
                return ((PayScalesRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                PayScalesDataTable cln = ((PayScalesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PayScalesDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDescription = base.Columns["Description"];
                this.columnPaidRate = base.Columns["PaidRate"];
                this.columnPaidRate2 = base.Columns["PaidRate2"];
                this.columnHolidayPayRate = base.Columns["HolidayPayRate"];
                this.columnHolidayPayRate2 = base.Columns["HolidayPayRate2"];
                this.columnUnplannedWorkRate = base.Columns["UnplannedWorkRate"];
                this.columnUnplannedWorkRate2 = base.Columns["UnplannedWorkRate2"];
                this.columnPaidNonWorkRate = base.Columns["PaidNonWorkRate"];
                this.columnPaidNonWorkRate2 = base.Columns["PaidNonWorkRate2"];
                this.columnBankHolidayMultiplier = base.Columns["BankHolidayMultiplier"];
                this.columnAbsenceMultiplier = base.Columns["AbsenceMultiplier"];
                this.columnOvertimeMultiplier = base.Columns["OvertimeMultiplier"];
                this.columnValue = base.Columns["Value"];
                this.columnPayScaleID = base.Columns["PayScaleID"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnPaidRate = new global::System.Data.DataColumn("PaidRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaidRate);
                this.columnPaidRate2 = new global::System.Data.DataColumn("PaidRate2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaidRate2);
                this.columnHolidayPayRate = new global::System.Data.DataColumn("HolidayPayRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolidayPayRate);
                this.columnHolidayPayRate2 = new global::System.Data.DataColumn("HolidayPayRate2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolidayPayRate2);
                this.columnUnplannedWorkRate = new global::System.Data.DataColumn("UnplannedWorkRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnplannedWorkRate);
                this.columnUnplannedWorkRate2 = new global::System.Data.DataColumn("UnplannedWorkRate2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnplannedWorkRate2);
                this.columnPaidNonWorkRate = new global::System.Data.DataColumn("PaidNonWorkRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaidNonWorkRate);
                this.columnPaidNonWorkRate2 = new global::System.Data.DataColumn("PaidNonWorkRate2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaidNonWorkRate2);
                this.columnBankHolidayMultiplier = new global::System.Data.DataColumn("BankHolidayMultiplier", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankHolidayMultiplier);
                this.columnAbsenceMultiplier = new global::System.Data.DataColumn("AbsenceMultiplier", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbsenceMultiplier);
                this.columnOvertimeMultiplier = new global::System.Data.DataColumn("OvertimeMultiplier", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOvertimeMultiplier);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnPayScaleID = new global::System.Data.DataColumn("PayScaleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayScaleID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public PayScalesRow NewPayScalesRow() {
                return ((PayScalesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PayScalesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PayScalesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class AbsenceReasonsDataTable : global::System.Data.TypedTableBase<AbsenceReasonsRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnAbsenceCountsTowardsHolidays;
            
            private global::System.Data.DataColumn columnSocialClubPays;
            
            public AbsenceReasonsDataTable() {
                this.TableName = "AbsenceReasons";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            public global::System.Data.DataColumn AbsenceCountsTowardsHolidaysColumn {
                get {
                    return this.columnAbsenceCountsTowardsHolidays;
                }
            }
            
            public global::System.Data.DataColumn SocialClubPaysColumn {
                get {
                    return this.columnSocialClubPays;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public AbsenceReasonsRow this[int index] {
                get {
                    return ((AbsenceReasonsRow)(this.Rows[index]));
                }
            }
            
            public void AddAbsenceReasonsRow(AbsenceReasonsRow row) {
                this.Rows.Add(row);
            }
            
            public AbsenceReasonsRow FindByID(int ID) {
                return ((AbsenceReasonsRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                AbsenceReasonsDataTable cln = ((AbsenceReasonsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new AbsenceReasonsDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDescription = base.Columns["Description"];
                this.columnAbsenceCountsTowardsHolidays = base.Columns["AbsenceCountsTowardsHolidays"];
                this.columnSocialClubPays = base.Columns["SocialClubPays"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnAbsenceCountsTowardsHolidays = new global::System.Data.DataColumn("AbsenceCountsTowardsHolidays", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbsenceCountsTowardsHolidays);
                this.columnSocialClubPays = new global::System.Data.DataColumn("SocialClubPays", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSocialClubPays);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnAbsenceCountsTowardsHolidays.DefaultValue = ((bool)(false));
                this.columnSocialClubPays.DefaultValue = ((bool)(false));
            }
            
            public AbsenceReasonsRow NewAbsenceReasonsRow() {
                return ((AbsenceReasonsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AbsenceReasonsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(AbsenceReasonsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StaffDiaryDataTable : global::System.Data.TypedTableBase<StaffDiaryRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnStaffID;
            
            private global::System.Data.DataColumn columndDate;
            
            private global::System.Data.DataColumn columnDayTemplateID;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnComments;
            
            private global::System.Data.DataColumn columnLastUpdated;
            
            private global::System.Data.DataColumn columnsd_status;
            
            private global::System.Data.DataColumn columnComment;
            
            private global::System.Data.DataColumn columnError;
            
            private global::System.Data.DataColumn columnsd_DateOfRota;
            
            public StaffDiaryDataTable() {
                this.TableName = "StaffDiary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn StaffIDColumn {
                get {
                    return this.columnStaffID;
                }
            }
            
            public global::System.Data.DataColumn dDateColumn {
                get {
                    return this.columndDate;
                }
            }
            
            public global::System.Data.DataColumn DayTemplateIDColumn {
                get {
                    return this.columnDayTemplateID;
                }
            }
            
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            public global::System.Data.DataColumn CommentsColumn {
                get {
                    return this.columnComments;
                }
            }
            
            public global::System.Data.DataColumn LastUpdatedColumn {
                get {
                    return this.columnLastUpdated;
                }
            }
            
            public global::System.Data.DataColumn sd_statusColumn {
                get {
                    return this.columnsd_status;
                }
            }
            
            public global::System.Data.DataColumn CommentColumn {
                get {
                    return this.columnComment;
                }
            }
            
            public global::System.Data.DataColumn ErrorColumn {
                get {
                    return this.columnError;
                }
            }
            
            public global::System.Data.DataColumn sd_DateOfRotaColumn {
                get {
                    return this.columnsd_DateOfRota;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public StaffDiaryRow this[int index] {
                get {
                    return ((StaffDiaryRow)(this.Rows[index]));
                }
            }
            
            public void AddStaffDiaryRow(StaffDiaryRow row) {
                this.Rows.Add(row);
            }
            
            public StaffDiaryRow FindBydDateStaffID(global::System.DateTime dDate, int StaffID) {
                return ((StaffDiaryRow)(this.Rows.Find(new object[] {
                            dDate,
                            StaffID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                StaffDiaryDataTable cln = ((StaffDiaryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new StaffDiaryDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnStaffID = base.Columns["StaffID"];
                this.columndDate = base.Columns["dDate"];
                this.columnDayTemplateID = base.Columns["DayTemplateID"];
                this.columnStatus = base.Columns["Status"];
                this.columnComments = base.Columns["Comments"];
                this.columnLastUpdated = base.Columns["LastUpdated"];
                this.columnsd_status = base.Columns["sd_status"];
                this.columnComment = base.Columns["Comment"];
                this.columnError = base.Columns["Error"];
                this.columnsd_DateOfRota = base.Columns["sd_DateOfRota"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
                this.columndDate = new global::System.Data.DataColumn("dDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDate);
                this.columnDayTemplateID = new global::System.Data.DataColumn("DayTemplateID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDayTemplateID);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnComments = new global::System.Data.DataColumn("Comments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComments);
                this.columnLastUpdated = new global::System.Data.DataColumn("LastUpdated", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUpdated);
                this.columnsd_status = new global::System.Data.DataColumn("sd_status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsd_status);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnError = new global::System.Data.DataColumn("Error", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnError);
                // The diary finds its entries by "sd_DateOfRota": another name for dDate.
                this.columnsd_DateOfRota = new global::System.Data.DataColumn("sd_DateOfRota", typeof(global::System.DateTime), "dDate", global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsd_DateOfRota);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columndDate,
                                this.columnStaffID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnStaffID.AllowDBNull = false;
                this.columndDate.AllowDBNull = false;
            }
            
            public StaffDiaryRow NewStaffDiaryRow() {
                return ((StaffDiaryRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StaffDiaryRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(StaffDiaryRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SettingsDataTable : global::System.Data.TypedTableBase<SettingsRow> {
            
            private global::System.Data.DataColumn columnSystemID;
            
            private global::System.Data.DataColumn columnGUID;
            
            private global::System.Data.DataColumn columnStartHour;
            
            private global::System.Data.DataColumn columnEndHour;
            
            private global::System.Data.DataColumn columnFirstDayOfWeek;
            
            private global::System.Data.DataColumn columnDiaryCounter;
            
            private global::System.Data.DataColumn columnStaffCounter;
            
            public SettingsDataTable() {
                this.TableName = "Settings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SystemIDColumn {
                get {
                    return this.columnSystemID;
                }
            }
            
            public global::System.Data.DataColumn GUIDColumn {
                get {
                    return this.columnGUID;
                }
            }
            
            public global::System.Data.DataColumn StartHourColumn {
                get {
                    return this.columnStartHour;
                }
            }
            
            public global::System.Data.DataColumn EndHourColumn {
                get {
                    return this.columnEndHour;
                }
            }
            
            public global::System.Data.DataColumn FirstDayOfWeekColumn {
                get {
                    return this.columnFirstDayOfWeek;
                }
            }
            
            public global::System.Data.DataColumn DiaryCounterColumn {
                get {
                    return this.columnDiaryCounter;
                }
            }
            
            public global::System.Data.DataColumn StaffCounterColumn {
                get {
                    return this.columnStaffCounter;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SettingsRow this[int index] {
                get {
                    return ((SettingsRow)(this.Rows[index]));
                }
            }
            
            public void AddSettingsRow(SettingsRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                SettingsDataTable cln = ((SettingsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SettingsDataTable();
            }
            
            internal void InitVars() {
                this.columnSystemID = base.Columns["SystemID"];
                this.columnGUID = base.Columns["GUID"];
                this.columnStartHour = base.Columns["StartHour"];
                this.columnEndHour = base.Columns["EndHour"];
                this.columnFirstDayOfWeek = base.Columns["FirstDayOfWeek"];
                this.columnDiaryCounter = base.Columns["DiaryCounter"];
                this.columnStaffCounter = base.Columns["StaffCounter"];
            }
            
            private void InitClass() {
                this.columnSystemID = new global::System.Data.DataColumn("SystemID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSystemID);
                this.columnGUID = new global::System.Data.DataColumn("GUID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGUID);
                this.columnStartHour = new global::System.Data.DataColumn("StartHour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartHour);
                this.columnEndHour = new global::System.Data.DataColumn("EndHour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndHour);
                this.columnFirstDayOfWeek = new global::System.Data.DataColumn("FirstDayOfWeek", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstDayOfWeek);
                this.columnDiaryCounter = new global::System.Data.DataColumn("DiaryCounter", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiaryCounter);
                this.columnStaffCounter = new global::System.Data.DataColumn("StaffCounter", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffCounter);
            }
            
            public SettingsRow NewSettingsRow() {
                return ((SettingsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SettingsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SettingsRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StaffRow : global::System.Data.DataRow {
            
            private StaffDataTable tableStaff;
            
            internal StaffRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStaff = ((StaffDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableStaff.IDColumn]));
                }
                set {
                    this[this.tableStaff.IDColumn] = value;
                }
            }
            
            public string CommonName {
                get {
                    try {
                        return ((string)(this[this.tableStaff.CommonNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CommonName\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.CommonNameColumn] = value;
                }
            }
            
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tableStaff.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.FirstnameColumn] = value;
                }
            }
            
            public string Surname {
                get {
                    try {
                        return ((string)(this[this.tableStaff.SurnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Surname\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.SurnameColumn] = value;
                }
            }
            
            public int GroupID {
                get {
                    try {
                        return ((int)(this[this.tableStaff.GroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupID\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.GroupIDColumn] = value;
                }
            }
            
            public int RoleID {
                get {
                    try {
                        return ((int)(this[this.tableStaff.RoleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleID\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.RoleIDColumn] = value;
                }
            }
            
            public int EmploymentCategoryID {
                get {
                    try {
                        return ((int)(this[this.tableStaff.EmploymentCategoryIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmploymentCategoryID\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.EmploymentCategoryIDColumn] = value;
                }
            }
            
            public int PayScaleID {
                get {
                    try {
                        return ((int)(this[this.tableStaff.PayScaleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PayScaleID\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.PayScaleIDColumn] = value;
                }
            }
            
            public string PayRollID {
                get {
                    try {
                        return ((string)(this[this.tableStaff.PayRollIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PayRollID\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.PayRollIDColumn] = value;
                }
            }
            
            public global::System.DateTime StartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableStaff.StartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartDate\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.StartDateColumn] = value;
                }
            }
            
            public global::System.DateTime EndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableStaff.EndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndDate\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.EndDateColumn] = value;
                }
            }
            
            public global::System.DateTime PatternStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableStaff.PatternStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PatternStartDate\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.PatternStartDateColumn] = value;
                }
            }
            
            public int PatternLength {
                get {
                    try {
                        return ((int)(this[this.tableStaff.PatternLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PatternLength\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.PatternLengthColumn] = value;
                }
            }
            
            public int PatternOffset {
                get {
                    try {
                        return ((int)(this[this.tableStaff.PatternOffsetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PatternOffset\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.PatternOffsetColumn] = value;
                }
            }
            
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tableStaff.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.AddressColumn] = value;
                }
            }
            
            public string Postcode {
                get {
                    try {
                        return ((string)(this[this.tableStaff.PostcodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Postcode\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.PostcodeColumn] = value;
                }
            }
            
            public string MobilePhone {
                get {
                    try {
                        return ((string)(this[this.tableStaff.MobilePhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MobilePhone\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.MobilePhoneColumn] = value;
                }
            }
            
            public string HomePhone {
                get {
                    try {
                        return ((string)(this[this.tableStaff.HomePhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HomePhone\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.HomePhoneColumn] = value;
                }
            }
            
            public string WorkPhone {
                get {
                    try {
                        return ((string)(this[this.tableStaff.WorkPhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkPhone\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.WorkPhoneColumn] = value;
                }
            }
            
            public string Comments {
                get {
                    try {
                        return ((string)(this[this.tableStaff.CommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comments\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.CommentsColumn] = value;
                }
            }
            
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableStaff.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.NameColumn] = value;
                }
            }
            
            public string Initials {
                get {
                    try {
                        return ((string)(this[this.tableStaff.InitialsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Initials\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.InitialsColumn] = value;
                }
            }
            
            public string Title {
                get {
                    try {
                        return ((string)(this[this.tableStaff.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Title\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.TitleColumn] = value;
                }
            }
            
            public string Role {
                get {
                    try {
                        return ((string)(this[this.tableStaff.RoleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Role\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.RoleColumn] = value;
                }
            }
            
            public int Group {
                get {
                    try {
                        return ((int)(this[this.tableStaff.GroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Group\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.GroupColumn] = value;
                }
            }
            
            public string HolidayEntitlement {
                get {
                    try {
                        return ((string)(this[this.tableStaff.HolidayEntitlementColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HolidayEntitlement\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.HolidayEntitlementColumn] = value;
                }
            }
            
            public int SocialClubSalaryDay {
                get {
                    try {
                        return ((int)(this[this.tableStaff.SocialClubSalaryDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SocialClubSalaryDay\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.SocialClubSalaryDayColumn] = value;
                }
            }
            
            public string Supervisor {
                get {
                    try {
                        return ((string)(this[this.tableStaff.SupervisorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Supervisor\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.SupervisorColumn] = value;
                }
            }
            
            public string Sleeping {
                get {
                    try {
                        return ((string)(this[this.tableStaff.SleepingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sleeping\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.SleepingColumn] = value;
                }
            }
            
            public int SectionID {
                get {
                    try {
                        return ((int)(this[this.tableStaff.SectionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectionID\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.SectionIDColumn] = value;
                }
            }
            
            public string staffname {
                get {
                    try {
                        return ((string)(this[this.tableStaff.staffnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'staffname\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.staffnameColumn] = value;
                }
            }
            
            public string workcode {
                get {
                    try {
                        return ((string)(this[this.tableStaff.workcodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'workcode\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.workcodeColumn] = value;
                }
            }
            
            public string address2 {
                get {
                    try {
                        return ((string)(this[this.tableStaff.address2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'address2\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.address2Column] = value;
                }
            }
            
            public string county {
                get {
                    try {
                        return ((string)(this[this.tableStaff.countyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'county\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.countyColumn] = value;
                }
            }
            
            public string email {
                get {
                    try {
                        return ((string)(this[this.tableStaff.emailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'email\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.emailColumn] = value;
                }
            }
            
            public string emergencycontact {
                get {
                    try {
                        return ((string)(this[this.tableStaff.emergencycontactColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'emergencycontact\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.emergencycontactColumn] = value;
                }
            }
            
            public string emergencytelno {
                get {
                    try {
                        return ((string)(this[this.tableStaff.emergencytelnoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'emergencytelno\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.emergencytelnoColumn] = value;
                }
            }
            
            public string Forenames {
                get {
                    try {
                        return ((string)(this[this.tableStaff.ForenamesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Forenames\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.ForenamesColumn] = value;
                }
            }
            
            public bool IsCommonNameNull() {
                return this.IsNull(this.tableStaff.CommonNameColumn);
            }
            
            public void SetCommonNameNull() {
                this[this.tableStaff.CommonNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFirstnameNull() {
                return this.IsNull(this.tableStaff.FirstnameColumn);
            }
            
            public void SetFirstnameNull() {
                this[this.tableStaff.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSurnameNull() {
                return this.IsNull(this.tableStaff.SurnameColumn);
            }
            
            public void SetSurnameNull() {
                this[this.tableStaff.SurnameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGroupIDNull() {
                return this.IsNull(this.tableStaff.GroupIDColumn);
            }
            
            public void SetGroupIDNull() {
                this[this.tableStaff.GroupIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRoleIDNull() {
                return this.IsNull(this.tableStaff.RoleIDColumn);
            }
            
            public void SetRoleIDNull() {
                this[this.tableStaff.RoleIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEmploymentCategoryIDNull() {
                return this.IsNull(this.tableStaff.EmploymentCategoryIDColumn);
            }
            
            public void SetEmploymentCategoryIDNull() {
                this[this.tableStaff.EmploymentCategoryIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPayScaleIDNull() {
                return this.IsNull(this.tableStaff.PayScaleIDColumn);
            }
            
            public void SetPayScaleIDNull() {
                this[this.tableStaff.PayScaleIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPayRollIDNull() {
                return this.IsNull(this.tableStaff.PayRollIDColumn);
            }
            
            public void SetPayRollIDNull() {
                this[this.tableStaff.PayRollIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStartDateNull() {
                return this.IsNull(this.tableStaff.StartDateColumn);
            }
            
            public void SetStartDateNull() {
                this[this.tableStaff.StartDateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEndDateNull() {
                return this.IsNull(this.tableStaff.EndDateColumn);
            }
            
            public void SetEndDateNull() {
                this[this.tableStaff.EndDateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPatternStartDateNull() {
                return this.IsNull(this.tableStaff.PatternStartDateColumn);
            }
            
            public void SetPatternStartDateNull() {
                this[this.tableStaff.PatternStartDateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPatternLengthNull() {
                return this.IsNull(this.tableStaff.PatternLengthColumn);
            }
            
            public void SetPatternLengthNull() {
                this[this.tableStaff.PatternLengthColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPatternOffsetNull() {
                return this.IsNull(this.tableStaff.PatternOffsetColumn);
            }
            
            public void SetPatternOffsetNull() {
                this[this.tableStaff.PatternOffsetColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAddressNull() {
                return this.IsNull(this.tableStaff.AddressColumn);
            }
            
            public void SetAddressNull() {
                this[this.tableStaff.AddressColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPostcodeNull() {
                return this.IsNull(this.tableStaff.PostcodeColumn);
            }
            
            public void SetPostcodeNull() {
                this[this.tableStaff.PostcodeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMobilePhoneNull() {
                return this.IsNull(this.tableStaff.MobilePhoneColumn);
            }
            
            public void SetMobilePhoneNull() {
                this[this.tableStaff.MobilePhoneColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHomePhoneNull() {
                return this.IsNull(this.tableStaff.HomePhoneColumn);
            }
            
            public void SetHomePhoneNull() {
                this[this.tableStaff.HomePhoneColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWorkPhoneNull() {
                return this.IsNull(this.tableStaff.WorkPhoneColumn);
            }
            
            public void SetWorkPhoneNull() {
                this[this.tableStaff.WorkPhoneColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCommentsNull() {
                return this.IsNull(this.tableStaff.CommentsColumn);
            }
            
            public void SetCommentsNull() {
                this[this.tableStaff.CommentsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNameNull() {
                return this.IsNull(this.tableStaff.NameColumn);
            }
            
            public void SetNameNull() {
                this[this.tableStaff.NameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsInitialsNull() {
                return this.IsNull(this.tableStaff.InitialsColumn);
            }
            
            public void SetInitialsNull() {
                this[this.tableStaff.InitialsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTitleNull() {
                return this.IsNull(this.tableStaff.TitleColumn);
            }
            
            public void SetTitleNull() {
                this[this.tableStaff.TitleColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRoleNull() {
                return this.IsNull(this.tableStaff.RoleColumn);
            }
            
            public void SetRoleNull() {
                this[this.tableStaff.RoleColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGroupNull() {
                return this.IsNull(this.tableStaff.GroupColumn);
            }
            
            public void SetGroupNull() {
                this[this.tableStaff.GroupColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHolidayEntitlementNull() {
                return this.IsNull(this.tableStaff.HolidayEntitlementColumn);
            }
            
            public void SetHolidayEntitlementNull() {
                this[this.tableStaff.HolidayEntitlementColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSocialClubSalaryDayNull() {
                return this.IsNull(this.tableStaff.SocialClubSalaryDayColumn);
            }
            
            public void SetSocialClubSalaryDayNull() {
                this[this.tableStaff.SocialClubSalaryDayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSupervisorNull() {
                return this.IsNull(this.tableStaff.SupervisorColumn);
            }
            
            public void SetSupervisorNull() {
                this[this.tableStaff.SupervisorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSleepingNull() {
                return this.IsNull(this.tableStaff.SleepingColumn);
            }
            
            public void SetSleepingNull() {
                this[this.tableStaff.SleepingColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSectionIDNull() {
                return this.IsNull(this.tableStaff.SectionIDColumn);
            }
            
            public void SetSectionIDNull() {
                this[this.tableStaff.SectionIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsstaffnameNull() {
                return this.IsNull(this.tableStaff.staffnameColumn);
            }
            
            public void SetstaffnameNull() {
                this[this.tableStaff.staffnameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsworkcodeNull() {
                return this.IsNull(this.tableStaff.workcodeColumn);
            }
            
            public void SetworkcodeNull() {
                this[this.tableStaff.workcodeColumn] = global::System.Convert.DBNull;
            }
            
            public bool Isaddress2Null() {
                return this.IsNull(this.tableStaff.address2Column);
            }
            
            public void Setaddress2Null() {
                this[this.tableStaff.address2Column] = global::System.Convert.DBNull;
            }
            
            public bool IscountyNull() {
                return this.IsNull(this.tableStaff.countyColumn);
            }
            
            public void SetcountyNull() {
                this[this.tableStaff.countyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsemailNull() {
                return this.IsNull(this.tableStaff.emailColumn);
            }
            
            public void SetemailNull() {
                this[this.tableStaff.emailColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsemergencycontactNull() {
                return this.IsNull(this.tableStaff.emergencycontactColumn);
            }
            
            public void SetemergencycontactNull() {
                this[this.tableStaff.emergencycontactColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsemergencytelnoNull() {
                return this.IsNull(this.tableStaff.emergencytelnoColumn);
            }
            
            public void SetemergencytelnoNull() {
                this[this.tableStaff.emergencytelnoColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsForenamesNull() {
                return this.IsNull(this.tableStaff.ForenamesColumn);
            }
            
            public void SetForenamesNull() {
                this[this.tableStaff.ForenamesColumn] = global::System.Convert.DBNull;
            }
            
            public StaffDaysRow[] GetStaffDaysRows() {
                if ((this.Table.ChildRelations["Staff_StaffDays"] == null)) {
                    return new StaffDaysRow[0];
                }
                else {
                    return ((StaffDaysRow[])(base.GetChildRows(this.Table.ChildRelations["Staff_StaffDays"])));
                }
            }
            
            public StaffRolesRow[] GetStaffRolesRows() {
                if ((this.Table.ChildRelations["Staff_StaffRoles"] == null)) {
                    return new StaffRolesRow[0];
                }
                else {
                    return ((StaffRolesRow[])(base.GetChildRows(this.Table.ChildRelations["Staff_StaffRoles"])));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StaffDaysRow : global::System.Data.DataRow {
            
            private StaffDaysDataTable tableStaffDays;
            
            internal StaffDaysRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStaffDays = ((StaffDaysDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableStaffDays.IDColumn]));
                }
                set {
                    this[this.tableStaffDays.IDColumn] = value;
                }
            }
            
            public int StaffID {
                get {
                    return ((int)(this[this.tableStaffDays.StaffIDColumn]));
                }
                set {
                    this[this.tableStaffDays.StaffIDColumn] = value;
                }
            }
            
            public int Day {
                get {
                    return ((int)(this[this.tableStaffDays.DayColumn]));
                }
                set {
                    this[this.tableStaffDays.DayColumn] = value;
                }
            }
            
            public int Status {
                get {
                    try {
                        return ((int)(this[this.tableStaffDays.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'StaffDays\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDays.StatusColumn] = value;
                }
            }
            
            public int TemplateID {
                get {
                    try {
                        return ((int)(this[this.tableStaffDays.TemplateIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TemplateID\' in table \'StaffDays\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDays.TemplateIDColumn] = value;
                }
            }
            
            public bool IsDefault {
                get {
                    try {
                        return ((bool)(this[this.tableStaffDays.IsDefaultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsDefault\' in table \'StaffDays\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDays.IsDefaultColumn] = value;
                }
            }
            
            public float HoursIfWorking {
                get {
                    try {
                        return ((float)(this[this.tableStaffDays.HoursIfWorkingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HoursIfWorking\' in table \'StaffDays\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDays.HoursIfWorkingColumn] = value;
                }
            }
            
            public string Comment {
                get {
                    try {
                        return ((string)(this[this.tableStaffDays.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'StaffDays\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDays.CommentColumn] = value;
                }
            }
            
            public string Cost {
                get {
                    try {
                        return ((string)(this[this.tableStaffDays.CostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cost\' in table \'StaffDays\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDays.CostColumn] = value;
                }
            }
            
            public string Overtime {
                get {
                    try {
                        return ((string)(this[this.tableStaffDays.OvertimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Overtime\' in table \'StaffDays\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDays.OvertimeColumn] = value;
                }
            }
            
            public StaffRow StaffRow {
                get {
                    return ((StaffRow)(this.GetParentRow(this.Table.ParentRelations["Staff_StaffDays"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Staff_StaffDays"]);
                }
            }
            
            public bool IsStatusNull() {
                return this.IsNull(this.tableStaffDays.StatusColumn);
            }
            
            public void SetStatusNull() {
                this[this.tableStaffDays.StatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTemplateIDNull() {
                return this.IsNull(this.tableStaffDays.TemplateIDColumn);
            }
            
            public void SetTemplateIDNull() {
                this[this.tableStaffDays.TemplateIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsDefaultNull() {
                return this.IsNull(this.tableStaffDays.IsDefaultColumn);
            }
            
            public void SetIsDefaultNull() {
                this[this.tableStaffDays.IsDefaultColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHoursIfWorkingNull() {
                return this.IsNull(this.tableStaffDays.HoursIfWorkingColumn);
            }
            
            public void SetHoursIfWorkingNull() {
                this[this.tableStaffDays.HoursIfWorkingColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCommentNull() {
                return this.IsNull(this.tableStaffDays.CommentColumn);
            }
            
            public void SetCommentNull() {
                this[this.tableStaffDays.CommentColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCostNull() {
                return this.IsNull(this.tableStaffDays.CostColumn);
            }
            
            public void SetCostNull() {
                this[this.tableStaffDays.CostColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOvertimeNull() {
                return this.IsNull(this.tableStaffDays.OvertimeColumn);
            }
            
            public void SetOvertimeNull() {
                this[this.tableStaffDays.OvertimeColumn] = global::System.Convert.DBNull;
            }
            
            public StaffDayHoursRow[] GetStaffDayHoursRows() {
                if ((this.Table.ChildRelations["StaffDays_StaffDayHours"] == null)) {
                    return new StaffDayHoursRow[0];
                }
                else {
                    return ((StaffDayHoursRow[])(base.GetChildRows(this.Table.ChildRelations["StaffDays_StaffDayHours"])));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StaffDayHoursRow : global::System.Data.DataRow {
            
            private StaffDayHoursDataTable tableStaffDayHours;
            
            internal StaffDayHoursRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStaffDayHours = ((StaffDayHoursDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableStaffDayHours.IDColumn]));
                }
                set {
                    this[this.tableStaffDayHours.IDColumn] = value;
                }
            }
            
            public int StaffDayID {
                get {
                    try {
                        return ((int)(this[this.tableStaffDayHours.StaffDayIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffDayID\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.StaffDayIDColumn] = value;
                }
            }
            
            public int StartHour {
                get {
                    try {
                        return ((int)(this[this.tableStaffDayHours.StartHourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartHour\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.StartHourColumn] = value;
                }
            }
            
            public int StartMinute {
                get {
                    try {
                        return ((int)(this[this.tableStaffDayHours.StartMinuteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartMinute\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.StartMinuteColumn] = value;
                }
            }
            
            public float Hours {
                get {
                    try {
                        return ((float)(this[this.tableStaffDayHours.HoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Hours\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.HoursColumn] = value;
                }
            }
            
            public float UnpaidHours {
                get {
                    try {
                        return ((float)(this[this.tableStaffDayHours.UnpaidHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnpaidHours\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.UnpaidHoursColumn] = value;
                }
            }
            
            public float PaidHours {
                get {
                    try {
                        return ((float)(this[this.tableStaffDayHours.PaidHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaidHours\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.PaidHoursColumn] = value;
                }
            }
            
            public int Status {
                get {
                    try {
                        return ((int)(this[this.tableStaffDayHours.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.StatusColumn] = value;
                }
            }
            
            public int RoleID {
                get {
                    try {
                        return ((int)(this[this.tableStaffDayHours.RoleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleID\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.RoleIDColumn] = value;
                }
            }
            
            public string StartTime {
                get {
                    try {
                        return ((string)(this[this.tableStaffDayHours.StartTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartTime\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.StartTimeColumn] = value;
                }
            }
            
            public string EndTime {
                get {
                    try {
                        return ((string)(this[this.tableStaffDayHours.EndTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndTime\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.EndTimeColumn] = value;
                }
            }
            
            public string Location {
                get {
                    try {
                        return ((string)(this[this.tableStaffDayHours.LocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Location\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.LocationColumn] = value;
                }
            }
            
            public string Room {
                get {
                    try {
                        return ((string)(this[this.tableStaffDayHours.RoomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Room\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.RoomColumn] = value;
                }
            }
            
            public string Comment {
                get {
                    try {
                        return ((string)(this[this.tableStaffDayHours.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.CommentColumn] = value;
                }
            }
            
            public string Overtime {
                get {
                    try {
                        return ((string)(this[this.tableStaffDayHours.OvertimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Overtime\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.OvertimeColumn] = value;
                }
            }
            
            public string StaffDayText {
                get {
                    try {
                        return ((string)(this[this.tableStaffDayHours.StaffDayTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffDayText\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.StaffDayTextColumn] = value;
                }
            }
            
            public string AbsenceReason {
                get {
                    try {
                        return ((string)(this[this.tableStaffDayHours.AbsenceReasonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AbsenceReason\' in table \'StaffDayHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayHours.AbsenceReasonColumn] = value;
                }
            }
            
            public StaffDaysRow StaffDaysRow {
                get {
                    return ((StaffDaysRow)(this.GetParentRow(this.Table.ParentRelations["StaffDays_StaffDayHours"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["StaffDays_StaffDayHours"]);
                }
            }
            
            public StatusRow StatusRow {
                get {
                    return ((StatusRow)(this.GetParentRow(this.Table.ParentRelations["Status_StaffDayHours"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Status_StaffDayHours"]);
                }
            }
            
            public bool IsStaffDayIDNull() {
                return this.IsNull(this.tableStaffDayHours.StaffDayIDColumn);
            }
            
            public void SetStaffDayIDNull() {
                this[this.tableStaffDayHours.StaffDayIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStartHourNull() {
                return this.IsNull(this.tableStaffDayHours.StartHourColumn);
            }
            
            public void SetStartHourNull() {
                this[this.tableStaffDayHours.StartHourColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStartMinuteNull() {
                return this.IsNull(this.tableStaffDayHours.StartMinuteColumn);
            }
            
            public void SetStartMinuteNull() {
                this[this.tableStaffDayHours.StartMinuteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHoursNull() {
                return this.IsNull(this.tableStaffDayHours.HoursColumn);
            }
            
            public void SetHoursNull() {
                this[this.tableStaffDayHours.HoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUnpaidHoursNull() {
                return this.IsNull(this.tableStaffDayHours.UnpaidHoursColumn);
            }
            
            public void SetUnpaidHoursNull() {
                this[this.tableStaffDayHours.UnpaidHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPaidHoursNull() {
                return this.IsNull(this.tableStaffDayHours.PaidHoursColumn);
            }
            
            public void SetPaidHoursNull() {
                this[this.tableStaffDayHours.PaidHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusNull() {
                return this.IsNull(this.tableStaffDayHours.StatusColumn);
            }
            
            public void SetStatusNull() {
                this[this.tableStaffDayHours.StatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRoleIDNull() {
                return this.IsNull(this.tableStaffDayHours.RoleIDColumn);
            }
            
            public void SetRoleIDNull() {
                this[this.tableStaffDayHours.RoleIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStartTimeNull() {
                return this.IsNull(this.tableStaffDayHours.StartTimeColumn);
            }
            
            public void SetStartTimeNull() {
                this[this.tableStaffDayHours.StartTimeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEndTimeNull() {
                return this.IsNull(this.tableStaffDayHours.EndTimeColumn);
            }
            
            public void SetEndTimeNull() {
                this[this.tableStaffDayHours.EndTimeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLocationNull() {
                return this.IsNull(this.tableStaffDayHours.LocationColumn);
            }
            
            public void SetLocationNull() {
                this[this.tableStaffDayHours.LocationColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRoomNull() {
                return this.IsNull(this.tableStaffDayHours.RoomColumn);
            }
            
            public void SetRoomNull() {
                this[this.tableStaffDayHours.RoomColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCommentNull() {
                return this.IsNull(this.tableStaffDayHours.CommentColumn);
            }
            
            public void SetCommentNull() {
                this[this.tableStaffDayHours.CommentColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOvertimeNull() {
                return this.IsNull(this.tableStaffDayHours.OvertimeColumn);
            }
            
            public void SetOvertimeNull() {
                this[this.tableStaffDayHours.OvertimeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffDayTextNull() {
                return this.IsNull(this.tableStaffDayHours.StaffDayTextColumn);
            }
            
            public void SetStaffDayTextNull() {
                this[this.tableStaffDayHours.StaffDayTextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAbsenceReasonNull() {
                return this.IsNull(this.tableStaffDayHours.AbsenceReasonColumn);
            }
            
            public void SetAbsenceReasonNull() {
                this[this.tableStaffDayHours.AbsenceReasonColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StaffDayLinksRow : global::System.Data.DataRow {
            
            private StaffDayLinksDataTable tableStaffDayLinks;
            
            internal StaffDayLinksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStaffDayLinks = ((StaffDayLinksDataTable)(this.Table));
            }
            
            public int Day {
                get {
                    return ((int)(this[this.tableStaffDayLinks.DayColumn]));
                }
                set {
                    this[this.tableStaffDayLinks.DayColumn] = value;
                }
            }
            
            public int StaffID {
                get {
                    return ((int)(this[this.tableStaffDayLinks.StaffIDColumn]));
                }
                set {
                    this[this.tableStaffDayLinks.StaffIDColumn] = value;
                }
            }
            
            public int OverlappingStaffDayHoursID {
                get {
                    try {
                        return ((int)(this[this.tableStaffDayLinks.OverlappingStaffDayHoursIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OverlappingStaffDayHoursID\' in table \'StaffDayLinks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayLinks.OverlappingStaffDayHoursIDColumn] = value;
                }
            }
            
            public int StaffDayHoursID {
                get {
                    try {
                        return ((int)(this[this.tableStaffDayLinks.StaffDayHoursIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffDayHoursID\' in table \'StaffDayLinks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDayLinks.StaffDayHoursIDColumn] = value;
                }
            }
            
            public bool IsOverlappingStaffDayHoursIDNull() {
                return this.IsNull(this.tableStaffDayLinks.OverlappingStaffDayHoursIDColumn);
            }
            
            public void SetOverlappingStaffDayHoursIDNull() {
                this[this.tableStaffDayLinks.OverlappingStaffDayHoursIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffDayHoursIDNull() {
                return this.IsNull(this.tableStaffDayLinks.StaffDayHoursIDColumn);
            }
            
            public void SetStaffDayHoursIDNull() {
                this[this.tableStaffDayLinks.StaffDayHoursIDColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StatusRow : global::System.Data.DataRow {
            
            private StatusDataTable tableStatus;
            
            internal StatusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStatus = ((StatusDataTable)(this.Table));
            }
            
            public int Status {
                get {
                    return ((int)(this[this.tableStatus.StatusColumn]));
                }
                set {
                    this[this.tableStatus.StatusColumn] = value;
                }
            }
            
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableStatus.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.DescriptionColumn] = value;
                }
            }
            
            public string Letter {
                get {
                    try {
                        return ((string)(this[this.tableStatus.LetterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Letter\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.LetterColumn] = value;
                }
            }
            
            public string ShortcutKey {
                get {
                    try {
                        return ((string)(this[this.tableStatus.ShortcutKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShortcutKey\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.ShortcutKeyColumn] = value;
                }
            }
            
            public bool AtWork {
                get {
                    try {
                        return ((bool)(this[this.tableStatus.AtWorkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AtWork\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.AtWorkColumn] = value;
                }
            }
            
            public bool Paid {
                get {
                    try {
                        return ((bool)(this[this.tableStatus.PaidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Paid\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.PaidColumn] = value;
                }
            }
            
            public bool HolidayPay {
                get {
                    try {
                        return ((bool)(this[this.tableStatus.HolidayPayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HolidayPay\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.HolidayPayColumn] = value;
                }
            }
            
            public bool AllDay {
                get {
                    try {
                        return ((bool)(this[this.tableStatus.AllDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllDay\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.AllDayColumn] = value;
                }
            }
            
            public int FGColor {
                get {
                    try {
                        return ((int)(this[this.tableStatus.FGColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FGColor\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.FGColorColumn] = value;
                }
            }
            
            public string FGColorText {
                get {
                    try {
                        return ((string)(this[this.tableStatus.FGColorTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FGColorText\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.FGColorTextColumn] = value;
                }
            }
            
            public int BGColor {
                get {
                    try {
                        return ((int)(this[this.tableStatus.BGColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGColor\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.BGColorColumn] = value;
                }
            }
            
            public string BGColorText {
                get {
                    try {
                        return ((string)(this[this.tableStatus.BGColorTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGColorText\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.BGColorTextColumn] = value;
                }
            }
            
            public bool ShowText {
                get {
                    try {
                        return ((bool)(this[this.tableStatus.ShowTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShowText\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.ShowTextColumn] = value;
                }
            }
            
            public bool ShowX {
                get {
                    try {
                        return ((bool)(this[this.tableStatus.ShowXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShowX\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.ShowXColumn] = value;
                }
            }
            
            public bool ShowO {
                get {
                    try {
                        return ((bool)(this[this.tableStatus.ShowOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShowO\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.ShowOColumn] = value;
                }
            }
            
            public bool ShowFilledO {
                get {
                    try {
                        return ((bool)(this[this.tableStatus.ShowFilledOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShowFilledO\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.ShowFilledOColumn] = value;
                }
            }
            
            public bool DefaultStatus {
                get {
                    try {
                        return ((bool)(this[this.tableStatus.DefaultStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefaultStatus\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.DefaultStatusColumn] = value;
                }
            }
            
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.tableStatus.SortOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SortOrder\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.SortOrderColumn] = value;
                }
            }
            
            public bool IsTimelined {
                get {
                    try {
                        return ((bool)(this[this.tableStatus.IsTimelinedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsTimelined\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.IsTimelinedColumn] = value;
                }
            }
            
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableStatus.DescriptionColumn);
            }
            
            public void SetDescriptionNull() {
                this[this.tableStatus.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLetterNull() {
                return this.IsNull(this.tableStatus.LetterColumn);
            }
            
            public void SetLetterNull() {
                this[this.tableStatus.LetterColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShortcutKeyNull() {
                return this.IsNull(this.tableStatus.ShortcutKeyColumn);
            }
            
            public void SetShortcutKeyNull() {
                this[this.tableStatus.ShortcutKeyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAtWorkNull() {
                return this.IsNull(this.tableStatus.AtWorkColumn);
            }
            
            public void SetAtWorkNull() {
                this[this.tableStatus.AtWorkColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPaidNull() {
                return this.IsNull(this.tableStatus.PaidColumn);
            }
            
            public void SetPaidNull() {
                this[this.tableStatus.PaidColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHolidayPayNull() {
                return this.IsNull(this.tableStatus.HolidayPayColumn);
            }
            
            public void SetHolidayPayNull() {
                this[this.tableStatus.HolidayPayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAllDayNull() {
                return this.IsNull(this.tableStatus.AllDayColumn);
            }
            
            public void SetAllDayNull() {
                this[this.tableStatus.AllDayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFGColorNull() {
                return this.IsNull(this.tableStatus.FGColorColumn);
            }
            
            public void SetFGColorNull() {
                this[this.tableStatus.FGColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFGColorTextNull() {
                return this.IsNull(this.tableStatus.FGColorTextColumn);
            }
            
            public void SetFGColorTextNull() {
                this[this.tableStatus.FGColorTextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBGColorNull() {
                return this.IsNull(this.tableStatus.BGColorColumn);
            }
            
            public void SetBGColorNull() {
                this[this.tableStatus.BGColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBGColorTextNull() {
                return this.IsNull(this.tableStatus.BGColorTextColumn);
            }
            
            public void SetBGColorTextNull() {
                this[this.tableStatus.BGColorTextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShowTextNull() {
                return this.IsNull(this.tableStatus.ShowTextColumn);
            }
            
            public void SetShowTextNull() {
                this[this.tableStatus.ShowTextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShowXNull() {
                return this.IsNull(this.tableStatus.ShowXColumn);
            }
            
            public void SetShowXNull() {
                this[this.tableStatus.ShowXColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShowONull() {
                return this.IsNull(this.tableStatus.ShowOColumn);
            }
            
            public void SetShowONull() {
                this[this.tableStatus.ShowOColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShowFilledONull() {
                return this.IsNull(this.tableStatus.ShowFilledOColumn);
            }
            
            public void SetShowFilledONull() {
                this[this.tableStatus.ShowFilledOColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDefaultStatusNull() {
                return this.IsNull(this.tableStatus.DefaultStatusColumn);
            }
            
            public void SetDefaultStatusNull() {
                this[this.tableStatus.DefaultStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSortOrderNull() {
                return this.IsNull(this.tableStatus.SortOrderColumn);
            }
            
            public void SetSortOrderNull() {
                this[this.tableStatus.SortOrderColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsTimelinedNull() {
                return this.IsNull(this.tableStatus.IsTimelinedColumn);
            }
            
            public void SetIsTimelinedNull() {
                this[this.tableStatus.IsTimelinedColumn] = global::System.Convert.DBNull;
            }
            
            public StaffDayHoursRow[] GetStaffDayHoursRows() {
                if ((this.Table.ChildRelations["Status_StaffDayHours"] == null)) {
                    return new StaffDayHoursRow[0];
                }
                else {
                    return ((StaffDayHoursRow[])(base.GetChildRows(this.Table.ChildRelations["Status_StaffDayHours"])));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RolesRow : global::System.Data.DataRow {
            
            private RolesDataTable tableRoles;
            
            internal RolesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRoles = ((RolesDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableRoles.IDColumn]));
                }
                set {
                    this[this.tableRoles.IDColumn] = value;
                }
            }
            
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableRoles.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Roles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoles.DescriptionColumn] = value;
                }
            }
            
            public string ShortDescription {
                get {
                    try {
                        return ((string)(this[this.tableRoles.ShortDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShortDescription\' in table \'Roles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoles.ShortDescriptionColumn] = value;
                }
            }
            
            public int Color {
                get {
                    try {
                        return ((int)(this[this.tableRoles.ColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Color\' in table \'Roles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoles.ColorColumn] = value;
                }
            }
            
            public int Priority {
                get {
                    try {
                        return ((int)(this[this.tableRoles.PriorityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Priority\' in table \'Roles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoles.PriorityColumn] = value;
                }
            }
            
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableRoles.DescriptionColumn);
            }
            
            public void SetDescriptionNull() {
                this[this.tableRoles.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShortDescriptionNull() {
                return this.IsNull(this.tableRoles.ShortDescriptionColumn);
            }
            
            public void SetShortDescriptionNull() {
                this[this.tableRoles.ShortDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsColorNull() {
                return this.IsNull(this.tableRoles.ColorColumn);
            }
            
            public void SetColorNull() {
                this[this.tableRoles.ColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPriorityNull() {
                return this.IsNull(this.tableRoles.PriorityColumn);
            }
            
            public void SetPriorityNull() {
                this[this.tableRoles.PriorityColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StaffRolesRow : global::System.Data.DataRow {
            
            private StaffRolesDataTable tableStaffRoles;
            
            internal StaffRolesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStaffRoles = ((StaffRolesDataTable)(this.Table));
            }
            
            public int StaffID {
                get {
                    return ((int)(this[this.tableStaffRoles.StaffIDColumn]));
                }
                set {
                    this[this.tableStaffRoles.StaffIDColumn] = value;
                }
            }
            
            public int RoleID {
                get {
                    return ((int)(this[this.tableStaffRoles.RoleIDColumn]));
                }
                set {
                    this[this.tableStaffRoles.RoleIDColumn] = value;
                }
            }
            
            public global::System.DateTime EffectiveDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableStaffRoles.EffectiveDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EffectiveDate\' in table \'StaffRoles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRoles.EffectiveDateColumn] = value;
                }
            }
            
            public int Primary {
                get {
                    try {
                        return ((int)(this[this.tableStaffRoles.PrimaryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Primary\' in table \'StaffRoles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRoles.PrimaryColumn] = value;
                }
            }
            
            public int SubGroup {
                get {
                    try {
                        return ((int)(this[this.tableStaffRoles.SubGroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubGroup\' in table \'StaffRoles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRoles.SubGroupColumn] = value;
                }
            }
            
            public StaffRow StaffRow {
                get {
                    return ((StaffRow)(this.GetParentRow(this.Table.ParentRelations["Staff_StaffRoles"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Staff_StaffRoles"]);
                }
            }
            
            public bool IsEffectiveDateNull() {
                return this.IsNull(this.tableStaffRoles.EffectiveDateColumn);
            }
            
            public void SetEffectiveDateNull() {
                this[this.tableStaffRoles.EffectiveDateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPrimaryNull() {
                return this.IsNull(this.tableStaffRoles.PrimaryColumn);
            }
            
            public void SetPrimaryNull() {
                this[this.tableStaffRoles.PrimaryColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSubGroupNull() {
                return this.IsNull(this.tableStaffRoles.SubGroupColumn);
            }
            
            public void SetSubGroupNull() {
                this[this.tableStaffRoles.SubGroupColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StaffGroupsRow : global::System.Data.DataRow {
            
            private StaffGroupsDataTable tableStaffGroups;
            
            internal StaffGroupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStaffGroups = ((StaffGroupsDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableStaffGroups.IDColumn]));
                }
                set {
                    this[this.tableStaffGroups.IDColumn] = value;
                }
            }
            
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableStaffGroups.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'StaffGroups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffGroups.DescriptionColumn] = value;
                }
            }
            
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableStaffGroups.DescriptionColumn);
            }
            
            public void SetDescriptionNull() {
                this[this.tableStaffGroups.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UsersRow : global::System.Data.DataRow {
            
            private UsersDataTable tableUsers;
            
            internal UsersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUsers = ((UsersDataTable)(this.Table));
            }
            
            public string Username {
                get {
                    return ((string)(this[this.tableUsers.UsernameColumn]));
                }
                set {
                    this[this.tableUsers.UsernameColumn] = value;
                }
            }
            
            public string Password {
                get {
                    try {
                        return ((string)(this[this.tableUsers.PasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Password\' in table \'Users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsers.PasswordColumn] = value;
                }
            }
            
            public int UserLevel {
                get {
                    return ((int)(this[this.tableUsers.UserLevelColumn]));
                }
                set {
                    this[this.tableUsers.UserLevelColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EmploymentCategoriesRow : global::System.Data.DataRow {
            
            private EmploymentCategoriesDataTable tableEmploymentCategories;
            
            internal EmploymentCategoriesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEmploymentCategories = ((EmploymentCategoriesDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableEmploymentCategories.IDColumn]));
                }
                set {
                    this[this.tableEmploymentCategories.IDColumn] = value;
                }
            }
            
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableEmploymentCategories.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'EmploymentCategories\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploymentCategories.DescriptionColumn] = value;
                }
            }
            
            public string Code {
                get {
                    try {
                        return ((string)(this[this.tableEmploymentCategories.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code\' in table \'EmploymentCategories\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploymentCategories.CodeColumn] = value;
                }
            }
            
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableEmploymentCategories.DescriptionColumn);
            }
            
            public void SetDescriptionNull() {
                this[this.tableEmploymentCategories.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCodeNull() {
                return this.IsNull(this.tableEmploymentCategories.CodeColumn);
            }
            
            public void SetCodeNull() {
                this[this.tableEmploymentCategories.CodeColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EmploymentCategoryDaysRow : global::System.Data.DataRow {
            
            private EmploymentCategoryDaysDataTable tableEmploymentCategoryDays;
            
            internal EmploymentCategoryDaysRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEmploymentCategoryDays = ((EmploymentCategoryDaysDataTable)(this.Table));
            }
            
            public int EmploymentCategoryID {
                get {
                    return ((int)(this[this.tableEmploymentCategoryDays.EmploymentCategoryIDColumn]));
                }
                set {
                    this[this.tableEmploymentCategoryDays.EmploymentCategoryIDColumn] = value;
                }
            }
            
            public int Day {
                get {
                    return ((int)(this[this.tableEmploymentCategoryDays.DayColumn]));
                }
                set {
                    this[this.tableEmploymentCategoryDays.DayColumn] = value;
                }
            }
            
            public float HoursIfWorking {
                get {
                    try {
                        return ((float)(this[this.tableEmploymentCategoryDays.HoursIfWorkingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HoursIfWorking\' in table \'EmploymentCategoryDays\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploymentCategoryDays.HoursIfWorkingColumn] = value;
                }
            }
            
            public bool IsHoursIfWorkingNull() {
                return this.IsNull(this.tableEmploymentCategoryDays.HoursIfWorkingColumn);
            }
            
            public void SetHoursIfWorkingNull() {
                this[this.tableEmploymentCategoryDays.HoursIfWorkingColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DayTemplatesRow : global::System.Data.DataRow {
            
            private DayTemplatesDataTable tableDayTemplates;
            
            internal DayTemplatesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDayTemplates = ((DayTemplatesDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableDayTemplates.IDColumn]));
                }
                set {
                    this[this.tableDayTemplates.IDColumn] = value;
                }
            }
            
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableDayTemplates.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'DayTemplates\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDayTemplates.DescriptionColumn] = value;
                }
            }
            
            public string dayTemplate {
                get {
                    try {
                        return ((string)(this[this.tableDayTemplates.dayTemplateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dayTemplate\' in table \'DayTemplates\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDayTemplates.dayTemplateColumn] = value;
                }
            }
            
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableDayTemplates.DescriptionColumn);
            }
            
            public void SetDescriptionNull() {
                this[this.tableDayTemplates.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsdayTemplateNull() {
                return this.IsNull(this.tableDayTemplates.dayTemplateColumn);
            }
            
            public void SetdayTemplateNull() {
                this[this.tableDayTemplates.dayTemplateColumn] = global::System.Convert.DBNull;
            }
            
            public DayTemplateHoursRow[] GetDayTemplateHoursRows() {
                if ((this.Table.ChildRelations["DayTemplates_DayTemplateHours"] == null)) {
                    return new DayTemplateHoursRow[0];
                }
                else {
                    return ((DayTemplateHoursRow[])(base.GetChildRows(this.Table.ChildRelations["DayTemplates_DayTemplateHours"])));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DayTemplateHoursRow : global::System.Data.DataRow {
            
            private DayTemplateHoursDataTable tableDayTemplateHours;
            
            internal DayTemplateHoursRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDayTemplateHours = ((DayTemplateHoursDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableDayTemplateHours.IDColumn]));
                }
                set {
                    this[this.tableDayTemplateHours.IDColumn] = value;
                }
            }
            
            public int DayTemplateID {
                get {
                    try {
                        return ((int)(this[this.tableDayTemplateHours.DayTemplateIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayTemplateID\' in table \'DayTemplateHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDayTemplateHours.DayTemplateIDColumn] = value;
                }
            }
            
            public int StartHour {
                get {
                    try {
                        return ((int)(this[this.tableDayTemplateHours.StartHourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartHour\' in table \'DayTemplateHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDayTemplateHours.StartHourColumn] = value;
                }
            }
            
            public int StartMinute {
                get {
                    try {
                        return ((int)(this[this.tableDayTemplateHours.StartMinuteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartMinute\' in table \'DayTemplateHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDayTemplateHours.StartMinuteColumn] = value;
                }
            }
            
            public float Hours {
                get {
                    try {
                        return ((float)(this[this.tableDayTemplateHours.HoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Hours\' in table \'DayTemplateHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDayTemplateHours.HoursColumn] = value;
                }
            }
            
            public float UnpaidHours {
                get {
                    try {
                        return ((float)(this[this.tableDayTemplateHours.UnpaidHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnpaidHours\' in table \'DayTemplateHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDayTemplateHours.UnpaidHoursColumn] = value;
                }
            }
            
            public int Status {
                get {
                    try {
                        return ((int)(this[this.tableDayTemplateHours.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'DayTemplateHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDayTemplateHours.StatusColumn] = value;
                }
            }
            
            public DayTemplatesRow DayTemplatesRow {
                get {
                    return ((DayTemplatesRow)(this.GetParentRow(this.Table.ParentRelations["DayTemplates_DayTemplateHours"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DayTemplates_DayTemplateHours"]);
                }
            }
            
            public bool IsDayTemplateIDNull() {
                return this.IsNull(this.tableDayTemplateHours.DayTemplateIDColumn);
            }
            
            public void SetDayTemplateIDNull() {
                this[this.tableDayTemplateHours.DayTemplateIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStartHourNull() {
                return this.IsNull(this.tableDayTemplateHours.StartHourColumn);
            }
            
            public void SetStartHourNull() {
                this[this.tableDayTemplateHours.StartHourColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStartMinuteNull() {
                return this.IsNull(this.tableDayTemplateHours.StartMinuteColumn);
            }
            
            public void SetStartMinuteNull() {
                this[this.tableDayTemplateHours.StartMinuteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHoursNull() {
                return this.IsNull(this.tableDayTemplateHours.HoursColumn);
            }
            
            public void SetHoursNull() {
                this[this.tableDayTemplateHours.HoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUnpaidHoursNull() {
                return this.IsNull(this.tableDayTemplateHours.UnpaidHoursColumn);
            }
            
            public void SetUnpaidHoursNull() {
                this[this.tableDayTemplateHours.UnpaidHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusNull() {
                return this.IsNull(this.tableDayTemplateHours.StatusColumn);
            }
            
            public void SetStatusNull() {
                this[this.tableDayTemplateHours.StatusColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class WorkingWeekTemplatesRow : global::System.Data.DataRow {
            
            private WorkingWeekTemplatesDataTable tableWorkingWeekTemplates;
            
            internal WorkingWeekTemplatesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableWorkingWeekTemplates = ((WorkingWeekTemplatesDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableWorkingWeekTemplates.IDColumn]));
                }
                set {
                    this[this.tableWorkingWeekTemplates.IDColumn] = value;
                }
            }
            
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableWorkingWeekTemplates.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'WorkingWeekTemplates\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorkingWeekTemplates.DescriptionColumn] = value;
                }
            }
            
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableWorkingWeekTemplates.DescriptionColumn);
            }
            
            public void SetDescriptionNull() {
                this[this.tableWorkingWeekTemplates.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            public string Pattern {
                get {
                    try {
                        return ((string)(this[this.tableWorkingWeekTemplates.PatternColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pattern\' in table \'WorkingWeekTemplates\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorkingWeekTemplates.PatternColumn] = value;
                }
            }
            
            public bool IsPatternNull() {
                return this.IsNull(this.tableWorkingWeekTemplates.PatternColumn);
            }
            
            public void SetPatternNull() {
                this[this.tableWorkingWeekTemplates.PatternColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PayScalesRow : global::System.Data.DataRow {
            
            private PayScalesDataTable tablePayScales;
            
            internal PayScalesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePayScales = ((PayScalesDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tablePayScales.IDColumn]));
                }
                set {
                    this[this.tablePayScales.IDColumn] = value;
                }
            }
            
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tablePayScales.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'PayScales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePayScales.DescriptionColumn] = value;
                }
            }
            
            public decimal PaidRate {
                get {
                    try {
                        return ((decimal)(this[this.tablePayScales.PaidRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaidRate\' in table \'PayScales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePayScales.PaidRateColumn] = value;
                }
            }
            
            public decimal PaidRate2 {
                get {
                    try {
                        return ((decimal)(this[this.tablePayScales.PaidRate2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaidRate2\' in table \'PayScales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePayScales.PaidRate2Column] = value;
                }
            }
            
            public decimal HolidayPayRate {
                get {
                    try {
                        return ((decimal)(this[this.tablePayScales.HolidayPayRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HolidayPayRate\' in table \'PayScales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePayScales.HolidayPayRateColumn] = value;
                }
            }
            
            public decimal HolidayPayRate2 {
                get {
                    try {
                        return ((decimal)(this[this.tablePayScales.HolidayPayRate2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HolidayPayRate2\' in table \'PayScales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePayScales.HolidayPayRate2Column] = value;
                }
            }
            
            public decimal UnplannedWorkRate {
                get {
                    try {
                        return ((decimal)(this[this.tablePayScales.UnplannedWorkRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnplannedWorkRate\' in table \'PayScales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePayScales.UnplannedWorkRateColumn] = value;
                }
            }
            
            public decimal UnplannedWorkRate2 {
                get {
                    try {
                        return ((decimal)(this[this.tablePayScales.UnplannedWorkRate2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnplannedWorkRate2\' in table \'PayScales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePayScales.UnplannedWorkRate2Column] = value;
                }
            }
            
            public decimal PaidNonWorkRate {
                get {
                    try {
                        return ((decimal)(this[this.tablePayScales.PaidNonWorkRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaidNonWorkRate\' in table \'PayScales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePayScales.PaidNonWorkRateColumn] = value;
                }
            }
            
            public decimal PaidNonWorkRate2 {
                get {
                    try {
                        return ((decimal)(this[this.tablePayScales.PaidNonWorkRate2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaidNonWorkRate2\' in table \'PayScales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePayScales.PaidNonWorkRate2Column] = value;
                }
            }
            
            public float BankHolidayMultiplier {
                get {
                    try {
                        return ((float)(this[this.tablePayScales.BankHolidayMultiplierColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BankHolidayMultiplier\' in table \'PayScales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePayScales.BankHolidayMultiplierColumn] = value;
                }
            }
            
            public float AbsenceMultiplier {
                get {
                    try {
                        return ((float)(this[this.tablePayScales.AbsenceMultiplierColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AbsenceMultiplier\' in table \'PayScales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePayScales.AbsenceMultiplierColumn] = value;
                }
            }
            
            public float OvertimeMultiplier {
                get {
                    try {
                        return ((float)(this[this.tablePayScales.OvertimeMultiplierColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OvertimeMultiplier\' in table \'PayScales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePayScales.OvertimeMultiplierColumn] = value;
                }
            }
            
            public decimal Value {
                get {
                    try {
                        return ((decimal)(this[this.tablePayScales.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value\' in table \'PayScales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePayScales.ValueColumn] = value;
                }
            }
            
            public int PayScaleID {
                get {
                    try {
                        return ((int)(this[this.tablePayScales.PayScaleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PayScaleID\' in table \'PayScales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePayScales.PayScaleIDColumn] = value;
                }
            }
            
            public bool IsDescriptionNull() {
                return this.IsNull(this.tablePayScales.DescriptionColumn);
            }
            
            public void SetDescriptionNull() {
                this[this.tablePayScales.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPaidRateNull() {
                return this.IsNull(this.tablePayScales.PaidRateColumn);
            }
            
            public void SetPaidRateNull() {
                this[this.tablePayScales.PaidRateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPaidRate2Null() {
                return this.IsNull(this.tablePayScales.PaidRate2Column);
            }
            
            public void SetPaidRate2Null() {
                this[this.tablePayScales.PaidRate2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsHolidayPayRateNull() {
                return this.IsNull(this.tablePayScales.HolidayPayRateColumn);
            }
            
            public void SetHolidayPayRateNull() {
                this[this.tablePayScales.HolidayPayRateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHolidayPayRate2Null() {
                return this.IsNull(this.tablePayScales.HolidayPayRate2Column);
            }
            
            public void SetHolidayPayRate2Null() {
                this[this.tablePayScales.HolidayPayRate2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsUnplannedWorkRateNull() {
                return this.IsNull(this.tablePayScales.UnplannedWorkRateColumn);
            }
            
            public void SetUnplannedWorkRateNull() {
                this[this.tablePayScales.UnplannedWorkRateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUnplannedWorkRate2Null() {
                return this.IsNull(this.tablePayScales.UnplannedWorkRate2Column);
            }
            
            public void SetUnplannedWorkRate2Null() {
                this[this.tablePayScales.UnplannedWorkRate2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsPaidNonWorkRateNull() {
                return this.IsNull(this.tablePayScales.PaidNonWorkRateColumn);
            }
            
            public void SetPaidNonWorkRateNull() {
                this[this.tablePayScales.PaidNonWorkRateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPaidNonWorkRate2Null() {
                return this.IsNull(this.tablePayScales.PaidNonWorkRate2Column);
            }
            
            public void SetPaidNonWorkRate2Null() {
                this[this.tablePayScales.PaidNonWorkRate2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBankHolidayMultiplierNull() {
                return this.IsNull(this.tablePayScales.BankHolidayMultiplierColumn);
            }
            
            public void SetBankHolidayMultiplierNull() {
                this[this.tablePayScales.BankHolidayMultiplierColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAbsenceMultiplierNull() {
                return this.IsNull(this.tablePayScales.AbsenceMultiplierColumn);
            }
            
            public void SetAbsenceMultiplierNull() {
                this[this.tablePayScales.AbsenceMultiplierColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOvertimeMultiplierNull() {
                return this.IsNull(this.tablePayScales.OvertimeMultiplierColumn);
            }
            
            public void SetOvertimeMultiplierNull() {
                this[this.tablePayScales.OvertimeMultiplierColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsValueNull() {
                return this.IsNull(this.tablePayScales.ValueColumn);
            }
            
            public void SetValueNull() {
                this[this.tablePayScales.ValueColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPayScaleIDNull() {
                return this.IsNull(this.tablePayScales.PayScaleIDColumn);
            }
            
            public void SetPayScaleIDNull() {
                this[this.tablePayScales.PayScaleIDColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AbsenceReasonsRow : global::System.Data.DataRow {
            
            private AbsenceReasonsDataTable tableAbsenceReasons;
            
            internal AbsenceReasonsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAbsenceReasons = ((AbsenceReasonsDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableAbsenceReasons.IDColumn]));
                }
                set {
                    this[this.tableAbsenceReasons.IDColumn] = value;
                }
            }
            
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableAbsenceReasons.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'AbsenceReasons\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAbsenceReasons.DescriptionColumn] = value;
                }
            }
            
            public bool AbsenceCountsTowardsHolidays {
                get {
                    try {
                        return ((bool)(this[this.tableAbsenceReasons.AbsenceCountsTowardsHolidaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AbsenceCountsTowardsHolidays\' in table \'AbsenceReasons\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAbsenceReasons.AbsenceCountsTowardsHolidaysColumn] = value;
                }
            }
            
            public bool SocialClubPays {
                get {
                    try {
                        return ((bool)(this[this.tableAbsenceReasons.SocialClubPaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SocialClubPays\' in table \'AbsenceReasons\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAbsenceReasons.SocialClubPaysColumn] = value;
                }
            }
            
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAbsenceReasons.DescriptionColumn);
            }
            
            public void SetDescriptionNull() {
                this[this.tableAbsenceReasons.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAbsenceCountsTowardsHolidaysNull() {
                return this.IsNull(this.tableAbsenceReasons.AbsenceCountsTowardsHolidaysColumn);
            }
            
            public void SetAbsenceCountsTowardsHolidaysNull() {
                this[this.tableAbsenceReasons.AbsenceCountsTowardsHolidaysColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSocialClubPaysNull() {
                return this.IsNull(this.tableAbsenceReasons.SocialClubPaysColumn);
            }
            
            public void SetSocialClubPaysNull() {
                this[this.tableAbsenceReasons.SocialClubPaysColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StaffDiaryRow : global::System.Data.DataRow {
            
            private StaffDiaryDataTable tableStaffDiary;
            
            internal StaffDiaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStaffDiary = ((StaffDiaryDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableStaffDiary.IDColumn]));
                }
                set {
                    this[this.tableStaffDiary.IDColumn] = value;
                }
            }
            
            public int StaffID {
                get {
                    return ((int)(this[this.tableStaffDiary.StaffIDColumn]));
                }
                set {
                    this[this.tableStaffDiary.StaffIDColumn] = value;
                }
            }
            
            public global::System.DateTime dDate {
                get {
                    return ((global::System.DateTime)(this[this.tableStaffDiary.dDateColumn]));
                }
                set {
                    this[this.tableStaffDiary.dDateColumn] = value;
                }
            }
            
            public int DayTemplateID {
                get {
                    try {
                        return ((int)(this[this.tableStaffDiary.DayTemplateIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayTemplateID\' in table \'StaffDiary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDiary.DayTemplateIDColumn] = value;
                }
            }
            
            public int Status {
                get {
                    try {
                        return ((int)(this[this.tableStaffDiary.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'StaffDiary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDiary.StatusColumn] = value;
                }
            }
            
            public string Comments {
                get {
                    try {
                        return ((string)(this[this.tableStaffDiary.CommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comments\' in table \'StaffDiary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDiary.CommentsColumn] = value;
                }
            }
            
            public global::System.DateTime LastUpdated {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableStaffDiary.LastUpdatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastUpdated\' in table \'StaffDiary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDiary.LastUpdatedColumn] = value;
                }
            }
            
            public string sd_status {
                get {
                    try {
                        return ((string)(this[this.tableStaffDiary.sd_statusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sd_status\' in table \'StaffDiary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDiary.sd_statusColumn] = value;
                }
            }
            
            public string Comment {
                get {
                    try {
                        return ((string)(this[this.tableStaffDiary.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'StaffDiary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDiary.CommentColumn] = value;
                }
            }
            
            public string Error {
                get {
                    try {
                        return ((string)(this[this.tableStaffDiary.ErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Error\' in table \'StaffDiary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDiary.ErrorColumn] = value;
                }
            }
            
            public global::System.DateTime sd_DateOfRota {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableStaffDiary.sd_DateOfRotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sd_DateOfRota\' in table \'StaffDiary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffDiary.sd_DateOfRotaColumn] = value;
                }
            }
            
            public bool IsDayTemplateIDNull() {
                return this.IsNull(this.tableStaffDiary.DayTemplateIDColumn);
            }
            
            public void SetDayTemplateIDNull() {
                this[this.tableStaffDiary.DayTemplateIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusNull() {
                return this.IsNull(this.tableStaffDiary.StatusColumn);
            }
            
            public void SetStatusNull() {
                this[this.tableStaffDiary.StatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCommentsNull() {
                return this.IsNull(this.tableStaffDiary.CommentsColumn);
            }
            
            public void SetCommentsNull() {
                this[this.tableStaffDiary.CommentsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLastUpdatedNull() {
                return this.IsNull(this.tableStaffDiary.LastUpdatedColumn);
            }
            
            public void SetLastUpdatedNull() {
                this[this.tableStaffDiary.LastUpdatedColumn] = global::System.Convert.DBNull;
            }
            
            public bool Issd_statusNull() {
                return this.IsNull(this.tableStaffDiary.sd_statusColumn);
            }
            
            public void Setsd_statusNull() {
                this[this.tableStaffDiary.sd_statusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCommentNull() {
                return this.IsNull(this.tableStaffDiary.CommentColumn);
            }
            
            public void SetCommentNull() {
                this[this.tableStaffDiary.CommentColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsErrorNull() {
                return this.IsNull(this.tableStaffDiary.ErrorColumn);
            }
            
            public void SetErrorNull() {
                this[this.tableStaffDiary.ErrorColumn] = global::System.Convert.DBNull;
            }
            
            public bool Issd_DateOfRotaNull() {
                return this.IsNull(this.tableStaffDiary.sd_DateOfRotaColumn);
            }
            
            public void Setsd_DateOfRotaNull() {
                this[this.tableStaffDiary.sd_DateOfRotaColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SettingsRow : global::System.Data.DataRow {
            
            private SettingsDataTable tableSettings;
            
            internal SettingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSettings = ((SettingsDataTable)(this.Table));
            }
            
            public string SystemID {
                get {
                    try {
                        return ((string)(this[this.tableSettings.SystemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SystemID\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.SystemIDColumn] = value;
                }
            }
            
            public string GUID {
                get {
                    try {
                        return ((string)(this[this.tableSettings.GUIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GUID\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.GUIDColumn] = value;
                }
            }
            
            public int StartHour {
                get {
                    try {
                        return ((int)(this[this.tableSettings.StartHourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartHour\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.StartHourColumn] = value;
                }
            }
            
            public int EndHour {
                get {
                    try {
                        return ((int)(this[this.tableSettings.EndHourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndHour\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.EndHourColumn] = value;
                }
            }
            
            public int FirstDayOfWeek {
                get {
                    try {
                        return ((int)(this[this.tableSettings.FirstDayOfWeekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstDayOfWeek\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.FirstDayOfWeekColumn] = value;
                }
            }
            
            public int DiaryCounter {
                get {
                    try {
                        return ((int)(this[this.tableSettings.DiaryCounterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiaryCounter\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.DiaryCounterColumn] = value;
                }
            }
            
            public int StaffCounter {
                get {
                    try {
                        return ((int)(this[this.tableSettings.StaffCounterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffCounter\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.StaffCounterColumn] = value;
                }
            }
            
            public bool IsSystemIDNull() {
                return this.IsNull(this.tableSettings.SystemIDColumn);
            }
            
            public void SetSystemIDNull() {
                this[this.tableSettings.SystemIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGUIDNull() {
                return this.IsNull(this.tableSettings.GUIDColumn);
            }
            
            public void SetGUIDNull() {
                this[this.tableSettings.GUIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStartHourNull() {
                return this.IsNull(this.tableSettings.StartHourColumn);
            }
            
            public void SetStartHourNull() {
                this[this.tableSettings.StartHourColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEndHourNull() {
                return this.IsNull(this.tableSettings.EndHourColumn);
            }
            
            public void SetEndHourNull() {
                this[this.tableSettings.EndHourColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFirstDayOfWeekNull() {
                return this.IsNull(this.tableSettings.FirstDayOfWeekColumn);
            }
            
            public void SetFirstDayOfWeekNull() {
                this[this.tableSettings.FirstDayOfWeekColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDiaryCounterNull() {
                return this.IsNull(this.tableSettings.DiaryCounterColumn);
            }
            
            public void SetDiaryCounterNull() {
                this[this.tableSettings.DiaryCounterColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffCounterNull() {
                return this.IsNull(this.tableSettings.StaffCounterColumn);
            }
            
            public void SetStaffCounterNull() {
                this[this.tableSettings.StaffCounterColumn] = global::System.Convert.DBNull;
            }
            
        }
        
    }
}

#pragma warning restore 1591
