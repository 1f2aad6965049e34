#pragma warning disable 1591

namespace RotaData {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dsRota2")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsRota2 : global::System.Data.DataSet {
        
        private StaffDataTable tableStaff;
        
        private DaysDataTable tableDays;
        
        private RotaStaffDataTable tableRotaStaff;
        
        private RotaStaffHoursDataTable tableRotaStaffHours;
        
        private RotaStaffLinksDataTable tableRotaStaffLinks;
        
        private StatusDataTable tableStatus;
        
        private RolesDataTable tableRoles;
        
        private GroupsDataTable tableGroups;
        
        private AbsenceReasonsDataTable tableAbsenceReasons;
        
        private StaffRolesDataTable tableStaffRoles;
        
        private InclusionDataTable tableInclusion;
        
        private SettingsDataTable tableSettings;
        
        private StaffDaysDataTable tableStaffDays;
        
        private StaffDayHoursDataTable tableStaffDayHours;
        
        private global::System.Data.DataRelation relationStaff_RotaStaff;
        
        private global::System.Data.DataRelation relationDays_RotaStaff;
        
        private global::System.Data.DataRelation relationRotaStaff_RotaStaffHours;
        
        private global::System.Data.DataRelation relationStatus_RotaStaffHours;
        
        private global::System.Data.DataRelation relationStaff_StaffRoles;
        
        private global::System.Data.DataRelation relationStaffDays_StaffDayHours;
        
        private global::System.Data.DataRelation relationStatus_StaffDayHours;
        
        public const string styName = "Description";
        
        public dsRota2() {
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
        public DaysDataTable Days {
            get {
                return this.tableDays;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RotaStaffDataTable RotaStaff {
            get {
                return this.tableRotaStaff;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RotaStaffHoursDataTable RotaStaffHours {
            get {
                return this.tableRotaStaffHours;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RotaStaffLinksDataTable RotaStaffLinks {
            get {
                return this.tableRotaStaffLinks;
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
        public GroupsDataTable Groups {
            get {
                return this.tableGroups;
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
        public StaffRolesDataTable StaffRoles {
            get {
                return this.tableStaffRoles;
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
        public SettingsDataTable Settings {
            get {
                return this.tableSettings;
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
        
        public override global::System.Data.DataSet Clone() {
            dsRota2 cln = ((dsRota2)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        internal void InitVars() {
            this.tableStaff = ((StaffDataTable)(base.Tables["Staff"]));
            if ((this.tableStaff != null)) {
                this.tableStaff.InitVars();
            }
            this.tableDays = ((DaysDataTable)(base.Tables["Days"]));
            if ((this.tableDays != null)) {
                this.tableDays.InitVars();
            }
            this.tableRotaStaff = ((RotaStaffDataTable)(base.Tables["RotaStaff"]));
            if ((this.tableRotaStaff != null)) {
                this.tableRotaStaff.InitVars();
            }
            this.tableRotaStaffHours = ((RotaStaffHoursDataTable)(base.Tables["RotaStaffHours"]));
            if ((this.tableRotaStaffHours != null)) {
                this.tableRotaStaffHours.InitVars();
            }
            this.tableRotaStaffLinks = ((RotaStaffLinksDataTable)(base.Tables["RotaStaffLinks"]));
            if ((this.tableRotaStaffLinks != null)) {
                this.tableRotaStaffLinks.InitVars();
            }
            this.tableStatus = ((StatusDataTable)(base.Tables["Status"]));
            if ((this.tableStatus != null)) {
                this.tableStatus.InitVars();
            }
            this.tableRoles = ((RolesDataTable)(base.Tables["Roles"]));
            if ((this.tableRoles != null)) {
                this.tableRoles.InitVars();
            }
            this.tableGroups = ((GroupsDataTable)(base.Tables["Groups"]));
            if ((this.tableGroups != null)) {
                this.tableGroups.InitVars();
            }
            this.tableAbsenceReasons = ((AbsenceReasonsDataTable)(base.Tables["AbsenceReasons"]));
            if ((this.tableAbsenceReasons != null)) {
                this.tableAbsenceReasons.InitVars();
            }
            this.tableStaffRoles = ((StaffRolesDataTable)(base.Tables["StaffRoles"]));
            if ((this.tableStaffRoles != null)) {
                this.tableStaffRoles.InitVars();
            }
            this.tableInclusion = ((InclusionDataTable)(base.Tables["Inclusion"]));
            if ((this.tableInclusion != null)) {
                this.tableInclusion.InitVars();
            }
            this.tableSettings = ((SettingsDataTable)(base.Tables["Settings"]));
            if ((this.tableSettings != null)) {
                this.tableSettings.InitVars();
            }
            this.tableStaffDays = ((StaffDaysDataTable)(base.Tables["StaffDays"]));
            if ((this.tableStaffDays != null)) {
                this.tableStaffDays.InitVars();
            }
            this.tableStaffDayHours = ((StaffDayHoursDataTable)(base.Tables["StaffDayHours"]));
            if ((this.tableStaffDayHours != null)) {
                this.tableStaffDayHours.InitVars();
            }
            this.relationStaff_RotaStaff = this.Relations["Staff_RotaStaff"];
            this.relationDays_RotaStaff = this.Relations["Days_RotaStaff"];
            this.relationRotaStaff_RotaStaffHours = this.Relations["RotaStaff_RotaStaffHours"];
            this.relationStatus_RotaStaffHours = this.Relations["Status_RotaStaffHours"];
            this.relationStaff_StaffRoles = this.Relations["Staff_StaffRoles"];
            this.relationStaffDays_StaffDayHours = this.Relations["StaffDays_StaffDayHours"];
            this.relationStatus_StaffDayHours = this.Relations["Status_StaffDayHours"];
        }
        
        private void InitClass() {
            this.DataSetName = "dsRota2";
            this.EnforceConstraints = true;
            this.tableStaff = new StaffDataTable();
            base.Tables.Add(this.tableStaff);
            this.tableDays = new DaysDataTable();
            base.Tables.Add(this.tableDays);
            this.tableRotaStaff = new RotaStaffDataTable();
            base.Tables.Add(this.tableRotaStaff);
            this.tableRotaStaffHours = new RotaStaffHoursDataTable();
            base.Tables.Add(this.tableRotaStaffHours);
            this.tableRotaStaffLinks = new RotaStaffLinksDataTable();
            base.Tables.Add(this.tableRotaStaffLinks);
            this.tableStatus = new StatusDataTable();
            base.Tables.Add(this.tableStatus);
            this.tableRoles = new RolesDataTable();
            base.Tables.Add(this.tableRoles);
            this.tableGroups = new GroupsDataTable();
            base.Tables.Add(this.tableGroups);
            this.tableAbsenceReasons = new AbsenceReasonsDataTable();
            base.Tables.Add(this.tableAbsenceReasons);
            this.tableStaffRoles = new StaffRolesDataTable();
            base.Tables.Add(this.tableStaffRoles);
            this.tableInclusion = new InclusionDataTable();
            base.Tables.Add(this.tableInclusion);
            this.tableSettings = new SettingsDataTable();
            base.Tables.Add(this.tableSettings);
            this.tableStaffDays = new StaffDaysDataTable();
            base.Tables.Add(this.tableStaffDays);
            this.tableStaffDayHours = new StaffDayHoursDataTable();
            base.Tables.Add(this.tableStaffDayHours);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("Staff_RotaStaff", new global::System.Data.DataColumn[] {
                        this.tableStaff.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRotaStaff.StaffIDColumn});
            this.tableRotaStaff.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Days_RotaStaff", new global::System.Data.DataColumn[] {
                        this.tableDays.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRotaStaff.DayIDColumn});
            this.tableRotaStaff.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("RotaStaff_RotaStaffHours", new global::System.Data.DataColumn[] {
                        this.tableRotaStaff.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRotaStaffHours.RotaStaffIDColumn});
            this.tableRotaStaffHours.Constraints.Add(fkc);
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
            fkc = new global::System.Data.ForeignKeyConstraint("StaffDays_StaffDayHours", new global::System.Data.DataColumn[] {
                        this.tableStaffDays.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableStaffDayHours.StaffDayIDColumn});
            this.tableStaffDayHours.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationStaff_RotaStaff = new global::System.Data.DataRelation("Staff_RotaStaff", new global::System.Data.DataColumn[] {
                        this.tableStaff.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRotaStaff.StaffIDColumn}, false);
            this.Relations.Add(this.relationStaff_RotaStaff);
            this.relationDays_RotaStaff = new global::System.Data.DataRelation("Days_RotaStaff", new global::System.Data.DataColumn[] {
                        this.tableDays.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRotaStaff.DayIDColumn}, false);
            this.Relations.Add(this.relationDays_RotaStaff);
            this.relationRotaStaff_RotaStaffHours = new global::System.Data.DataRelation("RotaStaff_RotaStaffHours", new global::System.Data.DataColumn[] {
                        this.tableRotaStaff.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRotaStaffHours.RotaStaffIDColumn}, false);
            this.Relations.Add(this.relationRotaStaff_RotaStaffHours);
            this.relationStatus_RotaStaffHours = new global::System.Data.DataRelation("Status_RotaStaffHours", new global::System.Data.DataColumn[] {
                        this.tableStatus.StatusColumn}, new global::System.Data.DataColumn[] {
                        this.tableRotaStaffHours.StatusColumn}, false);
            this.Relations.Add(this.relationStatus_RotaStaffHours);
            this.relationStaff_StaffRoles = new global::System.Data.DataRelation("Staff_StaffRoles", new global::System.Data.DataColumn[] {
                        this.tableStaff.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableStaffRoles.StaffIDColumn}, false);
            this.Relations.Add(this.relationStaff_StaffRoles);
            this.relationStaffDays_StaffDayHours = new global::System.Data.DataRelation("StaffDays_StaffDayHours", new global::System.Data.DataColumn[] {
                        this.tableStaffDays.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableStaffDayHours.StaffDayIDColumn}, false);
            this.Relations.Add(this.relationStaffDays_StaffDayHours);
            this.relationStatus_StaffDayHours = new global::System.Data.DataRelation("Status_StaffDayHours", new global::System.Data.DataColumn[] {
                        this.tableStatus.StatusColumn}, new global::System.Data.DataColumn[] {
                        this.tableStaffDayHours.StatusColumn}, false);
            this.Relations.Add(this.relationStatus_StaffDayHours);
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
            
            private global::System.Data.DataColumn columnPayRollID;
            
            private global::System.Data.DataColumn columnStartDate;
            
            private global::System.Data.DataColumn columnEndDate;
            
            private global::System.Data.DataColumn columnPatternStartDate;
            
            private global::System.Data.DataColumn columnRowIndex;
            
            private global::System.Data.DataColumn columnComments;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnInitials;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnRole;
            
            private global::System.Data.DataColumn columnGroup;
            
            private global::System.Data.DataColumn columnHolidayEntitlement;
            
            private global::System.Data.DataColumn columnSupervisor;
            
            private global::System.Data.DataColumn columnSleeping;
            
            private global::System.Data.DataColumn columnHrsContract;
            
            private global::System.Data.DataColumn columnGrade;
            
            private global::System.Data.DataColumn columnLinkage;
            
            private global::System.Data.DataColumn columnJobTitle;
            
            private global::System.Data.DataColumn columnStaffNumber;
            
            private global::System.Data.DataColumn columnworkcode;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columnstaffpayroll;
            
            private global::System.Data.DataColumn columnActive;
            
            private global::System.Data.DataColumn columnStaffGroup;
            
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
            
            public global::System.Data.DataColumn RowIndexColumn {
                get {
                    return this.columnRowIndex;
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
            
            public global::System.Data.DataColumn HrsContractColumn {
                get {
                    return this.columnHrsContract;
                }
            }
            
            public global::System.Data.DataColumn GradeColumn {
                get {
                    return this.columnGrade;
                }
            }
            
            public global::System.Data.DataColumn LinkageColumn {
                get {
                    return this.columnLinkage;
                }
            }
            
            public global::System.Data.DataColumn JobTitleColumn {
                get {
                    return this.columnJobTitle;
                }
            }
            
            public global::System.Data.DataColumn StaffNumberColumn {
                get {
                    return this.columnStaffNumber;
                }
            }
            
            public global::System.Data.DataColumn workcodeColumn {
                get {
                    return this.columnworkcode;
                }
            }
            
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
                }
            }
            
            public global::System.Data.DataColumn staffpayrollColumn {
                get {
                    return this.columnstaffpayroll;
                }
            }
            
            public global::System.Data.DataColumn ActiveColumn {
                get {
                    return this.columnActive;
                }
            }
            
            public global::System.Data.DataColumn StaffGroupColumn {
                get {
                    return this.columnStaffGroup;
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
                this.columnGroupID = base.Columns["GroupID"];
                this.columnRoleID = base.Columns["RoleID"];
                this.columnEmploymentCategoryID = base.Columns["EmploymentCategoryID"];
                this.columnPayRollID = base.Columns["PayRollID"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnPatternStartDate = base.Columns["PatternStartDate"];
                this.columnRowIndex = base.Columns["RowIndex"];
                this.columnComments = base.Columns["Comments"];
                this.columnName = base.Columns["Name"];
                this.columnInitials = base.Columns["Initials"];
                this.columnTitle = base.Columns["Title"];
                this.columnRole = base.Columns["Role"];
                this.columnGroup = base.Columns["Group"];
                this.columnHolidayEntitlement = base.Columns["HolidayEntitlement"];
                this.columnSupervisor = base.Columns["Supervisor"];
                this.columnSleeping = base.Columns["Sleeping"];
                this.columnHrsContract = base.Columns["HrsContract"];
                this.columnGrade = base.Columns["Grade"];
                this.columnLinkage = base.Columns["Linkage"];
                this.columnJobTitle = base.Columns["JobTitle"];
                this.columnStaffNumber = base.Columns["StaffNumber"];
                this.columnworkcode = base.Columns["workcode"];
                this.columndescription = base.Columns["description"];
                this.columnstaffpayroll = base.Columns["staffpayroll"];
                this.columnActive = base.Columns["Active"];
                this.columnStaffGroup = base.Columns["StaffGroup"];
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
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                this.columnEmploymentCategoryID = new global::System.Data.DataColumn("EmploymentCategoryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmploymentCategoryID);
                this.columnPayRollID = new global::System.Data.DataColumn("PayRollID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayRollID);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnPatternStartDate = new global::System.Data.DataColumn("PatternStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatternStartDate);
                this.columnRowIndex = new global::System.Data.DataColumn("RowIndex", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowIndex);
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
                this.columnSupervisor = new global::System.Data.DataColumn("Supervisor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupervisor);
                this.columnSleeping = new global::System.Data.DataColumn("Sleeping", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSleeping);
                this.columnHrsContract = new global::System.Data.DataColumn("HrsContract", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHrsContract);
                this.columnGrade = new global::System.Data.DataColumn("Grade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrade);
                this.columnLinkage = new global::System.Data.DataColumn("Linkage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkage);
                this.columnJobTitle = new global::System.Data.DataColumn("JobTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobTitle);
                this.columnStaffNumber = new global::System.Data.DataColumn("StaffNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffNumber);
                // The exports sort and show the payroll ID as "workcode": another name for PayRollID.
                this.columnworkcode = new global::System.Data.DataColumn("workcode", typeof(string), "PayRollID", global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnworkcode);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                // The payroll sort shows the payroll ID as "staffpayroll": another name for PayRollID.
                this.columnstaffpayroll = new global::System.Data.DataColumn("staffpayroll", typeof(string), "PayRollID", global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstaffpayroll);
                // The role menus read the default role as "Section": another name for RoleID.
                base.Columns.Add(new global::System.Data.DataColumn("Section", typeof(int), "RoleID", global::System.Data.MappingType.Element));
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
                this.columnStaffGroup = new global::System.Data.DataColumn("StaffGroup", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffGroup);
                // The HTML exports filter the staff on "groupid_fk": another name for GroupID.
                base.Columns.Add(new global::System.Data.DataColumn("groupid_fk", typeof(int), "GroupID", global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnActive.DefaultValue = ((bool)(false));
            }
            
            public StaffRow NewStaffRow() {
                return ((StaffRow)(this.NewRow()));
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
        public partial class DaysDataTable : global::System.Data.TypedTableBase<DaysRow> {
            
            private global::System.Data.DataColumn columndDate;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnDay;
            
            private global::System.Data.DataColumn columnWeekRef;
            
            private global::System.Data.DataColumn columnWorking;
            
            private global::System.Data.DataColumn columnPublicHoliday;
            
            private global::System.Data.DataColumn columnInitialised;
            
            private global::System.Data.DataColumn columnComments;
            
            private global::System.Data.DataColumn columnNote;
            
            public DaysDataTable() {
                this.TableName = "Days";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn dDateColumn {
                get {
                    return this.columndDate;
                }
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn DayColumn {
                get {
                    return this.columnDay;
                }
            }
            
            public global::System.Data.DataColumn WeekRefColumn {
                get {
                    return this.columnWeekRef;
                }
            }
            
            public global::System.Data.DataColumn WorkingColumn {
                get {
                    return this.columnWorking;
                }
            }
            
            public global::System.Data.DataColumn PublicHolidayColumn {
                get {
                    return this.columnPublicHoliday;
                }
            }
            
            public global::System.Data.DataColumn InitialisedColumn {
                get {
                    return this.columnInitialised;
                }
            }
            
            public global::System.Data.DataColumn CommentsColumn {
                get {
                    return this.columnComments;
                }
            }
            
            public global::System.Data.DataColumn NoteColumn {
                get {
                    return this.columnNote;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public DaysRow this[int index] {
                get {
                    return ((DaysRow)(this.Rows[index]));
                }
            }
            
            public void AddDaysRow(DaysRow row) {
                this.Rows.Add(row);
            }
            
            public DaysRow FindBydDate(global::System.DateTime dDate) {
                return ((DaysRow)(this.Rows.Find(new object[] {
                            dDate})));
            }
            
            public override global::System.Data.DataTable Clone() {
                DaysDataTable cln = ((DaysDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DaysDataTable();
            }
            
            internal void InitVars() {
                this.columndDate = base.Columns["dDate"];
                this.columnID = base.Columns["ID"];
                this.columnDay = base.Columns["Day"];
                this.columnWeekRef = base.Columns["WeekRef"];
                this.columnWorking = base.Columns["Working"];
                this.columnPublicHoliday = base.Columns["PublicHoliday"];
                this.columnInitialised = base.Columns["Initialised"];
                this.columnComments = base.Columns["Comments"];
                this.columnNote = base.Columns["Note"];
            }
            
            private void InitClass() {
                this.columndDate = new global::System.Data.DataColumn("dDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDate);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDay = new global::System.Data.DataColumn("Day", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay);
                this.columnWeekRef = new global::System.Data.DataColumn("WeekRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekRef);
                this.columnWorking = new global::System.Data.DataColumn("Working", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorking);
                this.columnPublicHoliday = new global::System.Data.DataColumn("PublicHoliday", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPublicHoliday);
                this.columnInitialised = new global::System.Data.DataColumn("Initialised", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInitialised);
                this.columnComments = new global::System.Data.DataColumn("Comments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComments);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columndDate}, true));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint2", new global::System.Data.DataColumn[] {
                                this.columnID}, false));
                this.columndDate.AllowDBNull = false;
                this.columndDate.Unique = true;
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnWorking.DefaultValue = ((bool)(false));
                this.columnPublicHoliday.DefaultValue = ((bool)(false));
                this.columnInitialised.DefaultValue = ((bool)(false));
            }
            
            public DaysRow NewDaysRow() {
                return ((DaysRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DaysRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DaysRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RotaStaffDataTable : global::System.Data.TypedTableBase<RotaStaffRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnStaffID;
            
            private global::System.Data.DataColumn columnDayID;
            
            private global::System.Data.DataColumn columnDay;
            
            private global::System.Data.DataColumn columnWeekRef;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnAbsenceReasonID;
            
            private global::System.Data.DataColumn columnShiftID;
            
            private global::System.Data.DataColumn columnTemplateID;
            
            private global::System.Data.DataColumn columnForecastHours;
            
            private global::System.Data.DataColumn columnActualHours;
            
            private global::System.Data.DataColumn columnWorked;
            
            private global::System.Data.DataColumn columnStaffInAdvance;
            
            private global::System.Data.DataColumn columnIsDefault;
            
            private global::System.Data.DataColumn columnShouldHaveWorked;
            
            private global::System.Data.DataColumn columnComments;
            
            private global::System.Data.DataColumn columnStaffHrs;
            
            private global::System.Data.DataColumn columnStartHour;
            
            private global::System.Data.DataColumn columnEndHour;
            
            public RotaStaffDataTable() {
                this.TableName = "RotaStaff";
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
            
            public global::System.Data.DataColumn DayIDColumn {
                get {
                    return this.columnDayID;
                }
            }
            
            public global::System.Data.DataColumn DayColumn {
                get {
                    return this.columnDay;
                }
            }
            
            public global::System.Data.DataColumn WeekRefColumn {
                get {
                    return this.columnWeekRef;
                }
            }
            
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            public global::System.Data.DataColumn AbsenceReasonIDColumn {
                get {
                    return this.columnAbsenceReasonID;
                }
            }
            
            public global::System.Data.DataColumn ShiftIDColumn {
                get {
                    return this.columnShiftID;
                }
            }
            
            public global::System.Data.DataColumn TemplateIDColumn {
                get {
                    return this.columnTemplateID;
                }
            }
            
            public global::System.Data.DataColumn ForecastHoursColumn {
                get {
                    return this.columnForecastHours;
                }
            }
            
            public global::System.Data.DataColumn ActualHoursColumn {
                get {
                    return this.columnActualHours;
                }
            }
            
            public global::System.Data.DataColumn WorkedColumn {
                get {
                    return this.columnWorked;
                }
            }
            
            public global::System.Data.DataColumn StaffInAdvanceColumn {
                get {
                    return this.columnStaffInAdvance;
                }
            }
            
            public global::System.Data.DataColumn IsDefaultColumn {
                get {
                    return this.columnIsDefault;
                }
            }
            
            public global::System.Data.DataColumn ShouldHaveWorkedColumn {
                get {
                    return this.columnShouldHaveWorked;
                }
            }
            
            public global::System.Data.DataColumn CommentsColumn {
                get {
                    return this.columnComments;
                }
            }
            
            public global::System.Data.DataColumn StaffHrsColumn {
                get {
                    return this.columnStaffHrs;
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
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public RotaStaffRow this[int index] {
                get {
                    return ((RotaStaffRow)(this.Rows[index]));
                }
            }
            
            public void AddRotaStaffRow(RotaStaffRow row) {
                this.Rows.Add(row);
            }
            
            public RotaStaffRow FindByStaffIDDayID(int StaffID, int DayID) {
                return ((RotaStaffRow)(this.Rows.Find(new object[] {
                            StaffID,
                            DayID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                RotaStaffDataTable cln = ((RotaStaffDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RotaStaffDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnStaffID = base.Columns["StaffID"];
                this.columnDayID = base.Columns["DayID"];
                this.columnDay = base.Columns["Day"];
                this.columnWeekRef = base.Columns["WeekRef"];
                this.columnStatus = base.Columns["Status"];
                this.columnAbsenceReasonID = base.Columns["AbsenceReasonID"];
                this.columnShiftID = base.Columns["ShiftID"];
                this.columnTemplateID = base.Columns["TemplateID"];
                this.columnForecastHours = base.Columns["ForecastHours"];
                this.columnActualHours = base.Columns["ActualHours"];
                this.columnWorked = base.Columns["Worked"];
                this.columnStaffInAdvance = base.Columns["StaffInAdvance"];
                this.columnIsDefault = base.Columns["IsDefault"];
                this.columnShouldHaveWorked = base.Columns["ShouldHaveWorked"];
                this.columnComments = base.Columns["Comments"];
                this.columnStaffHrs = base.Columns["StaffHrs"];
                this.columnStartHour = base.Columns["StartHour"];
                this.columnEndHour = base.Columns["EndHour"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
                this.columnDayID = new global::System.Data.DataColumn("DayID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDayID);
                this.columnDay = new global::System.Data.DataColumn("Day", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay);
                this.columnWeekRef = new global::System.Data.DataColumn("WeekRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekRef);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnAbsenceReasonID = new global::System.Data.DataColumn("AbsenceReasonID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbsenceReasonID);
                this.columnShiftID = new global::System.Data.DataColumn("ShiftID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftID);
                this.columnTemplateID = new global::System.Data.DataColumn("TemplateID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateID);
                this.columnForecastHours = new global::System.Data.DataColumn("ForecastHours", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForecastHours);
                this.columnActualHours = new global::System.Data.DataColumn("ActualHours", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActualHours);
                this.columnWorked = new global::System.Data.DataColumn("Worked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorked);
                this.columnStaffInAdvance = new global::System.Data.DataColumn("StaffInAdvance", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffInAdvance);
                this.columnIsDefault = new global::System.Data.DataColumn("IsDefault", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDefault);
                this.columnShouldHaveWorked = new global::System.Data.DataColumn("ShouldHaveWorked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShouldHaveWorked);
                this.columnComments = new global::System.Data.DataColumn("Comments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComments);
                this.columnStaffHrs = new global::System.Data.DataColumn("StaffHrs", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffHrs);
                this.columnStartHour = new global::System.Data.DataColumn("StartHour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartHour);
                this.columnEndHour = new global::System.Data.DataColumn("EndHour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndHour);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnStaffID,
                                this.columnDayID}, true));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint2", new global::System.Data.DataColumn[] {
                                this.columnID}, false));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnStaffID.AllowDBNull = false;
                this.columnDayID.AllowDBNull = false;
                this.columnWorked.DefaultValue = ((bool)(false));
                this.columnStaffInAdvance.DefaultValue = ((bool)(false));
                this.columnIsDefault.DefaultValue = ((bool)(false));
                this.columnShouldHaveWorked.DefaultValue = ((bool)(false));
            }
            
            public RotaStaffRow NewRotaStaffRow() {
                return ((RotaStaffRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RotaStaffRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RotaStaffRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RotaStaffHoursDataTable : global::System.Data.TypedTableBase<RotaStaffHoursRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnRotaStaffID;
            
            private global::System.Data.DataColumn columnStartHour;
            
            private global::System.Data.DataColumn columnStartMinute;
            
            private global::System.Data.DataColumn columnHours;
            
            private global::System.Data.DataColumn columnUnpaidHours;
            
            private global::System.Data.DataColumn columnPaidHours;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnRoleID;
            
            private global::System.Data.DataColumn columnIsDefault;
            
            private global::System.Data.DataColumn columnTemplateID;
            
            private global::System.Data.DataColumn columnDayTemplateID;
            
            private global::System.Data.DataColumn columnDay;
            
            private global::System.Data.DataColumn columnhour;
            
            private global::System.Data.DataColumn columnEntryOrder;
            
            public RotaStaffHoursDataTable() {
                this.TableName = "RotaStaffHours";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn RotaStaffIDColumn {
                get {
                    return this.columnRotaStaffID;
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
            
            public global::System.Data.DataColumn IsDefaultColumn {
                get {
                    return this.columnIsDefault;
                }
            }
            
            public global::System.Data.DataColumn TemplateIDColumn {
                get {
                    return this.columnTemplateID;
                }
            }
            
            public global::System.Data.DataColumn DayTemplateIDColumn {
                get {
                    return this.columnDayTemplateID;
                }
            }
            
            public global::System.Data.DataColumn DayColumn {
                get {
                    return this.columnDay;
                }
            }
            
            public global::System.Data.DataColumn hourColumn {
                get {
                    return this.columnhour;
                }
            }
            
            public global::System.Data.DataColumn EntryOrderColumn {
                get {
                    return this.columnEntryOrder;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public RotaStaffHoursRow this[int index] {
                get {
                    return ((RotaStaffHoursRow)(this.Rows[index]));
                }
            }
            
            public void AddRotaStaffHoursRow(RotaStaffHoursRow row) {
                this.Rows.Add(row);
            }
            
            public RotaStaffHoursRow FindByID(int ID) {
                return ((RotaStaffHoursRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                RotaStaffHoursDataTable cln = ((RotaStaffHoursDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RotaStaffHoursDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnRotaStaffID = base.Columns["RotaStaffID"];
                this.columnStartHour = base.Columns["StartHour"];
                this.columnStartMinute = base.Columns["StartMinute"];
                this.columnHours = base.Columns["Hours"];
                this.columnUnpaidHours = base.Columns["UnpaidHours"];
                this.columnPaidHours = base.Columns["PaidHours"];
                this.columnStatus = base.Columns["Status"];
                this.columnRoleID = base.Columns["RoleID"];
                this.columnIsDefault = base.Columns["IsDefault"];
                this.columnTemplateID = base.Columns["TemplateID"];
                this.columnDayTemplateID = base.Columns["DayTemplateID"];
                this.columnDay = base.Columns["Day"];
                this.columnhour = base.Columns["hour"];
                this.columnEntryOrder = base.Columns["EntryOrder"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnRotaStaffID = new global::System.Data.DataColumn("RotaStaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaStaffID);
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
                this.columnIsDefault = new global::System.Data.DataColumn("IsDefault", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDefault);
                this.columnTemplateID = new global::System.Data.DataColumn("TemplateID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateID);
                this.columnDayTemplateID = new global::System.Data.DataColumn("DayTemplateID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDayTemplateID);
                // The day menu reads an item's role as "Section": another name for RoleID.
                base.Columns.Add(new global::System.Data.DataColumn("Section", typeof(int), "RoleID", global::System.Data.MappingType.Element));
                this.columnDay = new global::System.Data.DataColumn("Day", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay);
                // The HTML exports select a day's items on "rotastaffid_fk": another name for RotaStaffID.
                base.Columns.Add(new global::System.Data.DataColumn("rotastaffid_fk", typeof(int), "RotaStaffID", global::System.Data.MappingType.Element));
                this.columnhour = new global::System.Data.DataColumn("hour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhour);
                // The rota export selects a day's items on "RotaStaff": another name for RotaStaffID.
                base.Columns.Add(new global::System.Data.DataColumn("RotaStaff", typeof(int), "RotaStaffID", global::System.Data.MappingType.Element));
                this.columnEntryOrder = new global::System.Data.DataColumn("EntryOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryOrder);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnIsDefault.DefaultValue = ((bool)(false));
            }
            
            public RotaStaffHoursRow NewRotaStaffHoursRow() {
                return ((RotaStaffHoursRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RotaStaffHoursRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RotaStaffHoursRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RotaStaffLinksDataTable : global::System.Data.TypedTableBase<RotaStaffLinksRow> {
            
            private global::System.Data.DataColumn columndDate;
            
            private global::System.Data.DataColumn columnStaffID;
            
            private global::System.Data.DataColumn columnOverlappingRotaStaffHourID;
            
            private global::System.Data.DataColumn columnRotaStaffHoursID;
            
            private global::System.Data.DataColumn columnnextrotastaffhoursid;
            
            public RotaStaffLinksDataTable() {
                this.TableName = "RotaStaffLinks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn dDateColumn {
                get {
                    return this.columndDate;
                }
            }
            
            public global::System.Data.DataColumn StaffIDColumn {
                get {
                    return this.columnStaffID;
                }
            }
            
            public global::System.Data.DataColumn OverlappingRotaStaffHourIDColumn {
                get {
                    return this.columnOverlappingRotaStaffHourID;
                }
            }
            
            public global::System.Data.DataColumn RotaStaffHoursIDColumn {
                get {
                    return this.columnRotaStaffHoursID;
                }
            }
            
            public global::System.Data.DataColumn nextrotastaffhoursidColumn {
                get {
                    return this.columnnextrotastaffhoursid;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public RotaStaffLinksRow this[int index] {
                get {
                    return ((RotaStaffLinksRow)(this.Rows[index]));
                }
            }
            
            public void AddRotaStaffLinksRow(RotaStaffLinksRow row) {
                this.Rows.Add(row);
            }
            
            public RotaStaffLinksRow FindBydDateStaffID(global::System.DateTime dDate, int StaffID) {
                return ((RotaStaffLinksRow)(this.Rows.Find(new object[] {
                            dDate,
                            StaffID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                RotaStaffLinksDataTable cln = ((RotaStaffLinksDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RotaStaffLinksDataTable();
            }
            
            internal void InitVars() {
                this.columndDate = base.Columns["dDate"];
                this.columnStaffID = base.Columns["StaffID"];
                this.columnOverlappingRotaStaffHourID = base.Columns["OverlappingRotaStaffHourID"];
                this.columnRotaStaffHoursID = base.Columns["RotaStaffHoursID"];
                this.columnnextrotastaffhoursid = base.Columns["nextrotastaffhoursid"];
            }
            
            private void InitClass() {
                this.columndDate = new global::System.Data.DataColumn("dDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDate);
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
                this.columnOverlappingRotaStaffHourID = new global::System.Data.DataColumn("OverlappingRotaStaffHourID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverlappingRotaStaffHourID);
                this.columnRotaStaffHoursID = new global::System.Data.DataColumn("RotaStaffHoursID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotaStaffHoursID);
                this.columnnextrotastaffhoursid = new global::System.Data.DataColumn("nextrotastaffhoursid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnextrotastaffhoursid);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columndDate,
                                this.columnStaffID}, true));
                this.columndDate.AllowDBNull = false;
                this.columnStaffID.AllowDBNull = false;
            }
            
            public RotaStaffLinksRow NewRotaStaffLinksRow() {
                return ((RotaStaffLinksRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RotaStaffLinksRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RotaStaffLinksRow);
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
            
            private global::System.Data.DataColumn columnBGColor;
            
            private global::System.Data.DataColumn columnShowText;
            
            private global::System.Data.DataColumn columnShowX;
            
            private global::System.Data.DataColumn columnShowO;
            
            private global::System.Data.DataColumn columnShowFilledO;
            
            private global::System.Data.DataColumn columnPriority;
            
            private global::System.Data.DataColumn columnDefaultStatus;
            
            private global::System.Data.DataColumn columnSortOrder;
            
            private global::System.Data.DataColumn columnIsTimelined;
            
            private global::System.Data.DataColumn columnActive;
            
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
            
            public global::System.Data.DataColumn BGColorColumn {
                get {
                    return this.columnBGColor;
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
            
            public global::System.Data.DataColumn PriorityColumn {
                get {
                    return this.columnPriority;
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
            
            public global::System.Data.DataColumn ActiveColumn {
                get {
                    return this.columnActive;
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
                this.columnBGColor = base.Columns["BGColor"];
                this.columnShowText = base.Columns["ShowText"];
                this.columnShowX = base.Columns["ShowX"];
                this.columnShowO = base.Columns["ShowO"];
                this.columnShowFilledO = base.Columns["ShowFilledO"];
                this.columnPriority = base.Columns["Priority"];
                this.columnDefaultStatus = base.Columns["DefaultStatus"];
                this.columnSortOrder = base.Columns["SortOrder"];
                this.columnIsTimelined = base.Columns["IsTimelined"];
                this.columnActive = base.Columns["Active"];
            }
            
            private void InitClass() {
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                // The timeline dialog reads a status's at-work and all-day flags as its third and fourth columns.
                this.columnAtWork = new global::System.Data.DataColumn("AtWork", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAtWork);
                this.columnAllDay = new global::System.Data.DataColumn("AllDay", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllDay);
                this.columnLetter = new global::System.Data.DataColumn("Letter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLetter);
                this.columnShortcutKey = new global::System.Data.DataColumn("ShortcutKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortcutKey);
                this.columnPaid = new global::System.Data.DataColumn("Paid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaid);
                this.columnHolidayPay = new global::System.Data.DataColumn("HolidayPay", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolidayPay);
                this.columnFGColor = new global::System.Data.DataColumn("FGColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFGColor);
                this.columnBGColor = new global::System.Data.DataColumn("BGColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGColor);
                this.columnShowText = new global::System.Data.DataColumn("ShowText", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowText);
                this.columnShowX = new global::System.Data.DataColumn("ShowX", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowX);
                this.columnShowO = new global::System.Data.DataColumn("ShowO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowO);
                this.columnShowFilledO = new global::System.Data.DataColumn("ShowFilledO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowFilledO);
                this.columnPriority = new global::System.Data.DataColumn("Priority", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriority);
                this.columnDefaultStatus = new global::System.Data.DataColumn("DefaultStatus", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultStatus);
                this.columnSortOrder = new global::System.Data.DataColumn("SortOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSortOrder);
                this.columnIsTimelined = new global::System.Data.DataColumn("IsTimelined", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsTimelined);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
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
                this.columnActive.DefaultValue = ((bool)(false));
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
            
            private global::System.Data.DataColumn columnComments;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnOrdinal;
            
            private global::System.Data.DataColumn columnRoleDesc;
            
            private global::System.Data.DataColumn columnSortOrder;
            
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
            
            public global::System.Data.DataColumn OrdinalColumn {
                get {
                    return this.columnOrdinal;
                }
            }
            
            public global::System.Data.DataColumn RoleDescColumn {
                get {
                    return this.columnRoleDesc;
                }
            }
            
            public global::System.Data.DataColumn SortOrderColumn {
                get {
                    return this.columnSortOrder;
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
                this.columnComments = base.Columns["Comments"];
                this.columnName = base.Columns["Name"];
                this.columnOrdinal = base.Columns["Ordinal"];
                this.columnRoleDesc = base.Columns["RoleDesc"];
                this.columnSortOrder = base.Columns["SortOrder"];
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
                this.columnColor = new global::System.Data.DataColumn("Color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColor);
                this.columnPriority = new global::System.Data.DataColumn("Priority", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriority);
                this.columnComments = new global::System.Data.DataColumn("Comments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComments);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnOrdinal = new global::System.Data.DataColumn("Ordinal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrdinal);
                this.columnRoleDesc = new global::System.Data.DataColumn("RoleDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleDesc);
                this.columnSortOrder = new global::System.Data.DataColumn("SortOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSortOrder);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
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
        public partial class GroupsDataTable : global::System.Data.TypedTableBase<GroupsRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnRowNo;
            
            public GroupsDataTable() {
                this.TableName = "Groups";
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
            
            public global::System.Data.DataColumn TitleColumn {
                get {
                    return this.columnTitle;
                }
            }
            
            public global::System.Data.DataColumn RowNoColumn {
                get {
                    return this.columnRowNo;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public GroupsRow this[int index] {
                get {
                    return ((GroupsRow)(this.Rows[index]));
                }
            }
            
            public void AddGroupsRow(GroupsRow row) {
                this.Rows.Add(row);
            }
            
            public GroupsRow FindByID(int ID) {
                return ((GroupsRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            public override global::System.Data.DataTable Clone() {
                GroupsDataTable cln = ((GroupsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new GroupsDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDescription = base.Columns["Description"];
                this.columnTitle = base.Columns["Title"];
                this.columnRowNo = base.Columns["RowNo"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnRowNo = new global::System.Data.DataColumn("RowNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowNo);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public GroupsRow NewGroupsRow() {
                return ((GroupsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GroupsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(GroupsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class AbsenceReasonsDataTable : global::System.Data.TypedTableBase<AbsenceReasonsRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnCustomMultiplier;
            
            private global::System.Data.DataColumn columnUnpaidReason;
            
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
            
            public global::System.Data.DataColumn CustomMultiplierColumn {
                get {
                    return this.columnCustomMultiplier;
                }
            }
            
            public global::System.Data.DataColumn UnpaidReasonColumn {
                get {
                    return this.columnUnpaidReason;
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
                this.columnCustomMultiplier = base.Columns["CustomMultiplier"];
                this.columnUnpaidReason = base.Columns["UnpaidReason"];
                this.columnAbsenceCountsTowardsHolidays = base.Columns["AbsenceCountsTowardsHolidays"];
                this.columnSocialClubPays = base.Columns["SocialClubPays"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnCustomMultiplier = new global::System.Data.DataColumn("CustomMultiplier", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomMultiplier);
                this.columnUnpaidReason = new global::System.Data.DataColumn("UnpaidReason", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnpaidReason);
                this.columnAbsenceCountsTowardsHolidays = new global::System.Data.DataColumn("AbsenceCountsTowardsHolidays", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbsenceCountsTowardsHolidays);
                this.columnSocialClubPays = new global::System.Data.DataColumn("SocialClubPays", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSocialClubPays);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnUnpaidReason.DefaultValue = ((bool)(false));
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
        public partial class StaffRolesDataTable : global::System.Data.TypedTableBase<StaffRolesRow> {
            
            private global::System.Data.DataColumn columnStaffID;
            
            private global::System.Data.DataColumn columnRoleID;
            
            private global::System.Data.DataColumn columnEffectiveDate;
            
            private global::System.Data.DataColumn columnPriority;
            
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
            
            public StaffRolesRow this[int index] {
                get {
                    return ((StaffRolesRow)(this.Rows[index]));
                }
            }
            
            public void AddStaffRolesRow(StaffRolesRow row) {
                this.Rows.Add(row);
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
                this.columnPriority = base.Columns["Priority"];
            }
            
            private void InitClass() {
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                this.columnEffectiveDate = new global::System.Data.DataColumn("EffectiveDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffectiveDate);
                this.columnPriority = new global::System.Data.DataColumn("Priority", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriority);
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
        public partial class InclusionDataTable : global::System.Data.TypedTableBase<InclusionRow> {
            
            private global::System.Data.DataColumn columnGroupID;
            
            private global::System.Data.DataColumn columnStaffID;
            
            private global::System.Data.DataColumn columnFixedPatterns;
            
            public InclusionDataTable() {
                this.TableName = "Inclusion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            
            public global::System.Data.DataColumn FixedPatternsColumn {
                get {
                    return this.columnFixedPatterns;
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
                this.columnGroupID = base.Columns["GroupID"];
                this.columnStaffID = base.Columns["StaffID"];
                this.columnFixedPatterns = base.Columns["FixedPatterns"];
            }
            
            private void InitClass() {
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
                this.columnFixedPatterns = new global::System.Data.DataColumn("FixedPatterns", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedPatterns);
                this.columnFixedPatterns.DefaultValue = ((bool)(false));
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
        public partial class SettingsDataTable : global::System.Data.TypedTableBase<SettingsRow> {
            
            private global::System.Data.DataColumn columnSystemID;
            
            private global::System.Data.DataColumn columnDataGUID;
            
            private global::System.Data.DataColumn columnUTCRefDate;
            
            private global::System.Data.DataColumn columnFirstDayOfWeek;
            
            private global::System.Data.DataColumn columnSiteStart;
            
            private global::System.Data.DataColumn columnSiteEnd;
            
            private global::System.Data.DataColumn columnUseAllowedRoles;
            
            private global::System.Data.DataColumn columnGlobalAccessSet;
            
            private global::System.Data.DataColumn columnGlobalRead;
            
            private global::System.Data.DataColumn columnGlobalHours;
            
            private global::System.Data.DataColumn columnGlobalRoles;
            
            private global::System.Data.DataColumn columnGlobalStatus;
            
            private global::System.Data.DataColumn columnGlobalComments;
            
            private global::System.Data.DataColumn columnGlobalAttendance;
            
            private global::System.Data.DataColumn columnGlobalTimelines;
            
            private global::System.Data.DataColumn columnReadPassword;
            
            private global::System.Data.DataColumn columnWritePassword;
            
            private global::System.Data.DataColumn columnSaveVersion;
            
            private global::System.Data.DataColumn columnTimeStamp;
            
            private global::System.Data.DataColumn columnLastUser;
            
            private global::System.Data.DataColumn columnPartialRota;
            
            private global::System.Data.DataColumn columnFixedPatterns;
            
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
            
            public global::System.Data.DataColumn DataGUIDColumn {
                get {
                    return this.columnDataGUID;
                }
            }
            
            public global::System.Data.DataColumn UTCRefDateColumn {
                get {
                    return this.columnUTCRefDate;
                }
            }
            
            public global::System.Data.DataColumn FirstDayOfWeekColumn {
                get {
                    return this.columnFirstDayOfWeek;
                }
            }
            
            public global::System.Data.DataColumn SiteStartColumn {
                get {
                    return this.columnSiteStart;
                }
            }
            
            public global::System.Data.DataColumn SiteEndColumn {
                get {
                    return this.columnSiteEnd;
                }
            }
            
            public global::System.Data.DataColumn UseAllowedRolesColumn {
                get {
                    return this.columnUseAllowedRoles;
                }
            }
            
            public global::System.Data.DataColumn GlobalAccessSetColumn {
                get {
                    return this.columnGlobalAccessSet;
                }
            }
            
            public global::System.Data.DataColumn GlobalReadColumn {
                get {
                    return this.columnGlobalRead;
                }
            }
            
            public global::System.Data.DataColumn GlobalHoursColumn {
                get {
                    return this.columnGlobalHours;
                }
            }
            
            public global::System.Data.DataColumn GlobalRolesColumn {
                get {
                    return this.columnGlobalRoles;
                }
            }
            
            public global::System.Data.DataColumn GlobalStatusColumn {
                get {
                    return this.columnGlobalStatus;
                }
            }
            
            public global::System.Data.DataColumn GlobalCommentsColumn {
                get {
                    return this.columnGlobalComments;
                }
            }
            
            public global::System.Data.DataColumn GlobalAttendanceColumn {
                get {
                    return this.columnGlobalAttendance;
                }
            }
            
            public global::System.Data.DataColumn GlobalTimelinesColumn {
                get {
                    return this.columnGlobalTimelines;
                }
            }
            
            public global::System.Data.DataColumn ReadPasswordColumn {
                get {
                    return this.columnReadPassword;
                }
            }
            
            public global::System.Data.DataColumn WritePasswordColumn {
                get {
                    return this.columnWritePassword;
                }
            }
            
            public global::System.Data.DataColumn SaveVersionColumn {
                get {
                    return this.columnSaveVersion;
                }
            }
            
            public global::System.Data.DataColumn TimeStampColumn {
                get {
                    return this.columnTimeStamp;
                }
            }
            
            public global::System.Data.DataColumn LastUserColumn {
                get {
                    return this.columnLastUser;
                }
            }
            
            public global::System.Data.DataColumn PartialRotaColumn {
                get {
                    return this.columnPartialRota;
                }
            }
            
            public global::System.Data.DataColumn FixedPatternsColumn {
                get {
                    return this.columnFixedPatterns;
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
                this.columnDataGUID = base.Columns["DataGUID"];
                this.columnUTCRefDate = base.Columns["UTCRefDate"];
                this.columnFirstDayOfWeek = base.Columns["FirstDayOfWeek"];
                this.columnSiteStart = base.Columns["SiteStart"];
                this.columnSiteEnd = base.Columns["SiteEnd"];
                this.columnUseAllowedRoles = base.Columns["UseAllowedRoles"];
                this.columnGlobalAccessSet = base.Columns["GlobalAccessSet"];
                this.columnGlobalRead = base.Columns["GlobalRead"];
                this.columnGlobalHours = base.Columns["GlobalHours"];
                this.columnGlobalRoles = base.Columns["GlobalRoles"];
                this.columnGlobalStatus = base.Columns["GlobalStatus"];
                this.columnGlobalComments = base.Columns["GlobalComments"];
                this.columnGlobalAttendance = base.Columns["GlobalAttendance"];
                this.columnGlobalTimelines = base.Columns["GlobalTimelines"];
                this.columnReadPassword = base.Columns["ReadPassword"];
                this.columnWritePassword = base.Columns["WritePassword"];
                this.columnSaveVersion = base.Columns["SaveVersion"];
                this.columnTimeStamp = base.Columns["TimeStamp"];
                this.columnLastUser = base.Columns["LastUser"];
                this.columnPartialRota = base.Columns["PartialRota"];
                this.columnFixedPatterns = base.Columns["FixedPatterns"];
            }
            
            private void InitClass() {
                this.columnSystemID = new global::System.Data.DataColumn("SystemID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSystemID);
                this.columnDataGUID = new global::System.Data.DataColumn("DataGUID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataGUID);
                this.columnUTCRefDate = new global::System.Data.DataColumn("UTCRefDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUTCRefDate);
                this.columnFirstDayOfWeek = new global::System.Data.DataColumn("FirstDayOfWeek", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstDayOfWeek);
                this.columnSiteStart = new global::System.Data.DataColumn("SiteStart", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSiteStart);
                this.columnSiteEnd = new global::System.Data.DataColumn("SiteEnd", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSiteEnd);
                this.columnUseAllowedRoles = new global::System.Data.DataColumn("UseAllowedRoles", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseAllowedRoles);
                this.columnGlobalAccessSet = new global::System.Data.DataColumn("GlobalAccessSet", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGlobalAccessSet);
                this.columnGlobalRead = new global::System.Data.DataColumn("GlobalRead", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGlobalRead);
                this.columnGlobalHours = new global::System.Data.DataColumn("GlobalHours", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGlobalHours);
                this.columnGlobalRoles = new global::System.Data.DataColumn("GlobalRoles", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGlobalRoles);
                this.columnGlobalStatus = new global::System.Data.DataColumn("GlobalStatus", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGlobalStatus);
                this.columnGlobalComments = new global::System.Data.DataColumn("GlobalComments", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGlobalComments);
                this.columnGlobalAttendance = new global::System.Data.DataColumn("GlobalAttendance", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGlobalAttendance);
                this.columnGlobalTimelines = new global::System.Data.DataColumn("GlobalTimelines", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGlobalTimelines);
                this.columnReadPassword = new global::System.Data.DataColumn("ReadPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReadPassword);
                this.columnWritePassword = new global::System.Data.DataColumn("WritePassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWritePassword);
                this.columnSaveVersion = new global::System.Data.DataColumn("SaveVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaveVersion);
                this.columnTimeStamp = new global::System.Data.DataColumn("TimeStamp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeStamp);
                this.columnLastUser = new global::System.Data.DataColumn("LastUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUser);
                this.columnPartialRota = new global::System.Data.DataColumn("PartialRota", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartialRota);
                this.columnFixedPatterns = new global::System.Data.DataColumn("FixedPatterns", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedPatterns);
                this.columnFixedPatterns.DefaultValue = ((bool)(false));
                this.columnPartialRota.DefaultValue = ((bool)(false));
                this.columnUseAllowedRoles.DefaultValue = ((bool)(false));
                this.columnGlobalAccessSet.DefaultValue = ((bool)(false));
                this.columnGlobalRead.DefaultValue = ((bool)(false));
                this.columnGlobalHours.DefaultValue = ((bool)(false));
                this.columnGlobalRoles.DefaultValue = ((bool)(false));
                this.columnGlobalStatus.DefaultValue = ((bool)(false));
                this.columnGlobalComments.DefaultValue = ((bool)(false));
                this.columnGlobalAttendance.DefaultValue = ((bool)(false));
                this.columnGlobalTimelines.DefaultValue = ((bool)(false));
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StaffDaysDataTable : global::System.Data.TypedTableBase<StaffDaysRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnStaffID;
            
            private global::System.Data.DataColumn columnDay;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnComment;
            
            private global::System.Data.DataColumn columnCost;
            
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
                this.columnComment = base.Columns["Comment"];
                this.columnCost = base.Columns["Cost"];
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
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnCost = new global::System.Data.DataColumn("Cost", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnStaffID,
                                this.columnDay}, true));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint2", new global::System.Data.DataColumn[] {
                                this.columnID}, false));
                this.columnID.Unique = true;
                this.columnStaffID.AllowDBNull = false;
                this.columnDay.AllowDBNull = false;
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
            
            private global::System.Data.DataColumn columnStaffDayID;
            
            private global::System.Data.DataColumn columnStatus;
            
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
            
            public global::System.Data.DataColumn StaffDayIDColumn {
                get {
                    return this.columnStaffDayID;
                }
            }
            
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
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
            
            public override global::System.Data.DataTable Clone() {
                StaffDayHoursDataTable cln = ((StaffDayHoursDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new StaffDayHoursDataTable();
            }
            
            internal void InitVars() {
                this.columnStaffDayID = base.Columns["StaffDayID"];
                this.columnStatus = base.Columns["Status"];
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
                this.columnStaffDayID = new global::System.Data.DataColumn("StaffDayID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffDayID);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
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
            
            public int RowIndex {
                get {
                    try {
                        return ((int)(this[this.tableStaff.RowIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RowIndex\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.RowIndexColumn] = value;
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
            
            public string HrsContract {
                get {
                    try {
                        return ((string)(this[this.tableStaff.HrsContractColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HrsContract\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.HrsContractColumn] = value;
                }
            }
            
            public string Grade {
                get {
                    try {
                        return ((string)(this[this.tableStaff.GradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grade\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.GradeColumn] = value;
                }
            }
            
            public string Linkage {
                get {
                    try {
                        return ((string)(this[this.tableStaff.LinkageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Linkage\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.LinkageColumn] = value;
                }
            }
            
            public string JobTitle {
                get {
                    try {
                        return ((string)(this[this.tableStaff.JobTitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobTitle\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.JobTitleColumn] = value;
                }
            }
            
            public string StaffNumber {
                get {
                    try {
                        return ((string)(this[this.tableStaff.StaffNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffNumber\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.StaffNumberColumn] = value;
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
            
            public string description {
                get {
                    try {
                        return ((string)(this[this.tableStaff.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.descriptionColumn] = value;
                }
            }
            
            public string staffpayroll {
                get {
                    try {
                        return ((string)(this[this.tableStaff.staffpayrollColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'staffpayroll\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.staffpayrollColumn] = value;
                }
            }
            
            public bool Active {
                get {
                    try {
                        return ((bool)(this[this.tableStaff.ActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Active\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.ActiveColumn] = value;
                }
            }
            
            public int StaffGroup {
                get {
                    try {
                        return ((int)(this[this.tableStaff.StaffGroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffGroup\' in table \'Staff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaff.StaffGroupColumn] = value;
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
            
            public bool IsRowIndexNull() {
                return this.IsNull(this.tableStaff.RowIndexColumn);
            }
            
            public void SetRowIndexNull() {
                this[this.tableStaff.RowIndexColumn] = global::System.Convert.DBNull;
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
            
            public bool IsHrsContractNull() {
                return this.IsNull(this.tableStaff.HrsContractColumn);
            }
            
            public void SetHrsContractNull() {
                this[this.tableStaff.HrsContractColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGradeNull() {
                return this.IsNull(this.tableStaff.GradeColumn);
            }
            
            public void SetGradeNull() {
                this[this.tableStaff.GradeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLinkageNull() {
                return this.IsNull(this.tableStaff.LinkageColumn);
            }
            
            public void SetLinkageNull() {
                this[this.tableStaff.LinkageColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsJobTitleNull() {
                return this.IsNull(this.tableStaff.JobTitleColumn);
            }
            
            public void SetJobTitleNull() {
                this[this.tableStaff.JobTitleColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffNumberNull() {
                return this.IsNull(this.tableStaff.StaffNumberColumn);
            }
            
            public void SetStaffNumberNull() {
                this[this.tableStaff.StaffNumberColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsworkcodeNull() {
                return this.IsNull(this.tableStaff.workcodeColumn);
            }
            
            public void SetworkcodeNull() {
                this[this.tableStaff.workcodeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsdescriptionNull() {
                return this.IsNull(this.tableStaff.descriptionColumn);
            }
            
            public void SetdescriptionNull() {
                this[this.tableStaff.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsstaffpayrollNull() {
                return this.IsNull(this.tableStaff.staffpayrollColumn);
            }
            
            public void SetstaffpayrollNull() {
                this[this.tableStaff.staffpayrollColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsActiveNull() {
                return this.IsNull(this.tableStaff.ActiveColumn);
            }
            
            public void SetActiveNull() {
                this[this.tableStaff.ActiveColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffGroupNull() {
                return this.IsNull(this.tableStaff.StaffGroupColumn);
            }
            
            public void SetStaffGroupNull() {
                this[this.tableStaff.StaffGroupColumn] = global::System.Convert.DBNull;
            }
            
            public RotaStaffRow[] GetRotaStaffRows() {
                if ((this.Table.ChildRelations["Staff_RotaStaff"] == null)) {
                    return new RotaStaffRow[0];
                }
                else {
                    return ((RotaStaffRow[])(base.GetChildRows(this.Table.ChildRelations["Staff_RotaStaff"])));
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
        public partial class DaysRow : global::System.Data.DataRow {
            
            private DaysDataTable tableDays;
            
            internal DaysRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDays = ((DaysDataTable)(this.Table));
            }
            
            public global::System.DateTime dDate {
                get {
                    return ((global::System.DateTime)(this[this.tableDays.dDateColumn]));
                }
                set {
                    this[this.tableDays.dDateColumn] = value;
                }
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableDays.IDColumn]));
                }
                set {
                    this[this.tableDays.IDColumn] = value;
                }
            }
            
            public int Day {
                get {
                    try {
                        return ((int)(this[this.tableDays.DayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.DayColumn] = value;
                }
            }
            
            public string WeekRef {
                get {
                    try {
                        return ((string)(this[this.tableDays.WeekRefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekRef\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.WeekRefColumn] = value;
                }
            }
            
            public bool Working {
                get {
                    try {
                        return ((bool)(this[this.tableDays.WorkingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Working\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.WorkingColumn] = value;
                }
            }
            
            public bool PublicHoliday {
                get {
                    try {
                        return ((bool)(this[this.tableDays.PublicHolidayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PublicHoliday\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.PublicHolidayColumn] = value;
                }
            }
            
            public bool Initialised {
                get {
                    try {
                        return ((bool)(this[this.tableDays.InitialisedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Initialised\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.InitialisedColumn] = value;
                }
            }
            
            public string Comments {
                get {
                    try {
                        return ((string)(this[this.tableDays.CommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comments\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.CommentsColumn] = value;
                }
            }
            
            public string Note {
                get {
                    try {
                        return ((string)(this[this.tableDays.NoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Note\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.NoteColumn] = value;
                }
            }
            
            public bool IsDayNull() {
                return this.IsNull(this.tableDays.DayColumn);
            }
            
            public void SetDayNull() {
                this[this.tableDays.DayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekRefNull() {
                return this.IsNull(this.tableDays.WeekRefColumn);
            }
            
            public void SetWeekRefNull() {
                this[this.tableDays.WeekRefColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWorkingNull() {
                return this.IsNull(this.tableDays.WorkingColumn);
            }
            
            public void SetWorkingNull() {
                this[this.tableDays.WorkingColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPublicHolidayNull() {
                return this.IsNull(this.tableDays.PublicHolidayColumn);
            }
            
            public void SetPublicHolidayNull() {
                this[this.tableDays.PublicHolidayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsInitialisedNull() {
                return this.IsNull(this.tableDays.InitialisedColumn);
            }
            
            public void SetInitialisedNull() {
                this[this.tableDays.InitialisedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCommentsNull() {
                return this.IsNull(this.tableDays.CommentsColumn);
            }
            
            public void SetCommentsNull() {
                this[this.tableDays.CommentsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNoteNull() {
                return this.IsNull(this.tableDays.NoteColumn);
            }
            
            public void SetNoteNull() {
                this[this.tableDays.NoteColumn] = global::System.Convert.DBNull;
            }
            
            public RotaStaffRow[] GetRotaStaffRows() {
                if ((this.Table.ChildRelations["Days_RotaStaff"] == null)) {
                    return new RotaStaffRow[0];
                }
                else {
                    return ((RotaStaffRow[])(base.GetChildRows(this.Table.ChildRelations["Days_RotaStaff"])));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RotaStaffRow : global::System.Data.DataRow {
            
            private RotaStaffDataTable tableRotaStaff;
            
            internal RotaStaffRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRotaStaff = ((RotaStaffDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableRotaStaff.IDColumn]));
                }
                set {
                    this[this.tableRotaStaff.IDColumn] = value;
                }
            }
            
            public int StaffID {
                get {
                    return ((int)(this[this.tableRotaStaff.StaffIDColumn]));
                }
                set {
                    this[this.tableRotaStaff.StaffIDColumn] = value;
                }
            }
            
            public int DayID {
                get {
                    return ((int)(this[this.tableRotaStaff.DayIDColumn]));
                }
                set {
                    this[this.tableRotaStaff.DayIDColumn] = value;
                }
            }
            
            public int Day {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaff.DayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.DayColumn] = value;
                }
            }
            
            public string WeekRef {
                get {
                    try {
                        return ((string)(this[this.tableRotaStaff.WeekRefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekRef\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.WeekRefColumn] = value;
                }
            }
            
            public int Status {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaff.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.StatusColumn] = value;
                }
            }
            
            public int AbsenceReasonID {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaff.AbsenceReasonIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AbsenceReasonID\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.AbsenceReasonIDColumn] = value;
                }
            }
            
            public int ShiftID {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaff.ShiftIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShiftID\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.ShiftIDColumn] = value;
                }
            }
            
            public string TemplateID {
                get {
                    try {
                        return ((string)(this[this.tableRotaStaff.TemplateIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TemplateID\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.TemplateIDColumn] = value;
                }
            }
            
            public float ForecastHours {
                get {
                    try {
                        return ((float)(this[this.tableRotaStaff.ForecastHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ForecastHours\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.ForecastHoursColumn] = value;
                }
            }
            
            public float ActualHours {
                get {
                    try {
                        return ((float)(this[this.tableRotaStaff.ActualHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActualHours\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.ActualHoursColumn] = value;
                }
            }
            
            public bool Worked {
                get {
                    try {
                        return ((bool)(this[this.tableRotaStaff.WorkedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Worked\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.WorkedColumn] = value;
                }
            }
            
            public bool StaffInAdvance {
                get {
                    try {
                        return ((bool)(this[this.tableRotaStaff.StaffInAdvanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffInAdvance\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.StaffInAdvanceColumn] = value;
                }
            }
            
            public bool IsDefault {
                get {
                    try {
                        return ((bool)(this[this.tableRotaStaff.IsDefaultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsDefault\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.IsDefaultColumn] = value;
                }
            }
            
            public bool ShouldHaveWorked {
                get {
                    try {
                        return ((bool)(this[this.tableRotaStaff.ShouldHaveWorkedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShouldHaveWorked\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.ShouldHaveWorkedColumn] = value;
                }
            }
            
            public string Comments {
                get {
                    try {
                        return ((string)(this[this.tableRotaStaff.CommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comments\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.CommentsColumn] = value;
                }
            }
            
            public float StaffHrs {
                get {
                    try {
                        return ((float)(this[this.tableRotaStaff.StaffHrsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffHrs\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.StaffHrsColumn] = value;
                }
            }
            
            public int StartHour {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaff.StartHourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartHour\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.StartHourColumn] = value;
                }
            }
            
            public int EndHour {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaff.EndHourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndHour\' in table \'RotaStaff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaff.EndHourColumn] = value;
                }
            }
            
            public StaffRow StaffRow {
                get {
                    return ((StaffRow)(this.GetParentRow(this.Table.ParentRelations["Staff_RotaStaff"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Staff_RotaStaff"]);
                }
            }
            
            public DaysRow DaysRow {
                get {
                    return ((DaysRow)(this.GetParentRow(this.Table.ParentRelations["Days_RotaStaff"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Days_RotaStaff"]);
                }
            }
            
            public bool IsDayNull() {
                return this.IsNull(this.tableRotaStaff.DayColumn);
            }
            
            public void SetDayNull() {
                this[this.tableRotaStaff.DayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekRefNull() {
                return this.IsNull(this.tableRotaStaff.WeekRefColumn);
            }
            
            public void SetWeekRefNull() {
                this[this.tableRotaStaff.WeekRefColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusNull() {
                return this.IsNull(this.tableRotaStaff.StatusColumn);
            }
            
            public void SetStatusNull() {
                this[this.tableRotaStaff.StatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAbsenceReasonIDNull() {
                return this.IsNull(this.tableRotaStaff.AbsenceReasonIDColumn);
            }
            
            public void SetAbsenceReasonIDNull() {
                this[this.tableRotaStaff.AbsenceReasonIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShiftIDNull() {
                return this.IsNull(this.tableRotaStaff.ShiftIDColumn);
            }
            
            public void SetShiftIDNull() {
                this[this.tableRotaStaff.ShiftIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTemplateIDNull() {
                return this.IsNull(this.tableRotaStaff.TemplateIDColumn);
            }
            
            public void SetTemplateIDNull() {
                this[this.tableRotaStaff.TemplateIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsForecastHoursNull() {
                return this.IsNull(this.tableRotaStaff.ForecastHoursColumn);
            }
            
            public void SetForecastHoursNull() {
                this[this.tableRotaStaff.ForecastHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsActualHoursNull() {
                return this.IsNull(this.tableRotaStaff.ActualHoursColumn);
            }
            
            public void SetActualHoursNull() {
                this[this.tableRotaStaff.ActualHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWorkedNull() {
                return this.IsNull(this.tableRotaStaff.WorkedColumn);
            }
            
            public void SetWorkedNull() {
                this[this.tableRotaStaff.WorkedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffInAdvanceNull() {
                return this.IsNull(this.tableRotaStaff.StaffInAdvanceColumn);
            }
            
            public void SetStaffInAdvanceNull() {
                this[this.tableRotaStaff.StaffInAdvanceColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsDefaultNull() {
                return this.IsNull(this.tableRotaStaff.IsDefaultColumn);
            }
            
            public void SetIsDefaultNull() {
                this[this.tableRotaStaff.IsDefaultColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShouldHaveWorkedNull() {
                return this.IsNull(this.tableRotaStaff.ShouldHaveWorkedColumn);
            }
            
            public void SetShouldHaveWorkedNull() {
                this[this.tableRotaStaff.ShouldHaveWorkedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCommentsNull() {
                return this.IsNull(this.tableRotaStaff.CommentsColumn);
            }
            
            public void SetCommentsNull() {
                this[this.tableRotaStaff.CommentsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffHrsNull() {
                return this.IsNull(this.tableRotaStaff.StaffHrsColumn);
            }
            
            public void SetStaffHrsNull() {
                this[this.tableRotaStaff.StaffHrsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStartHourNull() {
                return this.IsNull(this.tableRotaStaff.StartHourColumn);
            }
            
            public void SetStartHourNull() {
                this[this.tableRotaStaff.StartHourColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEndHourNull() {
                return this.IsNull(this.tableRotaStaff.EndHourColumn);
            }
            
            public void SetEndHourNull() {
                this[this.tableRotaStaff.EndHourColumn] = global::System.Convert.DBNull;
            }
            
            public RotaStaffHoursRow[] GetRotaStaffHoursRows() {
                if ((this.Table.ChildRelations["RotaStaff_RotaStaffHours"] == null)) {
                    return new RotaStaffHoursRow[0];
                }
                else {
                    return ((RotaStaffHoursRow[])(base.GetChildRows(this.Table.ChildRelations["RotaStaff_RotaStaffHours"])));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RotaStaffHoursRow : global::System.Data.DataRow {
            
            private RotaStaffHoursDataTable tableRotaStaffHours;
            
            internal RotaStaffHoursRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRotaStaffHours = ((RotaStaffHoursDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableRotaStaffHours.IDColumn]));
                }
                set {
                    this[this.tableRotaStaffHours.IDColumn] = value;
                }
            }
            
            public int RotaStaffID {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaffHours.RotaStaffIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaStaffID\' in table \'RotaStaffHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffHours.RotaStaffIDColumn] = value;
                }
            }
            
            public int StartHour {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaffHours.StartHourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartHour\' in table \'RotaStaffHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffHours.StartHourColumn] = value;
                }
            }
            
            public int StartMinute {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaffHours.StartMinuteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartMinute\' in table \'RotaStaffHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffHours.StartMinuteColumn] = value;
                }
            }
            
            public float Hours {
                get {
                    try {
                        return ((float)(this[this.tableRotaStaffHours.HoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Hours\' in table \'RotaStaffHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffHours.HoursColumn] = value;
                }
            }
            
            public float UnpaidHours {
                get {
                    try {
                        return ((float)(this[this.tableRotaStaffHours.UnpaidHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnpaidHours\' in table \'RotaStaffHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffHours.UnpaidHoursColumn] = value;
                }
            }
            
            public float PaidHours {
                get {
                    try {
                        return ((float)(this[this.tableRotaStaffHours.PaidHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaidHours\' in table \'RotaStaffHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffHours.PaidHoursColumn] = value;
                }
            }
            
            public int Status {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaffHours.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'RotaStaffHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffHours.StatusColumn] = value;
                }
            }
            
            public int RoleID {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaffHours.RoleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleID\' in table \'RotaStaffHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffHours.RoleIDColumn] = value;
                }
            }
            
            public bool IsDefault {
                get {
                    try {
                        return ((bool)(this[this.tableRotaStaffHours.IsDefaultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsDefault\' in table \'RotaStaffHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffHours.IsDefaultColumn] = value;
                }
            }
            
            public string TemplateID {
                get {
                    try {
                        return ((string)(this[this.tableRotaStaffHours.TemplateIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TemplateID\' in table \'RotaStaffHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffHours.TemplateIDColumn] = value;
                }
            }
            
            public int DayTemplateID {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaffHours.DayTemplateIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayTemplateID\' in table \'RotaStaffHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffHours.DayTemplateIDColumn] = value;
                }
            }
            
            public int Day {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaffHours.DayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day\' in table \'RotaStaffHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffHours.DayColumn] = value;
                }
            }
            
            public int hour {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaffHours.hourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hour\' in table \'RotaStaffHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffHours.hourColumn] = value;
                }
            }
            
            public int EntryOrder {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaffHours.EntryOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EntryOrder\' in table \'RotaStaffHours\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffHours.EntryOrderColumn] = value;
                }
            }
            
            public RotaStaffRow RotaStaffRow {
                get {
                    return ((RotaStaffRow)(this.GetParentRow(this.Table.ParentRelations["RotaStaff_RotaStaffHours"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RotaStaff_RotaStaffHours"]);
                }
            }
            
            public StatusRow StatusRow {
                get {
                    return ((StatusRow)(this.GetParentRow(this.Table.ParentRelations["Status_RotaStaffHours"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Status_RotaStaffHours"]);
                }
            }
            
            public bool IsRotaStaffIDNull() {
                return this.IsNull(this.tableRotaStaffHours.RotaStaffIDColumn);
            }
            
            public void SetRotaStaffIDNull() {
                this[this.tableRotaStaffHours.RotaStaffIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStartHourNull() {
                return this.IsNull(this.tableRotaStaffHours.StartHourColumn);
            }
            
            public void SetStartHourNull() {
                this[this.tableRotaStaffHours.StartHourColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStartMinuteNull() {
                return this.IsNull(this.tableRotaStaffHours.StartMinuteColumn);
            }
            
            public void SetStartMinuteNull() {
                this[this.tableRotaStaffHours.StartMinuteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHoursNull() {
                return this.IsNull(this.tableRotaStaffHours.HoursColumn);
            }
            
            public void SetHoursNull() {
                this[this.tableRotaStaffHours.HoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUnpaidHoursNull() {
                return this.IsNull(this.tableRotaStaffHours.UnpaidHoursColumn);
            }
            
            public void SetUnpaidHoursNull() {
                this[this.tableRotaStaffHours.UnpaidHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPaidHoursNull() {
                return this.IsNull(this.tableRotaStaffHours.PaidHoursColumn);
            }
            
            public void SetPaidHoursNull() {
                this[this.tableRotaStaffHours.PaidHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusNull() {
                return this.IsNull(this.tableRotaStaffHours.StatusColumn);
            }
            
            public void SetStatusNull() {
                this[this.tableRotaStaffHours.StatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRoleIDNull() {
                return this.IsNull(this.tableRotaStaffHours.RoleIDColumn);
            }
            
            public void SetRoleIDNull() {
                this[this.tableRotaStaffHours.RoleIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsDefaultNull() {
                return this.IsNull(this.tableRotaStaffHours.IsDefaultColumn);
            }
            
            public void SetIsDefaultNull() {
                this[this.tableRotaStaffHours.IsDefaultColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTemplateIDNull() {
                return this.IsNull(this.tableRotaStaffHours.TemplateIDColumn);
            }
            
            public void SetTemplateIDNull() {
                this[this.tableRotaStaffHours.TemplateIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDayTemplateIDNull() {
                return this.IsNull(this.tableRotaStaffHours.DayTemplateIDColumn);
            }
            
            public void SetDayTemplateIDNull() {
                this[this.tableRotaStaffHours.DayTemplateIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDayNull() {
                return this.IsNull(this.tableRotaStaffHours.DayColumn);
            }
            
            public void SetDayNull() {
                this[this.tableRotaStaffHours.DayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IshourNull() {
                return this.IsNull(this.tableRotaStaffHours.hourColumn);
            }
            
            public void SethourNull() {
                this[this.tableRotaStaffHours.hourColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEntryOrderNull() {
                return this.IsNull(this.tableRotaStaffHours.EntryOrderColumn);
            }
            
            public void SetEntryOrderNull() {
                this[this.tableRotaStaffHours.EntryOrderColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RotaStaffLinksRow : global::System.Data.DataRow {
            
            private RotaStaffLinksDataTable tableRotaStaffLinks;
            
            internal RotaStaffLinksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRotaStaffLinks = ((RotaStaffLinksDataTable)(this.Table));
            }
            
            public global::System.DateTime dDate {
                get {
                    return ((global::System.DateTime)(this[this.tableRotaStaffLinks.dDateColumn]));
                }
                set {
                    this[this.tableRotaStaffLinks.dDateColumn] = value;
                }
            }
            
            public int StaffID {
                get {
                    return ((int)(this[this.tableRotaStaffLinks.StaffIDColumn]));
                }
                set {
                    this[this.tableRotaStaffLinks.StaffIDColumn] = value;
                }
            }
            
            public int OverlappingRotaStaffHourID {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaffLinks.OverlappingRotaStaffHourIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OverlappingRotaStaffHourID\' in table \'RotaStaffLinks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffLinks.OverlappingRotaStaffHourIDColumn] = value;
                }
            }
            
            public int RotaStaffHoursID {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaffLinks.RotaStaffHoursIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaStaffHoursID\' in table \'RotaStaffLinks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffLinks.RotaStaffHoursIDColumn] = value;
                }
            }
            
            public int nextrotastaffhoursid {
                get {
                    try {
                        return ((int)(this[this.tableRotaStaffLinks.nextrotastaffhoursidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nextrotastaffhoursid\' in table \'RotaStaffLinks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRotaStaffLinks.nextrotastaffhoursidColumn] = value;
                }
            }
            
            public bool IsOverlappingRotaStaffHourIDNull() {
                return this.IsNull(this.tableRotaStaffLinks.OverlappingRotaStaffHourIDColumn);
            }
            
            public void SetOverlappingRotaStaffHourIDNull() {
                this[this.tableRotaStaffLinks.OverlappingRotaStaffHourIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaStaffHoursIDNull() {
                return this.IsNull(this.tableRotaStaffLinks.RotaStaffHoursIDColumn);
            }
            
            public void SetRotaStaffHoursIDNull() {
                this[this.tableRotaStaffLinks.RotaStaffHoursIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsnextrotastaffhoursidNull() {
                return this.IsNull(this.tableRotaStaffLinks.nextrotastaffhoursidColumn);
            }
            
            public void SetnextrotastaffhoursidNull() {
                this[this.tableRotaStaffLinks.nextrotastaffhoursidColumn] = global::System.Convert.DBNull;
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
            
            public string FGColor {
                get {
                    try {
                        return ((string)(this[this.tableStatus.FGColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FGColor\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.FGColorColumn] = value;
                }
            }
            
            public string BGColor {
                get {
                    try {
                        return ((string)(this[this.tableStatus.BGColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGColor\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.BGColorColumn] = value;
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
            
            public int Priority {
                get {
                    try {
                        return ((int)(this[this.tableStatus.PriorityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Priority\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.PriorityColumn] = value;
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
            
            public bool Active {
                get {
                    try {
                        return ((bool)(this[this.tableStatus.ActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Active\' in table \'Status\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStatus.ActiveColumn] = value;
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
            
            public bool IsBGColorNull() {
                return this.IsNull(this.tableStatus.BGColorColumn);
            }
            
            public void SetBGColorNull() {
                this[this.tableStatus.BGColorColumn] = global::System.Convert.DBNull;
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
            
            public bool IsPriorityNull() {
                return this.IsNull(this.tableStatus.PriorityColumn);
            }
            
            public void SetPriorityNull() {
                this[this.tableStatus.PriorityColumn] = global::System.Convert.DBNull;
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
            
            public bool IsActiveNull() {
                return this.IsNull(this.tableStatus.ActiveColumn);
            }
            
            public void SetActiveNull() {
                this[this.tableStatus.ActiveColumn] = global::System.Convert.DBNull;
            }
            
            public RotaStaffHoursRow[] GetRotaStaffHoursRows() {
                if ((this.Table.ChildRelations["Status_RotaStaffHours"] == null)) {
                    return new RotaStaffHoursRow[0];
                }
                else {
                    return ((RotaStaffHoursRow[])(base.GetChildRows(this.Table.ChildRelations["Status_RotaStaffHours"])));
                }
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
            
            public string Color {
                get {
                    try {
                        return ((string)(this[this.tableRoles.ColorColumn]));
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
            
            public string Comments {
                get {
                    try {
                        return ((string)(this[this.tableRoles.CommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comments\' in table \'Roles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoles.CommentsColumn] = value;
                }
            }
            
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableRoles.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Roles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoles.NameColumn] = value;
                }
            }
            
            public int Ordinal {
                get {
                    try {
                        return ((int)(this[this.tableRoles.OrdinalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ordinal\' in table \'Roles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoles.OrdinalColumn] = value;
                }
            }
            
            public string RoleDesc {
                get {
                    try {
                        return ((string)(this[this.tableRoles.RoleDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleDesc\' in table \'Roles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoles.RoleDescColumn] = value;
                }
            }
            
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.tableRoles.SortOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SortOrder\' in table \'Roles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoles.SortOrderColumn] = value;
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
            
            public bool IsCommentsNull() {
                return this.IsNull(this.tableRoles.CommentsColumn);
            }
            
            public void SetCommentsNull() {
                this[this.tableRoles.CommentsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNameNull() {
                return this.IsNull(this.tableRoles.NameColumn);
            }
            
            public void SetNameNull() {
                this[this.tableRoles.NameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOrdinalNull() {
                return this.IsNull(this.tableRoles.OrdinalColumn);
            }
            
            public void SetOrdinalNull() {
                this[this.tableRoles.OrdinalColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRoleDescNull() {
                return this.IsNull(this.tableRoles.RoleDescColumn);
            }
            
            public void SetRoleDescNull() {
                this[this.tableRoles.RoleDescColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSortOrderNull() {
                return this.IsNull(this.tableRoles.SortOrderColumn);
            }
            
            public void SetSortOrderNull() {
                this[this.tableRoles.SortOrderColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GroupsRow : global::System.Data.DataRow {
            
            private GroupsDataTable tableGroups;
            
            internal GroupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroups = ((GroupsDataTable)(this.Table));
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableGroups.IDColumn]));
                }
                set {
                    this[this.tableGroups.IDColumn] = value;
                }
            }
            
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableGroups.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Groups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroups.DescriptionColumn] = value;
                }
            }
            
            public string Title {
                get {
                    try {
                        return ((string)(this[this.tableGroups.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Title\' in table \'Groups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroups.TitleColumn] = value;
                }
            }
            
            public int RowNo {
                get {
                    try {
                        return ((int)(this[this.tableGroups.RowNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RowNo\' in table \'Groups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroups.RowNoColumn] = value;
                }
            }
            
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableGroups.DescriptionColumn);
            }
            
            public void SetDescriptionNull() {
                this[this.tableGroups.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTitleNull() {
                return this.IsNull(this.tableGroups.TitleColumn);
            }
            
            public void SetTitleNull() {
                this[this.tableGroups.TitleColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRowNoNull() {
                return this.IsNull(this.tableGroups.RowNoColumn);
            }
            
            public void SetRowNoNull() {
                this[this.tableGroups.RowNoColumn] = global::System.Convert.DBNull;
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
            
            public decimal CustomMultiplier {
                get {
                    try {
                        return ((decimal)(this[this.tableAbsenceReasons.CustomMultiplierColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomMultiplier\' in table \'AbsenceReasons\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAbsenceReasons.CustomMultiplierColumn] = value;
                }
            }
            
            public bool UnpaidReason {
                get {
                    try {
                        return ((bool)(this[this.tableAbsenceReasons.UnpaidReasonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnpaidReason\' in table \'AbsenceReasons\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAbsenceReasons.UnpaidReasonColumn] = value;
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
            
            public bool IsCustomMultiplierNull() {
                return this.IsNull(this.tableAbsenceReasons.CustomMultiplierColumn);
            }
            
            public void SetCustomMultiplierNull() {
                this[this.tableAbsenceReasons.CustomMultiplierColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUnpaidReasonNull() {
                return this.IsNull(this.tableAbsenceReasons.UnpaidReasonColumn);
            }
            
            public void SetUnpaidReasonNull() {
                this[this.tableAbsenceReasons.UnpaidReasonColumn] = global::System.Convert.DBNull;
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
            
            public int Priority {
                get {
                    try {
                        return ((int)(this[this.tableStaffRoles.PriorityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Priority\' in table \'StaffRoles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffRoles.PriorityColumn] = value;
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
            
            public bool IsPriorityNull() {
                return this.IsNull(this.tableStaffRoles.PriorityColumn);
            }
            
            public void SetPriorityNull() {
                this[this.tableStaffRoles.PriorityColumn] = global::System.Convert.DBNull;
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
            
            public bool FixedPatterns {
                get {
                    try {
                        return ((bool)(this[this.tableInclusion.FixedPatternsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FixedPatterns\' in table \'Inclusion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInclusion.FixedPatternsColumn] = value;
                }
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
            
            public bool IsFixedPatternsNull() {
                return this.IsNull(this.tableInclusion.FixedPatternsColumn);
            }
            
            public void SetFixedPatternsNull() {
                this[this.tableInclusion.FixedPatternsColumn] = global::System.Convert.DBNull;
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
            
            public string DataGUID {
                get {
                    try {
                        return ((string)(this[this.tableSettings.DataGUIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataGUID\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.DataGUIDColumn] = value;
                }
            }
            
            public global::System.DateTime UTCRefDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSettings.UTCRefDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UTCRefDate\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.UTCRefDateColumn] = value;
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
            
            public int SiteStart {
                get {
                    try {
                        return ((int)(this[this.tableSettings.SiteStartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SiteStart\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.SiteStartColumn] = value;
                }
            }
            
            public int SiteEnd {
                get {
                    try {
                        return ((int)(this[this.tableSettings.SiteEndColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SiteEnd\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.SiteEndColumn] = value;
                }
            }
            
            public bool UseAllowedRoles {
                get {
                    try {
                        return ((bool)(this[this.tableSettings.UseAllowedRolesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UseAllowedRoles\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.UseAllowedRolesColumn] = value;
                }
            }
            
            public bool GlobalAccessSet {
                get {
                    try {
                        return ((bool)(this[this.tableSettings.GlobalAccessSetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GlobalAccessSet\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.GlobalAccessSetColumn] = value;
                }
            }
            
            public bool GlobalRead {
                get {
                    try {
                        return ((bool)(this[this.tableSettings.GlobalReadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GlobalRead\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.GlobalReadColumn] = value;
                }
            }
            
            public bool GlobalHours {
                get {
                    try {
                        return ((bool)(this[this.tableSettings.GlobalHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GlobalHours\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.GlobalHoursColumn] = value;
                }
            }
            
            public bool GlobalRoles {
                get {
                    try {
                        return ((bool)(this[this.tableSettings.GlobalRolesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GlobalRoles\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.GlobalRolesColumn] = value;
                }
            }
            
            public bool GlobalStatus {
                get {
                    try {
                        return ((bool)(this[this.tableSettings.GlobalStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GlobalStatus\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.GlobalStatusColumn] = value;
                }
            }
            
            public bool GlobalComments {
                get {
                    try {
                        return ((bool)(this[this.tableSettings.GlobalCommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GlobalComments\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.GlobalCommentsColumn] = value;
                }
            }
            
            public bool GlobalAttendance {
                get {
                    try {
                        return ((bool)(this[this.tableSettings.GlobalAttendanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GlobalAttendance\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.GlobalAttendanceColumn] = value;
                }
            }
            
            public bool GlobalTimelines {
                get {
                    try {
                        return ((bool)(this[this.tableSettings.GlobalTimelinesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GlobalTimelines\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.GlobalTimelinesColumn] = value;
                }
            }
            
            public string ReadPassword {
                get {
                    try {
                        return ((string)(this[this.tableSettings.ReadPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReadPassword\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.ReadPasswordColumn] = value;
                }
            }
            
            public string WritePassword {
                get {
                    try {
                        return ((string)(this[this.tableSettings.WritePasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WritePassword\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.WritePasswordColumn] = value;
                }
            }
            
            public string SaveVersion {
                get {
                    try {
                        return ((string)(this[this.tableSettings.SaveVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SaveVersion\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.SaveVersionColumn] = value;
                }
            }
            
            public string TimeStamp {
                get {
                    try {
                        return ((string)(this[this.tableSettings.TimeStampColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeStamp\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.TimeStampColumn] = value;
                }
            }
            
            public string LastUser {
                get {
                    try {
                        return ((string)(this[this.tableSettings.LastUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastUser\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.LastUserColumn] = value;
                }
            }
            
            public bool IsSystemIDNull() {
                return this.IsNull(this.tableSettings.SystemIDColumn);
            }
            
            public void SetSystemIDNull() {
                this[this.tableSettings.SystemIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDataGUIDNull() {
                return this.IsNull(this.tableSettings.DataGUIDColumn);
            }
            
            public void SetDataGUIDNull() {
                this[this.tableSettings.DataGUIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUTCRefDateNull() {
                return this.IsNull(this.tableSettings.UTCRefDateColumn);
            }
            
            public void SetUTCRefDateNull() {
                this[this.tableSettings.UTCRefDateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFirstDayOfWeekNull() {
                return this.IsNull(this.tableSettings.FirstDayOfWeekColumn);
            }
            
            public void SetFirstDayOfWeekNull() {
                this[this.tableSettings.FirstDayOfWeekColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSiteStartNull() {
                return this.IsNull(this.tableSettings.SiteStartColumn);
            }
            
            public void SetSiteStartNull() {
                this[this.tableSettings.SiteStartColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSiteEndNull() {
                return this.IsNull(this.tableSettings.SiteEndColumn);
            }
            
            public void SetSiteEndNull() {
                this[this.tableSettings.SiteEndColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUseAllowedRolesNull() {
                return this.IsNull(this.tableSettings.UseAllowedRolesColumn);
            }
            
            public void SetUseAllowedRolesNull() {
                this[this.tableSettings.UseAllowedRolesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGlobalAccessSetNull() {
                return this.IsNull(this.tableSettings.GlobalAccessSetColumn);
            }
            
            public void SetGlobalAccessSetNull() {
                this[this.tableSettings.GlobalAccessSetColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGlobalReadNull() {
                return this.IsNull(this.tableSettings.GlobalReadColumn);
            }
            
            public void SetGlobalReadNull() {
                this[this.tableSettings.GlobalReadColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGlobalHoursNull() {
                return this.IsNull(this.tableSettings.GlobalHoursColumn);
            }
            
            public void SetGlobalHoursNull() {
                this[this.tableSettings.GlobalHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGlobalRolesNull() {
                return this.IsNull(this.tableSettings.GlobalRolesColumn);
            }
            
            public void SetGlobalRolesNull() {
                this[this.tableSettings.GlobalRolesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGlobalStatusNull() {
                return this.IsNull(this.tableSettings.GlobalStatusColumn);
            }
            
            public void SetGlobalStatusNull() {
                this[this.tableSettings.GlobalStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGlobalCommentsNull() {
                return this.IsNull(this.tableSettings.GlobalCommentsColumn);
            }
            
            public void SetGlobalCommentsNull() {
                this[this.tableSettings.GlobalCommentsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGlobalAttendanceNull() {
                return this.IsNull(this.tableSettings.GlobalAttendanceColumn);
            }
            
            public void SetGlobalAttendanceNull() {
                this[this.tableSettings.GlobalAttendanceColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGlobalTimelinesNull() {
                return this.IsNull(this.tableSettings.GlobalTimelinesColumn);
            }
            
            public void SetGlobalTimelinesNull() {
                this[this.tableSettings.GlobalTimelinesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsReadPasswordNull() {
                return this.IsNull(this.tableSettings.ReadPasswordColumn);
            }
            
            public void SetReadPasswordNull() {
                this[this.tableSettings.ReadPasswordColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWritePasswordNull() {
                return this.IsNull(this.tableSettings.WritePasswordColumn);
            }
            
            public void SetWritePasswordNull() {
                this[this.tableSettings.WritePasswordColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSaveVersionNull() {
                return this.IsNull(this.tableSettings.SaveVersionColumn);
            }
            
            public void SetSaveVersionNull() {
                this[this.tableSettings.SaveVersionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTimeStampNull() {
                return this.IsNull(this.tableSettings.TimeStampColumn);
            }
            
            public void SetTimeStampNull() {
                this[this.tableSettings.TimeStampColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLastUserNull() {
                return this.IsNull(this.tableSettings.LastUserColumn);
            }
            
            public void SetLastUserNull() {
                this[this.tableSettings.LastUserColumn] = global::System.Convert.DBNull;
            }
            
            public bool PartialRota {
                get {
                    try {
                        return ((bool)(this[this.tableSettings.PartialRotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartialRota\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.PartialRotaColumn] = value;
                }
            }
            
            public bool IsPartialRotaNull() {
                return this.IsNull(this.tableSettings.PartialRotaColumn);
            }
            
            public void SetPartialRotaNull() {
                this[this.tableSettings.PartialRotaColumn] = global::System.Convert.DBNull;
            }
            
            public bool FixedPatterns {
                get {
                    try {
                        return ((bool)(this[this.tableSettings.FixedPatternsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FixedPatterns\' in table \'Settings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSettings.FixedPatternsColumn] = value;
                }
            }
            
            public bool IsFixedPatternsNull() {
                return this.IsNull(this.tableSettings.FixedPatternsColumn);
            }
            
            public void SetFixedPatternsNull() {
                this[this.tableSettings.FixedPatternsColumn] = global::System.Convert.DBNull;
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
                    try {
                        return ((int)(this[this.tableStaffDays.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'StaffDays\' is DBNull.", e);
                    }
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
            
            public bool IsIDNull() {
                return this.IsNull(this.tableStaffDays.IDColumn);
            }
            
            public void SetIDNull() {
                this[this.tableStaffDays.IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusNull() {
                return this.IsNull(this.tableStaffDays.StatusColumn);
            }
            
            public void SetStatusNull() {
                this[this.tableStaffDays.StatusColumn] = global::System.Convert.DBNull;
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
            
            public bool IsStatusNull() {
                return this.IsNull(this.tableStaffDayHours.StatusColumn);
            }
            
            public void SetStatusNull() {
                this[this.tableStaffDayHours.StatusColumn] = global::System.Convert.DBNull;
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
        
    }
}

#pragma warning restore 1591
