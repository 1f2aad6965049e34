#pragma warning disable 1591

namespace RotaText {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsLocal")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsLocal : global::System.Data.DataSet {
        
        private LocalisedTextDataTable tableLocalisedText;
        
        public dsLocal() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LocalisedTextDataTable LocalisedText {
            get {
                return this.tableLocalisedText;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsLocal";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsLocal.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableLocalisedText = new LocalisedTextDataTable();
            base.Tables.Add(this.tableLocalisedText);
        }
        
        public delegate void LocalisedTextRowChangeEventHandler(object sender, LocalisedTextRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LocalisedTextDataTable : global::System.Data.TypedTableBase<LocalisedTextRow> {
            private global::System.Data.DataColumn columnLangProperty;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_DeleteError;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_UpdateStaff;
            
            private global::System.Data.DataColumn columnfrmPreferences_Refresh;
            
            private global::System.Data.DataColumn columnfrmPreferences_UpdateStaff;
            
            private global::System.Data.DataColumn columnfrmPreferences_AlwaysRota;
            
            private global::System.Data.DataColumn columnfrmStaff_Offset;
            
            private global::System.Data.DataColumn columnfrmStaff_ClearOffset;
            
            private global::System.Data.DataColumn columnfrmStatus_AllDayError;
            
            private global::System.Data.DataColumn columnfrmUser_Admin;
            
            private global::System.Data.DataColumn columnfrmUser_Regular;
            
            private global::System.Data.DataColumn columnfrmUser_ReadOnly;
            
            private global::System.Data.DataColumn columnMainMenuManager_FileFilter;
            
            private global::System.Data.DataColumn columnMainMenuManager_CouldntOpen;
            
            private global::System.Data.DataColumn columnStaffReport_Offset;
            
            private global::System.Data.DataColumn columnStaffReport_Preview;
            
            private global::System.Data.DataColumn columnMainMenuManager_AllFiles;
            
            private global::System.Data.DataColumn columnMainMenuManager_Reload;
            
            private global::System.Data.DataColumn columnMainMenuManager_AlreadyOpen;
            
            private global::System.Data.DataColumn columnMainMenuManager_ShowLogWindow;
            
            private global::System.Data.DataColumn columnSession_DataLocked1;
            
            private global::System.Data.DataColumn columnSession_InvalidODFile;
            
            private global::System.Data.DataColumn columnDataError;
            
            private global::System.Data.DataColumn columnSession_SelectODFile;
            
            private global::System.Data.DataColumn columnUnknownUser;
            
            private global::System.Data.DataColumn columnRotaFileChanged;
            
            private global::System.Data.DataColumn columnOverwrite;
            
            private global::System.Data.DataColumn columnFileChangedOverwrite;
            
            private global::System.Data.DataColumn columnRestartRequired;
            
            private global::System.Data.DataColumn columnFileUsedAfterRestart;
            
            private global::System.Data.DataColumn columnNextWeek;
            
            private global::System.Data.DataColumn columnPreviousWeek;
            
            private global::System.Data.DataColumn columnSession_PasswordChangeError;
            
            private global::System.Data.DataColumn columnHTMLCopyError;
            
            private global::System.Data.DataColumn columnSession_PasswordSaveError;
            
            private global::System.Data.DataColumn columnOn;
            
            private global::System.Data.DataColumn columnSession_LockRetry;
            
            private global::System.Data.DataColumn columnSession_LockDataChanged;
            
            private global::System.Data.DataColumn columnSession_LockLost;
            
            private global::System.Data.DataColumn columnConflict;
            
            private global::System.Data.DataColumn columnSession_DataLocked2;
            
            private global::System.Data.DataColumn columnSession_CancelWarning;
            
            private global::System.Data.DataColumn columnSaveConflict;
            
            private global::System.Data.DataColumn columnIndex;
            
            private global::System.Data.DataColumn columnAnErrorOccurred;
            
            private global::System.Data.DataColumn columnIncludeRotaByRole;
            
            private global::System.Data.DataColumn columnSystemID;
            
            private global::System.Data.DataColumn columnSelectExportLocation;
            
            private global::System.Data.DataColumn columnCancel_Text;
            
            private global::System.Data.DataColumn columnExport;
            
            private global::System.Data.DataColumn columnShowAbsences;
            
            private global::System.Data.DataColumn columnExport_DirDoesNotExist;
            
            private global::System.Data.DataColumn columnIncludeTimesheet;
            
            private global::System.Data.DataColumn columnBrowse;
            
            private global::System.Data.DataColumn columnExportLocation;
            
            private global::System.Data.DataColumn columnExportType;
            
            private global::System.Data.DataColumn columnCommonName;
            
            private global::System.Data.DataColumn columnFirstName;
            
            private global::System.Data.DataColumn columnAdd;
            
            private global::System.Data.DataColumn columnAddPaidHours;
            
            private global::System.Data.DataColumn columnDataLocation;
            
            private global::System.Data.DataColumn columnInRolesView;
            
            private global::System.Data.DataColumn columnStaffAffectedPreview;
            
            private global::System.Data.DataColumn columnTotalWork;
            
            private global::System.Data.DataColumn columnTotalOther;
            
            private global::System.Data.DataColumn columnTotal;
            
            private global::System.Data.DataColumn columnExport_TheDirectory;
            
            private global::System.Data.DataColumn columnHomePhone;
            
            private global::System.Data.DataColumn columnSurname;
            
            private global::System.Data.DataColumn columnWorkPhone;
            
            private global::System.Data.DataColumn columnGotoFollowingWeek;
            
            private global::System.Data.DataColumn columnGotoCurrentWeek;
            
            private global::System.Data.DataColumn columnGotoFirstWeek;
            
            private global::System.Data.DataColumn columnWhenOpeningRota;
            
            private global::System.Data.DataColumn columnNewDirectory;
            
            private global::System.Data.DataColumn columnMobilePhone;
            
            private global::System.Data.DataColumn columnConfirmReadPassword;
            
            private global::System.Data.DataColumn columnExportRota;
            
            private global::System.Data.DataColumn columnCopyDayForward;
            
            private global::System.Data.DataColumn columnCopyWeekForward;
            
            private global::System.Data.DataColumn columnCopyFromWeek;
            
            private global::System.Data.DataColumn columnCopyFromDay;
            
            private global::System.Data.DataColumn columnAddComments;
            
            private global::System.Data.DataColumn columnWritePassword;
            
            private global::System.Data.DataColumn columnEditComments;
            
            private global::System.Data.DataColumn columnReadPassword;
            
            private global::System.Data.DataColumn columnCanChangeTimelines;
            
            private global::System.Data.DataColumn columnCanUpdateAttendance;
            
            private global::System.Data.DataColumn columnCanUpdateComments;
            
            private global::System.Data.DataColumn columnCanUpdateHours;
            
            private global::System.Data.DataColumn columnWelcome;
            
            private global::System.Data.DataColumn columnConfirmWritePassword;
            
            private global::System.Data.DataColumn columnHours;
            
            private global::System.Data.DataColumn columnStaffName;
            
            private global::System.Data.DataColumn columnUntitledRota;
            
            private global::System.Data.DataColumn columnRotaStaffList;
            
            private global::System.Data.DataColumn columnStaffRotaByRole;
            
            private global::System.Data.DataColumn columnStaffRota;
            
            private global::System.Data.DataColumn columnSetToOpen;
            
            private global::System.Data.DataColumn columnSetToNull;
            
            private global::System.Data.DataColumn columnEdit;
            
            private global::System.Data.DataColumn columnNone;
            
            private global::System.Data.DataColumn columnHome;
            
            private global::System.Data.DataColumn columnSend;
            
            private global::System.Data.DataColumn columnRelease;
            
            private global::System.Data.DataColumn columnUnallocated;
            
            private global::System.Data.DataColumn columnViewComments;
            
            private global::System.Data.DataColumn columnPaid;
            
            private global::System.Data.DataColumn columnNoOfHours;
            
            private global::System.Data.DataColumn columnTemplates;
            
            private global::System.Data.DataColumn columnNoPaidHours;
            
            private global::System.Data.DataColumn columnStaffLevelBreakdown;
            
            private global::System.Data.DataColumn columnPercActualHours;
            
            private global::System.Data.DataColumn columnTotalHoliday;
            
            private global::System.Data.DataColumn columnPrintLogo;
            
            private global::System.Data.DataColumn columnPercOfHours;
            
            private global::System.Data.DataColumn columnRepeatReportHeader;
            
            private global::System.Data.DataColumn columnPercOfTimes;
            
            private global::System.Data.DataColumn columnNoOfTimes;
            
            private global::System.Data.DataColumn columnPercOfDays;
            
            private global::System.Data.DataColumn columnNoOfDays;
            
            private global::System.Data.DataColumn columnRotaAnalysisReport;
            
            private global::System.Data.DataColumn columnSetStatus;
            
            private global::System.Data.DataColumn columnNoActualHours;
            
            private global::System.Data.DataColumn columnPage;
            
            private global::System.Data.DataColumn columnReasonTotal;
            
            private global::System.Data.DataColumn columnRoleTotal;
            
            private global::System.Data.DataColumn columnUnavailable;
            
            private global::System.Data.DataColumn columnFinalTotal;
            
            private global::System.Data.DataColumn columnStatusTotal;
            
            private global::System.Data.DataColumn columnPercPaidHours;
            
            private global::System.Data.DataColumn columnOf;
            
            private global::System.Data.DataColumn columnStatusList;
            
            private global::System.Data.DataColumn columnStatusAnalysisAlt;
            
            private global::System.Data.DataColumn columnStatusAnalysis;
            
            private global::System.Data.DataColumn columnRoleAnalysisAlt;
            
            private global::System.Data.DataColumn columnRoleAnalysis;
            
            private global::System.Data.DataColumn columnAbsenceAnalysisAlt;
            
            private global::System.Data.DataColumn columnAbsenceAnalysis;
            
            private global::System.Data.DataColumn columnStaffTotal;
            
            private global::System.Data.DataColumn columnDiaryComments;
            
            private global::System.Data.DataColumn columnStaffRoles;
            
            private global::System.Data.DataColumn columnShowAgainNextTime;
            
            private global::System.Data.DataColumn columnClickForOther;
            
            private global::System.Data.DataColumn columnClickForStaff;
            
            private global::System.Data.DataColumn columnClickForHelp;
            
            private global::System.Data.DataColumn columnRegisteredTo;
            
            private global::System.Data.DataColumn columnCreateNewRota;
            
            private global::System.Data.DataColumn columnDaysRemaining;
            
            private global::System.Data.DataColumn columnPreviewActualDates;
            
            private global::System.Data.DataColumn columnHideOtherStaffDays;
            
            private global::System.Data.DataColumn columnDefaultOnly;
            
            private global::System.Data.DataColumn columnFilters;
            
            private global::System.Data.DataColumn columnClear_Text;
            
            private global::System.Data.DataColumn columnDelete_Text;
            
            private global::System.Data.DataColumn columnOpenExisting;
            
            private global::System.Data.DataColumn columnUnknownStatus;
            
            private global::System.Data.DataColumn columnStaffList;
            
            private global::System.Data.DataColumn columnTemplateCycle;
            
            private global::System.Data.DataColumn columnWholeDay;
            
            private global::System.Data.DataColumn columnStatusCycle;
            
            private global::System.Data.DataColumn columnToggle;
            
            private global::System.Data.DataColumn columnVersion;
            
            private global::System.Data.DataColumn columnNoStatus;
            
            private global::System.Data.DataColumn columnHTMLWebPages;
            
            private global::System.Data.DataColumn columnNoRoles;
            
            private global::System.Data.DataColumn columnUnknownRole;
            
            private global::System.Data.DataColumn columnNoTemplates;
            
            private global::System.Data.DataColumn columnUnknownTemplate;
            
            private global::System.Data.DataColumn columnNoStaffDetails;
            
            private global::System.Data.DataColumn columnNA;
            
            private global::System.Data.DataColumn columnRoleCycle;
            
            private global::System.Data.DataColumn columnUpdate_Dialog_Caption;
            
            private global::System.Data.DataColumn columnNo_Text;
            
            private global::System.Data.DataColumn columnSync_Rota;
            
            private global::System.Data.DataColumn columnDwork;
            
            private global::System.Data.DataColumn columnSettoClosed;
            
            private global::System.Data.DataColumn columnSetBankHoliday;
            
            private global::System.Data.DataColumn columnResetColumn;
            
            private global::System.Data.DataColumn columnTimesheet;
            
            private global::System.Data.DataColumn columnInvalidInput;
            
            private global::System.Data.DataColumn columnLogWindow;
            
            private global::System.Data.DataColumn columnContinued;
            
            private global::System.Data.DataColumn columnRole;
            
            private global::System.Data.DataColumn columnSync_Dialog;
            
            private global::System.Data.DataColumn columnSync_SelectReplacementValues;
            
            private global::System.Data.DataColumn columnSave;
            
            private global::System.Data.DataColumn columnAs;
            
            private global::System.Data.DataColumn columnByDefault;
            
            private global::System.Data.DataColumn columnDefault;
            
            private global::System.Data.DataColumn columnWith;
            
            private global::System.Data.DataColumn columnRota;
            
            private global::System.Data.DataColumn columnReport;
            
            private global::System.Data.DataColumn columnWeekCommencing;
            
            private global::System.Data.DataColumn columnHasComments;
            
            private global::System.Data.DataColumn columnActualHours;
            
            private global::System.Data.DataColumn columnRalroRaWebFiles;
            
            private global::System.Data.DataColumn columnAllDayStatus;
            
            private global::System.Data.DataColumn columnWorked;
            
            private global::System.Data.DataColumn columnCancelEntry;
            
            private global::System.Data.DataColumn columnComments;
            
            private global::System.Data.DataColumn columnNotWorking;
            
            private global::System.Data.DataColumn columnHoliday;
            
            private global::System.Data.DataColumn columnSunday;
            
            private global::System.Data.DataColumn columnMonday;
            
            private global::System.Data.DataColumn columnYes_Text;
            
            private global::System.Data.DataColumn columnAbsent;
            
            private global::System.Data.DataColumn columnReadOnly;
            
            private global::System.Data.DataColumn columnWorking;
            
            private global::System.Data.DataColumn columnClose_Text;
            
            private global::System.Data.DataColumn columnOK_Text;
            
            private global::System.Data.DataColumn columnPresent;
            
            private global::System.Data.DataColumn columnResetToDef;
            
            private global::System.Data.DataColumn columnAbsenceReason;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnSync_AllDayStatusError;
            
            private global::System.Data.DataColumn columnSync_Deleted;
            
            private global::System.Data.DataColumn columnIllness;
            
            private global::System.Data.DataColumn columnUnplannedWork;
            
            private global::System.Data.DataColumn columnStaffResetEntireRota;
            
            private global::System.Data.DataColumn columnDayIndex;
            
            private global::System.Data.DataColumn columnNextDay;
            
            private global::System.Data.DataColumn columnPrintComplete;
            
            private global::System.Data.DataColumn columnCancelBankHoliday;
            
            private global::System.Data.DataColumn columnResetFromHere;
            
            private global::System.Data.DataColumn columnOther;
            
            private global::System.Data.DataColumn columnThreeDayView;
            
            private global::System.Data.DataColumn columnSortBy;
            
            private global::System.Data.DataColumn columnShowRolesToolbar;
            
            private global::System.Data.DataColumn columnPreviousDay;
            
            private global::System.Data.DataColumn columnShowTemplatesToolbar;
            
            private global::System.Data.DataColumn columnResetWholeRota;
            
            private global::System.Data.DataColumn columnUnknown;
            
            private global::System.Data.DataColumn columnDiaryTemplate;
            
            private global::System.Data.DataColumn columnDiaryStatus;
            
            private global::System.Data.DataColumn columnDiaryCancelled;
            
            private global::System.Data.DataColumn columnDiaryUnknown;
            
            private global::System.Data.DataColumn columnGeneralOptions;
            
            private global::System.Data.DataColumn columnViewOptions;
            
            private global::System.Data.DataColumn columnShowWelcomeScreen;
            
            private global::System.Data.DataColumn columnStartMaximised;
            
            private global::System.Data.DataColumn columnMaximiseRotas;
            
            private global::System.Data.DataColumn columnShowStatusToolbar;
            
            private global::System.Data.DataColumn columnPasswordPageNotes;
            
            private global::System.Data.DataColumn columnSelectDateRange;
            
            private global::System.Data.DataColumn columnGlobalAccess;
            
            private global::System.Data.DataColumn columnPasswordProtect;
            
            private global::System.Data.DataColumn columnGlobalPageNotes;
            
            private global::System.Data.DataColumn columnOneDayView;
            
            private global::System.Data.DataColumn columnEnterRotaPassword;
            
            private global::System.Data.DataColumn columnReplaceStaffPattern;
            
            private global::System.Data.DataColumn columnNoReadPasswordWarningTitle;
            
            private global::System.Data.DataColumn columnShowAllRoleColors;
            
            private global::System.Data.DataColumn columnIndicateRoleColor;
            
            private global::System.Data.DataColumn columnRotaProperties;
            
            private global::System.Data.DataColumn columnNoReadPasswordWarning;
            
            private global::System.Data.DataColumn columnReportFilterOptions;
            
            private global::System.Data.DataColumn columnCanReadRota;
            
            private global::System.Data.DataColumn columnCanUpdateRoles;
            
            private global::System.Data.DataColumn columnCanUpdateStatus;
            
            private global::System.Data.DataColumn columnPagePerDay;
            
            private global::System.Data.DataColumn columnResetPart1EntireRota;
            
            private global::System.Data.DataColumn columnError;
            
            private global::System.Data.DataColumn columnResetPart2;
            
            private global::System.Data.DataColumn columnCancelEntries;
            
            private global::System.Data.DataColumn columnResetPart1FromHereOn;
            
            private global::System.Data.DataColumn columnActiveTimeLine_Set_manual;
            
            private global::System.Data.DataColumn columnBaseEditForm_S1101106;
            
            private global::System.Data.DataColumn columnBaseEditForm_Text_cmdOK;
            
            private global::System.Data.DataColumn columnBaseListForm_Text_mnuView;
            
            private global::System.Data.DataColumn columnBaseListForm_Text_mnuAdd;
            
            private global::System.Data.DataColumn columnBaseListForm_Text_mnuEdit;
            
            private global::System.Data.DataColumn columnBaseListForm_Text_mnuDelete;
            
            private global::System.Data.DataColumn columnBaseListForm_Text_cmdAdd;
            
            private global::System.Data.DataColumn columnBaseListForm_Text_cmdEdit;
            
            private global::System.Data.DataColumn columnBaseListForm_Text_cmdDelete;
            
            private global::System.Data.DataColumn columnBaseListForm_Text_cmdClose;
            
            private global::System.Data.DataColumn columnBaseListForm_Text_cmdView;
            
            private global::System.Data.DataColumn columnBaseListForm_Text_Text;
            
            private global::System.Data.DataColumn columnBitmapReport_Set_manual;
            
            private global::System.Data.DataColumn columnCalendarMain_FTRC1094;
            
            private global::System.Data.DataColumn columnCalendarMain_S1121095;
            
            private global::System.Data.DataColumn columnCalendarMain_S1121096;
            
            private global::System.Data.DataColumn columnCalendarMain_S1121097;
            
            private global::System.Data.DataColumn columnCalendarMain_S1121098;
            
            private global::System.Data.DataColumn columnCalendarMain_S1121099;
            
            private global::System.Data.DataColumn columnCalendarMain_S1121100;
            
            private global::System.Data.DataColumn columnCalendarMain_S1121101;
            
            private global::System.Data.DataColumn columnCalendarMain_S1121102;
            
            private global::System.Data.DataColumn columnCTimeLine_Set_manual;
            
            private global::System.Data.DataColumn columnDataReport_Set_manual;
            
            private global::System.Data.DataColumn columnDayContextMenu_Madd1107;
            
            private global::System.Data.DataColumn columnDayContextMenu_Madd1108;
            
            private global::System.Data.DataColumn columnDayContextMenu_Madd1109;
            
            private global::System.Data.DataColumn columnDayContextMenu_Madd1110;
            
            private global::System.Data.DataColumn columnDayContextMenu_NMIT1111;
            
            private global::System.Data.DataColumn columnDayContextMenu_NMIT1112;
            
            private global::System.Data.DataColumn columnDayContextMenu_NMIT1113;
            
            private global::System.Data.DataColumn columnDayContextMenu_NMIT1114;
            
            private global::System.Data.DataColumn columnDayContextMenu_NMIT1115;
            
            private global::System.Data.DataColumn columnDayContextMenu_NMIT1116;
            
            private global::System.Data.DataColumn columnDayContextMenu_NMIT1117;
            
            private global::System.Data.DataColumn columnDayContextMenu_NMIT1118;
            
            private global::System.Data.DataColumn columnDayContextMenu_NMIT1119;
            
            private global::System.Data.DataColumn columnDayContextMenu_NMIT1120;
            
            private global::System.Data.DataColumn columnDayContextMenu_NMIT1121;
            
            private global::System.Data.DataColumn columnDayContextMenu_NMIT1122;
            
            private global::System.Data.DataColumn columnDayContextMenu_SMAN0001;
            
            private global::System.Data.DataColumn columnDayContextMenu_SMAN002;
            
            private global::System.Data.DataColumn columnDiaryToolbar_ADBU0902;
            
            private global::System.Data.DataColumn columnDiaryToolbar_ADBU0903;
            
            private global::System.Data.DataColumn columnDiaryToolbar_ADBU0904;
            
            private global::System.Data.DataColumn columnDiaryToolbar_ADBU0905;
            
            private global::System.Data.DataColumn columnDiaryToolbar_ADBU0906;
            
            private global::System.Data.DataColumn columnDiaryToolbar_ADBU0907;
            
            private global::System.Data.DataColumn columnDiaryToolbar_ADBU0908;
            
            private global::System.Data.DataColumn columnfrmAbout_Set_manual;
            
            private global::System.Data.DataColumn columnfrmAbout_Text_label2;
            
            private global::System.Data.DataColumn columnfrmAbout_Text_button1;
            
            private global::System.Data.DataColumn columnfrmAbout_Text_label3;
            
            private global::System.Data.DataColumn columnfrmAbout_Text_linkLabel1;
            
            private global::System.Data.DataColumn columnfrmAbout_Text_linkLabel2;
            
            private global::System.Data.DataColumn columnfrmAbout_Text_Text;
            
            private global::System.Data.DataColumn columnfrmAbsenceReason_S1101131;
            
            private global::System.Data.DataColumn columnfrmAbsenceReason_S1101132;
            
            private global::System.Data.DataColumn columnfrmAbsenceReason_Text_label1;
            
            private global::System.Data.DataColumn columnfrmAbsenceReason_Text_Text;
            
            private global::System.Data.DataColumn columnfrmAbsenceReason_Mbox0034;
            
            private global::System.Data.DataColumn columnfrmAbsenceReason_Mbox0034_02;
            
            private global::System.Data.DataColumn columnfrmChangePassword_Text_label3;
            
            private global::System.Data.DataColumn columnfrmChangePassword_Text_label2;
            
            private global::System.Data.DataColumn columnfrmChangePassword_Text_label1;
            
            private global::System.Data.DataColumn columnfrmChangePassword_S1100910;
            
            private global::System.Data.DataColumn columnfrmChangePassword_Text_cmdOK;
            
            private global::System.Data.DataColumn columnfrmChangePassword_Text_Text;
            
            private global::System.Data.DataColumn columnfrmColorOptions_Text_label1;
            
            private global::System.Data.DataColumn columnfrmColorOptions_Text_label2;
            
            private global::System.Data.DataColumn columnfrmColorOptions_Text_label3;
            
            private global::System.Data.DataColumn columnfrmColorOptions_Text_cmdOk;
            
            private global::System.Data.DataColumn columnfrmColorOptions_Text_button1;
            
            private global::System.Data.DataColumn columnfrmColorOptions_Text_chkDefault;
            
            private global::System.Data.DataColumn columnfrmColorOptions_Text_Text;
            
            private global::System.Data.DataColumn columnfrmComments_Text_Text;
            
            private global::System.Data.DataColumn columnfrmCopyFrom_Text_label1;
            
            private global::System.Data.DataColumn columnfrmCopyFrom_S1100911;
            
            private global::System.Data.DataColumn columnfrmCopyFrom_Text_cmdOk;
            
            private global::System.Data.DataColumn columnfrmCopyFrom_Text_Text;
            
            private global::System.Data.DataColumn columnfrmDayTemplates_Text_label1;
            
            private global::System.Data.DataColumn columnfrmDayTemplates_S1100912;
            
            private global::System.Data.DataColumn columnfrmDayTemplates_Text_cmdOK;
            
            private global::System.Data.DataColumn columnfrmDayTemplates_Text_Text;
            
            private global::System.Data.DataColumn columnfrmDefineWorkingDays_S1100100;
            
            private global::System.Data.DataColumn columnfrmDefineWorkingDays_S1120101;
            
            private global::System.Data.DataColumn columnfrmDefineWorkingDays_Text_chkEnableTimeLine;
            
            private global::System.Data.DataColumn columnfrmDefineWorkingDays_Text_chkShowOffset;
            
            private global::System.Data.DataColumn columnfrmDefineWorkingDays_Text_optWorking;
            
            private global::System.Data.DataColumn columnfrmDefineWorkingDays_Text_optHours;
            
            private global::System.Data.DataColumn columnfrmDefineWorkingDays_Text_cmdOK;
            
            private global::System.Data.DataColumn columnfrmDefineWorkingDays_S1100102;
            
            private global::System.Data.DataColumn columnfrmDefineWorkingDays_Text_chkRoleColor;
            
            private global::System.Data.DataColumn columnfrmDefineWorkingDays_Text_Text;
            
            private global::System.Data.DataColumn columnfrmDiary_Text_Text;
            
            private global::System.Data.DataColumn columnfrmDiary_Mbox0913;
            
            private global::System.Data.DataColumn columnfrmDiary_Mbox0913_02;
            
            private global::System.Data.DataColumn columnfrmEmploymentCategories_S1101134;
            
            private global::System.Data.DataColumn columnfrmEmploymentCategories_S1101135;
            
            private global::System.Data.DataColumn columnfrmEmploymentCategories_Text_label1;
            
            private global::System.Data.DataColumn columnfrmEmploymentCategories_Text_label2;
            
            private global::System.Data.DataColumn columnfrmEmploymentCategories_Text_label3;
            
            private global::System.Data.DataColumn columnfrmEmploymentCategories_Text_Text;
            
            private global::System.Data.DataColumn columnfrmEmploymentCategories_Mbox0020;
            
            private global::System.Data.DataColumn columnfrmEmploymentCategories_Mbox0020_02;
            
            private global::System.Data.DataColumn columnfrmEmploymentCategories_Mbox0021;
            
            private global::System.Data.DataColumn columnfrmEmploymentCategories_Mbox0021_02;
            
            private global::System.Data.DataColumn columnfrmGetDate_Text_label1;
            
            private global::System.Data.DataColumn columnfrmGetDate_S1100914;
            
            private global::System.Data.DataColumn columnfrmGetDate_Text_cmdOk;
            
            private global::System.Data.DataColumn columnfrmGetDate_Text_Text;
            
            private global::System.Data.DataColumn columnfrmLogin_Text_cmdChangePassword;
            
            private global::System.Data.DataColumn columnfrmLogin_Text_cmdOk;
            
            private global::System.Data.DataColumn columnfrmLogin_S1100915;
            
            private global::System.Data.DataColumn columnfrmLogin_Text_label2;
            
            private global::System.Data.DataColumn columnfrmLogin_Text_label1;
            
            private global::System.Data.DataColumn columnfrmLogin_Text_Text;
            
            private global::System.Data.DataColumn columnfrmLogin_Mbox0916;
            
            private global::System.Data.DataColumn columnfrmLogin_Mbox0916_02;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1070001;

            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1070002;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1070003;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1070004;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1070005;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1070006;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1070007;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1070008;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1080009;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_Text_label1;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_Text_Text;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1100010;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1100011;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1100012;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1100013;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1100014;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1100015;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1100016;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_S1100017;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_Mbox0018;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_Mbox0018_02;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_Mbox0019;
            
            private global::System.Data.DataColumn columnfrmMiscMaintenanceForm_Mbox0019_02;
            
            private global::System.Data.DataColumn columnfrmNewRotaDialog_Text_button1;
            
            private global::System.Data.DataColumn columnfrmNewRotaDialog_Text_button2;
            
            private global::System.Data.DataColumn columnfrmNewRotaDialog_Text_label1;
            
            private global::System.Data.DataColumn columnfrmNewRotaDialog_Text_label2;
            
            private global::System.Data.DataColumn columnfrmNewRotaDialog_Text_Text;
            
            private global::System.Data.DataColumn columnfrmPayScale_S1101138;
            
            private global::System.Data.DataColumn columnfrmPayScale_S1101139;
            
            private global::System.Data.DataColumn columnfrmPayScale_Text_label1;
            
            private global::System.Data.DataColumn columnfrmPayScale_Text_Text;
            
            private global::System.Data.DataColumn columnfrmPayScale_Mbox0035_02;
            
            private global::System.Data.DataColumn columnfrmPayScale_Mbox0035;
            
            private global::System.Data.DataColumn columnfrmPreferences_Text_label4;
            
            private global::System.Data.DataColumn columnfrmPreferences_Text_label3;
            
            private global::System.Data.DataColumn columnfrmPreferences_Text_button2;
            
            private global::System.Data.DataColumn columnfrmPreferences_Text_button1;
            
            private global::System.Data.DataColumn columnfrmPreferences_Text_label1;
            
            private global::System.Data.DataColumn columnfrmPreferences_Text_Text;
            
            private global::System.Data.DataColumn columnfrmPreferences_Mbox0917;
            
            private global::System.Data.DataColumn columnfrmPreferences_Mbox0918;
            
            private global::System.Data.DataColumn columnfrmRoles_S1101153;
            
            private global::System.Data.DataColumn columnfrmRoles_S1101154;
            
            private global::System.Data.DataColumn columnfrmRoles_Text_label1;
            
            private global::System.Data.DataColumn columnfrmRoles_Text_label3;
            
            private global::System.Data.DataColumn columnfrmRoles_Text_Text;
            
            private global::System.Data.DataColumn columnfrmRoles_Mbox0036;
            
            private global::System.Data.DataColumn columnfrmRoles_Mbox0036_02;
            
            private global::System.Data.DataColumn columnfrmRoles_Mbox0037_02;
            
            private global::System.Data.DataColumn columnfrmRoles_Mbox0037;
            
            private global::System.Data.DataColumn columnfrmRotaHost_Set_manual;
            
            private global::System.Data.DataColumn columnfrmRotaHost_Text_Text;
            
            private global::System.Data.DataColumn columnfrmRotaHost_Mbox0919;
            
            private global::System.Data.DataColumn columnfrmRotaHost_Mbox0919_02;
            
            private global::System.Data.DataColumn columnfrmRotaHost_Mbox0920_02;
            
            private global::System.Data.DataColumn columnfrmRotaHost_Mbox0920;
            
            private global::System.Data.DataColumn columnfrmRotaHost_Mbox0921_02;
            
            private global::System.Data.DataColumn columnfrmRotaHost_Mbox0921;

            private global::System.Data.DataColumn columnfrmStaff_S1120088;

            private global::System.Data.DataColumn columnfrmStaff_S1120089;
            
            private global::System.Data.DataColumn columnfrmStaff_S1100090;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_chkAddAnother;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_cmdApply;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_cmdOK;
            
            private global::System.Data.DataColumn columnfrmStaff_S1100091;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_tabGeneral;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_cmdSectionNull;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label15;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label16;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label12;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label9;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label10;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label5;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label4;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label3;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label1;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label11;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label8;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label7;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label6;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label2;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_tabDays;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label17;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_label14;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_lblLength;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_cmdCopyFrom;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_chkRoleColor;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_chkEnableTimeLine;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_cmdWorkingReset;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_lblWorkingDaysCaption;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_tabComments;
            
            private global::System.Data.DataColumn columnfrmStaff_Text_Text;
            
            private global::System.Data.DataColumn columnfrmStaff_S1110092;
            
            private global::System.Data.DataColumn columnfrmStaff_Mbox0093_02;
            
            private global::System.Data.DataColumn columnfrmStaff_Mbox0093;
            
            private global::System.Data.DataColumn columnfrmStaff_Mbox0094_02;
            
            private global::System.Data.DataColumn columnfrmStaff_Mbox0094;
            
            private global::System.Data.DataColumn columnfrmStaff_Mbox0095_02;
            
            private global::System.Data.DataColumn columnfrmStaff_Mbox0095;
            
            private global::System.Data.DataColumn columnfrmStaff_Mbox0096;
            
            private global::System.Data.DataColumn columnfrmStaff_Mbox0096_02;
            
            private global::System.Data.DataColumn columnfrmStaff_Mbox0097_02;
            
            private global::System.Data.DataColumn columnfrmStaff_Mbox0097;
            
            private global::System.Data.DataColumn columnfrmStaff_S1100098;
            
            private global::System.Data.DataColumn columnfrmStaff_Mbox0099;
            
            private global::System.Data.DataColumn columnfrmStaff_Mbox0099_02;
            
            private global::System.Data.DataColumn columnfrmStaffMenu_S1080026;
            
            private global::System.Data.DataColumn columnfrmStaffMenu_S1100027;
            
            private global::System.Data.DataColumn columnfrmStaffMenu_S1100028;
            
            private global::System.Data.DataColumn columnfrmStaffMenu_S1100029;
            
            private global::System.Data.DataColumn columnfrmStaffMenu_S1100030;
            
            private global::System.Data.DataColumn columnfrmStaffMenu_S1100031;
            
            private global::System.Data.DataColumn columnfrmStaffMenu_S1100032;
            
            private global::System.Data.DataColumn columnfrmStaffMenu_Text_chkHide;
            
            private global::System.Data.DataColumn columnfrmStaffMenu_Text_cmdWorkingDays;
            
            private global::System.Data.DataColumn columnfrmStaffMenu_Text_Text;
            
            private global::System.Data.DataColumn columnfrmStaffMenu_Mbox0033;
            
            private global::System.Data.DataColumn columnfrmStaffMenu_Mbox0033_02;
            
            private global::System.Data.DataColumn columnfrmStartup_Text__sbar;
            
            private global::System.Data.DataColumn columnfrmStartup_Text_Text;
            
            private global::System.Data.DataColumn columnfrmStatus_S1101141;
            
            private global::System.Data.DataColumn columnfrmStatus_S1101142;
            
            private global::System.Data.DataColumn columnfrmStatus_Text_groupBox1;

            private global::System.Data.DataColumn columnfrmStatus_Text_showFilledO;

            private global::System.Data.DataColumn columnfrmStatus_Text_showO;

            private global::System.Data.DataColumn columnfrmStatus_Text_showX;

            private global::System.Data.DataColumn columnfrmStatus_Text_showText;

            private global::System.Data.DataColumn columnfrmStatus_Text_label1;

            private global::System.Data.DataColumn columnfrmStatus_Text_chkWorking;

            private global::System.Data.DataColumn columnfrmStatus_Text_chkPaid;

            private global::System.Data.DataColumn columnfrmStatus_Text_label2;

            private global::System.Data.DataColumn columnfrmStatus_Text_label3;

            private global::System.Data.DataColumn columnfrmStatus_Text_chkHoliday;

            private global::System.Data.DataColumn columnfrmStatus_Text_label4;

            private global::System.Data.DataColumn columnfrmStatus_Text_chkAllDay;

            private global::System.Data.DataColumn columnfrmStatus_Text_Text;
            
            private global::System.Data.DataColumn columnfrmStatus_Mbox0023;
            
            private global::System.Data.DataColumn columnfrmStatus_Mbox0023_02;
            
            private global::System.Data.DataColumn columnfrmStatus_Mbox0024;
            
            private global::System.Data.DataColumn columnfrmStatus_Mbox0024_02;
            
            private global::System.Data.DataColumn columnfrmStatus_Mbox0025_02;
            
            private global::System.Data.DataColumn columnfrmStatus_Mbox0025;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Text_label1;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Text_label2;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Text_label4;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Text_cmdOK;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_S1100922;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Text_chkPlus1;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Text_label3;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Text_label5;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Text_cmdSetToNull;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Text_lblSection;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Text_Text;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Mbox0923_02;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Mbox0923;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Mbox0924_02;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Mbox0924_03;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Mbox0924_04;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Mbox0924;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Mbox0925;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Mbox0925_02;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Mbox0925_04;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Mbox0925_03;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Mbox0926;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Mbox0926_02;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Mbox0927_02;
            
            private global::System.Data.DataColumn columnfrmTimelineItem_Mbox0927;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_Text_label1;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_Text_label2;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_Text_label4;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_Text_cmdOK;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_S1100928;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_Text_chkPlus1End;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_Text_chkPlus1Start;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_Text_label3;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_Text_label5;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_Text_Text;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_Mbox0929;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_Mbox0929_02;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_Mbox0930;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_Mbox0930_02;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_Mbox0931_02;
            
            private global::System.Data.DataColumn columnfrmTimelineItem2_Mbox0931;
            
            private global::System.Data.DataColumn columnfrmUser_S1101146;
            
            private global::System.Data.DataColumn columnfrmUser_S1101147;
            
            private global::System.Data.DataColumn columnfrmUser_Text_label1;
            
            private global::System.Data.DataColumn columnfrmUser_Text_label2;
            
            private global::System.Data.DataColumn columnfrmUser_Text_label3;
            
            private global::System.Data.DataColumn columnfrmUser_Text_label4;
            
            private global::System.Data.DataColumn columnfrmUser_Text_Text;
            
            private global::System.Data.DataColumn columnfrmUser_Mbox0038_02;
            
            private global::System.Data.DataColumn columnfrmUser_Mbox0038;
            
            private global::System.Data.DataColumn columnfrmUser_Mbox0039_02;
            
            private global::System.Data.DataColumn columnfrmUser_Mbox0039;
            
            private global::System.Data.DataColumn columnfrmUser_Mbox0040_02;
            
            private global::System.Data.DataColumn columnfrmUser_Mbox0040;
            
            private global::System.Data.DataColumn columnfrmUser_Mbox0041;
            
            private global::System.Data.DataColumn columnfrmUser_Mbox0041_02;
            
            private global::System.Data.DataColumn columnfrmUser_Mbox0042;
            
            private global::System.Data.DataColumn columnfrmUser_Mbox0042_02;
            
            private global::System.Data.DataColumn columnfrmWeekTemplates_S1101160;
            
            private global::System.Data.DataColumn columnfrmWeekTemplates_S1101161;
            
            private global::System.Data.DataColumn columnfrmWeekTemplates_Text_label1;
            
            private global::System.Data.DataColumn columnfrmWeekTemplates_Text_label3;
            
            private global::System.Data.DataColumn columnfrmWeekTemplates_Text_Text;
            
            private global::System.Data.DataColumn columnfrmWeekTemplates_Mbox0022_02;
            
            private global::System.Data.DataColumn columnfrmWeekTemplates_Mbox0022;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0939;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0940;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0941;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0942;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0944;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0945;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0947;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0948;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0950;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0951;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0952;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0953;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0954;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0955;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0957;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0959;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0960;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0961;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0962;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0964;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0965;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0966;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0967;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0968;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0969;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0970;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0971;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0972;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0973;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0974;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0976;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0977;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0978;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0979;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0980;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0982;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0983;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0984;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0985;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0986;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0987;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0988;
            
            private global::System.Data.DataColumn columnMainMenuManager_AMIT0989;
            
            private global::System.Data.DataColumn columnMainMenuManager_ADBU0990;
            
            private global::System.Data.DataColumn columnMainMenuManager_ADBU0991;
            
            private global::System.Data.DataColumn columnMainMenuManager_ADBU0992;
            
            private global::System.Data.DataColumn columnMainMenuManager_ADBU0993;
            
            private global::System.Data.DataColumn columnMainMenuManager_ADBU0994;
            
            private global::System.Data.DataColumn columnMainMenuManager_ADBU0995;
            
            private global::System.Data.DataColumn columnMainMenuManager_ADBU0996;
            
            private global::System.Data.DataColumn columnMainMenuManager_ADBU0997;
            
            private global::System.Data.DataColumn columnMainMenuManager_ADBU0998;
            
            private global::System.Data.DataColumn columnMainMenuManager_Mbox0999_02;
            
            private global::System.Data.DataColumn columnMainMenuManager_Mbox0999;
            
            private global::System.Data.DataColumn columnMainMenuManager_Mbox1000;
            
            private global::System.Data.DataColumn columnMainMenuManager_Mbox1000_02;
            
            private global::System.Data.DataColumn columnMiscUpdater_Set_manual;
            
            private global::System.Data.DataColumn columnProcessing_Text_Text;
            
            private global::System.Data.DataColumn columnReportBase_PRTT1002;
            
            private global::System.Data.DataColumn columnRotaAllocation_FTRC1004;
            
            private global::System.Data.DataColumn columnRotaAllocation_FTRC1005;
            
            private global::System.Data.DataColumn columnRotaAllocation_FTRC1006;
            
            private global::System.Data.DataColumn columnRotaAllocation_FTRC1007;
            
            private global::System.Data.DataColumn columnRotaAllocation_FTRC1008;
            
            private global::System.Data.DataColumn columnRotaAllocation_FTRC1009;
            
            private global::System.Data.DataColumn columnRotaAllocation_NMIT1010;
            
            private global::System.Data.DataColumn columnRotaAllocation_NMIT1011;
            
            private global::System.Data.DataColumn columnRotaAllocation_NMIT1012;
            
            private global::System.Data.DataColumn columnRotaColumnMenu_NMIT1013;
            
            private global::System.Data.DataColumn columnRotaReport_Set_manual;
            
            private global::System.Data.DataColumn columnRotaReport_PRTT1022;
            
            private global::System.Data.DataColumn columnRotaReport_PRTT1023;
            
            private global::System.Data.DataColumn columnRotaReportColor_Set_manual;
            
            private global::System.Data.DataColumn columnRotaRowPainter_Ptxt_Windows_02;
            
            private global::System.Data.DataColumn columnRotaRowPainter_Ptxt_Windows;
            
            private global::System.Data.DataColumn columnRotaStaff_FTRC1025;
            
            private global::System.Data.DataColumn columnRotaStaff_FTRC1042;
            
            private global::System.Data.DataColumn columnRotaStaff_FTRC1043;
            
            private global::System.Data.DataColumn columnRotaStaff_FTRC1044;
            
            private global::System.Data.DataColumn columnSectionReport_Set_manual;
            
            private global::System.Data.DataColumn columnSectionReport_PRTT1047;
            
            private global::System.Data.DataColumn columnSectionReport_PRTT1048;
            
            private global::System.Data.DataColumn columnSession_Mbox1050_02;
            
            private global::System.Data.DataColumn columnSession_Mbox1050;
            
            private global::System.Data.DataColumn columnSession_Mbox1051_02;
            
            private global::System.Data.DataColumn columnSession_Mbox1051;
            
            private global::System.Data.DataColumn columnSession_Mbox1052;
            
            private global::System.Data.DataColumn columnSession_Mbox1053;
            
            private global::System.Data.DataColumn columnSession_Mbox1053_02;
            
            private global::System.Data.DataColumn columnSession_Mbox1054_02;
            
            private global::System.Data.DataColumn columnSession_Mbox1054;
            
            private global::System.Data.DataColumn columnStaffReport_Set_manual;
            
            private global::System.Data.DataColumn columnTimesheetReport_Set_manual;
            
            private global::System.Data.DataColumn columnTimesheetReport_PRTT1056;
            
            private global::System.Data.DataColumn columnTimesheetReport_PRTT1057;
            
            private LocalisedTextRowChangeEventHandler localisedTextRowChanging;
            
            private LocalisedTextRowChangeEventHandler localisedTextRowChanged;
            
            private LocalisedTextRowChangeEventHandler localisedTextRowDeleting;
            
            private LocalisedTextRowChangeEventHandler localisedTextRowDeleted;
            
            public LocalisedTextDataTable() {
                this.TableName = "LocalisedText";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn LangPropertyColumn {
                get {
                    return this.columnLangProperty;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_DeleteErrorColumn {
                get {
                    return this.columnfrmMiscMaintenanceForm_DeleteError;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_UpdateStaffColumn {
                get {
                    return this.columnfrmMiscMaintenanceForm_UpdateStaff;
                }
            }
            
            public global::System.Data.DataColumn frmPreferences_RefreshColumn {
                get {
                    return this.columnfrmPreferences_Refresh;
                }
            }
            
            public global::System.Data.DataColumn frmPreferences_UpdateStaffColumn {
                get {
                    return this.columnfrmPreferences_UpdateStaff;
                }
            }
            
            public global::System.Data.DataColumn frmPreferences_AlwaysRotaColumn {
                get {
                    return this.columnfrmPreferences_AlwaysRota;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_OffsetColumn {
                get {
                    return this.columnfrmStaff_Offset;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_ClearOffsetColumn {
                get {
                    return this.columnfrmStaff_ClearOffset;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_AllDayErrorColumn {
                get {
                    return this.columnfrmStatus_AllDayError;
                }
            }
            
            public global::System.Data.DataColumn frmUser_AdminColumn {
                get {
                    return this.columnfrmUser_Admin;
                }
            }
            
            public global::System.Data.DataColumn frmUser_RegularColumn {
                get {
                    return this.columnfrmUser_Regular;
                }
            }
            
            public global::System.Data.DataColumn frmUser_ReadOnlyColumn {
                get {
                    return this.columnfrmUser_ReadOnly;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_FileFilterColumn {
                get {
                    return this.columnMainMenuManager_FileFilter;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_CouldntOpenColumn {
                get {
                    return this.columnMainMenuManager_CouldntOpen;
                }
            }
            
            public global::System.Data.DataColumn StaffReport_OffsetColumn {
                get {
                    return this.columnStaffReport_Offset;
                }
            }
            
            public global::System.Data.DataColumn StaffReport_PreviewColumn {
                get {
                    return this.columnStaffReport_Preview;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AllFilesColumn {
                get {
                    return this.columnMainMenuManager_AllFiles;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_ReloadColumn {
                get {
                    return this.columnMainMenuManager_Reload;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AlreadyOpenColumn {
                get {
                    return this.columnMainMenuManager_AlreadyOpen;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_ShowLogWindowColumn {
                get {
                    return this.columnMainMenuManager_ShowLogWindow;
                }
            }
            
            public global::System.Data.DataColumn Session_DataLocked1Column {
                get {
                    return this.columnSession_DataLocked1;
                }
            }
            
            public global::System.Data.DataColumn Session_InvalidODFileColumn {
                get {
                    return this.columnSession_InvalidODFile;
                }
            }
            
            public global::System.Data.DataColumn DataErrorColumn {
                get {
                    return this.columnDataError;
                }
            }
            
            public global::System.Data.DataColumn Session_SelectODFileColumn {
                get {
                    return this.columnSession_SelectODFile;
                }
            }
            
            public global::System.Data.DataColumn UnknownUserColumn {
                get {
                    return this.columnUnknownUser;
                }
            }
            
            public global::System.Data.DataColumn RotaFileChangedColumn {
                get {
                    return this.columnRotaFileChanged;
                }
            }
            
            public global::System.Data.DataColumn OverwriteColumn {
                get {
                    return this.columnOverwrite;
                }
            }
            
            public global::System.Data.DataColumn FileChangedOverwriteColumn {
                get {
                    return this.columnFileChangedOverwrite;
                }
            }
            
            public global::System.Data.DataColumn RestartRequiredColumn {
                get {
                    return this.columnRestartRequired;
                }
            }
            
            public global::System.Data.DataColumn FileUsedAfterRestartColumn {
                get {
                    return this.columnFileUsedAfterRestart;
                }
            }
            
            public global::System.Data.DataColumn NextWeekColumn {
                get {
                    return this.columnNextWeek;
                }
            }
            
            public global::System.Data.DataColumn PreviousWeekColumn {
                get {
                    return this.columnPreviousWeek;
                }
            }
            
            public global::System.Data.DataColumn Session_PasswordChangeErrorColumn {
                get {
                    return this.columnSession_PasswordChangeError;
                }
            }
            
            public global::System.Data.DataColumn HTMLCopyErrorColumn {
                get {
                    return this.columnHTMLCopyError;
                }
            }
            
            public global::System.Data.DataColumn Session_PasswordSaveErrorColumn {
                get {
                    return this.columnSession_PasswordSaveError;
                }
            }
            
            public global::System.Data.DataColumn OnColumn {
                get {
                    return this.columnOn;
                }
            }
            
            public global::System.Data.DataColumn Session_LockRetryColumn {
                get {
                    return this.columnSession_LockRetry;
                }
            }
            
            public global::System.Data.DataColumn Session_LockDataChangedColumn {
                get {
                    return this.columnSession_LockDataChanged;
                }
            }
            
            public global::System.Data.DataColumn Session_LockLostColumn {
                get {
                    return this.columnSession_LockLost;
                }
            }
            
            public global::System.Data.DataColumn ConflictColumn {
                get {
                    return this.columnConflict;
                }
            }
            
            public global::System.Data.DataColumn Session_DataLocked2Column {
                get {
                    return this.columnSession_DataLocked2;
                }
            }
            
            public global::System.Data.DataColumn Session_CancelWarningColumn {
                get {
                    return this.columnSession_CancelWarning;
                }
            }
            
            public global::System.Data.DataColumn SaveConflictColumn {
                get {
                    return this.columnSaveConflict;
                }
            }
            
            public global::System.Data.DataColumn IndexColumn {
                get {
                    return this.columnIndex;
                }
            }
            
            public global::System.Data.DataColumn AnErrorOccurredColumn {
                get {
                    return this.columnAnErrorOccurred;
                }
            }
            
            public global::System.Data.DataColumn IncludeRotaByRoleColumn {
                get {
                    return this.columnIncludeRotaByRole;
                }
            }
            
            public global::System.Data.DataColumn SystemIDColumn {
                get {
                    return this.columnSystemID;
                }
            }
            
            public global::System.Data.DataColumn SelectExportLocationColumn {
                get {
                    return this.columnSelectExportLocation;
                }
            }
            
            public global::System.Data.DataColumn Cancel_TextColumn {
                get {
                    return this.columnCancel_Text;
                }
            }
            
            public global::System.Data.DataColumn ExportColumn {
                get {
                    return this.columnExport;
                }
            }
            
            public global::System.Data.DataColumn ShowAbsencesColumn {
                get {
                    return this.columnShowAbsences;
                }
            }
            
            public global::System.Data.DataColumn Export_DirDoesNotExistColumn {
                get {
                    return this.columnExport_DirDoesNotExist;
                }
            }
            
            public global::System.Data.DataColumn IncludeTimesheetColumn {
                get {
                    return this.columnIncludeTimesheet;
                }
            }
            
            public global::System.Data.DataColumn BrowseColumn {
                get {
                    return this.columnBrowse;
                }
            }
            
            public global::System.Data.DataColumn ExportLocationColumn {
                get {
                    return this.columnExportLocation;
                }
            }
            
            public global::System.Data.DataColumn ExportTypeColumn {
                get {
                    return this.columnExportType;
                }
            }
            
            public global::System.Data.DataColumn CommonNameColumn {
                get {
                    return this.columnCommonName;
                }
            }
            
            public global::System.Data.DataColumn FirstNameColumn {
                get {
                    return this.columnFirstName;
                }
            }
            
            public global::System.Data.DataColumn AddColumn {
                get {
                    return this.columnAdd;
                }
            }
            
            public global::System.Data.DataColumn AddPaidHoursColumn {
                get {
                    return this.columnAddPaidHours;
                }
            }
            
            public global::System.Data.DataColumn DataLocationColumn {
                get {
                    return this.columnDataLocation;
                }
            }
            
            public global::System.Data.DataColumn InRolesViewColumn {
                get {
                    return this.columnInRolesView;
                }
            }
            
            public global::System.Data.DataColumn StaffAffectedPreviewColumn {
                get {
                    return this.columnStaffAffectedPreview;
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
            
            public global::System.Data.DataColumn TotalColumn {
                get {
                    return this.columnTotal;
                }
            }
            
            public global::System.Data.DataColumn Export_TheDirectoryColumn {
                get {
                    return this.columnExport_TheDirectory;
                }
            }
            
            public global::System.Data.DataColumn HomePhoneColumn {
                get {
                    return this.columnHomePhone;
                }
            }
            
            public global::System.Data.DataColumn SurnameColumn {
                get {
                    return this.columnSurname;
                }
            }
            
            public global::System.Data.DataColumn WorkPhoneColumn {
                get {
                    return this.columnWorkPhone;
                }
            }
            
            public global::System.Data.DataColumn GotoFollowingWeekColumn {
                get {
                    return this.columnGotoFollowingWeek;
                }
            }
            
            public global::System.Data.DataColumn GotoCurrentWeekColumn {
                get {
                    return this.columnGotoCurrentWeek;
                }
            }
            
            public global::System.Data.DataColumn GotoFirstWeekColumn {
                get {
                    return this.columnGotoFirstWeek;
                }
            }
            
            public global::System.Data.DataColumn WhenOpeningRotaColumn {
                get {
                    return this.columnWhenOpeningRota;
                }
            }
            
            public global::System.Data.DataColumn NewDirectoryColumn {
                get {
                    return this.columnNewDirectory;
                }
            }
            
            public global::System.Data.DataColumn MobilePhoneColumn {
                get {
                    return this.columnMobilePhone;
                }
            }
            
            public global::System.Data.DataColumn ConfirmReadPasswordColumn {
                get {
                    return this.columnConfirmReadPassword;
                }
            }
            
            public global::System.Data.DataColumn ExportRotaColumn {
                get {
                    return this.columnExportRota;
                }
            }
            
            public global::System.Data.DataColumn CopyDayForwardColumn {
                get {
                    return this.columnCopyDayForward;
                }
            }
            
            public global::System.Data.DataColumn CopyWeekForwardColumn {
                get {
                    return this.columnCopyWeekForward;
                }
            }
            
            public global::System.Data.DataColumn CopyFromWeekColumn {
                get {
                    return this.columnCopyFromWeek;
                }
            }
            
            public global::System.Data.DataColumn CopyFromDayColumn {
                get {
                    return this.columnCopyFromDay;
                }
            }
            
            public global::System.Data.DataColumn AddCommentsColumn {
                get {
                    return this.columnAddComments;
                }
            }
            
            public global::System.Data.DataColumn WritePasswordColumn {
                get {
                    return this.columnWritePassword;
                }
            }
            
            public global::System.Data.DataColumn EditCommentsColumn {
                get {
                    return this.columnEditComments;
                }
            }
            
            public global::System.Data.DataColumn ReadPasswordColumn {
                get {
                    return this.columnReadPassword;
                }
            }
            
            public global::System.Data.DataColumn CanChangeTimelinesColumn {
                get {
                    return this.columnCanChangeTimelines;
                }
            }
            
            public global::System.Data.DataColumn CanUpdateAttendanceColumn {
                get {
                    return this.columnCanUpdateAttendance;
                }
            }
            
            public global::System.Data.DataColumn CanUpdateCommentsColumn {
                get {
                    return this.columnCanUpdateComments;
                }
            }
            
            public global::System.Data.DataColumn CanUpdateHoursColumn {
                get {
                    return this.columnCanUpdateHours;
                }
            }
            
            public global::System.Data.DataColumn WelcomeColumn {
                get {
                    return this.columnWelcome;
                }
            }
            
            public global::System.Data.DataColumn ConfirmWritePasswordColumn {
                get {
                    return this.columnConfirmWritePassword;
                }
            }
            
            public global::System.Data.DataColumn HoursColumn {
                get {
                    return this.columnHours;
                }
            }
            
            public global::System.Data.DataColumn StaffNameColumn {
                get {
                    return this.columnStaffName;
                }
            }
            
            public global::System.Data.DataColumn UntitledRotaColumn {
                get {
                    return this.columnUntitledRota;
                }
            }
            
            public global::System.Data.DataColumn RotaStaffListColumn {
                get {
                    return this.columnRotaStaffList;
                }
            }
            
            public global::System.Data.DataColumn StaffRotaByRoleColumn {
                get {
                    return this.columnStaffRotaByRole;
                }
            }
            
            public global::System.Data.DataColumn StaffRotaColumn {
                get {
                    return this.columnStaffRota;
                }
            }
            
            public global::System.Data.DataColumn SetToOpenColumn {
                get {
                    return this.columnSetToOpen;
                }
            }
            
            public global::System.Data.DataColumn SetToNullColumn {
                get {
                    return this.columnSetToNull;
                }
            }
            
            public global::System.Data.DataColumn EditColumn {
                get {
                    return this.columnEdit;
                }
            }
            
            public global::System.Data.DataColumn NoneColumn {
                get {
                    return this.columnNone;
                }
            }
            
            public global::System.Data.DataColumn HomeColumn {
                get {
                    return this.columnHome;
                }
            }
            
            public global::System.Data.DataColumn SendColumn {
                get {
                    return this.columnSend;
                }
            }
            
            public global::System.Data.DataColumn ReleaseColumn {
                get {
                    return this.columnRelease;
                }
            }
            
            public global::System.Data.DataColumn UnallocatedColumn {
                get {
                    return this.columnUnallocated;
                }
            }
            
            public global::System.Data.DataColumn ViewCommentsColumn {
                get {
                    return this.columnViewComments;
                }
            }
            
            public global::System.Data.DataColumn PaidColumn {
                get {
                    return this.columnPaid;
                }
            }
            
            public global::System.Data.DataColumn NoOfHoursColumn {
                get {
                    return this.columnNoOfHours;
                }
            }
            
            public global::System.Data.DataColumn TemplatesColumn {
                get {
                    return this.columnTemplates;
                }
            }
            
            public global::System.Data.DataColumn NoPaidHoursColumn {
                get {
                    return this.columnNoPaidHours;
                }
            }
            
            public global::System.Data.DataColumn StaffLevelBreakdownColumn {
                get {
                    return this.columnStaffLevelBreakdown;
                }
            }
            
            public global::System.Data.DataColumn PercActualHoursColumn {
                get {
                    return this.columnPercActualHours;
                }
            }
            
            public global::System.Data.DataColumn TotalHolidayColumn {
                get {
                    return this.columnTotalHoliday;
                }
            }
            
            public global::System.Data.DataColumn PrintLogoColumn {
                get {
                    return this.columnPrintLogo;
                }
            }
            
            public global::System.Data.DataColumn PercOfHoursColumn {
                get {
                    return this.columnPercOfHours;
                }
            }
            
            public global::System.Data.DataColumn RepeatReportHeaderColumn {
                get {
                    return this.columnRepeatReportHeader;
                }
            }
            
            public global::System.Data.DataColumn PercOfTimesColumn {
                get {
                    return this.columnPercOfTimes;
                }
            }
            
            public global::System.Data.DataColumn NoOfTimesColumn {
                get {
                    return this.columnNoOfTimes;
                }
            }
            
            public global::System.Data.DataColumn PercOfDaysColumn {
                get {
                    return this.columnPercOfDays;
                }
            }
            
            public global::System.Data.DataColumn NoOfDaysColumn {
                get {
                    return this.columnNoOfDays;
                }
            }
            
            public global::System.Data.DataColumn RotaAnalysisReportColumn {
                get {
                    return this.columnRotaAnalysisReport;
                }
            }
            
            public global::System.Data.DataColumn SetStatusColumn {
                get {
                    return this.columnSetStatus;
                }
            }
            
            public global::System.Data.DataColumn NoActualHoursColumn {
                get {
                    return this.columnNoActualHours;
                }
            }
            
            public global::System.Data.DataColumn PageColumn {
                get {
                    return this.columnPage;
                }
            }
            
            public global::System.Data.DataColumn ReasonTotalColumn {
                get {
                    return this.columnReasonTotal;
                }
            }
            
            public global::System.Data.DataColumn RoleTotalColumn {
                get {
                    return this.columnRoleTotal;
                }
            }
            
            public global::System.Data.DataColumn UnavailableColumn {
                get {
                    return this.columnUnavailable;
                }
            }
            
            public global::System.Data.DataColumn FinalTotalColumn {
                get {
                    return this.columnFinalTotal;
                }
            }
            
            public global::System.Data.DataColumn StatusTotalColumn {
                get {
                    return this.columnStatusTotal;
                }
            }
            
            public global::System.Data.DataColumn PercPaidHoursColumn {
                get {
                    return this.columnPercPaidHours;
                }
            }
            
            public global::System.Data.DataColumn OfColumn {
                get {
                    return this.columnOf;
                }
            }
            
            public global::System.Data.DataColumn StatusListColumn {
                get {
                    return this.columnStatusList;
                }
            }
            
            public global::System.Data.DataColumn StatusAnalysisAltColumn {
                get {
                    return this.columnStatusAnalysisAlt;
                }
            }
            
            public global::System.Data.DataColumn StatusAnalysisColumn {
                get {
                    return this.columnStatusAnalysis;
                }
            }
            
            public global::System.Data.DataColumn RoleAnalysisAltColumn {
                get {
                    return this.columnRoleAnalysisAlt;
                }
            }
            
            public global::System.Data.DataColumn RoleAnalysisColumn {
                get {
                    return this.columnRoleAnalysis;
                }
            }
            
            public global::System.Data.DataColumn AbsenceAnalysisAltColumn {
                get {
                    return this.columnAbsenceAnalysisAlt;
                }
            }
            
            public global::System.Data.DataColumn AbsenceAnalysisColumn {
                get {
                    return this.columnAbsenceAnalysis;
                }
            }
            
            public global::System.Data.DataColumn StaffTotalColumn {
                get {
                    return this.columnStaffTotal;
                }
            }
            
            public global::System.Data.DataColumn DiaryCommentsColumn {
                get {
                    return this.columnDiaryComments;
                }
            }
            
            public global::System.Data.DataColumn StaffRolesColumn {
                get {
                    return this.columnStaffRoles;
                }
            }
            
            public global::System.Data.DataColumn ShowAgainNextTimeColumn {
                get {
                    return this.columnShowAgainNextTime;
                }
            }
            
            public global::System.Data.DataColumn ClickForOtherColumn {
                get {
                    return this.columnClickForOther;
                }
            }
            
            public global::System.Data.DataColumn ClickForStaffColumn {
                get {
                    return this.columnClickForStaff;
                }
            }
            
            public global::System.Data.DataColumn ClickForHelpColumn {
                get {
                    return this.columnClickForHelp;
                }
            }
            
            public global::System.Data.DataColumn RegisteredToColumn {
                get {
                    return this.columnRegisteredTo;
                }
            }
            
            public global::System.Data.DataColumn CreateNewRotaColumn {
                get {
                    return this.columnCreateNewRota;
                }
            }
            
            public global::System.Data.DataColumn DaysRemainingColumn {
                get {
                    return this.columnDaysRemaining;
                }
            }
            
            public global::System.Data.DataColumn PreviewActualDatesColumn {
                get {
                    return this.columnPreviewActualDates;
                }
            }
            
            public global::System.Data.DataColumn HideOtherStaffDaysColumn {
                get {
                    return this.columnHideOtherStaffDays;
                }
            }
            
            public global::System.Data.DataColumn DefaultOnlyColumn {
                get {
                    return this.columnDefaultOnly;
                }
            }
            
            public global::System.Data.DataColumn FiltersColumn {
                get {
                    return this.columnFilters;
                }
            }
            
            public global::System.Data.DataColumn Clear_TextColumn {
                get {
                    return this.columnClear_Text;
                }
            }
            
            public global::System.Data.DataColumn Delete_TextColumn {
                get {
                    return this.columnDelete_Text;
                }
            }
            
            public global::System.Data.DataColumn OpenExistingColumn {
                get {
                    return this.columnOpenExisting;
                }
            }
            
            public global::System.Data.DataColumn UnknownStatusColumn {
                get {
                    return this.columnUnknownStatus;
                }
            }
            
            public global::System.Data.DataColumn StaffListColumn {
                get {
                    return this.columnStaffList;
                }
            }
            
            public global::System.Data.DataColumn TemplateCycleColumn {
                get {
                    return this.columnTemplateCycle;
                }
            }
            
            public global::System.Data.DataColumn WholeDayColumn {
                get {
                    return this.columnWholeDay;
                }
            }
            
            public global::System.Data.DataColumn StatusCycleColumn {
                get {
                    return this.columnStatusCycle;
                }
            }
            
            public global::System.Data.DataColumn ToggleColumn {
                get {
                    return this.columnToggle;
                }
            }
            
            public global::System.Data.DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }
            
            public global::System.Data.DataColumn NoStatusColumn {
                get {
                    return this.columnNoStatus;
                }
            }
            
            public global::System.Data.DataColumn HTMLWebPagesColumn {
                get {
                    return this.columnHTMLWebPages;
                }
            }
            
            public global::System.Data.DataColumn NoRolesColumn {
                get {
                    return this.columnNoRoles;
                }
            }
            
            public global::System.Data.DataColumn UnknownRoleColumn {
                get {
                    return this.columnUnknownRole;
                }
            }
            
            public global::System.Data.DataColumn NoTemplatesColumn {
                get {
                    return this.columnNoTemplates;
                }
            }
            
            public global::System.Data.DataColumn UnknownTemplateColumn {
                get {
                    return this.columnUnknownTemplate;
                }
            }
            
            public global::System.Data.DataColumn NoStaffDetailsColumn {
                get {
                    return this.columnNoStaffDetails;
                }
            }
            
            public global::System.Data.DataColumn NAColumn {
                get {
                    return this.columnNA;
                }
            }
            
            public global::System.Data.DataColumn RoleCycleColumn {
                get {
                    return this.columnRoleCycle;
                }
            }
            
            public global::System.Data.DataColumn Update_Dialog_CaptionColumn {
                get {
                    return this.columnUpdate_Dialog_Caption;
                }
            }
            
            public global::System.Data.DataColumn No_TextColumn {
                get {
                    return this.columnNo_Text;
                }
            }
            
            public global::System.Data.DataColumn Sync_RotaColumn {
                get {
                    return this.columnSync_Rota;
                }
            }
            
            public global::System.Data.DataColumn DworkColumn {
                get {
                    return this.columnDwork;
                }
            }
            
            public global::System.Data.DataColumn SettoClosedColumn {
                get {
                    return this.columnSettoClosed;
                }
            }
            
            public global::System.Data.DataColumn SetBankHolidayColumn {
                get {
                    return this.columnSetBankHoliday;
                }
            }
            
            public global::System.Data.DataColumn ResetColumnColumn {
                get {
                    return this.columnResetColumn;
                }
            }
            
            public global::System.Data.DataColumn TimesheetColumn {
                get {
                    return this.columnTimesheet;
                }
            }
            
            public global::System.Data.DataColumn InvalidInputColumn {
                get {
                    return this.columnInvalidInput;
                }
            }
            
            public global::System.Data.DataColumn LogWindowColumn {
                get {
                    return this.columnLogWindow;
                }
            }
            
            public global::System.Data.DataColumn ContinuedColumn {
                get {
                    return this.columnContinued;
                }
            }
            
            public global::System.Data.DataColumn RoleColumn {
                get {
                    return this.columnRole;
                }
            }
            
            public global::System.Data.DataColumn Sync_DialogColumn {
                get {
                    return this.columnSync_Dialog;
                }
            }
            
            public global::System.Data.DataColumn Sync_SelectReplacementValuesColumn {
                get {
                    return this.columnSync_SelectReplacementValues;
                }
            }
            
            public global::System.Data.DataColumn SaveColumn {
                get {
                    return this.columnSave;
                }
            }
            
            public global::System.Data.DataColumn AsColumn {
                get {
                    return this.columnAs;
                }
            }
            
            public global::System.Data.DataColumn ByDefaultColumn {
                get {
                    return this.columnByDefault;
                }
            }
            
            public global::System.Data.DataColumn DefaultColumn {
                get {
                    return this.columnDefault;
                }
            }
            
            public global::System.Data.DataColumn WithColumn {
                get {
                    return this.columnWith;
                }
            }
            
            public global::System.Data.DataColumn RotaColumn {
                get {
                    return this.columnRota;
                }
            }
            
            public global::System.Data.DataColumn ReportColumn {
                get {
                    return this.columnReport;
                }
            }
            
            public global::System.Data.DataColumn WeekCommencingColumn {
                get {
                    return this.columnWeekCommencing;
                }
            }
            
            public global::System.Data.DataColumn HasCommentsColumn {
                get {
                    return this.columnHasComments;
                }
            }
            
            public global::System.Data.DataColumn ActualHoursColumn {
                get {
                    return this.columnActualHours;
                }
            }
            
            public global::System.Data.DataColumn RalroRaWebFilesColumn {
                get {
                    return this.columnRalroRaWebFiles;
                }
            }
            
            public global::System.Data.DataColumn AllDayStatusColumn {
                get {
                    return this.columnAllDayStatus;
                }
            }
            
            public global::System.Data.DataColumn WorkedColumn {
                get {
                    return this.columnWorked;
                }
            }
            
            public global::System.Data.DataColumn CancelEntryColumn {
                get {
                    return this.columnCancelEntry;
                }
            }
            
            public global::System.Data.DataColumn CommentsColumn {
                get {
                    return this.columnComments;
                }
            }
            
            public global::System.Data.DataColumn NotWorkingColumn {
                get {
                    return this.columnNotWorking;
                }
            }
            
            public global::System.Data.DataColumn HolidayColumn {
                get {
                    return this.columnHoliday;
                }
            }
            
            public global::System.Data.DataColumn SundayColumn {
                get {
                    return this.columnSunday;
                }
            }
            
            public global::System.Data.DataColumn MondayColumn {
                get {
                    return this.columnMonday;
                }
            }
            
            public global::System.Data.DataColumn Yes_TextColumn {
                get {
                    return this.columnYes_Text;
                }
            }
            
            public global::System.Data.DataColumn AbsentColumn {
                get {
                    return this.columnAbsent;
                }
            }
            
            public global::System.Data.DataColumn ReadOnlyColumn {
                get {
                    return this.columnReadOnly;
                }
            }
            
            public global::System.Data.DataColumn WorkingColumn {
                get {
                    return this.columnWorking;
                }
            }
            
            public global::System.Data.DataColumn Close_TextColumn {
                get {
                    return this.columnClose_Text;
                }
            }
            
            public global::System.Data.DataColumn OK_TextColumn {
                get {
                    return this.columnOK_Text;
                }
            }
            
            public global::System.Data.DataColumn PresentColumn {
                get {
                    return this.columnPresent;
                }
            }
            
            public global::System.Data.DataColumn ResetToDefColumn {
                get {
                    return this.columnResetToDef;
                }
            }
            
            public global::System.Data.DataColumn AbsenceReasonColumn {
                get {
                    return this.columnAbsenceReason;
                }
            }
            
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            public global::System.Data.DataColumn Sync_AllDayStatusErrorColumn {
                get {
                    return this.columnSync_AllDayStatusError;
                }
            }
            
            public global::System.Data.DataColumn Sync_DeletedColumn {
                get {
                    return this.columnSync_Deleted;
                }
            }
            
            public global::System.Data.DataColumn IllnessColumn {
                get {
                    return this.columnIllness;
                }
            }
            
            public global::System.Data.DataColumn UnplannedWorkColumn {
                get {
                    return this.columnUnplannedWork;
                }
            }
            
            public global::System.Data.DataColumn StaffResetEntireRotaColumn {
                get {
                    return this.columnStaffResetEntireRota;
                }
            }
            
            public global::System.Data.DataColumn DayIndexColumn {
                get {
                    return this.columnDayIndex;
                }
            }
            
            public global::System.Data.DataColumn NextDayColumn {
                get {
                    return this.columnNextDay;
                }
            }
            
            public global::System.Data.DataColumn PrintCompleteColumn {
                get {
                    return this.columnPrintComplete;
                }
            }
            
            public global::System.Data.DataColumn CancelBankHolidayColumn {
                get {
                    return this.columnCancelBankHoliday;
                }
            }
            
            public global::System.Data.DataColumn ResetFromHereColumn {
                get {
                    return this.columnResetFromHere;
                }
            }
            
            public global::System.Data.DataColumn OtherColumn {
                get {
                    return this.columnOther;
                }
            }
            
            public global::System.Data.DataColumn ThreeDayViewColumn {
                get {
                    return this.columnThreeDayView;
                }
            }
            
            public global::System.Data.DataColumn SortByColumn {
                get {
                    return this.columnSortBy;
                }
            }
            
            public global::System.Data.DataColumn ShowRolesToolbarColumn {
                get {
                    return this.columnShowRolesToolbar;
                }
            }
            
            public global::System.Data.DataColumn PreviousDayColumn {
                get {
                    return this.columnPreviousDay;
                }
            }
            
            public global::System.Data.DataColumn ShowTemplatesToolbarColumn {
                get {
                    return this.columnShowTemplatesToolbar;
                }
            }
            
            public global::System.Data.DataColumn ResetWholeRotaColumn {
                get {
                    return this.columnResetWholeRota;
                }
            }
            
            public global::System.Data.DataColumn UnknownColumn {
                get {
                    return this.columnUnknown;
                }
            }
            
            public global::System.Data.DataColumn DiaryTemplateColumn {
                get {
                    return this.columnDiaryTemplate;
                }
            }
            
            public global::System.Data.DataColumn DiaryStatusColumn {
                get {
                    return this.columnDiaryStatus;
                }
            }
            
            public global::System.Data.DataColumn DiaryCancelledColumn {
                get {
                    return this.columnDiaryCancelled;
                }
            }
            
            public global::System.Data.DataColumn DiaryUnknownColumn {
                get {
                    return this.columnDiaryUnknown;
                }
            }
            
            public global::System.Data.DataColumn GeneralOptionsColumn {
                get {
                    return this.columnGeneralOptions;
                }
            }
            
            public global::System.Data.DataColumn ViewOptionsColumn {
                get {
                    return this.columnViewOptions;
                }
            }
            
            public global::System.Data.DataColumn ShowWelcomeScreenColumn {
                get {
                    return this.columnShowWelcomeScreen;
                }
            }
            
            public global::System.Data.DataColumn StartMaximisedColumn {
                get {
                    return this.columnStartMaximised;
                }
            }
            
            public global::System.Data.DataColumn MaximiseRotasColumn {
                get {
                    return this.columnMaximiseRotas;
                }
            }
            
            public global::System.Data.DataColumn ShowStatusToolbarColumn {
                get {
                    return this.columnShowStatusToolbar;
                }
            }
            
            public global::System.Data.DataColumn PasswordPageNotesColumn {
                get {
                    return this.columnPasswordPageNotes;
                }
            }
            
            public global::System.Data.DataColumn SelectDateRangeColumn {
                get {
                    return this.columnSelectDateRange;
                }
            }
            
            public global::System.Data.DataColumn GlobalAccessColumn {
                get {
                    return this.columnGlobalAccess;
                }
            }
            
            public global::System.Data.DataColumn PasswordProtectColumn {
                get {
                    return this.columnPasswordProtect;
                }
            }
            
            public global::System.Data.DataColumn GlobalPageNotesColumn {
                get {
                    return this.columnGlobalPageNotes;
                }
            }
            
            public global::System.Data.DataColumn OneDayViewColumn {
                get {
                    return this.columnOneDayView;
                }
            }
            
            public global::System.Data.DataColumn EnterRotaPasswordColumn {
                get {
                    return this.columnEnterRotaPassword;
                }
            }
            
            public global::System.Data.DataColumn ReplaceStaffPatternColumn {
                get {
                    return this.columnReplaceStaffPattern;
                }
            }
            
            public global::System.Data.DataColumn NoReadPasswordWarningTitleColumn {
                get {
                    return this.columnNoReadPasswordWarningTitle;
                }
            }
            
            public global::System.Data.DataColumn ShowAllRoleColorsColumn {
                get {
                    return this.columnShowAllRoleColors;
                }
            }
            
            public global::System.Data.DataColumn IndicateRoleColorColumn {
                get {
                    return this.columnIndicateRoleColor;
                }
            }
            
            public global::System.Data.DataColumn RotaPropertiesColumn {
                get {
                    return this.columnRotaProperties;
                }
            }
            
            public global::System.Data.DataColumn NoReadPasswordWarningColumn {
                get {
                    return this.columnNoReadPasswordWarning;
                }
            }
            
            public global::System.Data.DataColumn ReportFilterOptionsColumn {
                get {
                    return this.columnReportFilterOptions;
                }
            }
            
            public global::System.Data.DataColumn CanReadRotaColumn {
                get {
                    return this.columnCanReadRota;
                }
            }
            
            public global::System.Data.DataColumn CanUpdateRolesColumn {
                get {
                    return this.columnCanUpdateRoles;
                }
            }
            
            public global::System.Data.DataColumn CanUpdateStatusColumn {
                get {
                    return this.columnCanUpdateStatus;
                }
            }
            
            public global::System.Data.DataColumn PagePerDayColumn {
                get {
                    return this.columnPagePerDay;
                }
            }
            
            public global::System.Data.DataColumn ResetPart1EntireRotaColumn {
                get {
                    return this.columnResetPart1EntireRota;
                }
            }
            
            public global::System.Data.DataColumn ErrorColumn {
                get {
                    return this.columnError;
                }
            }
            
            public global::System.Data.DataColumn ResetPart2Column {
                get {
                    return this.columnResetPart2;
                }
            }
            
            public global::System.Data.DataColumn CancelEntriesColumn {
                get {
                    return this.columnCancelEntries;
                }
            }
            
            public global::System.Data.DataColumn ResetPart1FromHereOnColumn {
                get {
                    return this.columnResetPart1FromHereOn;
                }
            }
            
            public global::System.Data.DataColumn ActiveTimeLine_Set_manualColumn {
                get {
                    return this.columnActiveTimeLine_Set_manual;
                }
            }
            
            public global::System.Data.DataColumn BaseEditForm_S1101106Column {
                get {
                    return this.columnBaseEditForm_S1101106;
                }
            }
            
            public global::System.Data.DataColumn BaseEditForm_Text_cmdOKColumn {
                get {
                    return this.columnBaseEditForm_Text_cmdOK;
                }
            }
            
            public global::System.Data.DataColumn BaseListForm_Text_mnuViewColumn {
                get {
                    return this.columnBaseListForm_Text_mnuView;
                }
            }
            
            public global::System.Data.DataColumn BaseListForm_Text_mnuAddColumn {
                get {
                    return this.columnBaseListForm_Text_mnuAdd;
                }
            }
            
            public global::System.Data.DataColumn BaseListForm_Text_mnuEditColumn {
                get {
                    return this.columnBaseListForm_Text_mnuEdit;
                }
            }
            
            public global::System.Data.DataColumn BaseListForm_Text_mnuDeleteColumn {
                get {
                    return this.columnBaseListForm_Text_mnuDelete;
                }
            }
            
            public global::System.Data.DataColumn BaseListForm_Text_cmdAddColumn {
                get {
                    return this.columnBaseListForm_Text_cmdAdd;
                }
            }
            
            public global::System.Data.DataColumn BaseListForm_Text_cmdEditColumn {
                get {
                    return this.columnBaseListForm_Text_cmdEdit;
                }
            }
            
            public global::System.Data.DataColumn BaseListForm_Text_cmdDeleteColumn {
                get {
                    return this.columnBaseListForm_Text_cmdDelete;
                }
            }
            
            public global::System.Data.DataColumn BaseListForm_Text_cmdCloseColumn {
                get {
                    return this.columnBaseListForm_Text_cmdClose;
                }
            }
            
            public global::System.Data.DataColumn BaseListForm_Text_cmdViewColumn {
                get {
                    return this.columnBaseListForm_Text_cmdView;
                }
            }
            
            public global::System.Data.DataColumn BaseListForm_Text_TextColumn {
                get {
                    return this.columnBaseListForm_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn BitmapReport_Set_manualColumn {
                get {
                    return this.columnBitmapReport_Set_manual;
                }
            }
            
            public global::System.Data.DataColumn CalendarMain_FTRC1094Column {
                get {
                    return this.columnCalendarMain_FTRC1094;
                }
            }
            
            public global::System.Data.DataColumn CalendarMain_S1121095Column {
                get {
                    return this.columnCalendarMain_S1121095;
                }
            }
            
            public global::System.Data.DataColumn CalendarMain_S1121096Column {
                get {
                    return this.columnCalendarMain_S1121096;
                }
            }
            
            public global::System.Data.DataColumn CalendarMain_S1121097Column {
                get {
                    return this.columnCalendarMain_S1121097;
                }
            }
            
            public global::System.Data.DataColumn CalendarMain_S1121098Column {
                get {
                    return this.columnCalendarMain_S1121098;
                }
            }
            
            public global::System.Data.DataColumn CalendarMain_S1121099Column {
                get {
                    return this.columnCalendarMain_S1121099;
                }
            }
            
            public global::System.Data.DataColumn CalendarMain_S1121100Column {
                get {
                    return this.columnCalendarMain_S1121100;
                }
            }
            
            public global::System.Data.DataColumn CalendarMain_S1121101Column {
                get {
                    return this.columnCalendarMain_S1121101;
                }
            }
            
            public global::System.Data.DataColumn CalendarMain_S1121102Column {
                get {
                    return this.columnCalendarMain_S1121102;
                }
            }
            
            public global::System.Data.DataColumn CTimeLine_Set_manualColumn {
                get {
                    return this.columnCTimeLine_Set_manual;
                }
            }
            
            public global::System.Data.DataColumn DataReport_Set_manualColumn {
                get {
                    return this.columnDataReport_Set_manual;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_Madd1107Column {
                get {
                    return this.columnDayContextMenu_Madd1107;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_Madd1108Column {
                get {
                    return this.columnDayContextMenu_Madd1108;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_Madd1109Column {
                get {
                    return this.columnDayContextMenu_Madd1109;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_Madd1110Column {
                get {
                    return this.columnDayContextMenu_Madd1110;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_NMIT1111Column {
                get {
                    return this.columnDayContextMenu_NMIT1111;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_NMIT1112Column {
                get {
                    return this.columnDayContextMenu_NMIT1112;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_NMIT1113Column {
                get {
                    return this.columnDayContextMenu_NMIT1113;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_NMIT1114Column {
                get {
                    return this.columnDayContextMenu_NMIT1114;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_NMIT1115Column {
                get {
                    return this.columnDayContextMenu_NMIT1115;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_NMIT1116Column {
                get {
                    return this.columnDayContextMenu_NMIT1116;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_NMIT1117Column {
                get {
                    return this.columnDayContextMenu_NMIT1117;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_NMIT1118Column {
                get {
                    return this.columnDayContextMenu_NMIT1118;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_NMIT1119Column {
                get {
                    return this.columnDayContextMenu_NMIT1119;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_NMIT1120Column {
                get {
                    return this.columnDayContextMenu_NMIT1120;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_NMIT1121Column {
                get {
                    return this.columnDayContextMenu_NMIT1121;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_NMIT1122Column {
                get {
                    return this.columnDayContextMenu_NMIT1122;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_SMAN0001Column {
                get {
                    return this.columnDayContextMenu_SMAN0001;
                }
            }
            
            public global::System.Data.DataColumn DayContextMenu_SMAN002Column {
                get {
                    return this.columnDayContextMenu_SMAN002;
                }
            }
            
            public global::System.Data.DataColumn DiaryToolbar_ADBU0902Column {
                get {
                    return this.columnDiaryToolbar_ADBU0902;
                }
            }
            
            public global::System.Data.DataColumn DiaryToolbar_ADBU0903Column {
                get {
                    return this.columnDiaryToolbar_ADBU0903;
                }
            }
            
            public global::System.Data.DataColumn DiaryToolbar_ADBU0904Column {
                get {
                    return this.columnDiaryToolbar_ADBU0904;
                }
            }
            
            public global::System.Data.DataColumn DiaryToolbar_ADBU0905Column {
                get {
                    return this.columnDiaryToolbar_ADBU0905;
                }
            }
            
            public global::System.Data.DataColumn DiaryToolbar_ADBU0906Column {
                get {
                    return this.columnDiaryToolbar_ADBU0906;
                }
            }
            
            public global::System.Data.DataColumn DiaryToolbar_ADBU0907Column {
                get {
                    return this.columnDiaryToolbar_ADBU0907;
                }
            }
            
            public global::System.Data.DataColumn DiaryToolbar_ADBU0908Column {
                get {
                    return this.columnDiaryToolbar_ADBU0908;
                }
            }
            
            public global::System.Data.DataColumn frmAbout_Set_manualColumn {
                get {
                    return this.columnfrmAbout_Set_manual;
                }
            }
            
            public global::System.Data.DataColumn frmAbout_Text_label2Column {
                get {
                    return this.columnfrmAbout_Text_label2;
                }
            }
            
            public global::System.Data.DataColumn frmAbout_Text_button1Column {
                get {
                    return this.columnfrmAbout_Text_button1;
                }
            }
            
            public global::System.Data.DataColumn frmAbout_Text_label3Column {
                get {
                    return this.columnfrmAbout_Text_label3;
                }
            }
            
            public global::System.Data.DataColumn frmAbout_Text_linkLabel1Column {
                get {
                    return this.columnfrmAbout_Text_linkLabel1;
                }
            }
            
            public global::System.Data.DataColumn frmAbout_Text_linkLabel2Column {
                get {
                    return this.columnfrmAbout_Text_linkLabel2;
                }
            }
            
            public global::System.Data.DataColumn frmAbout_Text_TextColumn {
                get {
                    return this.columnfrmAbout_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmAbsenceReason_S1101131Column {
                get {
                    return this.columnfrmAbsenceReason_S1101131;
                }
            }
            
            public global::System.Data.DataColumn frmAbsenceReason_S1101132Column {
                get {
                    return this.columnfrmAbsenceReason_S1101132;
                }
            }
            
            public global::System.Data.DataColumn frmAbsenceReason_Text_label1Column {
                get {
                    return this.columnfrmAbsenceReason_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmAbsenceReason_Text_TextColumn {
                get {
                    return this.columnfrmAbsenceReason_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmAbsenceReason_Mbox0034Column {
                get {
                    return this.columnfrmAbsenceReason_Mbox0034;
                }
            }
            
            public global::System.Data.DataColumn frmAbsenceReason_Mbox0034_02Column {
                get {
                    return this.columnfrmAbsenceReason_Mbox0034_02;
                }
            }
            
            public global::System.Data.DataColumn frmChangePassword_Text_label3Column {
                get {
                    return this.columnfrmChangePassword_Text_label3;
                }
            }
            
            public global::System.Data.DataColumn frmChangePassword_Text_label2Column {
                get {
                    return this.columnfrmChangePassword_Text_label2;
                }
            }
            
            public global::System.Data.DataColumn frmChangePassword_Text_label1Column {
                get {
                    return this.columnfrmChangePassword_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmChangePassword_S1100910Column {
                get {
                    return this.columnfrmChangePassword_S1100910;
                }
            }
            
            public global::System.Data.DataColumn frmChangePassword_Text_cmdOKColumn {
                get {
                    return this.columnfrmChangePassword_Text_cmdOK;
                }
            }
            
            public global::System.Data.DataColumn frmChangePassword_Text_TextColumn {
                get {
                    return this.columnfrmChangePassword_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmColorOptions_Text_label1Column {
                get {
                    return this.columnfrmColorOptions_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmColorOptions_Text_label2Column {
                get {
                    return this.columnfrmColorOptions_Text_label2;
                }
            }
            
            public global::System.Data.DataColumn frmColorOptions_Text_label3Column {
                get {
                    return this.columnfrmColorOptions_Text_label3;
                }
            }
            
            public global::System.Data.DataColumn frmColorOptions_Text_cmdOkColumn {
                get {
                    return this.columnfrmColorOptions_Text_cmdOk;
                }
            }
            
            public global::System.Data.DataColumn frmColorOptions_Text_button1Column {
                get {
                    return this.columnfrmColorOptions_Text_button1;
                }
            }
            
            public global::System.Data.DataColumn frmColorOptions_Text_chkDefaultColumn {
                get {
                    return this.columnfrmColorOptions_Text_chkDefault;
                }
            }
            
            public global::System.Data.DataColumn frmColorOptions_Text_TextColumn {
                get {
                    return this.columnfrmColorOptions_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmComments_Text_TextColumn {
                get {
                    return this.columnfrmComments_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmCopyFrom_Text_label1Column {
                get {
                    return this.columnfrmCopyFrom_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmCopyFrom_S1100911Column {
                get {
                    return this.columnfrmCopyFrom_S1100911;
                }
            }
            
            public global::System.Data.DataColumn frmCopyFrom_Text_cmdOkColumn {
                get {
                    return this.columnfrmCopyFrom_Text_cmdOk;
                }
            }
            
            public global::System.Data.DataColumn frmCopyFrom_Text_TextColumn {
                get {
                    return this.columnfrmCopyFrom_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmDayTemplates_Text_label1Column {
                get {
                    return this.columnfrmDayTemplates_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmDayTemplates_S1100912Column {
                get {
                    return this.columnfrmDayTemplates_S1100912;
                }
            }
            
            public global::System.Data.DataColumn frmDayTemplates_Text_cmdOKColumn {
                get {
                    return this.columnfrmDayTemplates_Text_cmdOK;
                }
            }
            
            public global::System.Data.DataColumn frmDayTemplates_Text_TextColumn {
                get {
                    return this.columnfrmDayTemplates_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmDefineWorkingDays_S1100100Column {
                get {
                    return this.columnfrmDefineWorkingDays_S1100100;
                }
            }
            
            public global::System.Data.DataColumn frmDefineWorkingDays_S1120101Column {
                get {
                    return this.columnfrmDefineWorkingDays_S1120101;
                }
            }
            
            public global::System.Data.DataColumn frmDefineWorkingDays_Text_chkEnableTimeLineColumn {
                get {
                    return this.columnfrmDefineWorkingDays_Text_chkEnableTimeLine;
                }
            }
            
            public global::System.Data.DataColumn frmDefineWorkingDays_Text_chkShowOffsetColumn {
                get {
                    return this.columnfrmDefineWorkingDays_Text_chkShowOffset;
                }
            }
            
            public global::System.Data.DataColumn frmDefineWorkingDays_Text_optWorkingColumn {
                get {
                    return this.columnfrmDefineWorkingDays_Text_optWorking;
                }
            }
            
            public global::System.Data.DataColumn frmDefineWorkingDays_Text_optHoursColumn {
                get {
                    return this.columnfrmDefineWorkingDays_Text_optHours;
                }
            }
            
            public global::System.Data.DataColumn frmDefineWorkingDays_Text_cmdOKColumn {
                get {
                    return this.columnfrmDefineWorkingDays_Text_cmdOK;
                }
            }
            
            public global::System.Data.DataColumn frmDefineWorkingDays_S1100102Column {
                get {
                    return this.columnfrmDefineWorkingDays_S1100102;
                }
            }
            
            public global::System.Data.DataColumn frmDefineWorkingDays_Text_chkRoleColorColumn {
                get {
                    return this.columnfrmDefineWorkingDays_Text_chkRoleColor;
                }
            }
            
            public global::System.Data.DataColumn frmDefineWorkingDays_Text_TextColumn {
                get {
                    return this.columnfrmDefineWorkingDays_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmDiary_Text_TextColumn {
                get {
                    return this.columnfrmDiary_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmDiary_Mbox0913Column {
                get {
                    return this.columnfrmDiary_Mbox0913;
                }
            }
            
            public global::System.Data.DataColumn frmDiary_Mbox0913_02Column {
                get {
                    return this.columnfrmDiary_Mbox0913_02;
                }
            }
            
            public global::System.Data.DataColumn frmEmploymentCategories_S1101134Column {
                get {
                    return this.columnfrmEmploymentCategories_S1101134;
                }
            }
            
            public global::System.Data.DataColumn frmEmploymentCategories_S1101135Column {
                get {
                    return this.columnfrmEmploymentCategories_S1101135;
                }
            }
            
            public global::System.Data.DataColumn frmEmploymentCategories_Text_label1Column {
                get {
                    return this.columnfrmEmploymentCategories_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmEmploymentCategories_Text_label2Column {
                get {
                    return this.columnfrmEmploymentCategories_Text_label2;
                }
            }
            
            public global::System.Data.DataColumn frmEmploymentCategories_Text_label3Column {
                get {
                    return this.columnfrmEmploymentCategories_Text_label3;
                }
            }
            
            public global::System.Data.DataColumn frmEmploymentCategories_Text_TextColumn {
                get {
                    return this.columnfrmEmploymentCategories_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmEmploymentCategories_Mbox0020Column {
                get {
                    return this.columnfrmEmploymentCategories_Mbox0020;
                }
            }
            
            public global::System.Data.DataColumn frmEmploymentCategories_Mbox0020_02Column {
                get {
                    return this.columnfrmEmploymentCategories_Mbox0020_02;
                }
            }
            
            public global::System.Data.DataColumn frmEmploymentCategories_Mbox0021Column {
                get {
                    return this.columnfrmEmploymentCategories_Mbox0021;
                }
            }
            
            public global::System.Data.DataColumn frmEmploymentCategories_Mbox0021_02Column {
                get {
                    return this.columnfrmEmploymentCategories_Mbox0021_02;
                }
            }
            
            public global::System.Data.DataColumn frmGetDate_Text_label1Column {
                get {
                    return this.columnfrmGetDate_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmGetDate_S1100914Column {
                get {
                    return this.columnfrmGetDate_S1100914;
                }
            }
            
            public global::System.Data.DataColumn frmGetDate_Text_cmdOkColumn {
                get {
                    return this.columnfrmGetDate_Text_cmdOk;
                }
            }
            
            public global::System.Data.DataColumn frmGetDate_Text_TextColumn {
                get {
                    return this.columnfrmGetDate_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmLogin_Text_cmdChangePasswordColumn {
                get {
                    return this.columnfrmLogin_Text_cmdChangePassword;
                }
            }
            
            public global::System.Data.DataColumn frmLogin_Text_cmdOkColumn {
                get {
                    return this.columnfrmLogin_Text_cmdOk;
                }
            }
            
            public global::System.Data.DataColumn frmLogin_S1100915Column {
                get {
                    return this.columnfrmLogin_S1100915;
                }
            }
            
            public global::System.Data.DataColumn frmLogin_Text_label2Column {
                get {
                    return this.columnfrmLogin_Text_label2;
                }
            }
            
            public global::System.Data.DataColumn frmLogin_Text_label1Column {
                get {
                    return this.columnfrmLogin_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmLogin_Text_TextColumn {
                get {
                    return this.columnfrmLogin_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmLogin_Mbox0916Column {
                get {
                    return this.columnfrmLogin_Mbox0916;
                }
            }
            
            public global::System.Data.DataColumn frmLogin_Mbox0916_02Column {
                get {
                    return this.columnfrmLogin_Mbox0916_02;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1070001Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1070001;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1070002Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1070002;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1070003Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1070003;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1070004Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1070004;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1070005Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1070005;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1070006Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1070006;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1070007Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1070007;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1070008Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1070008;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1080009Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1080009;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_Text_label1Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_Text_TextColumn {
                get {
                    return this.columnfrmMiscMaintenanceForm_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1100010Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1100010;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1100011Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1100011;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1100012Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1100012;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1100013Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1100013;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1100014Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1100014;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1100015Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1100015;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1100016Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1100016;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_S1100017Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_S1100017;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_Mbox0018Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_Mbox0018;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_Mbox0018_02Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_Mbox0018_02;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_Mbox0019Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_Mbox0019;
                }
            }
            
            public global::System.Data.DataColumn frmMiscMaintenanceForm_Mbox0019_02Column {
                get {
                    return this.columnfrmMiscMaintenanceForm_Mbox0019_02;
                }
            }
            
            public global::System.Data.DataColumn frmNewRotaDialog_Text_button1Column {
                get {
                    return this.columnfrmNewRotaDialog_Text_button1;
                }
            }
            
            public global::System.Data.DataColumn frmNewRotaDialog_Text_button2Column {
                get {
                    return this.columnfrmNewRotaDialog_Text_button2;
                }
            }
            
            public global::System.Data.DataColumn frmNewRotaDialog_Text_label1Column {
                get {
                    return this.columnfrmNewRotaDialog_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmNewRotaDialog_Text_label2Column {
                get {
                    return this.columnfrmNewRotaDialog_Text_label2;
                }
            }
            
            public global::System.Data.DataColumn frmNewRotaDialog_Text_TextColumn {
                get {
                    return this.columnfrmNewRotaDialog_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmPayScale_S1101138Column {
                get {
                    return this.columnfrmPayScale_S1101138;
                }
            }
            
            public global::System.Data.DataColumn frmPayScale_S1101139Column {
                get {
                    return this.columnfrmPayScale_S1101139;
                }
            }
            
            public global::System.Data.DataColumn frmPayScale_Text_label1Column {
                get {
                    return this.columnfrmPayScale_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmPayScale_Text_TextColumn {
                get {
                    return this.columnfrmPayScale_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmPayScale_Mbox0035_02Column {
                get {
                    return this.columnfrmPayScale_Mbox0035_02;
                }
            }
            
            public global::System.Data.DataColumn frmPayScale_Mbox0035Column {
                get {
                    return this.columnfrmPayScale_Mbox0035;
                }
            }
            
            public global::System.Data.DataColumn frmPreferences_Text_label4Column {
                get {
                    return this.columnfrmPreferences_Text_label4;
                }
            }
            
            public global::System.Data.DataColumn frmPreferences_Text_label3Column {
                get {
                    return this.columnfrmPreferences_Text_label3;
                }
            }
            
            public global::System.Data.DataColumn frmPreferences_Text_button2Column {
                get {
                    return this.columnfrmPreferences_Text_button2;
                }
            }
            
            public global::System.Data.DataColumn frmPreferences_Text_button1Column {
                get {
                    return this.columnfrmPreferences_Text_button1;
                }
            }
            
            public global::System.Data.DataColumn frmPreferences_Text_label1Column {
                get {
                    return this.columnfrmPreferences_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmPreferences_Text_TextColumn {
                get {
                    return this.columnfrmPreferences_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmPreferences_Mbox0917Column {
                get {
                    return this.columnfrmPreferences_Mbox0917;
                }
            }
            
            public global::System.Data.DataColumn frmPreferences_Mbox0918Column {
                get {
                    return this.columnfrmPreferences_Mbox0918;
                }
            }
            
            public global::System.Data.DataColumn frmRoles_S1101153Column {
                get {
                    return this.columnfrmRoles_S1101153;
                }
            }
            
            public global::System.Data.DataColumn frmRoles_S1101154Column {
                get {
                    return this.columnfrmRoles_S1101154;
                }
            }
            
            public global::System.Data.DataColumn frmRoles_Text_label1Column {
                get {
                    return this.columnfrmRoles_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmRoles_Text_label3Column {
                get {
                    return this.columnfrmRoles_Text_label3;
                }
            }
            
            public global::System.Data.DataColumn frmRoles_Text_TextColumn {
                get {
                    return this.columnfrmRoles_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmRoles_Mbox0036Column {
                get {
                    return this.columnfrmRoles_Mbox0036;
                }
            }
            
            public global::System.Data.DataColumn frmRoles_Mbox0036_02Column {
                get {
                    return this.columnfrmRoles_Mbox0036_02;
                }
            }
            
            public global::System.Data.DataColumn frmRoles_Mbox0037_02Column {
                get {
                    return this.columnfrmRoles_Mbox0037_02;
                }
            }
            
            public global::System.Data.DataColumn frmRoles_Mbox0037Column {
                get {
                    return this.columnfrmRoles_Mbox0037;
                }
            }
            
            public global::System.Data.DataColumn frmRotaHost_Set_manualColumn {
                get {
                    return this.columnfrmRotaHost_Set_manual;
                }
            }
            
            public global::System.Data.DataColumn frmRotaHost_Text_TextColumn {
                get {
                    return this.columnfrmRotaHost_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmRotaHost_Mbox0919Column {
                get {
                    return this.columnfrmRotaHost_Mbox0919;
                }
            }
            
            public global::System.Data.DataColumn frmRotaHost_Mbox0919_02Column {
                get {
                    return this.columnfrmRotaHost_Mbox0919_02;
                }
            }
            
            public global::System.Data.DataColumn frmRotaHost_Mbox0920_02Column {
                get {
                    return this.columnfrmRotaHost_Mbox0920_02;
                }
            }
            
            public global::System.Data.DataColumn frmRotaHost_Mbox0920Column {
                get {
                    return this.columnfrmRotaHost_Mbox0920;
                }
            }
            
            public global::System.Data.DataColumn frmRotaHost_Mbox0921_02Column {
                get {
                    return this.columnfrmRotaHost_Mbox0921_02;
                }
            }
            
            public global::System.Data.DataColumn frmRotaHost_Mbox0921Column {
                get {
                    return this.columnfrmRotaHost_Mbox0921;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_S1120088Column {
                get {
                    return this.columnfrmStaff_S1120088;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_S1120089Column {
                get {
                    return this.columnfrmStaff_S1120089;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_S1100090Column {
                get {
                    return this.columnfrmStaff_S1100090;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_chkAddAnotherColumn {
                get {
                    return this.columnfrmStaff_Text_chkAddAnother;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_cmdApplyColumn {
                get {
                    return this.columnfrmStaff_Text_cmdApply;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_cmdOKColumn {
                get {
                    return this.columnfrmStaff_Text_cmdOK;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_S1100091Column {
                get {
                    return this.columnfrmStaff_S1100091;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_tabGeneralColumn {
                get {
                    return this.columnfrmStaff_Text_tabGeneral;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_cmdSectionNullColumn {
                get {
                    return this.columnfrmStaff_Text_cmdSectionNull;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label15Column {
                get {
                    return this.columnfrmStaff_Text_label15;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label16Column {
                get {
                    return this.columnfrmStaff_Text_label16;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label12Column {
                get {
                    return this.columnfrmStaff_Text_label12;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label9Column {
                get {
                    return this.columnfrmStaff_Text_label9;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label10Column {
                get {
                    return this.columnfrmStaff_Text_label10;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label5Column {
                get {
                    return this.columnfrmStaff_Text_label5;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label4Column {
                get {
                    return this.columnfrmStaff_Text_label4;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label3Column {
                get {
                    return this.columnfrmStaff_Text_label3;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label1Column {
                get {
                    return this.columnfrmStaff_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label11Column {
                get {
                    return this.columnfrmStaff_Text_label11;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label8Column {
                get {
                    return this.columnfrmStaff_Text_label8;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label7Column {
                get {
                    return this.columnfrmStaff_Text_label7;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label6Column {
                get {
                    return this.columnfrmStaff_Text_label6;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label2Column {
                get {
                    return this.columnfrmStaff_Text_label2;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_tabDaysColumn {
                get {
                    return this.columnfrmStaff_Text_tabDays;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label17Column {
                get {
                    return this.columnfrmStaff_Text_label17;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_label14Column {
                get {
                    return this.columnfrmStaff_Text_label14;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_lblLengthColumn {
                get {
                    return this.columnfrmStaff_Text_lblLength;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_cmdCopyFromColumn {
                get {
                    return this.columnfrmStaff_Text_cmdCopyFrom;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_chkRoleColorColumn {
                get {
                    return this.columnfrmStaff_Text_chkRoleColor;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_chkEnableTimeLineColumn {
                get {
                    return this.columnfrmStaff_Text_chkEnableTimeLine;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_cmdWorkingResetColumn {
                get {
                    return this.columnfrmStaff_Text_cmdWorkingReset;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_lblWorkingDaysCaptionColumn {
                get {
                    return this.columnfrmStaff_Text_lblWorkingDaysCaption;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_tabCommentsColumn {
                get {
                    return this.columnfrmStaff_Text_tabComments;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Text_TextColumn {
                get {
                    return this.columnfrmStaff_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_S1110092Column {
                get {
                    return this.columnfrmStaff_S1110092;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Mbox0093_02Column {
                get {
                    return this.columnfrmStaff_Mbox0093_02;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Mbox0093Column {
                get {
                    return this.columnfrmStaff_Mbox0093;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Mbox0094_02Column {
                get {
                    return this.columnfrmStaff_Mbox0094_02;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Mbox0094Column {
                get {
                    return this.columnfrmStaff_Mbox0094;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Mbox0095_02Column {
                get {
                    return this.columnfrmStaff_Mbox0095_02;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Mbox0095Column {
                get {
                    return this.columnfrmStaff_Mbox0095;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Mbox0096Column {
                get {
                    return this.columnfrmStaff_Mbox0096;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Mbox0096_02Column {
                get {
                    return this.columnfrmStaff_Mbox0096_02;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Mbox0097_02Column {
                get {
                    return this.columnfrmStaff_Mbox0097_02;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Mbox0097Column {
                get {
                    return this.columnfrmStaff_Mbox0097;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_S1100098Column {
                get {
                    return this.columnfrmStaff_S1100098;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Mbox0099Column {
                get {
                    return this.columnfrmStaff_Mbox0099;
                }
            }
            
            public global::System.Data.DataColumn frmStaff_Mbox0099_02Column {
                get {
                    return this.columnfrmStaff_Mbox0099_02;
                }
            }
            
            public global::System.Data.DataColumn frmStaffMenu_S1080026Column {
                get {
                    return this.columnfrmStaffMenu_S1080026;
                }
            }
            
            public global::System.Data.DataColumn frmStaffMenu_S1100027Column {
                get {
                    return this.columnfrmStaffMenu_S1100027;
                }
            }
            
            public global::System.Data.DataColumn frmStaffMenu_S1100028Column {
                get {
                    return this.columnfrmStaffMenu_S1100028;
                }
            }
            
            public global::System.Data.DataColumn frmStaffMenu_S1100029Column {
                get {
                    return this.columnfrmStaffMenu_S1100029;
                }
            }
            
            public global::System.Data.DataColumn frmStaffMenu_S1100030Column {
                get {
                    return this.columnfrmStaffMenu_S1100030;
                }
            }
            
            public global::System.Data.DataColumn frmStaffMenu_S1100031Column {
                get {
                    return this.columnfrmStaffMenu_S1100031;
                }
            }
            
            public global::System.Data.DataColumn frmStaffMenu_S1100032Column {
                get {
                    return this.columnfrmStaffMenu_S1100032;
                }
            }
            
            public global::System.Data.DataColumn frmStaffMenu_Text_chkHideColumn {
                get {
                    return this.columnfrmStaffMenu_Text_chkHide;
                }
            }
            
            public global::System.Data.DataColumn frmStaffMenu_Text_cmdWorkingDaysColumn {
                get {
                    return this.columnfrmStaffMenu_Text_cmdWorkingDays;
                }
            }
            
            public global::System.Data.DataColumn frmStaffMenu_Text_TextColumn {
                get {
                    return this.columnfrmStaffMenu_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmStaffMenu_Mbox0033Column {
                get {
                    return this.columnfrmStaffMenu_Mbox0033;
                }
            }
            
            public global::System.Data.DataColumn frmStaffMenu_Mbox0033_02Column {
                get {
                    return this.columnfrmStaffMenu_Mbox0033_02;
                }
            }
            
            public global::System.Data.DataColumn frmStartup_Text__sbarColumn {
                get {
                    return this.columnfrmStartup_Text__sbar;
                }
            }
            
            public global::System.Data.DataColumn frmStartup_Text_TextColumn {
                get {
                    return this.columnfrmStartup_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_S1101141Column {
                get {
                    return this.columnfrmStatus_S1101141;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_S1101142Column {
                get {
                    return this.columnfrmStatus_S1101142;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Text_groupBox1Column {
                get {
                    return this.columnfrmStatus_Text_groupBox1;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Text_showFilledOColumn {
                get {
                    return this.columnfrmStatus_Text_showFilledO;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Text_showOColumn {
                get {
                    return this.columnfrmStatus_Text_showO;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Text_showXColumn {
                get {
                    return this.columnfrmStatus_Text_showX;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Text_showTextColumn {
                get {
                    return this.columnfrmStatus_Text_showText;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Text_label1Column {
                get {
                    return this.columnfrmStatus_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Text_chkWorkingColumn {
                get {
                    return this.columnfrmStatus_Text_chkWorking;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Text_chkPaidColumn {
                get {
                    return this.columnfrmStatus_Text_chkPaid;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Text_label2Column {
                get {
                    return this.columnfrmStatus_Text_label2;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Text_label3Column {
                get {
                    return this.columnfrmStatus_Text_label3;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Text_chkHolidayColumn {
                get {
                    return this.columnfrmStatus_Text_chkHoliday;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Text_label4Column {
                get {
                    return this.columnfrmStatus_Text_label4;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Text_chkAllDayColumn {
                get {
                    return this.columnfrmStatus_Text_chkAllDay;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Text_TextColumn {
                get {
                    return this.columnfrmStatus_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Mbox0023Column {
                get {
                    return this.columnfrmStatus_Mbox0023;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Mbox0023_02Column {
                get {
                    return this.columnfrmStatus_Mbox0023_02;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Mbox0024Column {
                get {
                    return this.columnfrmStatus_Mbox0024;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Mbox0024_02Column {
                get {
                    return this.columnfrmStatus_Mbox0024_02;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Mbox0025_02Column {
                get {
                    return this.columnfrmStatus_Mbox0025_02;
                }
            }
            
            public global::System.Data.DataColumn frmStatus_Mbox0025Column {
                get {
                    return this.columnfrmStatus_Mbox0025;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Text_label1Column {
                get {
                    return this.columnfrmTimelineItem_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Text_label2Column {
                get {
                    return this.columnfrmTimelineItem_Text_label2;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Text_label4Column {
                get {
                    return this.columnfrmTimelineItem_Text_label4;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Text_cmdOKColumn {
                get {
                    return this.columnfrmTimelineItem_Text_cmdOK;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_S1100922Column {
                get {
                    return this.columnfrmTimelineItem_S1100922;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Text_chkPlus1Column {
                get {
                    return this.columnfrmTimelineItem_Text_chkPlus1;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Text_label3Column {
                get {
                    return this.columnfrmTimelineItem_Text_label3;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Text_label5Column {
                get {
                    return this.columnfrmTimelineItem_Text_label5;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Text_cmdSetToNullColumn {
                get {
                    return this.columnfrmTimelineItem_Text_cmdSetToNull;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Text_lblSectionColumn {
                get {
                    return this.columnfrmTimelineItem_Text_lblSection;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Text_TextColumn {
                get {
                    return this.columnfrmTimelineItem_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Mbox0923_02Column {
                get {
                    return this.columnfrmTimelineItem_Mbox0923_02;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Mbox0923Column {
                get {
                    return this.columnfrmTimelineItem_Mbox0923;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Mbox0924_02Column {
                get {
                    return this.columnfrmTimelineItem_Mbox0924_02;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Mbox0924_03Column {
                get {
                    return this.columnfrmTimelineItem_Mbox0924_03;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Mbox0924_04Column {
                get {
                    return this.columnfrmTimelineItem_Mbox0924_04;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Mbox0924Column {
                get {
                    return this.columnfrmTimelineItem_Mbox0924;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Mbox0925Column {
                get {
                    return this.columnfrmTimelineItem_Mbox0925;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Mbox0925_02Column {
                get {
                    return this.columnfrmTimelineItem_Mbox0925_02;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Mbox0925_04Column {
                get {
                    return this.columnfrmTimelineItem_Mbox0925_04;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Mbox0925_03Column {
                get {
                    return this.columnfrmTimelineItem_Mbox0925_03;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Mbox0926Column {
                get {
                    return this.columnfrmTimelineItem_Mbox0926;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Mbox0926_02Column {
                get {
                    return this.columnfrmTimelineItem_Mbox0926_02;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Mbox0927_02Column {
                get {
                    return this.columnfrmTimelineItem_Mbox0927_02;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem_Mbox0927Column {
                get {
                    return this.columnfrmTimelineItem_Mbox0927;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_Text_label1Column {
                get {
                    return this.columnfrmTimelineItem2_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_Text_label2Column {
                get {
                    return this.columnfrmTimelineItem2_Text_label2;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_Text_label4Column {
                get {
                    return this.columnfrmTimelineItem2_Text_label4;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_Text_cmdOKColumn {
                get {
                    return this.columnfrmTimelineItem2_Text_cmdOK;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_S1100928Column {
                get {
                    return this.columnfrmTimelineItem2_S1100928;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_Text_chkPlus1EndColumn {
                get {
                    return this.columnfrmTimelineItem2_Text_chkPlus1End;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_Text_chkPlus1StartColumn {
                get {
                    return this.columnfrmTimelineItem2_Text_chkPlus1Start;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_Text_label3Column {
                get {
                    return this.columnfrmTimelineItem2_Text_label3;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_Text_label5Column {
                get {
                    return this.columnfrmTimelineItem2_Text_label5;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_Text_TextColumn {
                get {
                    return this.columnfrmTimelineItem2_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_Mbox0929Column {
                get {
                    return this.columnfrmTimelineItem2_Mbox0929;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_Mbox0929_02Column {
                get {
                    return this.columnfrmTimelineItem2_Mbox0929_02;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_Mbox0930Column {
                get {
                    return this.columnfrmTimelineItem2_Mbox0930;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_Mbox0930_02Column {
                get {
                    return this.columnfrmTimelineItem2_Mbox0930_02;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_Mbox0931_02Column {
                get {
                    return this.columnfrmTimelineItem2_Mbox0931_02;
                }
            }
            
            public global::System.Data.DataColumn frmTimelineItem2_Mbox0931Column {
                get {
                    return this.columnfrmTimelineItem2_Mbox0931;
                }
            }
            
            public global::System.Data.DataColumn frmUser_S1101146Column {
                get {
                    return this.columnfrmUser_S1101146;
                }
            }
            
            public global::System.Data.DataColumn frmUser_S1101147Column {
                get {
                    return this.columnfrmUser_S1101147;
                }
            }
            
            public global::System.Data.DataColumn frmUser_Text_label1Column {
                get {
                    return this.columnfrmUser_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmUser_Text_label2Column {
                get {
                    return this.columnfrmUser_Text_label2;
                }
            }
            
            public global::System.Data.DataColumn frmUser_Text_label3Column {
                get {
                    return this.columnfrmUser_Text_label3;
                }
            }
            
            public global::System.Data.DataColumn frmUser_Text_label4Column {
                get {
                    return this.columnfrmUser_Text_label4;
                }
            }
            
            public global::System.Data.DataColumn frmUser_Text_TextColumn {
                get {
                    return this.columnfrmUser_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmUser_Mbox0038_02Column {
                get {
                    return this.columnfrmUser_Mbox0038_02;
                }
            }
            
            public global::System.Data.DataColumn frmUser_Mbox0038Column {
                get {
                    return this.columnfrmUser_Mbox0038;
                }
            }
            
            public global::System.Data.DataColumn frmUser_Mbox0039_02Column {
                get {
                    return this.columnfrmUser_Mbox0039_02;
                }
            }
            
            public global::System.Data.DataColumn frmUser_Mbox0039Column {
                get {
                    return this.columnfrmUser_Mbox0039;
                }
            }
            
            public global::System.Data.DataColumn frmUser_Mbox0040_02Column {
                get {
                    return this.columnfrmUser_Mbox0040_02;
                }
            }
            
            public global::System.Data.DataColumn frmUser_Mbox0040Column {
                get {
                    return this.columnfrmUser_Mbox0040;
                }
            }
            
            public global::System.Data.DataColumn frmUser_Mbox0041Column {
                get {
                    return this.columnfrmUser_Mbox0041;
                }
            }
            
            public global::System.Data.DataColumn frmUser_Mbox0041_02Column {
                get {
                    return this.columnfrmUser_Mbox0041_02;
                }
            }
            
            public global::System.Data.DataColumn frmUser_Mbox0042Column {
                get {
                    return this.columnfrmUser_Mbox0042;
                }
            }
            
            public global::System.Data.DataColumn frmUser_Mbox0042_02Column {
                get {
                    return this.columnfrmUser_Mbox0042_02;
                }
            }
            
            public global::System.Data.DataColumn frmWeekTemplates_S1101160Column {
                get {
                    return this.columnfrmWeekTemplates_S1101160;
                }
            }
            
            public global::System.Data.DataColumn frmWeekTemplates_S1101161Column {
                get {
                    return this.columnfrmWeekTemplates_S1101161;
                }
            }
            
            public global::System.Data.DataColumn frmWeekTemplates_Text_label1Column {
                get {
                    return this.columnfrmWeekTemplates_Text_label1;
                }
            }
            
            public global::System.Data.DataColumn frmWeekTemplates_Text_label3Column {
                get {
                    return this.columnfrmWeekTemplates_Text_label3;
                }
            }
            
            public global::System.Data.DataColumn frmWeekTemplates_Text_TextColumn {
                get {
                    return this.columnfrmWeekTemplates_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn frmWeekTemplates_Mbox0022_02Column {
                get {
                    return this.columnfrmWeekTemplates_Mbox0022_02;
                }
            }
            
            public global::System.Data.DataColumn frmWeekTemplates_Mbox0022Column {
                get {
                    return this.columnfrmWeekTemplates_Mbox0022;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0939Column {
                get {
                    return this.columnMainMenuManager_AMIT0939;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0940Column {
                get {
                    return this.columnMainMenuManager_AMIT0940;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0941Column {
                get {
                    return this.columnMainMenuManager_AMIT0941;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0942Column {
                get {
                    return this.columnMainMenuManager_AMIT0942;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0944Column {
                get {
                    return this.columnMainMenuManager_AMIT0944;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0945Column {
                get {
                    return this.columnMainMenuManager_AMIT0945;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0947Column {
                get {
                    return this.columnMainMenuManager_AMIT0947;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0948Column {
                get {
                    return this.columnMainMenuManager_AMIT0948;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0950Column {
                get {
                    return this.columnMainMenuManager_AMIT0950;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0951Column {
                get {
                    return this.columnMainMenuManager_AMIT0951;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0952Column {
                get {
                    return this.columnMainMenuManager_AMIT0952;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0953Column {
                get {
                    return this.columnMainMenuManager_AMIT0953;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0954Column {
                get {
                    return this.columnMainMenuManager_AMIT0954;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0955Column {
                get {
                    return this.columnMainMenuManager_AMIT0955;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0957Column {
                get {
                    return this.columnMainMenuManager_AMIT0957;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0959Column {
                get {
                    return this.columnMainMenuManager_AMIT0959;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0960Column {
                get {
                    return this.columnMainMenuManager_AMIT0960;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0961Column {
                get {
                    return this.columnMainMenuManager_AMIT0961;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0962Column {
                get {
                    return this.columnMainMenuManager_AMIT0962;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0964Column {
                get {
                    return this.columnMainMenuManager_AMIT0964;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0965Column {
                get {
                    return this.columnMainMenuManager_AMIT0965;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0966Column {
                get {
                    return this.columnMainMenuManager_AMIT0966;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0967Column {
                get {
                    return this.columnMainMenuManager_AMIT0967;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0968Column {
                get {
                    return this.columnMainMenuManager_AMIT0968;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0969Column {
                get {
                    return this.columnMainMenuManager_AMIT0969;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0970Column {
                get {
                    return this.columnMainMenuManager_AMIT0970;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0971Column {
                get {
                    return this.columnMainMenuManager_AMIT0971;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0972Column {
                get {
                    return this.columnMainMenuManager_AMIT0972;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0973Column {
                get {
                    return this.columnMainMenuManager_AMIT0973;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0974Column {
                get {
                    return this.columnMainMenuManager_AMIT0974;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0976Column {
                get {
                    return this.columnMainMenuManager_AMIT0976;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0977Column {
                get {
                    return this.columnMainMenuManager_AMIT0977;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0978Column {
                get {
                    return this.columnMainMenuManager_AMIT0978;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0979Column {
                get {
                    return this.columnMainMenuManager_AMIT0979;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0980Column {
                get {
                    return this.columnMainMenuManager_AMIT0980;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0982Column {
                get {
                    return this.columnMainMenuManager_AMIT0982;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0983Column {
                get {
                    return this.columnMainMenuManager_AMIT0983;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0984Column {
                get {
                    return this.columnMainMenuManager_AMIT0984;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0985Column {
                get {
                    return this.columnMainMenuManager_AMIT0985;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0986Column {
                get {
                    return this.columnMainMenuManager_AMIT0986;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0987Column {
                get {
                    return this.columnMainMenuManager_AMIT0987;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0988Column {
                get {
                    return this.columnMainMenuManager_AMIT0988;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_AMIT0989Column {
                get {
                    return this.columnMainMenuManager_AMIT0989;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_ADBU0990Column {
                get {
                    return this.columnMainMenuManager_ADBU0990;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_ADBU0991Column {
                get {
                    return this.columnMainMenuManager_ADBU0991;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_ADBU0992Column {
                get {
                    return this.columnMainMenuManager_ADBU0992;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_ADBU0993Column {
                get {
                    return this.columnMainMenuManager_ADBU0993;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_ADBU0994Column {
                get {
                    return this.columnMainMenuManager_ADBU0994;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_ADBU0995Column {
                get {
                    return this.columnMainMenuManager_ADBU0995;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_ADBU0996Column {
                get {
                    return this.columnMainMenuManager_ADBU0996;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_ADBU0997Column {
                get {
                    return this.columnMainMenuManager_ADBU0997;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_ADBU0998Column {
                get {
                    return this.columnMainMenuManager_ADBU0998;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_Mbox0999_02Column {
                get {
                    return this.columnMainMenuManager_Mbox0999_02;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_Mbox0999Column {
                get {
                    return this.columnMainMenuManager_Mbox0999;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_Mbox1000Column {
                get {
                    return this.columnMainMenuManager_Mbox1000;
                }
            }
            
            public global::System.Data.DataColumn MainMenuManager_Mbox1000_02Column {
                get {
                    return this.columnMainMenuManager_Mbox1000_02;
                }
            }
            
            public global::System.Data.DataColumn MiscUpdater_Set_manualColumn {
                get {
                    return this.columnMiscUpdater_Set_manual;
                }
            }
            
            public global::System.Data.DataColumn Processing_Text_TextColumn {
                get {
                    return this.columnProcessing_Text_Text;
                }
            }
            
            public global::System.Data.DataColumn ReportBase_PRTT1002Column {
                get {
                    return this.columnReportBase_PRTT1002;
                }
            }
            
            public global::System.Data.DataColumn RotaAllocation_FTRC1004Column {
                get {
                    return this.columnRotaAllocation_FTRC1004;
                }
            }
            
            public global::System.Data.DataColumn RotaAllocation_FTRC1005Column {
                get {
                    return this.columnRotaAllocation_FTRC1005;
                }
            }
            
            public global::System.Data.DataColumn RotaAllocation_FTRC1006Column {
                get {
                    return this.columnRotaAllocation_FTRC1006;
                }
            }
            
            public global::System.Data.DataColumn RotaAllocation_FTRC1007Column {
                get {
                    return this.columnRotaAllocation_FTRC1007;
                }
            }
            
            public global::System.Data.DataColumn RotaAllocation_FTRC1008Column {
                get {
                    return this.columnRotaAllocation_FTRC1008;
                }
            }
            
            public global::System.Data.DataColumn RotaAllocation_FTRC1009Column {
                get {
                    return this.columnRotaAllocation_FTRC1009;
                }
            }
            
            public global::System.Data.DataColumn RotaAllocation_NMIT1010Column {
                get {
                    return this.columnRotaAllocation_NMIT1010;
                }
            }
            
            public global::System.Data.DataColumn RotaAllocation_NMIT1011Column {
                get {
                    return this.columnRotaAllocation_NMIT1011;
                }
            }
            
            public global::System.Data.DataColumn RotaAllocation_NMIT1012Column {
                get {
                    return this.columnRotaAllocation_NMIT1012;
                }
            }
            
            public global::System.Data.DataColumn RotaColumnMenu_NMIT1013Column {
                get {
                    return this.columnRotaColumnMenu_NMIT1013;
                }
            }
            
            public global::System.Data.DataColumn RotaReport_Set_manualColumn {
                get {
                    return this.columnRotaReport_Set_manual;
                }
            }
            
            public global::System.Data.DataColumn RotaReport_PRTT1022Column {
                get {
                    return this.columnRotaReport_PRTT1022;
                }
            }
            
            public global::System.Data.DataColumn RotaReport_PRTT1023Column {
                get {
                    return this.columnRotaReport_PRTT1023;
                }
            }
            
            public global::System.Data.DataColumn RotaReportColor_Set_manualColumn {
                get {
                    return this.columnRotaReportColor_Set_manual;
                }
            }
            
            public global::System.Data.DataColumn RotaRowPainter_Ptxt_Windows_02Column {
                get {
                    return this.columnRotaRowPainter_Ptxt_Windows_02;
                }
            }
            
            public global::System.Data.DataColumn RotaRowPainter_Ptxt_WindowsColumn {
                get {
                    return this.columnRotaRowPainter_Ptxt_Windows;
                }
            }
            
            public global::System.Data.DataColumn RotaStaff_FTRC1025Column {
                get {
                    return this.columnRotaStaff_FTRC1025;
                }
            }
            
            public global::System.Data.DataColumn RotaStaff_FTRC1042Column {
                get {
                    return this.columnRotaStaff_FTRC1042;
                }
            }
            
            public global::System.Data.DataColumn RotaStaff_FTRC1043Column {
                get {
                    return this.columnRotaStaff_FTRC1043;
                }
            }
            
            public global::System.Data.DataColumn RotaStaff_FTRC1044Column {
                get {
                    return this.columnRotaStaff_FTRC1044;
                }
            }
            
            public global::System.Data.DataColumn SectionReport_Set_manualColumn {
                get {
                    return this.columnSectionReport_Set_manual;
                }
            }
            
            public global::System.Data.DataColumn SectionReport_PRTT1047Column {
                get {
                    return this.columnSectionReport_PRTT1047;
                }
            }
            
            public global::System.Data.DataColumn SectionReport_PRTT1048Column {
                get {
                    return this.columnSectionReport_PRTT1048;
                }
            }
            
            public global::System.Data.DataColumn Session_Mbox1050_02Column {
                get {
                    return this.columnSession_Mbox1050_02;
                }
            }
            
            public global::System.Data.DataColumn Session_Mbox1050Column {
                get {
                    return this.columnSession_Mbox1050;
                }
            }
            
            public global::System.Data.DataColumn Session_Mbox1051_02Column {
                get {
                    return this.columnSession_Mbox1051_02;
                }
            }
            
            public global::System.Data.DataColumn Session_Mbox1051Column {
                get {
                    return this.columnSession_Mbox1051;
                }
            }
            
            public global::System.Data.DataColumn Session_Mbox1052Column {
                get {
                    return this.columnSession_Mbox1052;
                }
            }
            
            public global::System.Data.DataColumn Session_Mbox1053Column {
                get {
                    return this.columnSession_Mbox1053;
                }
            }
            
            public global::System.Data.DataColumn Session_Mbox1053_02Column {
                get {
                    return this.columnSession_Mbox1053_02;
                }
            }
            
            public global::System.Data.DataColumn Session_Mbox1054_02Column {
                get {
                    return this.columnSession_Mbox1054_02;
                }
            }
            
            public global::System.Data.DataColumn Session_Mbox1054Column {
                get {
                    return this.columnSession_Mbox1054;
                }
            }
            
            public global::System.Data.DataColumn StaffReport_Set_manualColumn {
                get {
                    return this.columnStaffReport_Set_manual;
                }
            }
            
            public global::System.Data.DataColumn TimesheetReport_Set_manualColumn {
                get {
                    return this.columnTimesheetReport_Set_manual;
                }
            }
            
            public global::System.Data.DataColumn TimesheetReport_PRTT1056Column {
                get {
                    return this.columnTimesheetReport_PRTT1056;
                }
            }
            
            public global::System.Data.DataColumn TimesheetReport_PRTT1057Column {
                get {
                    return this.columnTimesheetReport_PRTT1057;
                }
            }
            
            public event LocalisedTextRowChangeEventHandler LocalisedTextRowChanging {
                add {
                    this.localisedTextRowChanging += value;
                }
                remove {
                    this.localisedTextRowChanging -= value;
                }
            }
            
            public event LocalisedTextRowChangeEventHandler LocalisedTextRowChanged {
                add {
                    this.localisedTextRowChanged += value;
                }
                remove {
                    this.localisedTextRowChanged -= value;
                }
            }
            
            public event LocalisedTextRowChangeEventHandler LocalisedTextRowDeleting {
                add {
                    this.localisedTextRowDeleting += value;
                }
                remove {
                    this.localisedTextRowDeleting -= value;
                }
            }
            
            public event LocalisedTextRowChangeEventHandler LocalisedTextRowDeleted {
                add {
                    this.localisedTextRowDeleted += value;
                }
                remove {
                    this.localisedTextRowDeleted -= value;
                }
            }
            
            public void AddLocalisedTextRow(LocalisedTextRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                LocalisedTextDataTable cln = ((LocalisedTextDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new LocalisedTextDataTable();
            }
            
            public LocalisedTextRow NewLocalisedTextRow() {
                return ((LocalisedTextRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LocalisedTextRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(LocalisedTextRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.localisedTextRowChanged != null)) {
                    this.localisedTextRowChanged(this, new LocalisedTextRowChangeEvent(((LocalisedTextRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.localisedTextRowChanging != null)) {
                    this.localisedTextRowChanging(this, new LocalisedTextRowChangeEvent(((LocalisedTextRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.localisedTextRowDeleted != null)) {
                    this.localisedTextRowDeleted(this, new LocalisedTextRowChangeEvent(((LocalisedTextRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.localisedTextRowDeleting != null)) {
                    this.localisedTextRowDeleting(this, new LocalisedTextRowChangeEvent(((LocalisedTextRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveLocalisedTextRow(LocalisedTextRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LocalisedTextRow : global::System.Data.DataRow {
            
            private LocalisedTextDataTable tableLocalisedText;
            
            internal LocalisedTextRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLocalisedText = ((LocalisedTextDataTable)(this.Table));
            }
            
            public string LangProperty {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.LangPropertyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LangProperty\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.LangPropertyColumn] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_DeleteError {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_DeleteErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_DeleteError\' in table \'LocalisedText" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_DeleteErrorColumn] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_UpdateStaff {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_UpdateStaffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_UpdateStaff\' in table \'LocalisedText" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_UpdateStaffColumn] = value;
                }
            }
            
            public string frmPreferences_Refresh {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPreferences_RefreshColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPreferences_Refresh\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPreferences_RefreshColumn] = value;
                }
            }
            
            public string frmPreferences_UpdateStaff {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPreferences_UpdateStaffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPreferences_UpdateStaff\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPreferences_UpdateStaffColumn] = value;
                }
            }
            
            public string frmPreferences_AlwaysRota {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPreferences_AlwaysRotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPreferences_AlwaysRota\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPreferences_AlwaysRotaColumn] = value;
                }
            }
            
            public string frmStaff_Offset {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_OffsetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Offset\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_OffsetColumn] = value;
                }
            }
            
            public string frmStaff_ClearOffset {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_ClearOffsetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_ClearOffset\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_ClearOffsetColumn] = value;
                }
            }
            
            public string frmStatus_AllDayError {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStatus_AllDayErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStatus_AllDayError\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStatus_AllDayErrorColumn] = value;
                }
            }
            
            public string frmUser_Admin {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_AdminColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Admin\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_AdminColumn] = value;
                }
            }
            
            public string frmUser_Regular {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_RegularColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Regular\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_RegularColumn] = value;
                }
            }
            
            public string frmUser_ReadOnly {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_ReadOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_ReadOnly\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_ReadOnlyColumn] = value;
                }
            }
            
            public string MainMenuManager_FileFilter {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_FileFilterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_FileFilter\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_FileFilterColumn] = value;
                }
            }
            
            public string MainMenuManager_CouldntOpen {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_CouldntOpenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_CouldntOpen\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_CouldntOpenColumn] = value;
                }
            }
            
            public string StaffReport_Offset {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StaffReport_OffsetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffReport_Offset\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StaffReport_OffsetColumn] = value;
                }
            }
            
            public string StaffReport_Preview {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StaffReport_PreviewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffReport_Preview\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StaffReport_PreviewColumn] = value;
                }
            }
            
            public string MainMenuManager_AllFiles {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AllFilesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AllFiles\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AllFilesColumn] = value;
                }
            }
            
            public string MainMenuManager_Reload {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_ReloadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_Reload\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_ReloadColumn] = value;
                }
            }
            
            public string MainMenuManager_AlreadyOpen {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AlreadyOpenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AlreadyOpen\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AlreadyOpenColumn] = value;
                }
            }
            
            public string MainMenuManager_ShowLogWindow {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_ShowLogWindowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_ShowLogWindow\' in table \'LocalisedText\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_ShowLogWindowColumn] = value;
                }
            }
            
            public string Session_DataLocked1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_DataLocked1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_DataLocked1\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_DataLocked1Column] = value;
                }
            }
            
            public string Session_InvalidODFile {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_InvalidODFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_InvalidODFile\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_InvalidODFileColumn] = value;
                }
            }
            
            public string DataError {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DataErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataError\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DataErrorColumn] = value;
                }
            }
            
            public string Session_SelectODFile {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_SelectODFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_SelectODFile\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_SelectODFileColumn] = value;
                }
            }
            
            public string UnknownUser {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.UnknownUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnknownUser\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.UnknownUserColumn] = value;
                }
            }
            
            public string RotaFileChanged {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaFileChangedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaFileChanged\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaFileChangedColumn] = value;
                }
            }
            
            public string Overwrite {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.OverwriteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Overwrite\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.OverwriteColumn] = value;
                }
            }
            
            public string FileChangedOverwrite {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.FileChangedOverwriteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FileChangedOverwrite\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.FileChangedOverwriteColumn] = value;
                }
            }
            
            public string RestartRequired {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RestartRequiredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RestartRequired\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RestartRequiredColumn] = value;
                }
            }
            
            public string FileUsedAfterRestart {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.FileUsedAfterRestartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FileUsedAfterRestart\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.FileUsedAfterRestartColumn] = value;
                }
            }
            
            public string NextWeek {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NextWeekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NextWeek\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NextWeekColumn] = value;
                }
            }
            
            public string PreviousWeek {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PreviousWeekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreviousWeek\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PreviousWeekColumn] = value;
                }
            }
            
            public string Session_PasswordChangeError {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_PasswordChangeErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_PasswordChangeError\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_PasswordChangeErrorColumn] = value;
                }
            }
            
            public string HTMLCopyError {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.HTMLCopyErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HTMLCopyError\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.HTMLCopyErrorColumn] = value;
                }
            }
            
            public string Session_PasswordSaveError {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_PasswordSaveErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_PasswordSaveError\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_PasswordSaveErrorColumn] = value;
                }
            }
            
            public string On {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.OnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'On\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.OnColumn] = value;
                }
            }
            
            public string Session_LockRetry {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_LockRetryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_LockRetry\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_LockRetryColumn] = value;
                }
            }
            
            public string Session_LockDataChanged {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_LockDataChangedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_LockDataChanged\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_LockDataChangedColumn] = value;
                }
            }
            
            public string Session_LockLost {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_LockLostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_LockLost\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_LockLostColumn] = value;
                }
            }
            
            public string Conflict {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ConflictColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Conflict\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ConflictColumn] = value;
                }
            }
            
            public string Session_DataLocked2 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_DataLocked2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_DataLocked2\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_DataLocked2Column] = value;
                }
            }
            
            public string Session_CancelWarning {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_CancelWarningColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_CancelWarning\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_CancelWarningColumn] = value;
                }
            }
            
            public string SaveConflict {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SaveConflictColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SaveConflict\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SaveConflictColumn] = value;
                }
            }
            
            public string Index {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.IndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.IndexColumn] = value;
                }
            }
            
            public string AnErrorOccurred {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.AnErrorOccurredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnErrorOccurred\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.AnErrorOccurredColumn] = value;
                }
            }
            
            public string IncludeRotaByRole {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.IncludeRotaByRoleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeRotaByRole\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.IncludeRotaByRoleColumn] = value;
                }
            }
            
            public string SystemID {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SystemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SystemID\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SystemIDColumn] = value;
                }
            }
            
            public string SelectExportLocation {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SelectExportLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SelectExportLocation\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SelectExportLocationColumn] = value;
                }
            }
            
            public string Cancel_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Cancel_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cancel_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Cancel_TextColumn] = value;
                }
            }
            
            public string Export {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ExportColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Export\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ExportColumn] = value;
                }
            }
            
            public string ShowAbsences {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ShowAbsencesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShowAbsences\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ShowAbsencesColumn] = value;
                }
            }
            
            public string Export_DirDoesNotExist {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Export_DirDoesNotExistColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Export_DirDoesNotExist\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Export_DirDoesNotExistColumn] = value;
                }
            }
            
            public string IncludeTimesheet {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.IncludeTimesheetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeTimesheet\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.IncludeTimesheetColumn] = value;
                }
            }
            
            public string Browse {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.BrowseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Browse\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.BrowseColumn] = value;
                }
            }
            
            public string ExportLocation {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ExportLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExportLocation\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ExportLocationColumn] = value;
                }
            }
            
            public string ExportType {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ExportTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExportType\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ExportTypeColumn] = value;
                }
            }
            
            public string CommonName {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CommonNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CommonName\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CommonNameColumn] = value;
                }
            }
            
            public string FirstName {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.FirstNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstName\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.FirstNameColumn] = value;
                }
            }
            
            public string Add {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.AddColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Add\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.AddColumn] = value;
                }
            }
            
            public string AddPaidHours {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.AddPaidHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddPaidHours\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.AddPaidHoursColumn] = value;
                }
            }
            
            public string DataLocation {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DataLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataLocation\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DataLocationColumn] = value;
                }
            }
            
            public string InRolesView {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.InRolesViewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InRolesView\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.InRolesViewColumn] = value;
                }
            }
            
            public string StaffAffectedPreview {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StaffAffectedPreviewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffAffectedPreview\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StaffAffectedPreviewColumn] = value;
                }
            }
            
            public string TotalWork {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.TotalWorkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalWork\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.TotalWorkColumn] = value;
                }
            }
            
            public string TotalOther {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.TotalOtherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalOther\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.TotalOtherColumn] = value;
                }
            }
            
            public string Total {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.TotalColumn] = value;
                }
            }
            
            public string Export_TheDirectory {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Export_TheDirectoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Export_TheDirectory\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Export_TheDirectoryColumn] = value;
                }
            }
            
            public string HomePhone {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.HomePhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HomePhone\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.HomePhoneColumn] = value;
                }
            }
            
            public string Surname {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SurnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Surname\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SurnameColumn] = value;
                }
            }
            
            public string WorkPhone {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.WorkPhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkPhone\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.WorkPhoneColumn] = value;
                }
            }
            
            public string GotoFollowingWeek {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.GotoFollowingWeekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GotoFollowingWeek\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.GotoFollowingWeekColumn] = value;
                }
            }
            
            public string GotoCurrentWeek {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.GotoCurrentWeekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GotoCurrentWeek\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.GotoCurrentWeekColumn] = value;
                }
            }
            
            public string GotoFirstWeek {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.GotoFirstWeekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GotoFirstWeek\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.GotoFirstWeekColumn] = value;
                }
            }
            
            public string WhenOpeningRota {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.WhenOpeningRotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WhenOpeningRota\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.WhenOpeningRotaColumn] = value;
                }
            }
            
            public string NewDirectory {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NewDirectoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NewDirectory\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NewDirectoryColumn] = value;
                }
            }
            
            public string MobilePhone {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MobilePhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MobilePhone\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MobilePhoneColumn] = value;
                }
            }
            
            public string ConfirmReadPassword {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ConfirmReadPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConfirmReadPassword\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ConfirmReadPasswordColumn] = value;
                }
            }
            
            public string ExportRota {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ExportRotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExportRota\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ExportRotaColumn] = value;
                }
            }
            
            public string CopyDayForward {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CopyDayForwardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CopyDayForward\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CopyDayForwardColumn] = value;
                }
            }
            
            public string CopyWeekForward {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CopyWeekForwardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CopyWeekForward\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CopyWeekForwardColumn] = value;
                }
            }
            
            public string CopyFromWeek {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CopyFromWeekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CopyFromWeek\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CopyFromWeekColumn] = value;
                }
            }
            
            public string CopyFromDay {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CopyFromDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CopyFromDay\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CopyFromDayColumn] = value;
                }
            }
            
            public string AddComments {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.AddCommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddComments\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.AddCommentsColumn] = value;
                }
            }
            
            public string WritePassword {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.WritePasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WritePassword\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.WritePasswordColumn] = value;
                }
            }
            
            public string EditComments {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.EditCommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EditComments\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.EditCommentsColumn] = value;
                }
            }
            
            public string ReadPassword {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ReadPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReadPassword\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ReadPasswordColumn] = value;
                }
            }
            
            public string CanChangeTimelines {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CanChangeTimelinesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanChangeTimelines\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CanChangeTimelinesColumn] = value;
                }
            }
            
            public string CanUpdateAttendance {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CanUpdateAttendanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanUpdateAttendance\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CanUpdateAttendanceColumn] = value;
                }
            }
            
            public string CanUpdateComments {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CanUpdateCommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanUpdateComments\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CanUpdateCommentsColumn] = value;
                }
            }
            
            public string CanUpdateHours {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CanUpdateHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanUpdateHours\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CanUpdateHoursColumn] = value;
                }
            }
            
            public string Welcome {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.WelcomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Welcome\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.WelcomeColumn] = value;
                }
            }
            
            public string ConfirmWritePassword {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ConfirmWritePasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConfirmWritePassword\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ConfirmWritePasswordColumn] = value;
                }
            }
            
            public string Hours {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.HoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Hours\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.HoursColumn] = value;
                }
            }
            
            public string StaffName {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StaffNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffName\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StaffNameColumn] = value;
                }
            }
            
            public string UntitledRota {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.UntitledRotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UntitledRota\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.UntitledRotaColumn] = value;
                }
            }
            
            public string RotaStaffList {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaStaffListColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaStaffList\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaStaffListColumn] = value;
                }
            }
            
            public string StaffRotaByRole {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StaffRotaByRoleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffRotaByRole\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StaffRotaByRoleColumn] = value;
                }
            }
            
            public string StaffRota {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StaffRotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffRota\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StaffRotaColumn] = value;
                }
            }
            
            public string SetToOpen {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SetToOpenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SetToOpen\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SetToOpenColumn] = value;
                }
            }
            
            public string SetToNull {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SetToNullColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SetToNull\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SetToNullColumn] = value;
                }
            }
            
            public string Edit {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.EditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Edit\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.EditColumn] = value;
                }
            }
            
            public string None {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'None\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NoneColumn] = value;
                }
            }
            
            public string Home {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.HomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Home\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.HomeColumn] = value;
                }
            }
            
            public string Send {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SendColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Send\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SendColumn] = value;
                }
            }
            
            public string Release {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ReleaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Release\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ReleaseColumn] = value;
                }
            }
            
            public string Unallocated {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.UnallocatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unallocated\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.UnallocatedColumn] = value;
                }
            }
            
            public string ViewComments {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ViewCommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ViewComments\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ViewCommentsColumn] = value;
                }
            }
            
            public string Paid {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PaidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Paid\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PaidColumn] = value;
                }
            }
            
            public string NoOfHours {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NoOfHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoOfHours\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NoOfHoursColumn] = value;
                }
            }
            
            public string Templates {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.TemplatesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Templates\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.TemplatesColumn] = value;
                }
            }
            
            public string NoPaidHours {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NoPaidHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoPaidHours\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NoPaidHoursColumn] = value;
                }
            }
            
            public string StaffLevelBreakdown {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StaffLevelBreakdownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffLevelBreakdown\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StaffLevelBreakdownColumn] = value;
                }
            }
            
            public string PercActualHours {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PercActualHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercActualHours\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PercActualHoursColumn] = value;
                }
            }
            
            public string TotalHoliday {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.TotalHolidayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalHoliday\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.TotalHolidayColumn] = value;
                }
            }
            
            public string PrintLogo {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PrintLogoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrintLogo\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PrintLogoColumn] = value;
                }
            }
            
            public string PercOfHours {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PercOfHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercOfHours\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PercOfHoursColumn] = value;
                }
            }
            
            public string RepeatReportHeader {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RepeatReportHeaderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RepeatReportHeader\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RepeatReportHeaderColumn] = value;
                }
            }
            
            public string PercOfTimes {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PercOfTimesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercOfTimes\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PercOfTimesColumn] = value;
                }
            }
            
            public string NoOfTimes {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NoOfTimesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoOfTimes\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NoOfTimesColumn] = value;
                }
            }
            
            public string PercOfDays {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PercOfDaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercOfDays\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PercOfDaysColumn] = value;
                }
            }
            
            public string NoOfDays {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NoOfDaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoOfDays\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NoOfDaysColumn] = value;
                }
            }
            
            public string RotaAnalysisReport {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaAnalysisReportColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaAnalysisReport\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaAnalysisReportColumn] = value;
                }
            }
            
            public string SetStatus {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SetStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SetStatus\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SetStatusColumn] = value;
                }
            }
            
            public string NoActualHours {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NoActualHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoActualHours\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NoActualHoursColumn] = value;
                }
            }
            
            public string Page {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Page\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PageColumn] = value;
                }
            }
            
            public string ReasonTotal {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ReasonTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReasonTotal\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ReasonTotalColumn] = value;
                }
            }
            
            public string RoleTotal {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RoleTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleTotal\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RoleTotalColumn] = value;
                }
            }
            
            public string Unavailable {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.UnavailableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unavailable\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.UnavailableColumn] = value;
                }
            }
            
            public string FinalTotal {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.FinalTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FinalTotal\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.FinalTotalColumn] = value;
                }
            }
            
            public string StatusTotal {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StatusTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusTotal\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StatusTotalColumn] = value;
                }
            }
            
            public string PercPaidHours {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PercPaidHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercPaidHours\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PercPaidHoursColumn] = value;
                }
            }
            
            public string Of {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.OfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Of\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.OfColumn] = value;
                }
            }
            
            public string StatusList {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StatusListColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusList\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StatusListColumn] = value;
                }
            }
            
            public string StatusAnalysisAlt {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StatusAnalysisAltColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusAnalysisAlt\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StatusAnalysisAltColumn] = value;
                }
            }
            
            public string StatusAnalysis {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StatusAnalysisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusAnalysis\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StatusAnalysisColumn] = value;
                }
            }
            
            public string RoleAnalysisAlt {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RoleAnalysisAltColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleAnalysisAlt\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RoleAnalysisAltColumn] = value;
                }
            }
            
            public string RoleAnalysis {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RoleAnalysisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleAnalysis\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RoleAnalysisColumn] = value;
                }
            }
            
            public string AbsenceAnalysisAlt {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.AbsenceAnalysisAltColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AbsenceAnalysisAlt\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.AbsenceAnalysisAltColumn] = value;
                }
            }
            
            public string AbsenceAnalysis {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.AbsenceAnalysisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AbsenceAnalysis\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.AbsenceAnalysisColumn] = value;
                }
            }
            
            public string StaffTotal {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StaffTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffTotal\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StaffTotalColumn] = value;
                }
            }
            
            public string DiaryComments {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DiaryCommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiaryComments\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DiaryCommentsColumn] = value;
                }
            }
            
            public string StaffRoles {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StaffRolesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffRoles\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StaffRolesColumn] = value;
                }
            }
            
            public string ShowAgainNextTime {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ShowAgainNextTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShowAgainNextTime\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ShowAgainNextTimeColumn] = value;
                }
            }
            
            public string ClickForOther {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ClickForOtherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClickForOther\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ClickForOtherColumn] = value;
                }
            }
            
            public string ClickForStaff {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ClickForStaffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClickForStaff\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ClickForStaffColumn] = value;
                }
            }
            
            public string ClickForHelp {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ClickForHelpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClickForHelp\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ClickForHelpColumn] = value;
                }
            }
            
            public string RegisteredTo {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RegisteredToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RegisteredTo\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RegisteredToColumn] = value;
                }
            }
            
            public string CreateNewRota {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CreateNewRotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateNewRota\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CreateNewRotaColumn] = value;
                }
            }
            
            public string DaysRemaining {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DaysRemainingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DaysRemaining\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DaysRemainingColumn] = value;
                }
            }
            
            public string PreviewActualDates {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PreviewActualDatesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreviewActualDates\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PreviewActualDatesColumn] = value;
                }
            }
            
            public string HideOtherStaffDays {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.HideOtherStaffDaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HideOtherStaffDays\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.HideOtherStaffDaysColumn] = value;
                }
            }
            
            public string DefaultOnly {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DefaultOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefaultOnly\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DefaultOnlyColumn] = value;
                }
            }
            
            public string Filters {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.FiltersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Filters\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.FiltersColumn] = value;
                }
            }
            
            public string Clear_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Clear_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Clear_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Clear_TextColumn] = value;
                }
            }
            
            public string Delete_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Delete_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Delete_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Delete_TextColumn] = value;
                }
            }
            
            public string OpenExisting {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.OpenExistingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenExisting\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.OpenExistingColumn] = value;
                }
            }
            
            public string UnknownStatus {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.UnknownStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnknownStatus\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.UnknownStatusColumn] = value;
                }
            }
            
            public string StaffList {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StaffListColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffList\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StaffListColumn] = value;
                }
            }
            
            public string TemplateCycle {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.TemplateCycleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TemplateCycle\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.TemplateCycleColumn] = value;
                }
            }
            
            public string WholeDay {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.WholeDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WholeDay\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.WholeDayColumn] = value;
                }
            }
            
            public string StatusCycle {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StatusCycleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusCycle\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StatusCycleColumn] = value;
                }
            }
            
            public string Toggle {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ToggleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Toggle\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ToggleColumn] = value;
                }
            }
            
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.VersionColumn] = value;
                }
            }
            
            public string NoStatus {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NoStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoStatus\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NoStatusColumn] = value;
                }
            }
            
            public string HTMLWebPages {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.HTMLWebPagesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HTMLWebPages\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.HTMLWebPagesColumn] = value;
                }
            }
            
            public string NoRoles {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NoRolesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoRoles\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NoRolesColumn] = value;
                }
            }
            
            public string UnknownRole {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.UnknownRoleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnknownRole\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.UnknownRoleColumn] = value;
                }
            }
            
            public string NoTemplates {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NoTemplatesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoTemplates\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NoTemplatesColumn] = value;
                }
            }
            
            public string UnknownTemplate {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.UnknownTemplateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnknownTemplate\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.UnknownTemplateColumn] = value;
                }
            }
            
            public string NoStaffDetails {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NoStaffDetailsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoStaffDetails\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NoStaffDetailsColumn] = value;
                }
            }
            
            public string NA {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NA\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NAColumn] = value;
                }
            }
            
            public string RoleCycle {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RoleCycleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleCycle\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RoleCycleColumn] = value;
                }
            }
            
            public string Update_Dialog_Caption {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Update_Dialog_CaptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Update_Dialog_Caption\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Update_Dialog_CaptionColumn] = value;
                }
            }
            
            public string No_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.No_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'No_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.No_TextColumn] = value;
                }
            }
            
            public string Sync_Rota {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Sync_RotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sync_Rota\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Sync_RotaColumn] = value;
                }
            }
            
            public string Dwork {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DworkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dwork\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DworkColumn] = value;
                }
            }
            
            public string SettoClosed {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SettoClosedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SettoClosed\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SettoClosedColumn] = value;
                }
            }
            
            public string SetBankHoliday {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SetBankHolidayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SetBankHoliday\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SetBankHolidayColumn] = value;
                }
            }
            
            public string ResetColumn {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ResetColumnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResetColumn\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ResetColumnColumn] = value;
                }
            }
            
            public string Timesheet {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.TimesheetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Timesheet\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.TimesheetColumn] = value;
                }
            }
            
            public string InvalidInput {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.InvalidInputColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvalidInput\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.InvalidInputColumn] = value;
                }
            }
            
            public string LogWindow {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.LogWindowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LogWindow\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.LogWindowColumn] = value;
                }
            }
            
            public string Continued {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ContinuedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Continued\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ContinuedColumn] = value;
                }
            }
            
            public string Role {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RoleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Role\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RoleColumn] = value;
                }
            }
            
            public string Sync_Dialog {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Sync_DialogColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sync_Dialog\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Sync_DialogColumn] = value;
                }
            }
            
            public string Sync_SelectReplacementValues {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Sync_SelectReplacementValuesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sync_SelectReplacementValues\' in table \'LocalisedText\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Sync_SelectReplacementValuesColumn] = value;
                }
            }
            
            public string Save {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SaveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Save\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SaveColumn] = value;
                }
            }
            
            public string As {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.AsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'As\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.AsColumn] = value;
                }
            }
            
            public string ByDefault {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ByDefaultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ByDefault\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ByDefaultColumn] = value;
                }
            }
            
            public string Default {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DefaultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Default\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DefaultColumn] = value;
                }
            }
            
            public string With {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.WithColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'With\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.WithColumn] = value;
                }
            }
            
            public string Rota {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rota\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaColumn] = value;
                }
            }
            
            public string Report {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ReportColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Report\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ReportColumn] = value;
                }
            }
            
            public string WeekCommencing {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.WeekCommencingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekCommencing\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.WeekCommencingColumn] = value;
                }
            }
            
            public string HasComments {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.HasCommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasComments\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.HasCommentsColumn] = value;
                }
            }
            
            public string ActualHours {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ActualHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActualHours\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ActualHoursColumn] = value;
                }
            }
            
            public string RalroRaWebFiles {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RalroRaWebFilesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RalroRaWebFiles\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RalroRaWebFilesColumn] = value;
                }
            }
            
            public string AllDayStatus {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.AllDayStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllDayStatus\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.AllDayStatusColumn] = value;
                }
            }
            
            public string Worked {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.WorkedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Worked\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.WorkedColumn] = value;
                }
            }
            
            public string CancelEntry {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CancelEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CancelEntry\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CancelEntryColumn] = value;
                }
            }
            
            public string Comments {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comments\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CommentsColumn] = value;
                }
            }
            
            public string NotWorking {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NotWorkingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NotWorking\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NotWorkingColumn] = value;
                }
            }
            
            public string Holiday {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.HolidayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Holiday\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.HolidayColumn] = value;
                }
            }
            
            public string Sunday {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SundayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sunday\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SundayColumn] = value;
                }
            }
            
            public string Monday {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MondayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Monday\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MondayColumn] = value;
                }
            }
            
            public string Yes_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Yes_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Yes_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Yes_TextColumn] = value;
                }
            }
            
            public string Absent {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.AbsentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Absent\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.AbsentColumn] = value;
                }
            }
            
            public string ReadOnly {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ReadOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReadOnly\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ReadOnlyColumn] = value;
                }
            }
            
            public string Working {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.WorkingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Working\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.WorkingColumn] = value;
                }
            }
            
            public string Close_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Close_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Close_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Close_TextColumn] = value;
                }
            }
            
            public string OK_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.OK_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OK_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.OK_TextColumn] = value;
                }
            }
            
            public string Present {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PresentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Present\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PresentColumn] = value;
                }
            }
            
            public string ResetToDef {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ResetToDefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResetToDef\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ResetToDefColumn] = value;
                }
            }
            
            public string AbsenceReason {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.AbsenceReasonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AbsenceReason\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.AbsenceReasonColumn] = value;
                }
            }
            
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StatusColumn] = value;
                }
            }
            
            public string Sync_AllDayStatusError {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Sync_AllDayStatusErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sync_AllDayStatusError\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Sync_AllDayStatusErrorColumn] = value;
                }
            }
            
            public string Sync_Deleted {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Sync_DeletedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sync_Deleted\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Sync_DeletedColumn] = value;
                }
            }
            
            public string Illness {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.IllnessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Illness\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.IllnessColumn] = value;
                }
            }
            
            public string UnplannedWork {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.UnplannedWorkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnplannedWork\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.UnplannedWorkColumn] = value;
                }
            }
            
            public string StaffResetEntireRota {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StaffResetEntireRotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffResetEntireRota\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StaffResetEntireRotaColumn] = value;
                }
            }
            
            public string DayIndex {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayIndex\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayIndexColumn] = value;
                }
            }
            
            public string NextDay {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NextDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NextDay\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NextDayColumn] = value;
                }
            }
            
            public string PrintComplete {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PrintCompleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrintComplete\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PrintCompleteColumn] = value;
                }
            }
            
            public string CancelBankHoliday {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CancelBankHolidayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CancelBankHoliday\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CancelBankHolidayColumn] = value;
                }
            }
            
            public string ResetFromHere {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ResetFromHereColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResetFromHere\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ResetFromHereColumn] = value;
                }
            }
            
            public string Other {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.OtherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Other\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.OtherColumn] = value;
                }
            }
            
            public string ThreeDayView {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ThreeDayViewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ThreeDayView\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ThreeDayViewColumn] = value;
                }
            }
            
            public string SortBy {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SortByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SortBy\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SortByColumn] = value;
                }
            }
            
            public string ShowRolesToolbar {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ShowRolesToolbarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShowRolesToolbar\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ShowRolesToolbarColumn] = value;
                }
            }
            
            public string PreviousDay {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PreviousDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreviousDay\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PreviousDayColumn] = value;
                }
            }
            
            public string ShowTemplatesToolbar {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ShowTemplatesToolbarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShowTemplatesToolbar\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ShowTemplatesToolbarColumn] = value;
                }
            }
            
            public string ResetWholeRota {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ResetWholeRotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResetWholeRota\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ResetWholeRotaColumn] = value;
                }
            }
            
            public string Unknown {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.UnknownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unknown\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.UnknownColumn] = value;
                }
            }
            
            public string DiaryTemplate {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DiaryTemplateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiaryTemplate\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DiaryTemplateColumn] = value;
                }
            }
            
            public string DiaryStatus {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DiaryStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiaryStatus\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DiaryStatusColumn] = value;
                }
            }
            
            public string DiaryCancelled {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DiaryCancelledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiaryCancelled\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DiaryCancelledColumn] = value;
                }
            }
            
            public string DiaryUnknown {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DiaryUnknownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiaryUnknown\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DiaryUnknownColumn] = value;
                }
            }
            
            public string GeneralOptions {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.GeneralOptionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GeneralOptions\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.GeneralOptionsColumn] = value;
                }
            }
            
            public string ViewOptions {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ViewOptionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ViewOptions\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ViewOptionsColumn] = value;
                }
            }
            
            public string ShowWelcomeScreen {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ShowWelcomeScreenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShowWelcomeScreen\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ShowWelcomeScreenColumn] = value;
                }
            }
            
            public string StartMaximised {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StartMaximisedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartMaximised\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StartMaximisedColumn] = value;
                }
            }
            
            public string MaximiseRotas {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MaximiseRotasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximiseRotas\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MaximiseRotasColumn] = value;
                }
            }
            
            public string ShowStatusToolbar {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ShowStatusToolbarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShowStatusToolbar\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ShowStatusToolbarColumn] = value;
                }
            }
            
            public string PasswordPageNotes {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PasswordPageNotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PasswordPageNotes\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PasswordPageNotesColumn] = value;
                }
            }
            
            public string SelectDateRange {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SelectDateRangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SelectDateRange\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SelectDateRangeColumn] = value;
                }
            }
            
            public string GlobalAccess {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.GlobalAccessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GlobalAccess\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.GlobalAccessColumn] = value;
                }
            }
            
            public string PasswordProtect {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PasswordProtectColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PasswordProtect\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PasswordProtectColumn] = value;
                }
            }
            
            public string GlobalPageNotes {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.GlobalPageNotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GlobalPageNotes\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.GlobalPageNotesColumn] = value;
                }
            }
            
            public string OneDayView {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.OneDayViewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OneDayView\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.OneDayViewColumn] = value;
                }
            }
            
            public string EnterRotaPassword {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.EnterRotaPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnterRotaPassword\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.EnterRotaPasswordColumn] = value;
                }
            }
            
            public string ReplaceStaffPattern {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ReplaceStaffPatternColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReplaceStaffPattern\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ReplaceStaffPatternColumn] = value;
                }
            }
            
            public string NoReadPasswordWarningTitle {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NoReadPasswordWarningTitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoReadPasswordWarningTitle\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NoReadPasswordWarningTitleColumn] = value;
                }
            }
            
            public string ShowAllRoleColors {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ShowAllRoleColorsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShowAllRoleColors\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ShowAllRoleColorsColumn] = value;
                }
            }
            
            public string IndicateRoleColor {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.IndicateRoleColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicateRoleColor\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.IndicateRoleColorColumn] = value;
                }
            }
            
            public string RotaProperties {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaPropertiesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaProperties\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaPropertiesColumn] = value;
                }
            }
            
            public string NoReadPasswordWarning {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.NoReadPasswordWarningColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoReadPasswordWarning\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.NoReadPasswordWarningColumn] = value;
                }
            }
            
            public string ReportFilterOptions {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ReportFilterOptionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportFilterOptions\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ReportFilterOptionsColumn] = value;
                }
            }
            
            public string CanReadRota {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CanReadRotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanReadRota\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CanReadRotaColumn] = value;
                }
            }
            
            public string CanUpdateRoles {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CanUpdateRolesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanUpdateRoles\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CanUpdateRolesColumn] = value;
                }
            }
            
            public string CanUpdateStatus {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CanUpdateStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanUpdateStatus\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CanUpdateStatusColumn] = value;
                }
            }
            
            public string PagePerDay {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.PagePerDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PagePerDay\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.PagePerDayColumn] = value;
                }
            }
            
            public string ResetPart1EntireRota {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ResetPart1EntireRotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResetPart1EntireRota\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ResetPart1EntireRotaColumn] = value;
                }
            }
            
            public string Error {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Error\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ErrorColumn] = value;
                }
            }
            
            public string ResetPart2 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ResetPart2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResetPart2\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ResetPart2Column] = value;
                }
            }
            
            public string CancelEntries {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CancelEntriesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CancelEntries\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CancelEntriesColumn] = value;
                }
            }
            
            public string ResetPart1FromHereOn {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ResetPart1FromHereOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResetPart1FromHereOn\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ResetPart1FromHereOnColumn] = value;
                }
            }
            
            public string ActiveTimeLine_Set_manual {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ActiveTimeLine_Set_manualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActiveTimeLine_Set_manual\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ActiveTimeLine_Set_manualColumn] = value;
                }
            }
            
            public string BaseEditForm_S1101106 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.BaseEditForm_S1101106Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseEditForm_S1101106\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.BaseEditForm_S1101106Column] = value;
                }
            }
            
            public string BaseEditForm_Text_cmdOK {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.BaseEditForm_Text_cmdOKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseEditForm_Text_cmdOK\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.BaseEditForm_Text_cmdOKColumn] = value;
                }
            }
            
            public string BaseListForm_Text_mnuView {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.BaseListForm_Text_mnuViewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseListForm_Text_mnuView\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.BaseListForm_Text_mnuViewColumn] = value;
                }
            }
            
            public string BaseListForm_Text_mnuAdd {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.BaseListForm_Text_mnuAddColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseListForm_Text_mnuAdd\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.BaseListForm_Text_mnuAddColumn] = value;
                }
            }
            
            public string BaseListForm_Text_mnuEdit {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.BaseListForm_Text_mnuEditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseListForm_Text_mnuEdit\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.BaseListForm_Text_mnuEditColumn] = value;
                }
            }
            
            public string BaseListForm_Text_mnuDelete {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.BaseListForm_Text_mnuDeleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseListForm_Text_mnuDelete\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.BaseListForm_Text_mnuDeleteColumn] = value;
                }
            }
            
            public string BaseListForm_Text_cmdAdd {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.BaseListForm_Text_cmdAddColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseListForm_Text_cmdAdd\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.BaseListForm_Text_cmdAddColumn] = value;
                }
            }
            
            public string BaseListForm_Text_cmdEdit {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.BaseListForm_Text_cmdEditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseListForm_Text_cmdEdit\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.BaseListForm_Text_cmdEditColumn] = value;
                }
            }
            
            public string BaseListForm_Text_cmdDelete {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.BaseListForm_Text_cmdDeleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseListForm_Text_cmdDelete\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.BaseListForm_Text_cmdDeleteColumn] = value;
                }
            }
            
            public string BaseListForm_Text_cmdClose {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.BaseListForm_Text_cmdCloseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseListForm_Text_cmdClose\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.BaseListForm_Text_cmdCloseColumn] = value;
                }
            }
            
            public string BaseListForm_Text_cmdView {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.BaseListForm_Text_cmdViewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseListForm_Text_cmdView\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.BaseListForm_Text_cmdViewColumn] = value;
                }
            }
            
            public string BaseListForm_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.BaseListForm_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseListForm_Text_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.BaseListForm_Text_TextColumn] = value;
                }
            }
            
            public string BitmapReport_Set_manual {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.BitmapReport_Set_manualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BitmapReport_Set_manual\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.BitmapReport_Set_manualColumn] = value;
                }
            }
            
            public string CalendarMain_FTRC1094 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CalendarMain_FTRC1094Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalendarMain_FTRC1094\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CalendarMain_FTRC1094Column] = value;
                }
            }
            
            public string CalendarMain_S1121095 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CalendarMain_S1121095Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalendarMain_S1121095\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CalendarMain_S1121095Column] = value;
                }
            }
            
            public string CalendarMain_S1121096 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CalendarMain_S1121096Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalendarMain_S1121096\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CalendarMain_S1121096Column] = value;
                }
            }
            
            public string CalendarMain_S1121097 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CalendarMain_S1121097Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalendarMain_S1121097\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CalendarMain_S1121097Column] = value;
                }
            }
            
            public string CalendarMain_S1121098 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CalendarMain_S1121098Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalendarMain_S1121098\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CalendarMain_S1121098Column] = value;
                }
            }
            
            public string CalendarMain_S1121099 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CalendarMain_S1121099Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalendarMain_S1121099\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CalendarMain_S1121099Column] = value;
                }
            }
            
            public string CalendarMain_S1121100 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CalendarMain_S1121100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalendarMain_S1121100\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CalendarMain_S1121100Column] = value;
                }
            }
            
            public string CalendarMain_S1121101 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CalendarMain_S1121101Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalendarMain_S1121101\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CalendarMain_S1121101Column] = value;
                }
            }
            
            public string CalendarMain_S1121102 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CalendarMain_S1121102Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalendarMain_S1121102\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CalendarMain_S1121102Column] = value;
                }
            }
            
            public string CTimeLine_Set_manual {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.CTimeLine_Set_manualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CTimeLine_Set_manual\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.CTimeLine_Set_manualColumn] = value;
                }
            }
            
            public string DataReport_Set_manual {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DataReport_Set_manualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataReport_Set_manual\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DataReport_Set_manualColumn] = value;
                }
            }
            
            public string DayContextMenu_Madd1107 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_Madd1107Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_Madd1107\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_Madd1107Column] = value;
                }
            }
            
            public string DayContextMenu_Madd1108 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_Madd1108Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_Madd1108\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_Madd1108Column] = value;
                }
            }
            
            public string DayContextMenu_Madd1109 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_Madd1109Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_Madd1109\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_Madd1109Column] = value;
                }
            }
            
            public string DayContextMenu_Madd1110 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_Madd1110Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_Madd1110\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_Madd1110Column] = value;
                }
            }
            
            public string DayContextMenu_NMIT1111 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_NMIT1111Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_NMIT1111\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_NMIT1111Column] = value;
                }
            }
            
            public string DayContextMenu_NMIT1112 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_NMIT1112Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_NMIT1112\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_NMIT1112Column] = value;
                }
            }
            
            public string DayContextMenu_NMIT1113 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_NMIT1113Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_NMIT1113\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_NMIT1113Column] = value;
                }
            }
            
            public string DayContextMenu_NMIT1114 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_NMIT1114Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_NMIT1114\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_NMIT1114Column] = value;
                }
            }
            
            public string DayContextMenu_NMIT1115 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_NMIT1115Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_NMIT1115\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_NMIT1115Column] = value;
                }
            }
            
            public string DayContextMenu_NMIT1116 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_NMIT1116Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_NMIT1116\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_NMIT1116Column] = value;
                }
            }
            
            public string DayContextMenu_NMIT1117 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_NMIT1117Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_NMIT1117\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_NMIT1117Column] = value;
                }
            }
            
            public string DayContextMenu_NMIT1118 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_NMIT1118Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_NMIT1118\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_NMIT1118Column] = value;
                }
            }
            
            public string DayContextMenu_NMIT1119 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_NMIT1119Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_NMIT1119\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_NMIT1119Column] = value;
                }
            }
            
            public string DayContextMenu_NMIT1120 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_NMIT1120Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_NMIT1120\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_NMIT1120Column] = value;
                }
            }
            
            public string DayContextMenu_NMIT1121 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_NMIT1121Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_NMIT1121\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_NMIT1121Column] = value;
                }
            }
            
            public string DayContextMenu_NMIT1122 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_NMIT1122Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_NMIT1122\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_NMIT1122Column] = value;
                }
            }
            
            public string DayContextMenu_SMAN0001 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_SMAN0001Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_SMAN0001\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_SMAN0001Column] = value;
                }
            }
            
            public string DayContextMenu_SMAN002 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DayContextMenu_SMAN002Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayContextMenu_SMAN002\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DayContextMenu_SMAN002Column] = value;
                }
            }
            
            public string DiaryToolbar_ADBU0902 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DiaryToolbar_ADBU0902Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiaryToolbar_ADBU0902\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DiaryToolbar_ADBU0902Column] = value;
                }
            }
            
            public string DiaryToolbar_ADBU0903 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DiaryToolbar_ADBU0903Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiaryToolbar_ADBU0903\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DiaryToolbar_ADBU0903Column] = value;
                }
            }
            
            public string DiaryToolbar_ADBU0904 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DiaryToolbar_ADBU0904Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiaryToolbar_ADBU0904\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DiaryToolbar_ADBU0904Column] = value;
                }
            }
            
            public string DiaryToolbar_ADBU0905 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DiaryToolbar_ADBU0905Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiaryToolbar_ADBU0905\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DiaryToolbar_ADBU0905Column] = value;
                }
            }
            
            public string DiaryToolbar_ADBU0906 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DiaryToolbar_ADBU0906Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiaryToolbar_ADBU0906\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DiaryToolbar_ADBU0906Column] = value;
                }
            }
            
            public string DiaryToolbar_ADBU0907 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DiaryToolbar_ADBU0907Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiaryToolbar_ADBU0907\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DiaryToolbar_ADBU0907Column] = value;
                }
            }
            
            public string DiaryToolbar_ADBU0908 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.DiaryToolbar_ADBU0908Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiaryToolbar_ADBU0908\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.DiaryToolbar_ADBU0908Column] = value;
                }
            }
            
            public string frmAbout_Set_manual {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmAbout_Set_manualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmAbout_Set_manual\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmAbout_Set_manualColumn] = value;
                }
            }
            
            public string frmAbout_Text_label2 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmAbout_Text_label2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmAbout_Text_label2\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmAbout_Text_label2Column] = value;
                }
            }
            
            public string frmAbout_Text_button1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmAbout_Text_button1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmAbout_Text_button1\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmAbout_Text_button1Column] = value;
                }
            }
            
            public string frmAbout_Text_label3 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmAbout_Text_label3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmAbout_Text_label3\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmAbout_Text_label3Column] = value;
                }
            }
            
            public string frmAbout_Text_linkLabel1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmAbout_Text_linkLabel1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmAbout_Text_linkLabel1\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmAbout_Text_linkLabel1Column] = value;
                }
            }
            
            public string frmAbout_Text_linkLabel2 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmAbout_Text_linkLabel2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmAbout_Text_linkLabel2\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmAbout_Text_linkLabel2Column] = value;
                }
            }
            
            public string frmAbout_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmAbout_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmAbout_Text_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmAbout_Text_TextColumn] = value;
                }
            }
            
            public string frmAbsenceReason_S1101131 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmAbsenceReason_S1101131Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmAbsenceReason_S1101131\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmAbsenceReason_S1101131Column] = value;
                }
            }
            
            public string frmAbsenceReason_S1101132 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmAbsenceReason_S1101132Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmAbsenceReason_S1101132\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmAbsenceReason_S1101132Column] = value;
                }
            }
            
            public string frmAbsenceReason_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmAbsenceReason_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmAbsenceReason_Text_label1\' in table \'LocalisedText\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmAbsenceReason_Text_label1Column] = value;
                }
            }
            
            public string frmAbsenceReason_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmAbsenceReason_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmAbsenceReason_Text_Text\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmAbsenceReason_Text_TextColumn] = value;
                }
            }
            
            public string frmAbsenceReason_Mbox0034 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmAbsenceReason_Mbox0034Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmAbsenceReason_Mbox0034\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmAbsenceReason_Mbox0034Column] = value;
                }
            }
            
            public string frmAbsenceReason_Mbox0034_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmAbsenceReason_Mbox0034_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmAbsenceReason_Mbox0034_02\' in table \'LocalisedText\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmAbsenceReason_Mbox0034_02Column] = value;
                }
            }
            
            public string frmChangePassword_Text_label3 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmChangePassword_Text_label3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmChangePassword_Text_label3\' in table \'LocalisedText\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmChangePassword_Text_label3Column] = value;
                }
            }
            
            public string frmChangePassword_Text_label2 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmChangePassword_Text_label2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmChangePassword_Text_label2\' in table \'LocalisedText\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmChangePassword_Text_label2Column] = value;
                }
            }
            
            public string frmChangePassword_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmChangePassword_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmChangePassword_Text_label1\' in table \'LocalisedText\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmChangePassword_Text_label1Column] = value;
                }
            }
            
            public string frmChangePassword_S1100910 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmChangePassword_S1100910Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmChangePassword_S1100910\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmChangePassword_S1100910Column] = value;
                }
            }
            
            public string frmChangePassword_Text_cmdOK {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmChangePassword_Text_cmdOKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmChangePassword_Text_cmdOK\' in table \'LocalisedText\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmChangePassword_Text_cmdOKColumn] = value;
                }
            }
            
            public string frmChangePassword_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmChangePassword_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmChangePassword_Text_Text\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmChangePassword_Text_TextColumn] = value;
                }
            }
            
            public string frmColorOptions_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmColorOptions_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmColorOptions_Text_label1\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmColorOptions_Text_label1Column] = value;
                }
            }
            
            public string frmColorOptions_Text_label2 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmColorOptions_Text_label2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmColorOptions_Text_label2\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmColorOptions_Text_label2Column] = value;
                }
            }
            
            public string frmColorOptions_Text_label3 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmColorOptions_Text_label3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmColorOptions_Text_label3\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmColorOptions_Text_label3Column] = value;
                }
            }
            
            public string frmColorOptions_Text_cmdOk {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmColorOptions_Text_cmdOkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmColorOptions_Text_cmdOk\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmColorOptions_Text_cmdOkColumn] = value;
                }
            }
            
            public string frmColorOptions_Text_button1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmColorOptions_Text_button1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmColorOptions_Text_button1\' in table \'LocalisedText\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmColorOptions_Text_button1Column] = value;
                }
            }
            
            public string frmColorOptions_Text_chkDefault {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmColorOptions_Text_chkDefaultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmColorOptions_Text_chkDefault\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmColorOptions_Text_chkDefaultColumn] = value;
                }
            }
            
            public string frmColorOptions_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmColorOptions_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmColorOptions_Text_Text\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmColorOptions_Text_TextColumn] = value;
                }
            }
            
            public string frmComments_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmComments_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmComments_Text_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmComments_Text_TextColumn] = value;
                }
            }
            
            public string frmCopyFrom_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmCopyFrom_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmCopyFrom_Text_label1\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmCopyFrom_Text_label1Column] = value;
                }
            }
            
            public string frmCopyFrom_S1100911 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmCopyFrom_S1100911Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmCopyFrom_S1100911\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmCopyFrom_S1100911Column] = value;
                }
            }
            
            public string frmCopyFrom_Text_cmdOk {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmCopyFrom_Text_cmdOkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmCopyFrom_Text_cmdOk\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmCopyFrom_Text_cmdOkColumn] = value;
                }
            }
            
            public string frmCopyFrom_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmCopyFrom_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmCopyFrom_Text_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmCopyFrom_Text_TextColumn] = value;
                }
            }
            
            public string frmDayTemplates_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDayTemplates_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDayTemplates_Text_label1\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDayTemplates_Text_label1Column] = value;
                }
            }
            
            public string frmDayTemplates_S1100912 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDayTemplates_S1100912Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDayTemplates_S1100912\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDayTemplates_S1100912Column] = value;
                }
            }
            
            public string frmDayTemplates_Text_cmdOK {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDayTemplates_Text_cmdOKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDayTemplates_Text_cmdOK\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDayTemplates_Text_cmdOKColumn] = value;
                }
            }
            
            public string frmDayTemplates_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDayTemplates_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDayTemplates_Text_Text\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDayTemplates_Text_TextColumn] = value;
                }
            }
            
            public string frmDefineWorkingDays_S1100100 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDefineWorkingDays_S1100100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDefineWorkingDays_S1100100\' in table \'LocalisedText\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDefineWorkingDays_S1100100Column] = value;
                }
            }
            
            public string frmDefineWorkingDays_S1120101 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDefineWorkingDays_S1120101Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDefineWorkingDays_S1120101\' in table \'LocalisedText\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDefineWorkingDays_S1120101Column] = value;
                }
            }
            
            public string frmDefineWorkingDays_Text_chkEnableTimeLine {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDefineWorkingDays_Text_chkEnableTimeLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDefineWorkingDays_Text_chkEnableTimeLine\' in table \'Loca" +
                                "lisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDefineWorkingDays_Text_chkEnableTimeLineColumn] = value;
                }
            }
            
            public string frmDefineWorkingDays_Text_chkShowOffset {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDefineWorkingDays_Text_chkShowOffsetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDefineWorkingDays_Text_chkShowOffset\' in table \'Localise" +
                                "dText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDefineWorkingDays_Text_chkShowOffsetColumn] = value;
                }
            }
            
            public string frmDefineWorkingDays_Text_optWorking {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDefineWorkingDays_Text_optWorkingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDefineWorkingDays_Text_optWorking\' in table \'LocalisedTe" +
                                "xt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDefineWorkingDays_Text_optWorkingColumn] = value;
                }
            }
            
            public string frmDefineWorkingDays_Text_optHours {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDefineWorkingDays_Text_optHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDefineWorkingDays_Text_optHours\' in table \'LocalisedText" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDefineWorkingDays_Text_optHoursColumn] = value;
                }
            }
            
            public string frmDefineWorkingDays_Text_cmdOK {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDefineWorkingDays_Text_cmdOKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDefineWorkingDays_Text_cmdOK\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDefineWorkingDays_Text_cmdOKColumn] = value;
                }
            }
            
            public string frmDefineWorkingDays_S1100102 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDefineWorkingDays_S1100102Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDefineWorkingDays_S1100102\' in table \'LocalisedText\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDefineWorkingDays_S1100102Column] = value;
                }
            }
            
            public string frmDefineWorkingDays_Text_chkRoleColor {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDefineWorkingDays_Text_chkRoleColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDefineWorkingDays_Text_chkRoleColor\' in table \'Localised" +
                                "Text\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDefineWorkingDays_Text_chkRoleColorColumn] = value;
                }
            }
            
            public string frmDefineWorkingDays_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDefineWorkingDays_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDefineWorkingDays_Text_Text\' in table \'LocalisedText\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDefineWorkingDays_Text_TextColumn] = value;
                }
            }
            
            public string frmDiary_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDiary_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDiary_Text_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDiary_Text_TextColumn] = value;
                }
            }
            
            public string frmDiary_Mbox0913 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDiary_Mbox0913Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDiary_Mbox0913\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDiary_Mbox0913Column] = value;
                }
            }
            
            public string frmDiary_Mbox0913_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmDiary_Mbox0913_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmDiary_Mbox0913_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmDiary_Mbox0913_02Column] = value;
                }
            }
            
            public string frmEmploymentCategories_S1101134 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmEmploymentCategories_S1101134Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmEmploymentCategories_S1101134\' in table \'LocalisedText\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmEmploymentCategories_S1101134Column] = value;
                }
            }
            
            public string frmEmploymentCategories_S1101135 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmEmploymentCategories_S1101135Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmEmploymentCategories_S1101135\' in table \'LocalisedText\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmEmploymentCategories_S1101135Column] = value;
                }
            }
            
            public string frmEmploymentCategories_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmEmploymentCategories_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmEmploymentCategories_Text_label1\' in table \'LocalisedTex" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmEmploymentCategories_Text_label1Column] = value;
                }
            }
            
            public string frmEmploymentCategories_Text_label2 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmEmploymentCategories_Text_label2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmEmploymentCategories_Text_label2\' in table \'LocalisedTex" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmEmploymentCategories_Text_label2Column] = value;
                }
            }
            
            public string frmEmploymentCategories_Text_label3 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmEmploymentCategories_Text_label3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmEmploymentCategories_Text_label3\' in table \'LocalisedTex" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmEmploymentCategories_Text_label3Column] = value;
                }
            }
            
            public string frmEmploymentCategories_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmEmploymentCategories_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmEmploymentCategories_Text_Text\' in table \'LocalisedText\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmEmploymentCategories_Text_TextColumn] = value;
                }
            }
            
            public string frmEmploymentCategories_Mbox0020 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmEmploymentCategories_Mbox0020Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmEmploymentCategories_Mbox0020\' in table \'LocalisedText\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmEmploymentCategories_Mbox0020Column] = value;
                }
            }
            
            public string frmEmploymentCategories_Mbox0020_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmEmploymentCategories_Mbox0020_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmEmploymentCategories_Mbox0020_02\' in table \'LocalisedTex" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmEmploymentCategories_Mbox0020_02Column] = value;
                }
            }
            
            public string frmEmploymentCategories_Mbox0021 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmEmploymentCategories_Mbox0021Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmEmploymentCategories_Mbox0021\' in table \'LocalisedText\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmEmploymentCategories_Mbox0021Column] = value;
                }
            }
            
            public string frmEmploymentCategories_Mbox0021_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmEmploymentCategories_Mbox0021_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmEmploymentCategories_Mbox0021_02\' in table \'LocalisedTex" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmEmploymentCategories_Mbox0021_02Column] = value;
                }
            }
            
            public string frmGetDate_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmGetDate_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmGetDate_Text_label1\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmGetDate_Text_label1Column] = value;
                }
            }
            
            public string frmGetDate_S1100914 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmGetDate_S1100914Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmGetDate_S1100914\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmGetDate_S1100914Column] = value;
                }
            }
            
            public string frmGetDate_Text_cmdOk {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmGetDate_Text_cmdOkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmGetDate_Text_cmdOk\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmGetDate_Text_cmdOkColumn] = value;
                }
            }
            
            public string frmGetDate_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmGetDate_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmGetDate_Text_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmGetDate_Text_TextColumn] = value;
                }
            }
            
            public string frmLogin_Text_cmdChangePassword {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmLogin_Text_cmdChangePasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmLogin_Text_cmdChangePassword\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmLogin_Text_cmdChangePasswordColumn] = value;
                }
            }
            
            public string frmLogin_Text_cmdOk {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmLogin_Text_cmdOkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmLogin_Text_cmdOk\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmLogin_Text_cmdOkColumn] = value;
                }
            }
            
            public string frmLogin_S1100915 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmLogin_S1100915Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmLogin_S1100915\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmLogin_S1100915Column] = value;
                }
            }
            
            public string frmLogin_Text_label2 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmLogin_Text_label2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmLogin_Text_label2\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmLogin_Text_label2Column] = value;
                }
            }
            
            public string frmLogin_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmLogin_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmLogin_Text_label1\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmLogin_Text_label1Column] = value;
                }
            }
            
            public string frmLogin_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmLogin_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmLogin_Text_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmLogin_Text_TextColumn] = value;
                }
            }
            
            public string frmLogin_Mbox0916 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmLogin_Mbox0916Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmLogin_Mbox0916\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmLogin_Mbox0916Column] = value;
                }
            }
            
            public string frmLogin_Mbox0916_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmLogin_Mbox0916_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmLogin_Mbox0916_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmLogin_Mbox0916_02Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1070001 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070001Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1070001\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070001Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1070002 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070002Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1070002\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070002Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1070003 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070003Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1070003\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070003Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1070004 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070004Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1070004\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070004Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1070005 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070005Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1070005\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070005Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1070006 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070006Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1070006\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070006Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1070007 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070007Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1070007\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070007Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1070008 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070008Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1070008\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070008Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1080009 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1080009Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1080009\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1080009Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_Text_label1\' in table \'LocalisedText" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_Text_label1Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_Text_Text\' in table \'LocalisedText\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_Text_TextColumn] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1100010 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100010Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1100010\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100010Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1100011 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100011Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1100011\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100011Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1100012 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100012Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1100012\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100012Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1100013 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100013Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1100013\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100013Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1100014 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100014Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1100014\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100014Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1100015 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100015Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1100015\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100015Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1100016 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100016Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1100016\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100016Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_S1100017 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100017Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_S1100017\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100017Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_Mbox0018 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0018Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_Mbox0018\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0018Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_Mbox0018_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0018_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_Mbox0018_02\' in table \'LocalisedText" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0018_02Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_Mbox0019 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0019Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_Mbox0019\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0019Column] = value;
                }
            }
            
            public string frmMiscMaintenanceForm_Mbox0019_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0019_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmMiscMaintenanceForm_Mbox0019_02\' in table \'LocalisedText" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0019_02Column] = value;
                }
            }
            
            public string frmNewRotaDialog_Text_button1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmNewRotaDialog_Text_button1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmNewRotaDialog_Text_button1\' in table \'LocalisedText\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmNewRotaDialog_Text_button1Column] = value;
                }
            }
            
            public string frmNewRotaDialog_Text_button2 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmNewRotaDialog_Text_button2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmNewRotaDialog_Text_button2\' in table \'LocalisedText\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmNewRotaDialog_Text_button2Column] = value;
                }
            }
            
            public string frmNewRotaDialog_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmNewRotaDialog_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmNewRotaDialog_Text_label1\' in table \'LocalisedText\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmNewRotaDialog_Text_label1Column] = value;
                }
            }
            
            public string frmNewRotaDialog_Text_label2 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmNewRotaDialog_Text_label2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmNewRotaDialog_Text_label2\' in table \'LocalisedText\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmNewRotaDialog_Text_label2Column] = value;
                }
            }
            
            public string frmNewRotaDialog_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmNewRotaDialog_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmNewRotaDialog_Text_Text\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmNewRotaDialog_Text_TextColumn] = value;
                }
            }
            
            public string frmPayScale_S1101138 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPayScale_S1101138Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPayScale_S1101138\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPayScale_S1101138Column] = value;
                }
            }
            
            public string frmPayScale_S1101139 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPayScale_S1101139Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPayScale_S1101139\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPayScale_S1101139Column] = value;
                }
            }
            
            public string frmPayScale_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPayScale_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPayScale_Text_label1\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPayScale_Text_label1Column] = value;
                }
            }
            
            public string frmPayScale_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPayScale_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPayScale_Text_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPayScale_Text_TextColumn] = value;
                }
            }
            
            public string frmPayScale_Mbox0035_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPayScale_Mbox0035_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPayScale_Mbox0035_02\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPayScale_Mbox0035_02Column] = value;
                }
            }
            
            public string frmPayScale_Mbox0035 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPayScale_Mbox0035Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPayScale_Mbox0035\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPayScale_Mbox0035Column] = value;
                }
            }
            
            public string frmPreferences_Text_label4 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPreferences_Text_label4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPreferences_Text_label4\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPreferences_Text_label4Column] = value;
                }
            }
            
            public string frmPreferences_Text_label3 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPreferences_Text_label3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPreferences_Text_label3\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPreferences_Text_label3Column] = value;
                }
            }
            
            public string frmPreferences_Text_button2 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPreferences_Text_button2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPreferences_Text_button2\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPreferences_Text_button2Column] = value;
                }
            }
            
            public string frmPreferences_Text_button1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPreferences_Text_button1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPreferences_Text_button1\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPreferences_Text_button1Column] = value;
                }
            }
            
            public string frmPreferences_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPreferences_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPreferences_Text_label1\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPreferences_Text_label1Column] = value;
                }
            }
            
            public string frmPreferences_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPreferences_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPreferences_Text_Text\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPreferences_Text_TextColumn] = value;
                }
            }
            
            public string frmPreferences_Mbox0917 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPreferences_Mbox0917Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPreferences_Mbox0917\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPreferences_Mbox0917Column] = value;
                }
            }
            
            public string frmPreferences_Mbox0918 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmPreferences_Mbox0918Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmPreferences_Mbox0918\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmPreferences_Mbox0918Column] = value;
                }
            }
            
            public string frmRoles_S1101153 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRoles_S1101153Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRoles_S1101153\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRoles_S1101153Column] = value;
                }
            }
            
            public string frmRoles_S1101154 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRoles_S1101154Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRoles_S1101154\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRoles_S1101154Column] = value;
                }
            }
            
            public string frmRoles_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRoles_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRoles_Text_label1\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRoles_Text_label1Column] = value;
                }
            }
            
            public string frmRoles_Text_label3 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRoles_Text_label3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRoles_Text_label3\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRoles_Text_label3Column] = value;
                }
            }
            
            public string frmRoles_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRoles_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRoles_Text_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRoles_Text_TextColumn] = value;
                }
            }
            
            public string frmRoles_Mbox0036 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRoles_Mbox0036Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRoles_Mbox0036\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRoles_Mbox0036Column] = value;
                }
            }
            
            public string frmRoles_Mbox0036_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRoles_Mbox0036_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRoles_Mbox0036_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRoles_Mbox0036_02Column] = value;
                }
            }
            
            public string frmRoles_Mbox0037_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRoles_Mbox0037_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRoles_Mbox0037_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRoles_Mbox0037_02Column] = value;
                }
            }
            
            public string frmRoles_Mbox0037 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRoles_Mbox0037Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRoles_Mbox0037\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRoles_Mbox0037Column] = value;
                }
            }
            
            public string frmRotaHost_Set_manual {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRotaHost_Set_manualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRotaHost_Set_manual\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRotaHost_Set_manualColumn] = value;
                }
            }
            
            public string frmRotaHost_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRotaHost_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRotaHost_Text_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRotaHost_Text_TextColumn] = value;
                }
            }
            
            public string frmRotaHost_Mbox0919 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRotaHost_Mbox0919Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRotaHost_Mbox0919\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRotaHost_Mbox0919Column] = value;
                }
            }
            
            public string frmRotaHost_Mbox0919_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRotaHost_Mbox0919_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRotaHost_Mbox0919_02\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRotaHost_Mbox0919_02Column] = value;
                }
            }
            
            public string frmRotaHost_Mbox0920_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRotaHost_Mbox0920_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRotaHost_Mbox0920_02\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRotaHost_Mbox0920_02Column] = value;
                }
            }
            
            public string frmRotaHost_Mbox0920 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRotaHost_Mbox0920Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRotaHost_Mbox0920\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRotaHost_Mbox0920Column] = value;
                }
            }
            
            public string frmRotaHost_Mbox0921_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRotaHost_Mbox0921_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRotaHost_Mbox0921_02\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRotaHost_Mbox0921_02Column] = value;
                }
            }
            
            public string frmRotaHost_Mbox0921 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmRotaHost_Mbox0921Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmRotaHost_Mbox0921\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmRotaHost_Mbox0921Column] = value;
                }
            }
            
            public string frmStaff_S1120088 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_S1120088Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_S1120088\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_S1120088Column] = value;
                }
            }
            
            public string frmStaff_S1120089 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_S1120089Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_S1120089\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_S1120089Column] = value;
                }
            }
            
            public string frmStaff_S1100090 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_S1100090Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_S1100090\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_S1100090Column] = value;
                }
            }
            
            public string frmStaff_Text_chkAddAnother {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_chkAddAnotherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_chkAddAnother\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_chkAddAnotherColumn] = value;
                }
            }
            
            public string frmStaff_Text_cmdApply {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_cmdApplyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_cmdApply\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_cmdApplyColumn] = value;
                }
            }
            
            public string frmStaff_Text_cmdOK {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_cmdOKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_cmdOK\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_cmdOKColumn] = value;
                }
            }
            
            public string frmStaff_S1100091 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_S1100091Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_S1100091\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_S1100091Column] = value;
                }
            }
            
            public string frmStaff_Text_tabGeneral {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_tabGeneralColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_tabGeneral\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_tabGeneralColumn] = value;
                }
            }
            
            public string frmStaff_Text_cmdSectionNull {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_cmdSectionNullColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_cmdSectionNull\' in table \'LocalisedText\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_cmdSectionNullColumn] = value;
                }
            }
            
            public string frmStaff_Text_label15 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label15\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label15Column] = value;
                }
            }
            
            public string frmStaff_Text_label16 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label16\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label16Column] = value;
                }
            }
            
            public string frmStaff_Text_label12 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label12\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label12Column] = value;
                }
            }
            
            public string frmStaff_Text_label9 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label9\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label9Column] = value;
                }
            }
            
            public string frmStaff_Text_label10 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label10\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label10Column] = value;
                }
            }
            
            public string frmStaff_Text_label5 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label5\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label5Column] = value;
                }
            }
            
            public string frmStaff_Text_label4 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label4\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label4Column] = value;
                }
            }
            
            public string frmStaff_Text_label3 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label3\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label3Column] = value;
                }
            }
            
            public string frmStaff_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label1\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label1Column] = value;
                }
            }
            
            public string frmStaff_Text_label11 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label11\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label11Column] = value;
                }
            }
            
            public string frmStaff_Text_label8 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label8\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label8Column] = value;
                }
            }
            
            public string frmStaff_Text_label7 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label7\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label7Column] = value;
                }
            }
            
            public string frmStaff_Text_label6 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label6\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label6Column] = value;
                }
            }
            
            public string frmStaff_Text_label2 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label2\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label2Column] = value;
                }
            }
            
            public string frmStaff_Text_tabDays {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_tabDaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_tabDays\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_tabDaysColumn] = value;
                }
            }
            
            public string frmStaff_Text_label17 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label17\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label17Column] = value;
                }
            }
            
            public string frmStaff_Text_label14 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_label14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_label14\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_label14Column] = value;
                }
            }
            
            public string frmStaff_Text_lblLength {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_lblLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_lblLength\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_lblLengthColumn] = value;
                }
            }
            
            public string frmStaff_Text_cmdCopyFrom {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_cmdCopyFromColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_cmdCopyFrom\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_cmdCopyFromColumn] = value;
                }
            }
            
            public string frmStaff_Text_chkRoleColor {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_chkRoleColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_chkRoleColor\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_chkRoleColorColumn] = value;
                }
            }
            
            public string frmStaff_Text_chkEnableTimeLine {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_chkEnableTimeLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_chkEnableTimeLine\' in table \'LocalisedText\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_chkEnableTimeLineColumn] = value;
                }
            }
            
            public string frmStaff_Text_cmdWorkingReset {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_cmdWorkingResetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_cmdWorkingReset\' in table \'LocalisedText\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_cmdWorkingResetColumn] = value;
                }
            }
            
            public string frmStaff_Text_lblWorkingDaysCaption {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_lblWorkingDaysCaptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_lblWorkingDaysCaption\' in table \'LocalisedTex" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_lblWorkingDaysCaptionColumn] = value;
                }
            }
            
            public string frmStaff_Text_tabComments {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_tabCommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_tabComments\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_tabCommentsColumn] = value;
                }
            }
            
            public string frmStaff_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Text_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Text_TextColumn] = value;
                }
            }
            
            public string frmStaff_S1110092 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_S1110092Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_S1110092\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_S1110092Column] = value;
                }
            }
            
            public string frmStaff_Mbox0093_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Mbox0093_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Mbox0093_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Mbox0093_02Column] = value;
                }
            }
            
            public string frmStaff_Mbox0093 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Mbox0093Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Mbox0093\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Mbox0093Column] = value;
                }
            }
            
            public string frmStaff_Mbox0094_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Mbox0094_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Mbox0094_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Mbox0094_02Column] = value;
                }
            }
            
            public string frmStaff_Mbox0094 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Mbox0094Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Mbox0094\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Mbox0094Column] = value;
                }
            }
            
            public string frmStaff_Mbox0095_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Mbox0095_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Mbox0095_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Mbox0095_02Column] = value;
                }
            }
            
            public string frmStaff_Mbox0095 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Mbox0095Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Mbox0095\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Mbox0095Column] = value;
                }
            }
            
            public string frmStaff_Mbox0096 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Mbox0096Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Mbox0096\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Mbox0096Column] = value;
                }
            }
            
            public string frmStaff_Mbox0096_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Mbox0096_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Mbox0096_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Mbox0096_02Column] = value;
                }
            }
            
            public string frmStaff_Mbox0097_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Mbox0097_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Mbox0097_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Mbox0097_02Column] = value;
                }
            }
            
            public string frmStaff_Mbox0097 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Mbox0097Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Mbox0097\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Mbox0097Column] = value;
                }
            }
            
            public string frmStaff_S1100098 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_S1100098Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_S1100098\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_S1100098Column] = value;
                }
            }
            
            public string frmStaff_Mbox0099 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Mbox0099Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Mbox0099\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Mbox0099Column] = value;
                }
            }
            
            public string frmStaff_Mbox0099_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaff_Mbox0099_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaff_Mbox0099_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaff_Mbox0099_02Column] = value;
                }
            }
            
            public string frmStaffMenu_S1080026 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaffMenu_S1080026Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaffMenu_S1080026\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaffMenu_S1080026Column] = value;
                }
            }
            
            public string frmStaffMenu_S1100027 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaffMenu_S1100027Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaffMenu_S1100027\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaffMenu_S1100027Column] = value;
                }
            }
            
            public string frmStaffMenu_S1100028 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaffMenu_S1100028Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaffMenu_S1100028\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaffMenu_S1100028Column] = value;
                }
            }
            
            public string frmStaffMenu_S1100029 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaffMenu_S1100029Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaffMenu_S1100029\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaffMenu_S1100029Column] = value;
                }
            }
            
            public string frmStaffMenu_S1100030 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaffMenu_S1100030Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaffMenu_S1100030\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaffMenu_S1100030Column] = value;
                }
            }
            
            public string frmStaffMenu_S1100031 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaffMenu_S1100031Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaffMenu_S1100031\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaffMenu_S1100031Column] = value;
                }
            }
            
            public string frmStaffMenu_S1100032 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaffMenu_S1100032Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaffMenu_S1100032\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaffMenu_S1100032Column] = value;
                }
            }
            
            public string frmStaffMenu_Text_chkHide {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaffMenu_Text_chkHideColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaffMenu_Text_chkHide\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaffMenu_Text_chkHideColumn] = value;
                }
            }
            
            public string frmStaffMenu_Text_cmdWorkingDays {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaffMenu_Text_cmdWorkingDaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaffMenu_Text_cmdWorkingDays\' in table \'LocalisedText\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaffMenu_Text_cmdWorkingDaysColumn] = value;
                }
            }
            
            public string frmStaffMenu_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaffMenu_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaffMenu_Text_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaffMenu_Text_TextColumn] = value;
                }
            }
            
            public string frmStaffMenu_Mbox0033 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaffMenu_Mbox0033Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaffMenu_Mbox0033\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaffMenu_Mbox0033Column] = value;
                }
            }
            
            public string frmStaffMenu_Mbox0033_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStaffMenu_Mbox0033_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStaffMenu_Mbox0033_02\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStaffMenu_Mbox0033_02Column] = value;
                }
            }
            
            public string frmStartup_Text__sbar {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStartup_Text__sbarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStartup_Text__sbar\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStartup_Text__sbarColumn] = value;
                }
            }
            
            public string frmStartup_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStartup_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStartup_Text_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStartup_Text_TextColumn] = value;
                }
            }
            
            public string frmStatus_S1101141 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStatus_S1101141Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStatus_S1101141\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStatus_S1101141Column] = value;
                }
            }
            
            public string frmStatus_S1101142 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStatus_S1101142Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStatus_S1101142\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStatus_S1101142Column] = value;
                }
            }
            
            public string frmStatus_Text_groupBox1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStatus_Text_groupBox1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStatus_Text_groupBox1\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStatus_Text_groupBox1Column] = value;
                }
            }
            
            public string frmStatus_Text_showFilledO {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStatus_Text_showFilledOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStatus_Text_showFilledO\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStatus_Text_showFilledOColumn] = value;
                }
            }
            
            public string frmStatus_Text_showO {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStatus_Text_showOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStatus_Text_showO\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStatus_Text_showOColumn] = value;
                }
            }
            
            public string frmStatus_Text_showX {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStatus_Text_showXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStatus_Text_showX\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStatus_Text_showXColumn] = value;
                }
            }
            
            public string frmStatus_Text_showText {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStatus_Text_showTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStatus_Text_showText\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStatus_Text_showTextColumn] = value;
                }
            }
            
            public string frmStatus_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStatus_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStatus_Text_label1\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStatus_Text_label1Column] = value;
                }
            }
            
            public string frmStatus_Text_chkWorking {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStatus_Text_chkWorkingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStatus_Text_chkWorking\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStatus_Text_chkWorkingColumn] = value;
                }
            }
            
            public string frmStatus_Text_chkPaid {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStatus_Text_chkPaidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStatus_Text_chkPaid\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStatus_Text_chkPaidColumn] = value;
                }
            }
            
            public string frmStatus_Text_label2 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStatus_Text_label2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStatus_Text_label2\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStatus_Text_label2Column] = value;
                }
            }
            
            public string frmStatus_Text_label3 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmStatus_Text_label3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmStatus_Text_label3\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmStatus_Text_label3Column] = value;
                }
            }
            
            public string frmTimelineItem2_Mbox0931 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmTimelineItem2_Mbox0931Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmTimelineItem2_Mbox0931\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmTimelineItem2_Mbox0931Column] = value;
                }
            }
            
            public string frmUser_S1101146 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_S1101146Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_S1101146\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_S1101146Column] = value;
                }
            }
            
            public string frmUser_S1101147 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_S1101147Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_S1101147\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_S1101147Column] = value;
                }
            }
            
            public string frmUser_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Text_label1\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_Text_label1Column] = value;
                }
            }
            
            public string frmUser_Text_label2 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_Text_label2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Text_label2\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_Text_label2Column] = value;
                }
            }
            
            public string frmUser_Text_label3 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_Text_label3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Text_label3\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_Text_label3Column] = value;
                }
            }
            
            public string frmUser_Text_label4 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_Text_label4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Text_label4\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_Text_label4Column] = value;
                }
            }
            
            public string frmUser_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Text_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_Text_TextColumn] = value;
                }
            }
            
            public string frmUser_Mbox0038_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_Mbox0038_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Mbox0038_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_Mbox0038_02Column] = value;
                }
            }
            
            public string frmUser_Mbox0038 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_Mbox0038Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Mbox0038\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_Mbox0038Column] = value;
                }
            }
            
            public string frmUser_Mbox0039_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_Mbox0039_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Mbox0039_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_Mbox0039_02Column] = value;
                }
            }
            
            public string frmUser_Mbox0039 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_Mbox0039Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Mbox0039\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_Mbox0039Column] = value;
                }
            }
            
            public string frmUser_Mbox0040_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_Mbox0040_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Mbox0040_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_Mbox0040_02Column] = value;
                }
            }
            
            public string frmUser_Mbox0040 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_Mbox0040Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Mbox0040\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_Mbox0040Column] = value;
                }
            }
            
            public string frmUser_Mbox0041 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_Mbox0041Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Mbox0041\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_Mbox0041Column] = value;
                }
            }
            
            public string frmUser_Mbox0041_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_Mbox0041_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Mbox0041_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_Mbox0041_02Column] = value;
                }
            }
            
            public string frmUser_Mbox0042 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_Mbox0042Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Mbox0042\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_Mbox0042Column] = value;
                }
            }
            
            public string frmUser_Mbox0042_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmUser_Mbox0042_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmUser_Mbox0042_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmUser_Mbox0042_02Column] = value;
                }
            }
            
            public string frmWeekTemplates_S1101160 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmWeekTemplates_S1101160Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmWeekTemplates_S1101160\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmWeekTemplates_S1101160Column] = value;
                }
            }
            
            public string frmWeekTemplates_S1101161 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmWeekTemplates_S1101161Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmWeekTemplates_S1101161\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmWeekTemplates_S1101161Column] = value;
                }
            }
            
            public string frmWeekTemplates_Text_label1 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmWeekTemplates_Text_label1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmWeekTemplates_Text_label1\' in table \'LocalisedText\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmWeekTemplates_Text_label1Column] = value;
                }
            }
            
            public string frmWeekTemplates_Text_label3 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmWeekTemplates_Text_label3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmWeekTemplates_Text_label3\' in table \'LocalisedText\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmWeekTemplates_Text_label3Column] = value;
                }
            }
            
            public string frmWeekTemplates_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmWeekTemplates_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmWeekTemplates_Text_Text\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmWeekTemplates_Text_TextColumn] = value;
                }
            }
            
            public string frmWeekTemplates_Mbox0022_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmWeekTemplates_Mbox0022_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmWeekTemplates_Mbox0022_02\' in table \'LocalisedText\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmWeekTemplates_Mbox0022_02Column] = value;
                }
            }
            
            public string frmWeekTemplates_Mbox0022 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.frmWeekTemplates_Mbox0022Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frmWeekTemplates_Mbox0022\' in table \'LocalisedText\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.frmWeekTemplates_Mbox0022Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0939 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0939Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0939\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0939Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0940 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0940Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0940\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0940Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0941 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0941Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0941\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0941Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0942 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0942Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0942\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0942Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0944 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0944Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0944\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0944Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0945 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0945Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0945\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0945Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0947 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0947Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0947\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0947Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0948 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0948Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0948\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0948Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0950 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0950Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0950\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0950Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0951 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0951Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0951\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0951Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0952 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0952Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0952\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0952Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0953 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0953Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0953\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0953Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0954 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0954Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0954\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0954Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0955 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0955Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0955\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0955Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0957 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0957Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0957\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0957Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0959 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0959Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0959\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0959Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0960 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0960Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0960\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0960Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0961 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0961Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0961\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0961Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0962 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0962Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0962\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0962Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0964 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0964Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0964\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0964Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0965 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0965Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0965\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0965Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0966 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0966Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0966\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0966Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0967 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0967Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0967\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0967Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0968 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0968Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0968\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0968Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0969 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0969Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0969\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0969Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0970 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0970Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0970\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0970Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0971 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0971Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0971\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0971Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0972 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0972Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0972\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0972Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0973 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0973Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0973\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0973Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0974 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0974Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0974\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0974Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0976 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0976Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0976\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0976Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0977 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0977Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0977\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0977Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0978 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0978Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0978\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0978Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0979 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0979Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0979\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0979Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0980 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0980Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0980\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0980Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0982 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0982Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0982\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0982Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0983 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0983Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0983\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0983Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0984 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0984Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0984\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0984Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0985 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0985Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0985\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0985Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0986 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0986Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0986\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0986Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0987 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0987Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0987\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0987Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0988 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0988Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0988\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0988Column] = value;
                }
            }
            
            public string MainMenuManager_AMIT0989 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_AMIT0989Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_AMIT0989\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_AMIT0989Column] = value;
                }
            }
            
            public string MainMenuManager_ADBU0990 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_ADBU0990Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_ADBU0990\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_ADBU0990Column] = value;
                }
            }
            
            public string MainMenuManager_ADBU0991 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_ADBU0991Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_ADBU0991\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_ADBU0991Column] = value;
                }
            }
            
            public string MainMenuManager_ADBU0992 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_ADBU0992Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_ADBU0992\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_ADBU0992Column] = value;
                }
            }
            
            public string MainMenuManager_ADBU0993 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_ADBU0993Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_ADBU0993\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_ADBU0993Column] = value;
                }
            }
            
            public string MainMenuManager_ADBU0994 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_ADBU0994Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_ADBU0994\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_ADBU0994Column] = value;
                }
            }
            
            public string MainMenuManager_ADBU0995 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_ADBU0995Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_ADBU0995\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_ADBU0995Column] = value;
                }
            }
            
            public string MainMenuManager_ADBU0996 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_ADBU0996Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_ADBU0996\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_ADBU0996Column] = value;
                }
            }
            
            public string MainMenuManager_ADBU0997 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_ADBU0997Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_ADBU0997\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_ADBU0997Column] = value;
                }
            }
            
            public string MainMenuManager_ADBU0998 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_ADBU0998Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_ADBU0998\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_ADBU0998Column] = value;
                }
            }
            
            public string MainMenuManager_Mbox0999_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_Mbox0999_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_Mbox0999_02\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_Mbox0999_02Column] = value;
                }
            }
            
            public string MainMenuManager_Mbox0999 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_Mbox0999Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_Mbox0999\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_Mbox0999Column] = value;
                }
            }
            
            public string MainMenuManager_Mbox1000 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_Mbox1000Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_Mbox1000\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_Mbox1000Column] = value;
                }
            }
            
            public string MainMenuManager_Mbox1000_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MainMenuManager_Mbox1000_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMenuManager_Mbox1000_02\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MainMenuManager_Mbox1000_02Column] = value;
                }
            }
            
            public string MiscUpdater_Set_manual {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.MiscUpdater_Set_manualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MiscUpdater_Set_manual\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.MiscUpdater_Set_manualColumn] = value;
                }
            }
            
            public string Processing_Text_Text {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Processing_Text_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Processing_Text_Text\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Processing_Text_TextColumn] = value;
                }
            }
            
            public string ReportBase_PRTT1002 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.ReportBase_PRTT1002Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportBase_PRTT1002\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.ReportBase_PRTT1002Column] = value;
                }
            }
            
            public string RotaAllocation_FTRC1004 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaAllocation_FTRC1004Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaAllocation_FTRC1004\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaAllocation_FTRC1004Column] = value;
                }
            }
            
            public string RotaAllocation_FTRC1005 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaAllocation_FTRC1005Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaAllocation_FTRC1005\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaAllocation_FTRC1005Column] = value;
                }
            }
            
            public string RotaAllocation_FTRC1006 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaAllocation_FTRC1006Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaAllocation_FTRC1006\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaAllocation_FTRC1006Column] = value;
                }
            }
            
            public string RotaAllocation_FTRC1007 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaAllocation_FTRC1007Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaAllocation_FTRC1007\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaAllocation_FTRC1007Column] = value;
                }
            }
            
            public string RotaAllocation_FTRC1008 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaAllocation_FTRC1008Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaAllocation_FTRC1008\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaAllocation_FTRC1008Column] = value;
                }
            }
            
            public string RotaAllocation_FTRC1009 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaAllocation_FTRC1009Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaAllocation_FTRC1009\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaAllocation_FTRC1009Column] = value;
                }
            }
            
            public string RotaAllocation_NMIT1010 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaAllocation_NMIT1010Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaAllocation_NMIT1010\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaAllocation_NMIT1010Column] = value;
                }
            }
            
            public string RotaAllocation_NMIT1011 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaAllocation_NMIT1011Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaAllocation_NMIT1011\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaAllocation_NMIT1011Column] = value;
                }
            }
            
            public string RotaAllocation_NMIT1012 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaAllocation_NMIT1012Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaAllocation_NMIT1012\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaAllocation_NMIT1012Column] = value;
                }
            }
            
            public string RotaColumnMenu_NMIT1013 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaColumnMenu_NMIT1013Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaColumnMenu_NMIT1013\' in table \'LocalisedText\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaColumnMenu_NMIT1013Column] = value;
                }
            }
            
            public string RotaReport_Set_manual {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaReport_Set_manualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaReport_Set_manual\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaReport_Set_manualColumn] = value;
                }
            }
            
            public string RotaReport_PRTT1022 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaReport_PRTT1022Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaReport_PRTT1022\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaReport_PRTT1022Column] = value;
                }
            }
            
            public string RotaReport_PRTT1023 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaReport_PRTT1023Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaReport_PRTT1023\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaReport_PRTT1023Column] = value;
                }
            }
            
            public string RotaReportColor_Set_manual {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaReportColor_Set_manualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaReportColor_Set_manual\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaReportColor_Set_manualColumn] = value;
                }
            }
            
            public string RotaRowPainter_Ptxt_Windows_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaRowPainter_Ptxt_Windows_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaRowPainter_Ptxt_Windows_02\' in table \'LocalisedText\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaRowPainter_Ptxt_Windows_02Column] = value;
                }
            }
            
            public string RotaRowPainter_Ptxt_Windows {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaRowPainter_Ptxt_WindowsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaRowPainter_Ptxt_Windows\' in table \'LocalisedText\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaRowPainter_Ptxt_WindowsColumn] = value;
                }
            }
            
            public string RotaStaff_FTRC1025 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaStaff_FTRC1025Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaStaff_FTRC1025\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaStaff_FTRC1025Column] = value;
                }
            }
            
            public string RotaStaff_FTRC1042 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaStaff_FTRC1042Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaStaff_FTRC1042\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaStaff_FTRC1042Column] = value;
                }
            }
            
            public string RotaStaff_FTRC1043 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaStaff_FTRC1043Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaStaff_FTRC1043\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaStaff_FTRC1043Column] = value;
                }
            }
            
            public string RotaStaff_FTRC1044 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.RotaStaff_FTRC1044Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RotaStaff_FTRC1044\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.RotaStaff_FTRC1044Column] = value;
                }
            }
            
            public string SectionReport_Set_manual {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SectionReport_Set_manualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectionReport_Set_manual\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SectionReport_Set_manualColumn] = value;
                }
            }
            
            public string SectionReport_PRTT1047 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SectionReport_PRTT1047Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectionReport_PRTT1047\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SectionReport_PRTT1047Column] = value;
                }
            }
            
            public string SectionReport_PRTT1048 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.SectionReport_PRTT1048Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectionReport_PRTT1048\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.SectionReport_PRTT1048Column] = value;
                }
            }
            
            public string Session_Mbox1050_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_Mbox1050_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_Mbox1050_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_Mbox1050_02Column] = value;
                }
            }
            
            public string Session_Mbox1050 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_Mbox1050Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_Mbox1050\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_Mbox1050Column] = value;
                }
            }
            
            public string Session_Mbox1051_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_Mbox1051_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_Mbox1051_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_Mbox1051_02Column] = value;
                }
            }
            
            public string Session_Mbox1051 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_Mbox1051Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_Mbox1051\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_Mbox1051Column] = value;
                }
            }
            
            public string Session_Mbox1052 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_Mbox1052Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_Mbox1052\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_Mbox1052Column] = value;
                }
            }
            
            public string Session_Mbox1053 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_Mbox1053Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_Mbox1053\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_Mbox1053Column] = value;
                }
            }
            
            public string Session_Mbox1053_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_Mbox1053_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_Mbox1053_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_Mbox1053_02Column] = value;
                }
            }
            
            public string Session_Mbox1054_02 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_Mbox1054_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_Mbox1054_02\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_Mbox1054_02Column] = value;
                }
            }
            
            public string Session_Mbox1054 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.Session_Mbox1054Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Session_Mbox1054\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.Session_Mbox1054Column] = value;
                }
            }
            
            public string StaffReport_Set_manual {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.StaffReport_Set_manualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffReport_Set_manual\' in table \'LocalisedText\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.StaffReport_Set_manualColumn] = value;
                }
            }
            
            public string TimesheetReport_Set_manual {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.TimesheetReport_Set_manualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimesheetReport_Set_manual\' in table \'LocalisedText\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.TimesheetReport_Set_manualColumn] = value;
                }
            }
            
            public string TimesheetReport_PRTT1056 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.TimesheetReport_PRTT1056Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimesheetReport_PRTT1056\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.TimesheetReport_PRTT1056Column] = value;
                }
            }
            
            public string TimesheetReport_PRTT1057 {
                get {
                    try {
                        return ((string)(this[this.tableLocalisedText.TimesheetReport_PRTT1057Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimesheetReport_PRTT1057\' in table \'LocalisedText\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableLocalisedText.TimesheetReport_PRTT1057Column] = value;
                }
            }
            
            public bool IsLangPropertyNull() {
                return this.IsNull(this.tableLocalisedText.LangPropertyColumn);
            }
            
            public void SetLangPropertyNull() {
                this[this.tableLocalisedText.LangPropertyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_DeleteErrorNull() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_DeleteErrorColumn);
            }
            
            public void SetfrmMiscMaintenanceForm_DeleteErrorNull() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_DeleteErrorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_UpdateStaffNull() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_UpdateStaffColumn);
            }
            
            public void SetfrmMiscMaintenanceForm_UpdateStaffNull() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_UpdateStaffColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPreferences_RefreshNull() {
                return this.IsNull(this.tableLocalisedText.frmPreferences_RefreshColumn);
            }
            
            public void SetfrmPreferences_RefreshNull() {
                this[this.tableLocalisedText.frmPreferences_RefreshColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPreferences_UpdateStaffNull() {
                return this.IsNull(this.tableLocalisedText.frmPreferences_UpdateStaffColumn);
            }
            
            public void SetfrmPreferences_UpdateStaffNull() {
                this[this.tableLocalisedText.frmPreferences_UpdateStaffColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPreferences_AlwaysRotaNull() {
                return this.IsNull(this.tableLocalisedText.frmPreferences_AlwaysRotaColumn);
            }
            
            public void SetfrmPreferences_AlwaysRotaNull() {
                this[this.tableLocalisedText.frmPreferences_AlwaysRotaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_OffsetNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_OffsetColumn);
            }
            
            public void SetfrmStaff_OffsetNull() {
                this[this.tableLocalisedText.frmStaff_OffsetColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_ClearOffsetNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_ClearOffsetColumn);
            }
            
            public void SetfrmStaff_ClearOffsetNull() {
                this[this.tableLocalisedText.frmStaff_ClearOffsetColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_AllDayErrorNull() {
                return this.IsNull(this.tableLocalisedText.frmStatus_AllDayErrorColumn);
            }
            
            public void SetfrmStatus_AllDayErrorNull() {
                this[this.tableLocalisedText.frmStatus_AllDayErrorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_AdminNull() {
                return this.IsNull(this.tableLocalisedText.frmUser_AdminColumn);
            }
            
            public void SetfrmUser_AdminNull() {
                this[this.tableLocalisedText.frmUser_AdminColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_RegularNull() {
                return this.IsNull(this.tableLocalisedText.frmUser_RegularColumn);
            }
            
            public void SetfrmUser_RegularNull() {
                this[this.tableLocalisedText.frmUser_RegularColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_ReadOnlyNull() {
                return this.IsNull(this.tableLocalisedText.frmUser_ReadOnlyColumn);
            }
            
            public void SetfrmUser_ReadOnlyNull() {
                this[this.tableLocalisedText.frmUser_ReadOnlyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_FileFilterNull() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_FileFilterColumn);
            }
            
            public void SetMainMenuManager_FileFilterNull() {
                this[this.tableLocalisedText.MainMenuManager_FileFilterColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_CouldntOpenNull() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_CouldntOpenColumn);
            }
            
            public void SetMainMenuManager_CouldntOpenNull() {
                this[this.tableLocalisedText.MainMenuManager_CouldntOpenColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffReport_OffsetNull() {
                return this.IsNull(this.tableLocalisedText.StaffReport_OffsetColumn);
            }
            
            public void SetStaffReport_OffsetNull() {
                this[this.tableLocalisedText.StaffReport_OffsetColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffReport_PreviewNull() {
                return this.IsNull(this.tableLocalisedText.StaffReport_PreviewColumn);
            }
            
            public void SetStaffReport_PreviewNull() {
                this[this.tableLocalisedText.StaffReport_PreviewColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AllFilesNull() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AllFilesColumn);
            }
            
            public void SetMainMenuManager_AllFilesNull() {
                this[this.tableLocalisedText.MainMenuManager_AllFilesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_ReloadNull() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_ReloadColumn);
            }
            
            public void SetMainMenuManager_ReloadNull() {
                this[this.tableLocalisedText.MainMenuManager_ReloadColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AlreadyOpenNull() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AlreadyOpenColumn);
            }
            
            public void SetMainMenuManager_AlreadyOpenNull() {
                this[this.tableLocalisedText.MainMenuManager_AlreadyOpenColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_ShowLogWindowNull() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_ShowLogWindowColumn);
            }
            
            public void SetMainMenuManager_ShowLogWindowNull() {
                this[this.tableLocalisedText.MainMenuManager_ShowLogWindowColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_DataLocked1Null() {
                return this.IsNull(this.tableLocalisedText.Session_DataLocked1Column);
            }
            
            public void SetSession_DataLocked1Null() {
                this[this.tableLocalisedText.Session_DataLocked1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_InvalidODFileNull() {
                return this.IsNull(this.tableLocalisedText.Session_InvalidODFileColumn);
            }
            
            public void SetSession_InvalidODFileNull() {
                this[this.tableLocalisedText.Session_InvalidODFileColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDataErrorNull() {
                return this.IsNull(this.tableLocalisedText.DataErrorColumn);
            }
            
            public void SetDataErrorNull() {
                this[this.tableLocalisedText.DataErrorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_SelectODFileNull() {
                return this.IsNull(this.tableLocalisedText.Session_SelectODFileColumn);
            }
            
            public void SetSession_SelectODFileNull() {
                this[this.tableLocalisedText.Session_SelectODFileColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUnknownUserNull() {
                return this.IsNull(this.tableLocalisedText.UnknownUserColumn);
            }
            
            public void SetUnknownUserNull() {
                this[this.tableLocalisedText.UnknownUserColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaFileChangedNull() {
                return this.IsNull(this.tableLocalisedText.RotaFileChangedColumn);
            }
            
            public void SetRotaFileChangedNull() {
                this[this.tableLocalisedText.RotaFileChangedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOverwriteNull() {
                return this.IsNull(this.tableLocalisedText.OverwriteColumn);
            }
            
            public void SetOverwriteNull() {
                this[this.tableLocalisedText.OverwriteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFileChangedOverwriteNull() {
                return this.IsNull(this.tableLocalisedText.FileChangedOverwriteColumn);
            }
            
            public void SetFileChangedOverwriteNull() {
                this[this.tableLocalisedText.FileChangedOverwriteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRestartRequiredNull() {
                return this.IsNull(this.tableLocalisedText.RestartRequiredColumn);
            }
            
            public void SetRestartRequiredNull() {
                this[this.tableLocalisedText.RestartRequiredColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFileUsedAfterRestartNull() {
                return this.IsNull(this.tableLocalisedText.FileUsedAfterRestartColumn);
            }
            
            public void SetFileUsedAfterRestartNull() {
                this[this.tableLocalisedText.FileUsedAfterRestartColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNextWeekNull() {
                return this.IsNull(this.tableLocalisedText.NextWeekColumn);
            }
            
            public void SetNextWeekNull() {
                this[this.tableLocalisedText.NextWeekColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPreviousWeekNull() {
                return this.IsNull(this.tableLocalisedText.PreviousWeekColumn);
            }
            
            public void SetPreviousWeekNull() {
                this[this.tableLocalisedText.PreviousWeekColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_PasswordChangeErrorNull() {
                return this.IsNull(this.tableLocalisedText.Session_PasswordChangeErrorColumn);
            }
            
            public void SetSession_PasswordChangeErrorNull() {
                this[this.tableLocalisedText.Session_PasswordChangeErrorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHTMLCopyErrorNull() {
                return this.IsNull(this.tableLocalisedText.HTMLCopyErrorColumn);
            }
            
            public void SetHTMLCopyErrorNull() {
                this[this.tableLocalisedText.HTMLCopyErrorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_PasswordSaveErrorNull() {
                return this.IsNull(this.tableLocalisedText.Session_PasswordSaveErrorColumn);
            }
            
            public void SetSession_PasswordSaveErrorNull() {
                this[this.tableLocalisedText.Session_PasswordSaveErrorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOnNull() {
                return this.IsNull(this.tableLocalisedText.OnColumn);
            }
            
            public void SetOnNull() {
                this[this.tableLocalisedText.OnColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_LockRetryNull() {
                return this.IsNull(this.tableLocalisedText.Session_LockRetryColumn);
            }
            
            public void SetSession_LockRetryNull() {
                this[this.tableLocalisedText.Session_LockRetryColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_LockDataChangedNull() {
                return this.IsNull(this.tableLocalisedText.Session_LockDataChangedColumn);
            }
            
            public void SetSession_LockDataChangedNull() {
                this[this.tableLocalisedText.Session_LockDataChangedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_LockLostNull() {
                return this.IsNull(this.tableLocalisedText.Session_LockLostColumn);
            }
            
            public void SetSession_LockLostNull() {
                this[this.tableLocalisedText.Session_LockLostColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsConflictNull() {
                return this.IsNull(this.tableLocalisedText.ConflictColumn);
            }
            
            public void SetConflictNull() {
                this[this.tableLocalisedText.ConflictColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_DataLocked2Null() {
                return this.IsNull(this.tableLocalisedText.Session_DataLocked2Column);
            }
            
            public void SetSession_DataLocked2Null() {
                this[this.tableLocalisedText.Session_DataLocked2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_CancelWarningNull() {
                return this.IsNull(this.tableLocalisedText.Session_CancelWarningColumn);
            }
            
            public void SetSession_CancelWarningNull() {
                this[this.tableLocalisedText.Session_CancelWarningColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSaveConflictNull() {
                return this.IsNull(this.tableLocalisedText.SaveConflictColumn);
            }
            
            public void SetSaveConflictNull() {
                this[this.tableLocalisedText.SaveConflictColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIndexNull() {
                return this.IsNull(this.tableLocalisedText.IndexColumn);
            }
            
            public void SetIndexNull() {
                this[this.tableLocalisedText.IndexColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAnErrorOccurredNull() {
                return this.IsNull(this.tableLocalisedText.AnErrorOccurredColumn);
            }
            
            public void SetAnErrorOccurredNull() {
                this[this.tableLocalisedText.AnErrorOccurredColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIncludeRotaByRoleNull() {
                return this.IsNull(this.tableLocalisedText.IncludeRotaByRoleColumn);
            }
            
            public void SetIncludeRotaByRoleNull() {
                this[this.tableLocalisedText.IncludeRotaByRoleColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSystemIDNull() {
                return this.IsNull(this.tableLocalisedText.SystemIDColumn);
            }
            
            public void SetSystemIDNull() {
                this[this.tableLocalisedText.SystemIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSelectExportLocationNull() {
                return this.IsNull(this.tableLocalisedText.SelectExportLocationColumn);
            }
            
            public void SetSelectExportLocationNull() {
                this[this.tableLocalisedText.SelectExportLocationColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCancel_TextNull() {
                return this.IsNull(this.tableLocalisedText.Cancel_TextColumn);
            }
            
            public void SetCancel_TextNull() {
                this[this.tableLocalisedText.Cancel_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsExportNull() {
                return this.IsNull(this.tableLocalisedText.ExportColumn);
            }
            
            public void SetExportNull() {
                this[this.tableLocalisedText.ExportColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShowAbsencesNull() {
                return this.IsNull(this.tableLocalisedText.ShowAbsencesColumn);
            }
            
            public void SetShowAbsencesNull() {
                this[this.tableLocalisedText.ShowAbsencesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsExport_DirDoesNotExistNull() {
                return this.IsNull(this.tableLocalisedText.Export_DirDoesNotExistColumn);
            }
            
            public void SetExport_DirDoesNotExistNull() {
                this[this.tableLocalisedText.Export_DirDoesNotExistColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIncludeTimesheetNull() {
                return this.IsNull(this.tableLocalisedText.IncludeTimesheetColumn);
            }
            
            public void SetIncludeTimesheetNull() {
                this[this.tableLocalisedText.IncludeTimesheetColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBrowseNull() {
                return this.IsNull(this.tableLocalisedText.BrowseColumn);
            }
            
            public void SetBrowseNull() {
                this[this.tableLocalisedText.BrowseColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsExportLocationNull() {
                return this.IsNull(this.tableLocalisedText.ExportLocationColumn);
            }
            
            public void SetExportLocationNull() {
                this[this.tableLocalisedText.ExportLocationColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsExportTypeNull() {
                return this.IsNull(this.tableLocalisedText.ExportTypeColumn);
            }
            
            public void SetExportTypeNull() {
                this[this.tableLocalisedText.ExportTypeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCommonNameNull() {
                return this.IsNull(this.tableLocalisedText.CommonNameColumn);
            }
            
            public void SetCommonNameNull() {
                this[this.tableLocalisedText.CommonNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFirstNameNull() {
                return this.IsNull(this.tableLocalisedText.FirstNameColumn);
            }
            
            public void SetFirstNameNull() {
                this[this.tableLocalisedText.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAddNull() {
                return this.IsNull(this.tableLocalisedText.AddColumn);
            }
            
            public void SetAddNull() {
                this[this.tableLocalisedText.AddColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAddPaidHoursNull() {
                return this.IsNull(this.tableLocalisedText.AddPaidHoursColumn);
            }
            
            public void SetAddPaidHoursNull() {
                this[this.tableLocalisedText.AddPaidHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDataLocationNull() {
                return this.IsNull(this.tableLocalisedText.DataLocationColumn);
            }
            
            public void SetDataLocationNull() {
                this[this.tableLocalisedText.DataLocationColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsInRolesViewNull() {
                return this.IsNull(this.tableLocalisedText.InRolesViewColumn);
            }
            
            public void SetInRolesViewNull() {
                this[this.tableLocalisedText.InRolesViewColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffAffectedPreviewNull() {
                return this.IsNull(this.tableLocalisedText.StaffAffectedPreviewColumn);
            }
            
            public void SetStaffAffectedPreviewNull() {
                this[this.tableLocalisedText.StaffAffectedPreviewColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTotalWorkNull() {
                return this.IsNull(this.tableLocalisedText.TotalWorkColumn);
            }
            
            public void SetTotalWorkNull() {
                this[this.tableLocalisedText.TotalWorkColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTotalOtherNull() {
                return this.IsNull(this.tableLocalisedText.TotalOtherColumn);
            }
            
            public void SetTotalOtherNull() {
                this[this.tableLocalisedText.TotalOtherColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTotalNull() {
                return this.IsNull(this.tableLocalisedText.TotalColumn);
            }
            
            public void SetTotalNull() {
                this[this.tableLocalisedText.TotalColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsExport_TheDirectoryNull() {
                return this.IsNull(this.tableLocalisedText.Export_TheDirectoryColumn);
            }
            
            public void SetExport_TheDirectoryNull() {
                this[this.tableLocalisedText.Export_TheDirectoryColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHomePhoneNull() {
                return this.IsNull(this.tableLocalisedText.HomePhoneColumn);
            }
            
            public void SetHomePhoneNull() {
                this[this.tableLocalisedText.HomePhoneColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSurnameNull() {
                return this.IsNull(this.tableLocalisedText.SurnameColumn);
            }
            
            public void SetSurnameNull() {
                this[this.tableLocalisedText.SurnameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWorkPhoneNull() {
                return this.IsNull(this.tableLocalisedText.WorkPhoneColumn);
            }
            
            public void SetWorkPhoneNull() {
                this[this.tableLocalisedText.WorkPhoneColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGotoFollowingWeekNull() {
                return this.IsNull(this.tableLocalisedText.GotoFollowingWeekColumn);
            }
            
            public void SetGotoFollowingWeekNull() {
                this[this.tableLocalisedText.GotoFollowingWeekColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGotoCurrentWeekNull() {
                return this.IsNull(this.tableLocalisedText.GotoCurrentWeekColumn);
            }
            
            public void SetGotoCurrentWeekNull() {
                this[this.tableLocalisedText.GotoCurrentWeekColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGotoFirstWeekNull() {
                return this.IsNull(this.tableLocalisedText.GotoFirstWeekColumn);
            }
            
            public void SetGotoFirstWeekNull() {
                this[this.tableLocalisedText.GotoFirstWeekColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWhenOpeningRotaNull() {
                return this.IsNull(this.tableLocalisedText.WhenOpeningRotaColumn);
            }
            
            public void SetWhenOpeningRotaNull() {
                this[this.tableLocalisedText.WhenOpeningRotaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNewDirectoryNull() {
                return this.IsNull(this.tableLocalisedText.NewDirectoryColumn);
            }
            
            public void SetNewDirectoryNull() {
                this[this.tableLocalisedText.NewDirectoryColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMobilePhoneNull() {
                return this.IsNull(this.tableLocalisedText.MobilePhoneColumn);
            }
            
            public void SetMobilePhoneNull() {
                this[this.tableLocalisedText.MobilePhoneColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsConfirmReadPasswordNull() {
                return this.IsNull(this.tableLocalisedText.ConfirmReadPasswordColumn);
            }
            
            public void SetConfirmReadPasswordNull() {
                this[this.tableLocalisedText.ConfirmReadPasswordColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsExportRotaNull() {
                return this.IsNull(this.tableLocalisedText.ExportRotaColumn);
            }
            
            public void SetExportRotaNull() {
                this[this.tableLocalisedText.ExportRotaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCopyDayForwardNull() {
                return this.IsNull(this.tableLocalisedText.CopyDayForwardColumn);
            }
            
            public void SetCopyDayForwardNull() {
                this[this.tableLocalisedText.CopyDayForwardColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCopyWeekForwardNull() {
                return this.IsNull(this.tableLocalisedText.CopyWeekForwardColumn);
            }
            
            public void SetCopyWeekForwardNull() {
                this[this.tableLocalisedText.CopyWeekForwardColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCopyFromWeekNull() {
                return this.IsNull(this.tableLocalisedText.CopyFromWeekColumn);
            }
            
            public void SetCopyFromWeekNull() {
                this[this.tableLocalisedText.CopyFromWeekColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCopyFromDayNull() {
                return this.IsNull(this.tableLocalisedText.CopyFromDayColumn);
            }
            
            public void SetCopyFromDayNull() {
                this[this.tableLocalisedText.CopyFromDayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAddCommentsNull() {
                return this.IsNull(this.tableLocalisedText.AddCommentsColumn);
            }
            
            public void SetAddCommentsNull() {
                this[this.tableLocalisedText.AddCommentsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWritePasswordNull() {
                return this.IsNull(this.tableLocalisedText.WritePasswordColumn);
            }
            
            public void SetWritePasswordNull() {
                this[this.tableLocalisedText.WritePasswordColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEditCommentsNull() {
                return this.IsNull(this.tableLocalisedText.EditCommentsColumn);
            }
            
            public void SetEditCommentsNull() {
                this[this.tableLocalisedText.EditCommentsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsReadPasswordNull() {
                return this.IsNull(this.tableLocalisedText.ReadPasswordColumn);
            }
            
            public void SetReadPasswordNull() {
                this[this.tableLocalisedText.ReadPasswordColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCanChangeTimelinesNull() {
                return this.IsNull(this.tableLocalisedText.CanChangeTimelinesColumn);
            }
            
            public void SetCanChangeTimelinesNull() {
                this[this.tableLocalisedText.CanChangeTimelinesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCanUpdateAttendanceNull() {
                return this.IsNull(this.tableLocalisedText.CanUpdateAttendanceColumn);
            }
            
            public void SetCanUpdateAttendanceNull() {
                this[this.tableLocalisedText.CanUpdateAttendanceColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCanUpdateCommentsNull() {
                return this.IsNull(this.tableLocalisedText.CanUpdateCommentsColumn);
            }
            
            public void SetCanUpdateCommentsNull() {
                this[this.tableLocalisedText.CanUpdateCommentsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCanUpdateHoursNull() {
                return this.IsNull(this.tableLocalisedText.CanUpdateHoursColumn);
            }
            
            public void SetCanUpdateHoursNull() {
                this[this.tableLocalisedText.CanUpdateHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWelcomeNull() {
                return this.IsNull(this.tableLocalisedText.WelcomeColumn);
            }
            
            public void SetWelcomeNull() {
                this[this.tableLocalisedText.WelcomeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsConfirmWritePasswordNull() {
                return this.IsNull(this.tableLocalisedText.ConfirmWritePasswordColumn);
            }
            
            public void SetConfirmWritePasswordNull() {
                this[this.tableLocalisedText.ConfirmWritePasswordColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHoursNull() {
                return this.IsNull(this.tableLocalisedText.HoursColumn);
            }
            
            public void SetHoursNull() {
                this[this.tableLocalisedText.HoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffNameNull() {
                return this.IsNull(this.tableLocalisedText.StaffNameColumn);
            }
            
            public void SetStaffNameNull() {
                this[this.tableLocalisedText.StaffNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUntitledRotaNull() {
                return this.IsNull(this.tableLocalisedText.UntitledRotaColumn);
            }
            
            public void SetUntitledRotaNull() {
                this[this.tableLocalisedText.UntitledRotaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaStaffListNull() {
                return this.IsNull(this.tableLocalisedText.RotaStaffListColumn);
            }
            
            public void SetRotaStaffListNull() {
                this[this.tableLocalisedText.RotaStaffListColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffRotaByRoleNull() {
                return this.IsNull(this.tableLocalisedText.StaffRotaByRoleColumn);
            }
            
            public void SetStaffRotaByRoleNull() {
                this[this.tableLocalisedText.StaffRotaByRoleColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffRotaNull() {
                return this.IsNull(this.tableLocalisedText.StaffRotaColumn);
            }
            
            public void SetStaffRotaNull() {
                this[this.tableLocalisedText.StaffRotaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSetToOpenNull() {
                return this.IsNull(this.tableLocalisedText.SetToOpenColumn);
            }
            
            public void SetSetToOpenNull() {
                this[this.tableLocalisedText.SetToOpenColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSetToNullNull() {
                return this.IsNull(this.tableLocalisedText.SetToNullColumn);
            }
            
            public void SetSetToNullNull() {
                this[this.tableLocalisedText.SetToNullColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEditNull() {
                return this.IsNull(this.tableLocalisedText.EditColumn);
            }
            
            public void SetEditNull() {
                this[this.tableLocalisedText.EditColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNoneNull() {
                return this.IsNull(this.tableLocalisedText.NoneColumn);
            }
            
            public void SetNoneNull() {
                this[this.tableLocalisedText.NoneColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHomeNull() {
                return this.IsNull(this.tableLocalisedText.HomeColumn);
            }
            
            public void SetHomeNull() {
                this[this.tableLocalisedText.HomeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSendNull() {
                return this.IsNull(this.tableLocalisedText.SendColumn);
            }
            
            public void SetSendNull() {
                this[this.tableLocalisedText.SendColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsReleaseNull() {
                return this.IsNull(this.tableLocalisedText.ReleaseColumn);
            }
            
            public void SetReleaseNull() {
                this[this.tableLocalisedText.ReleaseColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUnallocatedNull() {
                return this.IsNull(this.tableLocalisedText.UnallocatedColumn);
            }
            
            public void SetUnallocatedNull() {
                this[this.tableLocalisedText.UnallocatedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsViewCommentsNull() {
                return this.IsNull(this.tableLocalisedText.ViewCommentsColumn);
            }
            
            public void SetViewCommentsNull() {
                this[this.tableLocalisedText.ViewCommentsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPaidNull() {
                return this.IsNull(this.tableLocalisedText.PaidColumn);
            }
            
            public void SetPaidNull() {
                this[this.tableLocalisedText.PaidColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNoOfHoursNull() {
                return this.IsNull(this.tableLocalisedText.NoOfHoursColumn);
            }
            
            public void SetNoOfHoursNull() {
                this[this.tableLocalisedText.NoOfHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTemplatesNull() {
                return this.IsNull(this.tableLocalisedText.TemplatesColumn);
            }
            
            public void SetTemplatesNull() {
                this[this.tableLocalisedText.TemplatesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNoPaidHoursNull() {
                return this.IsNull(this.tableLocalisedText.NoPaidHoursColumn);
            }
            
            public void SetNoPaidHoursNull() {
                this[this.tableLocalisedText.NoPaidHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffLevelBreakdownNull() {
                return this.IsNull(this.tableLocalisedText.StaffLevelBreakdownColumn);
            }
            
            public void SetStaffLevelBreakdownNull() {
                this[this.tableLocalisedText.StaffLevelBreakdownColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPercActualHoursNull() {
                return this.IsNull(this.tableLocalisedText.PercActualHoursColumn);
            }
            
            public void SetPercActualHoursNull() {
                this[this.tableLocalisedText.PercActualHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTotalHolidayNull() {
                return this.IsNull(this.tableLocalisedText.TotalHolidayColumn);
            }
            
            public void SetTotalHolidayNull() {
                this[this.tableLocalisedText.TotalHolidayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPrintLogoNull() {
                return this.IsNull(this.tableLocalisedText.PrintLogoColumn);
            }
            
            public void SetPrintLogoNull() {
                this[this.tableLocalisedText.PrintLogoColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPercOfHoursNull() {
                return this.IsNull(this.tableLocalisedText.PercOfHoursColumn);
            }
            
            public void SetPercOfHoursNull() {
                this[this.tableLocalisedText.PercOfHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRepeatReportHeaderNull() {
                return this.IsNull(this.tableLocalisedText.RepeatReportHeaderColumn);
            }
            
            public void SetRepeatReportHeaderNull() {
                this[this.tableLocalisedText.RepeatReportHeaderColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPercOfTimesNull() {
                return this.IsNull(this.tableLocalisedText.PercOfTimesColumn);
            }
            
            public void SetPercOfTimesNull() {
                this[this.tableLocalisedText.PercOfTimesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNoOfTimesNull() {
                return this.IsNull(this.tableLocalisedText.NoOfTimesColumn);
            }
            
            public void SetNoOfTimesNull() {
                this[this.tableLocalisedText.NoOfTimesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPercOfDaysNull() {
                return this.IsNull(this.tableLocalisedText.PercOfDaysColumn);
            }
            
            public void SetPercOfDaysNull() {
                this[this.tableLocalisedText.PercOfDaysColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNoOfDaysNull() {
                return this.IsNull(this.tableLocalisedText.NoOfDaysColumn);
            }
            
            public void SetNoOfDaysNull() {
                this[this.tableLocalisedText.NoOfDaysColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaAnalysisReportNull() {
                return this.IsNull(this.tableLocalisedText.RotaAnalysisReportColumn);
            }
            
            public void SetRotaAnalysisReportNull() {
                this[this.tableLocalisedText.RotaAnalysisReportColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSetStatusNull() {
                return this.IsNull(this.tableLocalisedText.SetStatusColumn);
            }
            
            public void SetSetStatusNull() {
                this[this.tableLocalisedText.SetStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNoActualHoursNull() {
                return this.IsNull(this.tableLocalisedText.NoActualHoursColumn);
            }
            
            public void SetNoActualHoursNull() {
                this[this.tableLocalisedText.NoActualHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPageNull() {
                return this.IsNull(this.tableLocalisedText.PageColumn);
            }
            
            public void SetPageNull() {
                this[this.tableLocalisedText.PageColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsReasonTotalNull() {
                return this.IsNull(this.tableLocalisedText.ReasonTotalColumn);
            }
            
            public void SetReasonTotalNull() {
                this[this.tableLocalisedText.ReasonTotalColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRoleTotalNull() {
                return this.IsNull(this.tableLocalisedText.RoleTotalColumn);
            }
            
            public void SetRoleTotalNull() {
                this[this.tableLocalisedText.RoleTotalColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUnavailableNull() {
                return this.IsNull(this.tableLocalisedText.UnavailableColumn);
            }
            
            public void SetUnavailableNull() {
                this[this.tableLocalisedText.UnavailableColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFinalTotalNull() {
                return this.IsNull(this.tableLocalisedText.FinalTotalColumn);
            }
            
            public void SetFinalTotalNull() {
                this[this.tableLocalisedText.FinalTotalColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusTotalNull() {
                return this.IsNull(this.tableLocalisedText.StatusTotalColumn);
            }
            
            public void SetStatusTotalNull() {
                this[this.tableLocalisedText.StatusTotalColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPercPaidHoursNull() {
                return this.IsNull(this.tableLocalisedText.PercPaidHoursColumn);
            }
            
            public void SetPercPaidHoursNull() {
                this[this.tableLocalisedText.PercPaidHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOfNull() {
                return this.IsNull(this.tableLocalisedText.OfColumn);
            }
            
            public void SetOfNull() {
                this[this.tableLocalisedText.OfColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusListNull() {
                return this.IsNull(this.tableLocalisedText.StatusListColumn);
            }
            
            public void SetStatusListNull() {
                this[this.tableLocalisedText.StatusListColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusAnalysisAltNull() {
                return this.IsNull(this.tableLocalisedText.StatusAnalysisAltColumn);
            }
            
            public void SetStatusAnalysisAltNull() {
                this[this.tableLocalisedText.StatusAnalysisAltColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusAnalysisNull() {
                return this.IsNull(this.tableLocalisedText.StatusAnalysisColumn);
            }
            
            public void SetStatusAnalysisNull() {
                this[this.tableLocalisedText.StatusAnalysisColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRoleAnalysisAltNull() {
                return this.IsNull(this.tableLocalisedText.RoleAnalysisAltColumn);
            }
            
            public void SetRoleAnalysisAltNull() {
                this[this.tableLocalisedText.RoleAnalysisAltColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRoleAnalysisNull() {
                return this.IsNull(this.tableLocalisedText.RoleAnalysisColumn);
            }
            
            public void SetRoleAnalysisNull() {
                this[this.tableLocalisedText.RoleAnalysisColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAbsenceAnalysisAltNull() {
                return this.IsNull(this.tableLocalisedText.AbsenceAnalysisAltColumn);
            }
            
            public void SetAbsenceAnalysisAltNull() {
                this[this.tableLocalisedText.AbsenceAnalysisAltColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAbsenceAnalysisNull() {
                return this.IsNull(this.tableLocalisedText.AbsenceAnalysisColumn);
            }
            
            public void SetAbsenceAnalysisNull() {
                this[this.tableLocalisedText.AbsenceAnalysisColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffTotalNull() {
                return this.IsNull(this.tableLocalisedText.StaffTotalColumn);
            }
            
            public void SetStaffTotalNull() {
                this[this.tableLocalisedText.StaffTotalColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDiaryCommentsNull() {
                return this.IsNull(this.tableLocalisedText.DiaryCommentsColumn);
            }
            
            public void SetDiaryCommentsNull() {
                this[this.tableLocalisedText.DiaryCommentsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffRolesNull() {
                return this.IsNull(this.tableLocalisedText.StaffRolesColumn);
            }
            
            public void SetStaffRolesNull() {
                this[this.tableLocalisedText.StaffRolesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShowAgainNextTimeNull() {
                return this.IsNull(this.tableLocalisedText.ShowAgainNextTimeColumn);
            }
            
            public void SetShowAgainNextTimeNull() {
                this[this.tableLocalisedText.ShowAgainNextTimeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsClickForOtherNull() {
                return this.IsNull(this.tableLocalisedText.ClickForOtherColumn);
            }
            
            public void SetClickForOtherNull() {
                this[this.tableLocalisedText.ClickForOtherColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsClickForStaffNull() {
                return this.IsNull(this.tableLocalisedText.ClickForStaffColumn);
            }
            
            public void SetClickForStaffNull() {
                this[this.tableLocalisedText.ClickForStaffColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsClickForHelpNull() {
                return this.IsNull(this.tableLocalisedText.ClickForHelpColumn);
            }
            
            public void SetClickForHelpNull() {
                this[this.tableLocalisedText.ClickForHelpColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRegisteredToNull() {
                return this.IsNull(this.tableLocalisedText.RegisteredToColumn);
            }
            
            public void SetRegisteredToNull() {
                this[this.tableLocalisedText.RegisteredToColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCreateNewRotaNull() {
                return this.IsNull(this.tableLocalisedText.CreateNewRotaColumn);
            }
            
            public void SetCreateNewRotaNull() {
                this[this.tableLocalisedText.CreateNewRotaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDaysRemainingNull() {
                return this.IsNull(this.tableLocalisedText.DaysRemainingColumn);
            }
            
            public void SetDaysRemainingNull() {
                this[this.tableLocalisedText.DaysRemainingColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPreviewActualDatesNull() {
                return this.IsNull(this.tableLocalisedText.PreviewActualDatesColumn);
            }
            
            public void SetPreviewActualDatesNull() {
                this[this.tableLocalisedText.PreviewActualDatesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHideOtherStaffDaysNull() {
                return this.IsNull(this.tableLocalisedText.HideOtherStaffDaysColumn);
            }
            
            public void SetHideOtherStaffDaysNull() {
                this[this.tableLocalisedText.HideOtherStaffDaysColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDefaultOnlyNull() {
                return this.IsNull(this.tableLocalisedText.DefaultOnlyColumn);
            }
            
            public void SetDefaultOnlyNull() {
                this[this.tableLocalisedText.DefaultOnlyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFiltersNull() {
                return this.IsNull(this.tableLocalisedText.FiltersColumn);
            }
            
            public void SetFiltersNull() {
                this[this.tableLocalisedText.FiltersColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsClear_TextNull() {
                return this.IsNull(this.tableLocalisedText.Clear_TextColumn);
            }
            
            public void SetClear_TextNull() {
                this[this.tableLocalisedText.Clear_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDelete_TextNull() {
                return this.IsNull(this.tableLocalisedText.Delete_TextColumn);
            }
            
            public void SetDelete_TextNull() {
                this[this.tableLocalisedText.Delete_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOpenExistingNull() {
                return this.IsNull(this.tableLocalisedText.OpenExistingColumn);
            }
            
            public void SetOpenExistingNull() {
                this[this.tableLocalisedText.OpenExistingColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUnknownStatusNull() {
                return this.IsNull(this.tableLocalisedText.UnknownStatusColumn);
            }
            
            public void SetUnknownStatusNull() {
                this[this.tableLocalisedText.UnknownStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffListNull() {
                return this.IsNull(this.tableLocalisedText.StaffListColumn);
            }
            
            public void SetStaffListNull() {
                this[this.tableLocalisedText.StaffListColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTemplateCycleNull() {
                return this.IsNull(this.tableLocalisedText.TemplateCycleColumn);
            }
            
            public void SetTemplateCycleNull() {
                this[this.tableLocalisedText.TemplateCycleColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWholeDayNull() {
                return this.IsNull(this.tableLocalisedText.WholeDayColumn);
            }
            
            public void SetWholeDayNull() {
                this[this.tableLocalisedText.WholeDayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusCycleNull() {
                return this.IsNull(this.tableLocalisedText.StatusCycleColumn);
            }
            
            public void SetStatusCycleNull() {
                this[this.tableLocalisedText.StatusCycleColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsToggleNull() {
                return this.IsNull(this.tableLocalisedText.ToggleColumn);
            }
            
            public void SetToggleNull() {
                this[this.tableLocalisedText.ToggleColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsVersionNull() {
                return this.IsNull(this.tableLocalisedText.VersionColumn);
            }
            
            public void SetVersionNull() {
                this[this.tableLocalisedText.VersionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNoStatusNull() {
                return this.IsNull(this.tableLocalisedText.NoStatusColumn);
            }
            
            public void SetNoStatusNull() {
                this[this.tableLocalisedText.NoStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHTMLWebPagesNull() {
                return this.IsNull(this.tableLocalisedText.HTMLWebPagesColumn);
            }
            
            public void SetHTMLWebPagesNull() {
                this[this.tableLocalisedText.HTMLWebPagesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNoRolesNull() {
                return this.IsNull(this.tableLocalisedText.NoRolesColumn);
            }
            
            public void SetNoRolesNull() {
                this[this.tableLocalisedText.NoRolesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUnknownRoleNull() {
                return this.IsNull(this.tableLocalisedText.UnknownRoleColumn);
            }
            
            public void SetUnknownRoleNull() {
                this[this.tableLocalisedText.UnknownRoleColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNoTemplatesNull() {
                return this.IsNull(this.tableLocalisedText.NoTemplatesColumn);
            }
            
            public void SetNoTemplatesNull() {
                this[this.tableLocalisedText.NoTemplatesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUnknownTemplateNull() {
                return this.IsNull(this.tableLocalisedText.UnknownTemplateColumn);
            }
            
            public void SetUnknownTemplateNull() {
                this[this.tableLocalisedText.UnknownTemplateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNoStaffDetailsNull() {
                return this.IsNull(this.tableLocalisedText.NoStaffDetailsColumn);
            }
            
            public void SetNoStaffDetailsNull() {
                this[this.tableLocalisedText.NoStaffDetailsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNANull() {
                return this.IsNull(this.tableLocalisedText.NAColumn);
            }
            
            public void SetNANull() {
                this[this.tableLocalisedText.NAColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRoleCycleNull() {
                return this.IsNull(this.tableLocalisedText.RoleCycleColumn);
            }
            
            public void SetRoleCycleNull() {
                this[this.tableLocalisedText.RoleCycleColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUpdate_Dialog_CaptionNull() {
                return this.IsNull(this.tableLocalisedText.Update_Dialog_CaptionColumn);
            }
            
            public void SetUpdate_Dialog_CaptionNull() {
                this[this.tableLocalisedText.Update_Dialog_CaptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNo_TextNull() {
                return this.IsNull(this.tableLocalisedText.No_TextColumn);
            }
            
            public void SetNo_TextNull() {
                this[this.tableLocalisedText.No_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSync_RotaNull() {
                return this.IsNull(this.tableLocalisedText.Sync_RotaColumn);
            }
            
            public void SetSync_RotaNull() {
                this[this.tableLocalisedText.Sync_RotaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDworkNull() {
                return this.IsNull(this.tableLocalisedText.DworkColumn);
            }
            
            public void SetDworkNull() {
                this[this.tableLocalisedText.DworkColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSettoClosedNull() {
                return this.IsNull(this.tableLocalisedText.SettoClosedColumn);
            }
            
            public void SetSettoClosedNull() {
                this[this.tableLocalisedText.SettoClosedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSetBankHolidayNull() {
                return this.IsNull(this.tableLocalisedText.SetBankHolidayColumn);
            }
            
            public void SetSetBankHolidayNull() {
                this[this.tableLocalisedText.SetBankHolidayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsResetColumnNull() {
                return this.IsNull(this.tableLocalisedText.ResetColumnColumn);
            }
            
            public void SetResetColumnNull() {
                this[this.tableLocalisedText.ResetColumnColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTimesheetNull() {
                return this.IsNull(this.tableLocalisedText.TimesheetColumn);
            }
            
            public void SetTimesheetNull() {
                this[this.tableLocalisedText.TimesheetColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsInvalidInputNull() {
                return this.IsNull(this.tableLocalisedText.InvalidInputColumn);
            }
            
            public void SetInvalidInputNull() {
                this[this.tableLocalisedText.InvalidInputColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLogWindowNull() {
                return this.IsNull(this.tableLocalisedText.LogWindowColumn);
            }
            
            public void SetLogWindowNull() {
                this[this.tableLocalisedText.LogWindowColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsContinuedNull() {
                return this.IsNull(this.tableLocalisedText.ContinuedColumn);
            }
            
            public void SetContinuedNull() {
                this[this.tableLocalisedText.ContinuedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRoleNull() {
                return this.IsNull(this.tableLocalisedText.RoleColumn);
            }
            
            public void SetRoleNull() {
                this[this.tableLocalisedText.RoleColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSync_DialogNull() {
                return this.IsNull(this.tableLocalisedText.Sync_DialogColumn);
            }
            
            public void SetSync_DialogNull() {
                this[this.tableLocalisedText.Sync_DialogColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSync_SelectReplacementValuesNull() {
                return this.IsNull(this.tableLocalisedText.Sync_SelectReplacementValuesColumn);
            }
            
            public void SetSync_SelectReplacementValuesNull() {
                this[this.tableLocalisedText.Sync_SelectReplacementValuesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSaveNull() {
                return this.IsNull(this.tableLocalisedText.SaveColumn);
            }
            
            public void SetSaveNull() {
                this[this.tableLocalisedText.SaveColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAsNull() {
                return this.IsNull(this.tableLocalisedText.AsColumn);
            }
            
            public void SetAsNull() {
                this[this.tableLocalisedText.AsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsByDefaultNull() {
                return this.IsNull(this.tableLocalisedText.ByDefaultColumn);
            }
            
            public void SetByDefaultNull() {
                this[this.tableLocalisedText.ByDefaultColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDefaultNull() {
                return this.IsNull(this.tableLocalisedText.DefaultColumn);
            }
            
            public void SetDefaultNull() {
                this[this.tableLocalisedText.DefaultColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWithNull() {
                return this.IsNull(this.tableLocalisedText.WithColumn);
            }
            
            public void SetWithNull() {
                this[this.tableLocalisedText.WithColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaNull() {
                return this.IsNull(this.tableLocalisedText.RotaColumn);
            }
            
            public void SetRotaNull() {
                this[this.tableLocalisedText.RotaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsReportNull() {
                return this.IsNull(this.tableLocalisedText.ReportColumn);
            }
            
            public void SetReportNull() {
                this[this.tableLocalisedText.ReportColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWeekCommencingNull() {
                return this.IsNull(this.tableLocalisedText.WeekCommencingColumn);
            }
            
            public void SetWeekCommencingNull() {
                this[this.tableLocalisedText.WeekCommencingColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHasCommentsNull() {
                return this.IsNull(this.tableLocalisedText.HasCommentsColumn);
            }
            
            public void SetHasCommentsNull() {
                this[this.tableLocalisedText.HasCommentsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsActualHoursNull() {
                return this.IsNull(this.tableLocalisedText.ActualHoursColumn);
            }
            
            public void SetActualHoursNull() {
                this[this.tableLocalisedText.ActualHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRalroRaWebFilesNull() {
                return this.IsNull(this.tableLocalisedText.RalroRaWebFilesColumn);
            }
            
            public void SetRalroRaWebFilesNull() {
                this[this.tableLocalisedText.RalroRaWebFilesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAllDayStatusNull() {
                return this.IsNull(this.tableLocalisedText.AllDayStatusColumn);
            }
            
            public void SetAllDayStatusNull() {
                this[this.tableLocalisedText.AllDayStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWorkedNull() {
                return this.IsNull(this.tableLocalisedText.WorkedColumn);
            }
            
            public void SetWorkedNull() {
                this[this.tableLocalisedText.WorkedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCancelEntryNull() {
                return this.IsNull(this.tableLocalisedText.CancelEntryColumn);
            }
            
            public void SetCancelEntryNull() {
                this[this.tableLocalisedText.CancelEntryColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCommentsNull() {
                return this.IsNull(this.tableLocalisedText.CommentsColumn);
            }
            
            public void SetCommentsNull() {
                this[this.tableLocalisedText.CommentsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNotWorkingNull() {
                return this.IsNull(this.tableLocalisedText.NotWorkingColumn);
            }
            
            public void SetNotWorkingNull() {
                this[this.tableLocalisedText.NotWorkingColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHolidayNull() {
                return this.IsNull(this.tableLocalisedText.HolidayColumn);
            }
            
            public void SetHolidayNull() {
                this[this.tableLocalisedText.HolidayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSundayNull() {
                return this.IsNull(this.tableLocalisedText.SundayColumn);
            }
            
            public void SetSundayNull() {
                this[this.tableLocalisedText.SundayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMondayNull() {
                return this.IsNull(this.tableLocalisedText.MondayColumn);
            }
            
            public void SetMondayNull() {
                this[this.tableLocalisedText.MondayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsYes_TextNull() {
                return this.IsNull(this.tableLocalisedText.Yes_TextColumn);
            }
            
            public void SetYes_TextNull() {
                this[this.tableLocalisedText.Yes_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAbsentNull() {
                return this.IsNull(this.tableLocalisedText.AbsentColumn);
            }
            
            public void SetAbsentNull() {
                this[this.tableLocalisedText.AbsentColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsReadOnlyNull() {
                return this.IsNull(this.tableLocalisedText.ReadOnlyColumn);
            }
            
            public void SetReadOnlyNull() {
                this[this.tableLocalisedText.ReadOnlyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWorkingNull() {
                return this.IsNull(this.tableLocalisedText.WorkingColumn);
            }
            
            public void SetWorkingNull() {
                this[this.tableLocalisedText.WorkingColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsClose_TextNull() {
                return this.IsNull(this.tableLocalisedText.Close_TextColumn);
            }
            
            public void SetClose_TextNull() {
                this[this.tableLocalisedText.Close_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOK_TextNull() {
                return this.IsNull(this.tableLocalisedText.OK_TextColumn);
            }
            
            public void SetOK_TextNull() {
                this[this.tableLocalisedText.OK_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPresentNull() {
                return this.IsNull(this.tableLocalisedText.PresentColumn);
            }
            
            public void SetPresentNull() {
                this[this.tableLocalisedText.PresentColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsResetToDefNull() {
                return this.IsNull(this.tableLocalisedText.ResetToDefColumn);
            }
            
            public void SetResetToDefNull() {
                this[this.tableLocalisedText.ResetToDefColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAbsenceReasonNull() {
                return this.IsNull(this.tableLocalisedText.AbsenceReasonColumn);
            }
            
            public void SetAbsenceReasonNull() {
                this[this.tableLocalisedText.AbsenceReasonColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusNull() {
                return this.IsNull(this.tableLocalisedText.StatusColumn);
            }
            
            public void SetStatusNull() {
                this[this.tableLocalisedText.StatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSync_AllDayStatusErrorNull() {
                return this.IsNull(this.tableLocalisedText.Sync_AllDayStatusErrorColumn);
            }
            
            public void SetSync_AllDayStatusErrorNull() {
                this[this.tableLocalisedText.Sync_AllDayStatusErrorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSync_DeletedNull() {
                return this.IsNull(this.tableLocalisedText.Sync_DeletedColumn);
            }
            
            public void SetSync_DeletedNull() {
                this[this.tableLocalisedText.Sync_DeletedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIllnessNull() {
                return this.IsNull(this.tableLocalisedText.IllnessColumn);
            }
            
            public void SetIllnessNull() {
                this[this.tableLocalisedText.IllnessColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUnplannedWorkNull() {
                return this.IsNull(this.tableLocalisedText.UnplannedWorkColumn);
            }
            
            public void SetUnplannedWorkNull() {
                this[this.tableLocalisedText.UnplannedWorkColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffResetEntireRotaNull() {
                return this.IsNull(this.tableLocalisedText.StaffResetEntireRotaColumn);
            }
            
            public void SetStaffResetEntireRotaNull() {
                this[this.tableLocalisedText.StaffResetEntireRotaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDayIndexNull() {
                return this.IsNull(this.tableLocalisedText.DayIndexColumn);
            }
            
            public void SetDayIndexNull() {
                this[this.tableLocalisedText.DayIndexColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNextDayNull() {
                return this.IsNull(this.tableLocalisedText.NextDayColumn);
            }
            
            public void SetNextDayNull() {
                this[this.tableLocalisedText.NextDayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPrintCompleteNull() {
                return this.IsNull(this.tableLocalisedText.PrintCompleteColumn);
            }
            
            public void SetPrintCompleteNull() {
                this[this.tableLocalisedText.PrintCompleteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCancelBankHolidayNull() {
                return this.IsNull(this.tableLocalisedText.CancelBankHolidayColumn);
            }
            
            public void SetCancelBankHolidayNull() {
                this[this.tableLocalisedText.CancelBankHolidayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsResetFromHereNull() {
                return this.IsNull(this.tableLocalisedText.ResetFromHereColumn);
            }
            
            public void SetResetFromHereNull() {
                this[this.tableLocalisedText.ResetFromHereColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOtherNull() {
                return this.IsNull(this.tableLocalisedText.OtherColumn);
            }
            
            public void SetOtherNull() {
                this[this.tableLocalisedText.OtherColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsThreeDayViewNull() {
                return this.IsNull(this.tableLocalisedText.ThreeDayViewColumn);
            }
            
            public void SetThreeDayViewNull() {
                this[this.tableLocalisedText.ThreeDayViewColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSortByNull() {
                return this.IsNull(this.tableLocalisedText.SortByColumn);
            }
            
            public void SetSortByNull() {
                this[this.tableLocalisedText.SortByColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShowRolesToolbarNull() {
                return this.IsNull(this.tableLocalisedText.ShowRolesToolbarColumn);
            }
            
            public void SetShowRolesToolbarNull() {
                this[this.tableLocalisedText.ShowRolesToolbarColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPreviousDayNull() {
                return this.IsNull(this.tableLocalisedText.PreviousDayColumn);
            }
            
            public void SetPreviousDayNull() {
                this[this.tableLocalisedText.PreviousDayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShowTemplatesToolbarNull() {
                return this.IsNull(this.tableLocalisedText.ShowTemplatesToolbarColumn);
            }
            
            public void SetShowTemplatesToolbarNull() {
                this[this.tableLocalisedText.ShowTemplatesToolbarColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsResetWholeRotaNull() {
                return this.IsNull(this.tableLocalisedText.ResetWholeRotaColumn);
            }
            
            public void SetResetWholeRotaNull() {
                this[this.tableLocalisedText.ResetWholeRotaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUnknownNull() {
                return this.IsNull(this.tableLocalisedText.UnknownColumn);
            }
            
            public void SetUnknownNull() {
                this[this.tableLocalisedText.UnknownColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDiaryTemplateNull() {
                return this.IsNull(this.tableLocalisedText.DiaryTemplateColumn);
            }
            
            public void SetDiaryTemplateNull() {
                this[this.tableLocalisedText.DiaryTemplateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDiaryStatusNull() {
                return this.IsNull(this.tableLocalisedText.DiaryStatusColumn);
            }
            
            public void SetDiaryStatusNull() {
                this[this.tableLocalisedText.DiaryStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDiaryCancelledNull() {
                return this.IsNull(this.tableLocalisedText.DiaryCancelledColumn);
            }
            
            public void SetDiaryCancelledNull() {
                this[this.tableLocalisedText.DiaryCancelledColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDiaryUnknownNull() {
                return this.IsNull(this.tableLocalisedText.DiaryUnknownColumn);
            }
            
            public void SetDiaryUnknownNull() {
                this[this.tableLocalisedText.DiaryUnknownColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGeneralOptionsNull() {
                return this.IsNull(this.tableLocalisedText.GeneralOptionsColumn);
            }
            
            public void SetGeneralOptionsNull() {
                this[this.tableLocalisedText.GeneralOptionsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsViewOptionsNull() {
                return this.IsNull(this.tableLocalisedText.ViewOptionsColumn);
            }
            
            public void SetViewOptionsNull() {
                this[this.tableLocalisedText.ViewOptionsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShowWelcomeScreenNull() {
                return this.IsNull(this.tableLocalisedText.ShowWelcomeScreenColumn);
            }
            
            public void SetShowWelcomeScreenNull() {
                this[this.tableLocalisedText.ShowWelcomeScreenColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStartMaximisedNull() {
                return this.IsNull(this.tableLocalisedText.StartMaximisedColumn);
            }
            
            public void SetStartMaximisedNull() {
                this[this.tableLocalisedText.StartMaximisedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMaximiseRotasNull() {
                return this.IsNull(this.tableLocalisedText.MaximiseRotasColumn);
            }
            
            public void SetMaximiseRotasNull() {
                this[this.tableLocalisedText.MaximiseRotasColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShowStatusToolbarNull() {
                return this.IsNull(this.tableLocalisedText.ShowStatusToolbarColumn);
            }
            
            public void SetShowStatusToolbarNull() {
                this[this.tableLocalisedText.ShowStatusToolbarColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPasswordPageNotesNull() {
                return this.IsNull(this.tableLocalisedText.PasswordPageNotesColumn);
            }
            
            public void SetPasswordPageNotesNull() {
                this[this.tableLocalisedText.PasswordPageNotesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSelectDateRangeNull() {
                return this.IsNull(this.tableLocalisedText.SelectDateRangeColumn);
            }
            
            public void SetSelectDateRangeNull() {
                this[this.tableLocalisedText.SelectDateRangeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGlobalAccessNull() {
                return this.IsNull(this.tableLocalisedText.GlobalAccessColumn);
            }
            
            public void SetGlobalAccessNull() {
                this[this.tableLocalisedText.GlobalAccessColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPasswordProtectNull() {
                return this.IsNull(this.tableLocalisedText.PasswordProtectColumn);
            }
            
            public void SetPasswordProtectNull() {
                this[this.tableLocalisedText.PasswordProtectColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGlobalPageNotesNull() {
                return this.IsNull(this.tableLocalisedText.GlobalPageNotesColumn);
            }
            
            public void SetGlobalPageNotesNull() {
                this[this.tableLocalisedText.GlobalPageNotesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOneDayViewNull() {
                return this.IsNull(this.tableLocalisedText.OneDayViewColumn);
            }
            
            public void SetOneDayViewNull() {
                this[this.tableLocalisedText.OneDayViewColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEnterRotaPasswordNull() {
                return this.IsNull(this.tableLocalisedText.EnterRotaPasswordColumn);
            }
            
            public void SetEnterRotaPasswordNull() {
                this[this.tableLocalisedText.EnterRotaPasswordColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsReplaceStaffPatternNull() {
                return this.IsNull(this.tableLocalisedText.ReplaceStaffPatternColumn);
            }
            
            public void SetReplaceStaffPatternNull() {
                this[this.tableLocalisedText.ReplaceStaffPatternColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNoReadPasswordWarningTitleNull() {
                return this.IsNull(this.tableLocalisedText.NoReadPasswordWarningTitleColumn);
            }
            
            public void SetNoReadPasswordWarningTitleNull() {
                this[this.tableLocalisedText.NoReadPasswordWarningTitleColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShowAllRoleColorsNull() {
                return this.IsNull(this.tableLocalisedText.ShowAllRoleColorsColumn);
            }
            
            public void SetShowAllRoleColorsNull() {
                this[this.tableLocalisedText.ShowAllRoleColorsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIndicateRoleColorNull() {
                return this.IsNull(this.tableLocalisedText.IndicateRoleColorColumn);
            }
            
            public void SetIndicateRoleColorNull() {
                this[this.tableLocalisedText.IndicateRoleColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaPropertiesNull() {
                return this.IsNull(this.tableLocalisedText.RotaPropertiesColumn);
            }
            
            public void SetRotaPropertiesNull() {
                this[this.tableLocalisedText.RotaPropertiesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNoReadPasswordWarningNull() {
                return this.IsNull(this.tableLocalisedText.NoReadPasswordWarningColumn);
            }
            
            public void SetNoReadPasswordWarningNull() {
                this[this.tableLocalisedText.NoReadPasswordWarningColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsReportFilterOptionsNull() {
                return this.IsNull(this.tableLocalisedText.ReportFilterOptionsColumn);
            }
            
            public void SetReportFilterOptionsNull() {
                this[this.tableLocalisedText.ReportFilterOptionsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCanReadRotaNull() {
                return this.IsNull(this.tableLocalisedText.CanReadRotaColumn);
            }
            
            public void SetCanReadRotaNull() {
                this[this.tableLocalisedText.CanReadRotaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCanUpdateRolesNull() {
                return this.IsNull(this.tableLocalisedText.CanUpdateRolesColumn);
            }
            
            public void SetCanUpdateRolesNull() {
                this[this.tableLocalisedText.CanUpdateRolesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCanUpdateStatusNull() {
                return this.IsNull(this.tableLocalisedText.CanUpdateStatusColumn);
            }
            
            public void SetCanUpdateStatusNull() {
                this[this.tableLocalisedText.CanUpdateStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPagePerDayNull() {
                return this.IsNull(this.tableLocalisedText.PagePerDayColumn);
            }
            
            public void SetPagePerDayNull() {
                this[this.tableLocalisedText.PagePerDayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsResetPart1EntireRotaNull() {
                return this.IsNull(this.tableLocalisedText.ResetPart1EntireRotaColumn);
            }
            
            public void SetResetPart1EntireRotaNull() {
                this[this.tableLocalisedText.ResetPart1EntireRotaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsErrorNull() {
                return this.IsNull(this.tableLocalisedText.ErrorColumn);
            }
            
            public void SetErrorNull() {
                this[this.tableLocalisedText.ErrorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsResetPart2Null() {
                return this.IsNull(this.tableLocalisedText.ResetPart2Column);
            }
            
            public void SetResetPart2Null() {
                this[this.tableLocalisedText.ResetPart2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsCancelEntriesNull() {
                return this.IsNull(this.tableLocalisedText.CancelEntriesColumn);
            }
            
            public void SetCancelEntriesNull() {
                this[this.tableLocalisedText.CancelEntriesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsResetPart1FromHereOnNull() {
                return this.IsNull(this.tableLocalisedText.ResetPart1FromHereOnColumn);
            }
            
            public void SetResetPart1FromHereOnNull() {
                this[this.tableLocalisedText.ResetPart1FromHereOnColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsActiveTimeLine_Set_manualNull() {
                return this.IsNull(this.tableLocalisedText.ActiveTimeLine_Set_manualColumn);
            }
            
            public void SetActiveTimeLine_Set_manualNull() {
                this[this.tableLocalisedText.ActiveTimeLine_Set_manualColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBaseEditForm_S1101106Null() {
                return this.IsNull(this.tableLocalisedText.BaseEditForm_S1101106Column);
            }
            
            public void SetBaseEditForm_S1101106Null() {
                this[this.tableLocalisedText.BaseEditForm_S1101106Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBaseEditForm_Text_cmdOKNull() {
                return this.IsNull(this.tableLocalisedText.BaseEditForm_Text_cmdOKColumn);
            }
            
            public void SetBaseEditForm_Text_cmdOKNull() {
                this[this.tableLocalisedText.BaseEditForm_Text_cmdOKColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBaseListForm_Text_mnuViewNull() {
                return this.IsNull(this.tableLocalisedText.BaseListForm_Text_mnuViewColumn);
            }
            
            public void SetBaseListForm_Text_mnuViewNull() {
                this[this.tableLocalisedText.BaseListForm_Text_mnuViewColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBaseListForm_Text_mnuAddNull() {
                return this.IsNull(this.tableLocalisedText.BaseListForm_Text_mnuAddColumn);
            }
            
            public void SetBaseListForm_Text_mnuAddNull() {
                this[this.tableLocalisedText.BaseListForm_Text_mnuAddColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBaseListForm_Text_mnuEditNull() {
                return this.IsNull(this.tableLocalisedText.BaseListForm_Text_mnuEditColumn);
            }
            
            public void SetBaseListForm_Text_mnuEditNull() {
                this[this.tableLocalisedText.BaseListForm_Text_mnuEditColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBaseListForm_Text_mnuDeleteNull() {
                return this.IsNull(this.tableLocalisedText.BaseListForm_Text_mnuDeleteColumn);
            }
            
            public void SetBaseListForm_Text_mnuDeleteNull() {
                this[this.tableLocalisedText.BaseListForm_Text_mnuDeleteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBaseListForm_Text_cmdAddNull() {
                return this.IsNull(this.tableLocalisedText.BaseListForm_Text_cmdAddColumn);
            }
            
            public void SetBaseListForm_Text_cmdAddNull() {
                this[this.tableLocalisedText.BaseListForm_Text_cmdAddColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBaseListForm_Text_cmdEditNull() {
                return this.IsNull(this.tableLocalisedText.BaseListForm_Text_cmdEditColumn);
            }
            
            public void SetBaseListForm_Text_cmdEditNull() {
                this[this.tableLocalisedText.BaseListForm_Text_cmdEditColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBaseListForm_Text_cmdDeleteNull() {
                return this.IsNull(this.tableLocalisedText.BaseListForm_Text_cmdDeleteColumn);
            }
            
            public void SetBaseListForm_Text_cmdDeleteNull() {
                this[this.tableLocalisedText.BaseListForm_Text_cmdDeleteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBaseListForm_Text_cmdCloseNull() {
                return this.IsNull(this.tableLocalisedText.BaseListForm_Text_cmdCloseColumn);
            }
            
            public void SetBaseListForm_Text_cmdCloseNull() {
                this[this.tableLocalisedText.BaseListForm_Text_cmdCloseColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBaseListForm_Text_cmdViewNull() {
                return this.IsNull(this.tableLocalisedText.BaseListForm_Text_cmdViewColumn);
            }
            
            public void SetBaseListForm_Text_cmdViewNull() {
                this[this.tableLocalisedText.BaseListForm_Text_cmdViewColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBaseListForm_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.BaseListForm_Text_TextColumn);
            }
            
            public void SetBaseListForm_Text_TextNull() {
                this[this.tableLocalisedText.BaseListForm_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBitmapReport_Set_manualNull() {
                return this.IsNull(this.tableLocalisedText.BitmapReport_Set_manualColumn);
            }
            
            public void SetBitmapReport_Set_manualNull() {
                this[this.tableLocalisedText.BitmapReport_Set_manualColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCalendarMain_FTRC1094Null() {
                return this.IsNull(this.tableLocalisedText.CalendarMain_FTRC1094Column);
            }
            
            public void SetCalendarMain_FTRC1094Null() {
                this[this.tableLocalisedText.CalendarMain_FTRC1094Column] = global::System.Convert.DBNull;
            }
            
            public bool IsCalendarMain_S1121095Null() {
                return this.IsNull(this.tableLocalisedText.CalendarMain_S1121095Column);
            }
            
            public void SetCalendarMain_S1121095Null() {
                this[this.tableLocalisedText.CalendarMain_S1121095Column] = global::System.Convert.DBNull;
            }
            
            public bool IsCalendarMain_S1121096Null() {
                return this.IsNull(this.tableLocalisedText.CalendarMain_S1121096Column);
            }
            
            public void SetCalendarMain_S1121096Null() {
                this[this.tableLocalisedText.CalendarMain_S1121096Column] = global::System.Convert.DBNull;
            }
            
            public bool IsCalendarMain_S1121097Null() {
                return this.IsNull(this.tableLocalisedText.CalendarMain_S1121097Column);
            }
            
            public void SetCalendarMain_S1121097Null() {
                this[this.tableLocalisedText.CalendarMain_S1121097Column] = global::System.Convert.DBNull;
            }
            
            public bool IsCalendarMain_S1121098Null() {
                return this.IsNull(this.tableLocalisedText.CalendarMain_S1121098Column);
            }
            
            public void SetCalendarMain_S1121098Null() {
                this[this.tableLocalisedText.CalendarMain_S1121098Column] = global::System.Convert.DBNull;
            }
            
            public bool IsCalendarMain_S1121099Null() {
                return this.IsNull(this.tableLocalisedText.CalendarMain_S1121099Column);
            }
            
            public void SetCalendarMain_S1121099Null() {
                this[this.tableLocalisedText.CalendarMain_S1121099Column] = global::System.Convert.DBNull;
            }
            
            public bool IsCalendarMain_S1121100Null() {
                return this.IsNull(this.tableLocalisedText.CalendarMain_S1121100Column);
            }
            
            public void SetCalendarMain_S1121100Null() {
                this[this.tableLocalisedText.CalendarMain_S1121100Column] = global::System.Convert.DBNull;
            }
            
            public bool IsCalendarMain_S1121101Null() {
                return this.IsNull(this.tableLocalisedText.CalendarMain_S1121101Column);
            }
            
            public void SetCalendarMain_S1121101Null() {
                this[this.tableLocalisedText.CalendarMain_S1121101Column] = global::System.Convert.DBNull;
            }
            
            public bool IsCalendarMain_S1121102Null() {
                return this.IsNull(this.tableLocalisedText.CalendarMain_S1121102Column);
            }
            
            public void SetCalendarMain_S1121102Null() {
                this[this.tableLocalisedText.CalendarMain_S1121102Column] = global::System.Convert.DBNull;
            }
            
            public bool IsCTimeLine_Set_manualNull() {
                return this.IsNull(this.tableLocalisedText.CTimeLine_Set_manualColumn);
            }
            
            public void SetCTimeLine_Set_manualNull() {
                this[this.tableLocalisedText.CTimeLine_Set_manualColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDataReport_Set_manualNull() {
                return this.IsNull(this.tableLocalisedText.DataReport_Set_manualColumn);
            }
            
            public void SetDataReport_Set_manualNull() {
                this[this.tableLocalisedText.DataReport_Set_manualColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_Madd1107Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_Madd1107Column);
            }
            
            public void SetDayContextMenu_Madd1107Null() {
                this[this.tableLocalisedText.DayContextMenu_Madd1107Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_Madd1108Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_Madd1108Column);
            }
            
            public void SetDayContextMenu_Madd1108Null() {
                this[this.tableLocalisedText.DayContextMenu_Madd1108Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_Madd1109Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_Madd1109Column);
            }
            
            public void SetDayContextMenu_Madd1109Null() {
                this[this.tableLocalisedText.DayContextMenu_Madd1109Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_Madd1110Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_Madd1110Column);
            }
            
            public void SetDayContextMenu_Madd1110Null() {
                this[this.tableLocalisedText.DayContextMenu_Madd1110Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_NMIT1111Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_NMIT1111Column);
            }
            
            public void SetDayContextMenu_NMIT1111Null() {
                this[this.tableLocalisedText.DayContextMenu_NMIT1111Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_NMIT1112Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_NMIT1112Column);
            }
            
            public void SetDayContextMenu_NMIT1112Null() {
                this[this.tableLocalisedText.DayContextMenu_NMIT1112Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_NMIT1113Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_NMIT1113Column);
            }
            
            public void SetDayContextMenu_NMIT1113Null() {
                this[this.tableLocalisedText.DayContextMenu_NMIT1113Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_NMIT1114Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_NMIT1114Column);
            }
            
            public void SetDayContextMenu_NMIT1114Null() {
                this[this.tableLocalisedText.DayContextMenu_NMIT1114Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_NMIT1115Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_NMIT1115Column);
            }
            
            public void SetDayContextMenu_NMIT1115Null() {
                this[this.tableLocalisedText.DayContextMenu_NMIT1115Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_NMIT1116Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_NMIT1116Column);
            }
            
            public void SetDayContextMenu_NMIT1116Null() {
                this[this.tableLocalisedText.DayContextMenu_NMIT1116Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_NMIT1117Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_NMIT1117Column);
            }
            
            public void SetDayContextMenu_NMIT1117Null() {
                this[this.tableLocalisedText.DayContextMenu_NMIT1117Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_NMIT1118Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_NMIT1118Column);
            }
            
            public void SetDayContextMenu_NMIT1118Null() {
                this[this.tableLocalisedText.DayContextMenu_NMIT1118Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_NMIT1119Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_NMIT1119Column);
            }
            
            public void SetDayContextMenu_NMIT1119Null() {
                this[this.tableLocalisedText.DayContextMenu_NMIT1119Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_NMIT1120Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_NMIT1120Column);
            }
            
            public void SetDayContextMenu_NMIT1120Null() {
                this[this.tableLocalisedText.DayContextMenu_NMIT1120Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_NMIT1121Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_NMIT1121Column);
            }
            
            public void SetDayContextMenu_NMIT1121Null() {
                this[this.tableLocalisedText.DayContextMenu_NMIT1121Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_NMIT1122Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_NMIT1122Column);
            }
            
            public void SetDayContextMenu_NMIT1122Null() {
                this[this.tableLocalisedText.DayContextMenu_NMIT1122Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_SMAN0001Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_SMAN0001Column);
            }
            
            public void SetDayContextMenu_SMAN0001Null() {
                this[this.tableLocalisedText.DayContextMenu_SMAN0001Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDayContextMenu_SMAN002Null() {
                return this.IsNull(this.tableLocalisedText.DayContextMenu_SMAN002Column);
            }
            
            public void SetDayContextMenu_SMAN002Null() {
                this[this.tableLocalisedText.DayContextMenu_SMAN002Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDiaryToolbar_ADBU0902Null() {
                return this.IsNull(this.tableLocalisedText.DiaryToolbar_ADBU0902Column);
            }
            
            public void SetDiaryToolbar_ADBU0902Null() {
                this[this.tableLocalisedText.DiaryToolbar_ADBU0902Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDiaryToolbar_ADBU0903Null() {
                return this.IsNull(this.tableLocalisedText.DiaryToolbar_ADBU0903Column);
            }
            
            public void SetDiaryToolbar_ADBU0903Null() {
                this[this.tableLocalisedText.DiaryToolbar_ADBU0903Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDiaryToolbar_ADBU0904Null() {
                return this.IsNull(this.tableLocalisedText.DiaryToolbar_ADBU0904Column);
            }
            
            public void SetDiaryToolbar_ADBU0904Null() {
                this[this.tableLocalisedText.DiaryToolbar_ADBU0904Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDiaryToolbar_ADBU0905Null() {
                return this.IsNull(this.tableLocalisedText.DiaryToolbar_ADBU0905Column);
            }
            
            public void SetDiaryToolbar_ADBU0905Null() {
                this[this.tableLocalisedText.DiaryToolbar_ADBU0905Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDiaryToolbar_ADBU0906Null() {
                return this.IsNull(this.tableLocalisedText.DiaryToolbar_ADBU0906Column);
            }
            
            public void SetDiaryToolbar_ADBU0906Null() {
                this[this.tableLocalisedText.DiaryToolbar_ADBU0906Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDiaryToolbar_ADBU0907Null() {
                return this.IsNull(this.tableLocalisedText.DiaryToolbar_ADBU0907Column);
            }
            
            public void SetDiaryToolbar_ADBU0907Null() {
                this[this.tableLocalisedText.DiaryToolbar_ADBU0907Column] = global::System.Convert.DBNull;
            }
            
            public bool IsDiaryToolbar_ADBU0908Null() {
                return this.IsNull(this.tableLocalisedText.DiaryToolbar_ADBU0908Column);
            }
            
            public void SetDiaryToolbar_ADBU0908Null() {
                this[this.tableLocalisedText.DiaryToolbar_ADBU0908Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmAbout_Set_manualNull() {
                return this.IsNull(this.tableLocalisedText.frmAbout_Set_manualColumn);
            }
            
            public void SetfrmAbout_Set_manualNull() {
                this[this.tableLocalisedText.frmAbout_Set_manualColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmAbout_Text_label2Null() {
                return this.IsNull(this.tableLocalisedText.frmAbout_Text_label2Column);
            }
            
            public void SetfrmAbout_Text_label2Null() {
                this[this.tableLocalisedText.frmAbout_Text_label2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmAbout_Text_button1Null() {
                return this.IsNull(this.tableLocalisedText.frmAbout_Text_button1Column);
            }
            
            public void SetfrmAbout_Text_button1Null() {
                this[this.tableLocalisedText.frmAbout_Text_button1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmAbout_Text_label3Null() {
                return this.IsNull(this.tableLocalisedText.frmAbout_Text_label3Column);
            }
            
            public void SetfrmAbout_Text_label3Null() {
                this[this.tableLocalisedText.frmAbout_Text_label3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmAbout_Text_linkLabel1Null() {
                return this.IsNull(this.tableLocalisedText.frmAbout_Text_linkLabel1Column);
            }
            
            public void SetfrmAbout_Text_linkLabel1Null() {
                this[this.tableLocalisedText.frmAbout_Text_linkLabel1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmAbout_Text_linkLabel2Null() {
                return this.IsNull(this.tableLocalisedText.frmAbout_Text_linkLabel2Column);
            }
            
            public void SetfrmAbout_Text_linkLabel2Null() {
                this[this.tableLocalisedText.frmAbout_Text_linkLabel2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmAbout_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmAbout_Text_TextColumn);
            }
            
            public void SetfrmAbout_Text_TextNull() {
                this[this.tableLocalisedText.frmAbout_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmAbsenceReason_S1101131Null() {
                return this.IsNull(this.tableLocalisedText.frmAbsenceReason_S1101131Column);
            }
            
            public void SetfrmAbsenceReason_S1101131Null() {
                this[this.tableLocalisedText.frmAbsenceReason_S1101131Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmAbsenceReason_S1101132Null() {
                return this.IsNull(this.tableLocalisedText.frmAbsenceReason_S1101132Column);
            }
            
            public void SetfrmAbsenceReason_S1101132Null() {
                this[this.tableLocalisedText.frmAbsenceReason_S1101132Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmAbsenceReason_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmAbsenceReason_Text_label1Column);
            }
            
            public void SetfrmAbsenceReason_Text_label1Null() {
                this[this.tableLocalisedText.frmAbsenceReason_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmAbsenceReason_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmAbsenceReason_Text_TextColumn);
            }
            
            public void SetfrmAbsenceReason_Text_TextNull() {
                this[this.tableLocalisedText.frmAbsenceReason_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmAbsenceReason_Mbox0034Null() {
                return this.IsNull(this.tableLocalisedText.frmAbsenceReason_Mbox0034Column);
            }
            
            public void SetfrmAbsenceReason_Mbox0034Null() {
                this[this.tableLocalisedText.frmAbsenceReason_Mbox0034Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmAbsenceReason_Mbox0034_02Null() {
                return this.IsNull(this.tableLocalisedText.frmAbsenceReason_Mbox0034_02Column);
            }
            
            public void SetfrmAbsenceReason_Mbox0034_02Null() {
                this[this.tableLocalisedText.frmAbsenceReason_Mbox0034_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmChangePassword_Text_label3Null() {
                return this.IsNull(this.tableLocalisedText.frmChangePassword_Text_label3Column);
            }
            
            public void SetfrmChangePassword_Text_label3Null() {
                this[this.tableLocalisedText.frmChangePassword_Text_label3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmChangePassword_Text_label2Null() {
                return this.IsNull(this.tableLocalisedText.frmChangePassword_Text_label2Column);
            }
            
            public void SetfrmChangePassword_Text_label2Null() {
                this[this.tableLocalisedText.frmChangePassword_Text_label2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmChangePassword_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmChangePassword_Text_label1Column);
            }
            
            public void SetfrmChangePassword_Text_label1Null() {
                this[this.tableLocalisedText.frmChangePassword_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmChangePassword_S1100910Null() {
                return this.IsNull(this.tableLocalisedText.frmChangePassword_S1100910Column);
            }
            
            public void SetfrmChangePassword_S1100910Null() {
                this[this.tableLocalisedText.frmChangePassword_S1100910Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmChangePassword_Text_cmdOKNull() {
                return this.IsNull(this.tableLocalisedText.frmChangePassword_Text_cmdOKColumn);
            }
            
            public void SetfrmChangePassword_Text_cmdOKNull() {
                this[this.tableLocalisedText.frmChangePassword_Text_cmdOKColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmChangePassword_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmChangePassword_Text_TextColumn);
            }
            
            public void SetfrmChangePassword_Text_TextNull() {
                this[this.tableLocalisedText.frmChangePassword_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmColorOptions_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmColorOptions_Text_label1Column);
            }
            
            public void SetfrmColorOptions_Text_label1Null() {
                this[this.tableLocalisedText.frmColorOptions_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmColorOptions_Text_label2Null() {
                return this.IsNull(this.tableLocalisedText.frmColorOptions_Text_label2Column);
            }
            
            public void SetfrmColorOptions_Text_label2Null() {
                this[this.tableLocalisedText.frmColorOptions_Text_label2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmColorOptions_Text_label3Null() {
                return this.IsNull(this.tableLocalisedText.frmColorOptions_Text_label3Column);
            }
            
            public void SetfrmColorOptions_Text_label3Null() {
                this[this.tableLocalisedText.frmColorOptions_Text_label3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmColorOptions_Text_cmdOkNull() {
                return this.IsNull(this.tableLocalisedText.frmColorOptions_Text_cmdOkColumn);
            }
            
            public void SetfrmColorOptions_Text_cmdOkNull() {
                this[this.tableLocalisedText.frmColorOptions_Text_cmdOkColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmColorOptions_Text_button1Null() {
                return this.IsNull(this.tableLocalisedText.frmColorOptions_Text_button1Column);
            }
            
            public void SetfrmColorOptions_Text_button1Null() {
                this[this.tableLocalisedText.frmColorOptions_Text_button1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmColorOptions_Text_chkDefaultNull() {
                return this.IsNull(this.tableLocalisedText.frmColorOptions_Text_chkDefaultColumn);
            }
            
            public void SetfrmColorOptions_Text_chkDefaultNull() {
                this[this.tableLocalisedText.frmColorOptions_Text_chkDefaultColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmColorOptions_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmColorOptions_Text_TextColumn);
            }
            
            public void SetfrmColorOptions_Text_TextNull() {
                this[this.tableLocalisedText.frmColorOptions_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmComments_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmComments_Text_TextColumn);
            }
            
            public void SetfrmComments_Text_TextNull() {
                this[this.tableLocalisedText.frmComments_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmCopyFrom_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmCopyFrom_Text_label1Column);
            }
            
            public void SetfrmCopyFrom_Text_label1Null() {
                this[this.tableLocalisedText.frmCopyFrom_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmCopyFrom_S1100911Null() {
                return this.IsNull(this.tableLocalisedText.frmCopyFrom_S1100911Column);
            }
            
            public void SetfrmCopyFrom_S1100911Null() {
                this[this.tableLocalisedText.frmCopyFrom_S1100911Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmCopyFrom_Text_cmdOkNull() {
                return this.IsNull(this.tableLocalisedText.frmCopyFrom_Text_cmdOkColumn);
            }
            
            public void SetfrmCopyFrom_Text_cmdOkNull() {
                this[this.tableLocalisedText.frmCopyFrom_Text_cmdOkColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmCopyFrom_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmCopyFrom_Text_TextColumn);
            }
            
            public void SetfrmCopyFrom_Text_TextNull() {
                this[this.tableLocalisedText.frmCopyFrom_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDayTemplates_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmDayTemplates_Text_label1Column);
            }
            
            public void SetfrmDayTemplates_Text_label1Null() {
                this[this.tableLocalisedText.frmDayTemplates_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDayTemplates_S1100912Null() {
                return this.IsNull(this.tableLocalisedText.frmDayTemplates_S1100912Column);
            }
            
            public void SetfrmDayTemplates_S1100912Null() {
                this[this.tableLocalisedText.frmDayTemplates_S1100912Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDayTemplates_Text_cmdOKNull() {
                return this.IsNull(this.tableLocalisedText.frmDayTemplates_Text_cmdOKColumn);
            }
            
            public void SetfrmDayTemplates_Text_cmdOKNull() {
                this[this.tableLocalisedText.frmDayTemplates_Text_cmdOKColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDayTemplates_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmDayTemplates_Text_TextColumn);
            }
            
            public void SetfrmDayTemplates_Text_TextNull() {
                this[this.tableLocalisedText.frmDayTemplates_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDefineWorkingDays_S1100100Null() {
                return this.IsNull(this.tableLocalisedText.frmDefineWorkingDays_S1100100Column);
            }
            
            public void SetfrmDefineWorkingDays_S1100100Null() {
                this[this.tableLocalisedText.frmDefineWorkingDays_S1100100Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDefineWorkingDays_S1120101Null() {
                return this.IsNull(this.tableLocalisedText.frmDefineWorkingDays_S1120101Column);
            }
            
            public void SetfrmDefineWorkingDays_S1120101Null() {
                this[this.tableLocalisedText.frmDefineWorkingDays_S1120101Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDefineWorkingDays_Text_chkEnableTimeLineNull() {
                return this.IsNull(this.tableLocalisedText.frmDefineWorkingDays_Text_chkEnableTimeLineColumn);
            }
            
            public void SetfrmDefineWorkingDays_Text_chkEnableTimeLineNull() {
                this[this.tableLocalisedText.frmDefineWorkingDays_Text_chkEnableTimeLineColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDefineWorkingDays_Text_chkShowOffsetNull() {
                return this.IsNull(this.tableLocalisedText.frmDefineWorkingDays_Text_chkShowOffsetColumn);
            }
            
            public void SetfrmDefineWorkingDays_Text_chkShowOffsetNull() {
                this[this.tableLocalisedText.frmDefineWorkingDays_Text_chkShowOffsetColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDefineWorkingDays_Text_optWorkingNull() {
                return this.IsNull(this.tableLocalisedText.frmDefineWorkingDays_Text_optWorkingColumn);
            }
            
            public void SetfrmDefineWorkingDays_Text_optWorkingNull() {
                this[this.tableLocalisedText.frmDefineWorkingDays_Text_optWorkingColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDefineWorkingDays_Text_optHoursNull() {
                return this.IsNull(this.tableLocalisedText.frmDefineWorkingDays_Text_optHoursColumn);
            }
            
            public void SetfrmDefineWorkingDays_Text_optHoursNull() {
                this[this.tableLocalisedText.frmDefineWorkingDays_Text_optHoursColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDefineWorkingDays_Text_cmdOKNull() {
                return this.IsNull(this.tableLocalisedText.frmDefineWorkingDays_Text_cmdOKColumn);
            }
            
            public void SetfrmDefineWorkingDays_Text_cmdOKNull() {
                this[this.tableLocalisedText.frmDefineWorkingDays_Text_cmdOKColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDefineWorkingDays_S1100102Null() {
                return this.IsNull(this.tableLocalisedText.frmDefineWorkingDays_S1100102Column);
            }
            
            public void SetfrmDefineWorkingDays_S1100102Null() {
                this[this.tableLocalisedText.frmDefineWorkingDays_S1100102Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDefineWorkingDays_Text_chkRoleColorNull() {
                return this.IsNull(this.tableLocalisedText.frmDefineWorkingDays_Text_chkRoleColorColumn);
            }
            
            public void SetfrmDefineWorkingDays_Text_chkRoleColorNull() {
                this[this.tableLocalisedText.frmDefineWorkingDays_Text_chkRoleColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDefineWorkingDays_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmDefineWorkingDays_Text_TextColumn);
            }
            
            public void SetfrmDefineWorkingDays_Text_TextNull() {
                this[this.tableLocalisedText.frmDefineWorkingDays_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDiary_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmDiary_Text_TextColumn);
            }
            
            public void SetfrmDiary_Text_TextNull() {
                this[this.tableLocalisedText.frmDiary_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDiary_Mbox0913Null() {
                return this.IsNull(this.tableLocalisedText.frmDiary_Mbox0913Column);
            }
            
            public void SetfrmDiary_Mbox0913Null() {
                this[this.tableLocalisedText.frmDiary_Mbox0913Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmDiary_Mbox0913_02Null() {
                return this.IsNull(this.tableLocalisedText.frmDiary_Mbox0913_02Column);
            }
            
            public void SetfrmDiary_Mbox0913_02Null() {
                this[this.tableLocalisedText.frmDiary_Mbox0913_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmEmploymentCategories_S1101134Null() {
                return this.IsNull(this.tableLocalisedText.frmEmploymentCategories_S1101134Column);
            }
            
            public void SetfrmEmploymentCategories_S1101134Null() {
                this[this.tableLocalisedText.frmEmploymentCategories_S1101134Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmEmploymentCategories_S1101135Null() {
                return this.IsNull(this.tableLocalisedText.frmEmploymentCategories_S1101135Column);
            }
            
            public void SetfrmEmploymentCategories_S1101135Null() {
                this[this.tableLocalisedText.frmEmploymentCategories_S1101135Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmEmploymentCategories_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmEmploymentCategories_Text_label1Column);
            }
            
            public void SetfrmEmploymentCategories_Text_label1Null() {
                this[this.tableLocalisedText.frmEmploymentCategories_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmEmploymentCategories_Text_label2Null() {
                return this.IsNull(this.tableLocalisedText.frmEmploymentCategories_Text_label2Column);
            }
            
            public void SetfrmEmploymentCategories_Text_label2Null() {
                this[this.tableLocalisedText.frmEmploymentCategories_Text_label2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmEmploymentCategories_Text_label3Null() {
                return this.IsNull(this.tableLocalisedText.frmEmploymentCategories_Text_label3Column);
            }
            
            public void SetfrmEmploymentCategories_Text_label3Null() {
                this[this.tableLocalisedText.frmEmploymentCategories_Text_label3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmEmploymentCategories_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmEmploymentCategories_Text_TextColumn);
            }
            
            public void SetfrmEmploymentCategories_Text_TextNull() {
                this[this.tableLocalisedText.frmEmploymentCategories_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmEmploymentCategories_Mbox0020Null() {
                return this.IsNull(this.tableLocalisedText.frmEmploymentCategories_Mbox0020Column);
            }
            
            public void SetfrmEmploymentCategories_Mbox0020Null() {
                this[this.tableLocalisedText.frmEmploymentCategories_Mbox0020Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmEmploymentCategories_Mbox0020_02Null() {
                return this.IsNull(this.tableLocalisedText.frmEmploymentCategories_Mbox0020_02Column);
            }
            
            public void SetfrmEmploymentCategories_Mbox0020_02Null() {
                this[this.tableLocalisedText.frmEmploymentCategories_Mbox0020_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmEmploymentCategories_Mbox0021Null() {
                return this.IsNull(this.tableLocalisedText.frmEmploymentCategories_Mbox0021Column);
            }
            
            public void SetfrmEmploymentCategories_Mbox0021Null() {
                this[this.tableLocalisedText.frmEmploymentCategories_Mbox0021Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmEmploymentCategories_Mbox0021_02Null() {
                return this.IsNull(this.tableLocalisedText.frmEmploymentCategories_Mbox0021_02Column);
            }
            
            public void SetfrmEmploymentCategories_Mbox0021_02Null() {
                this[this.tableLocalisedText.frmEmploymentCategories_Mbox0021_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmGetDate_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmGetDate_Text_label1Column);
            }
            
            public void SetfrmGetDate_Text_label1Null() {
                this[this.tableLocalisedText.frmGetDate_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmGetDate_S1100914Null() {
                return this.IsNull(this.tableLocalisedText.frmGetDate_S1100914Column);
            }
            
            public void SetfrmGetDate_S1100914Null() {
                this[this.tableLocalisedText.frmGetDate_S1100914Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmGetDate_Text_cmdOkNull() {
                return this.IsNull(this.tableLocalisedText.frmGetDate_Text_cmdOkColumn);
            }
            
            public void SetfrmGetDate_Text_cmdOkNull() {
                this[this.tableLocalisedText.frmGetDate_Text_cmdOkColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmGetDate_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmGetDate_Text_TextColumn);
            }
            
            public void SetfrmGetDate_Text_TextNull() {
                this[this.tableLocalisedText.frmGetDate_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmLogin_Text_cmdChangePasswordNull() {
                return this.IsNull(this.tableLocalisedText.frmLogin_Text_cmdChangePasswordColumn);
            }
            
            public void SetfrmLogin_Text_cmdChangePasswordNull() {
                this[this.tableLocalisedText.frmLogin_Text_cmdChangePasswordColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmLogin_Text_cmdOkNull() {
                return this.IsNull(this.tableLocalisedText.frmLogin_Text_cmdOkColumn);
            }
            
            public void SetfrmLogin_Text_cmdOkNull() {
                this[this.tableLocalisedText.frmLogin_Text_cmdOkColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmLogin_S1100915Null() {
                return this.IsNull(this.tableLocalisedText.frmLogin_S1100915Column);
            }
            
            public void SetfrmLogin_S1100915Null() {
                this[this.tableLocalisedText.frmLogin_S1100915Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmLogin_Text_label2Null() {
                return this.IsNull(this.tableLocalisedText.frmLogin_Text_label2Column);
            }
            
            public void SetfrmLogin_Text_label2Null() {
                this[this.tableLocalisedText.frmLogin_Text_label2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmLogin_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmLogin_Text_label1Column);
            }
            
            public void SetfrmLogin_Text_label1Null() {
                this[this.tableLocalisedText.frmLogin_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmLogin_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmLogin_Text_TextColumn);
            }
            
            public void SetfrmLogin_Text_TextNull() {
                this[this.tableLocalisedText.frmLogin_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmLogin_Mbox0916Null() {
                return this.IsNull(this.tableLocalisedText.frmLogin_Mbox0916Column);
            }
            
            public void SetfrmLogin_Mbox0916Null() {
                this[this.tableLocalisedText.frmLogin_Mbox0916Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmLogin_Mbox0916_02Null() {
                return this.IsNull(this.tableLocalisedText.frmLogin_Mbox0916_02Column);
            }
            
            public void SetfrmLogin_Mbox0916_02Null() {
                this[this.tableLocalisedText.frmLogin_Mbox0916_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1070001Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1070001Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1070001Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070001Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1070002Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1070002Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1070002Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070002Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1070003Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1070003Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1070003Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070003Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1070004Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1070004Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1070004Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070004Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1070005Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1070005Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1070005Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070005Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1070006Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1070006Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1070006Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070006Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1070007Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1070007Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1070007Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070007Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1070008Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1070008Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1070008Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1070008Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1080009Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1080009Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1080009Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1080009Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_Text_label1Column);
            }
            
            public void SetfrmMiscMaintenanceForm_Text_label1Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_Text_TextColumn);
            }
            
            public void SetfrmMiscMaintenanceForm_Text_TextNull() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1100010Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1100010Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1100010Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100010Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1100011Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1100011Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1100011Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100011Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1100012Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1100012Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1100012Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100012Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1100013Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1100013Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1100013Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100013Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1100014Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1100014Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1100014Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100014Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1100015Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1100015Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1100015Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100015Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1100016Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1100016Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1100016Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100016Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_S1100017Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_S1100017Column);
            }
            
            public void SetfrmMiscMaintenanceForm_S1100017Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_S1100017Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_Mbox0018Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0018Column);
            }
            
            public void SetfrmMiscMaintenanceForm_Mbox0018Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0018Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_Mbox0018_02Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0018_02Column);
            }
            
            public void SetfrmMiscMaintenanceForm_Mbox0018_02Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0018_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_Mbox0019Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0019Column);
            }
            
            public void SetfrmMiscMaintenanceForm_Mbox0019Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0019Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmMiscMaintenanceForm_Mbox0019_02Null() {
                return this.IsNull(this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0019_02Column);
            }
            
            public void SetfrmMiscMaintenanceForm_Mbox0019_02Null() {
                this[this.tableLocalisedText.frmMiscMaintenanceForm_Mbox0019_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmNewRotaDialog_Text_button1Null() {
                return this.IsNull(this.tableLocalisedText.frmNewRotaDialog_Text_button1Column);
            }
            
            public void SetfrmNewRotaDialog_Text_button1Null() {
                this[this.tableLocalisedText.frmNewRotaDialog_Text_button1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmNewRotaDialog_Text_button2Null() {
                return this.IsNull(this.tableLocalisedText.frmNewRotaDialog_Text_button2Column);
            }
            
            public void SetfrmNewRotaDialog_Text_button2Null() {
                this[this.tableLocalisedText.frmNewRotaDialog_Text_button2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmNewRotaDialog_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmNewRotaDialog_Text_label1Column);
            }
            
            public void SetfrmNewRotaDialog_Text_label1Null() {
                this[this.tableLocalisedText.frmNewRotaDialog_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmNewRotaDialog_Text_label2Null() {
                return this.IsNull(this.tableLocalisedText.frmNewRotaDialog_Text_label2Column);
            }
            
            public void SetfrmNewRotaDialog_Text_label2Null() {
                this[this.tableLocalisedText.frmNewRotaDialog_Text_label2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmNewRotaDialog_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmNewRotaDialog_Text_TextColumn);
            }
            
            public void SetfrmNewRotaDialog_Text_TextNull() {
                this[this.tableLocalisedText.frmNewRotaDialog_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPayScale_S1101138Null() {
                return this.IsNull(this.tableLocalisedText.frmPayScale_S1101138Column);
            }
            
            public void SetfrmPayScale_S1101138Null() {
                this[this.tableLocalisedText.frmPayScale_S1101138Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPayScale_S1101139Null() {
                return this.IsNull(this.tableLocalisedText.frmPayScale_S1101139Column);
            }
            
            public void SetfrmPayScale_S1101139Null() {
                this[this.tableLocalisedText.frmPayScale_S1101139Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPayScale_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmPayScale_Text_label1Column);
            }
            
            public void SetfrmPayScale_Text_label1Null() {
                this[this.tableLocalisedText.frmPayScale_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPayScale_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmPayScale_Text_TextColumn);
            }
            
            public void SetfrmPayScale_Text_TextNull() {
                this[this.tableLocalisedText.frmPayScale_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPayScale_Mbox0035_02Null() {
                return this.IsNull(this.tableLocalisedText.frmPayScale_Mbox0035_02Column);
            }
            
            public void SetfrmPayScale_Mbox0035_02Null() {
                this[this.tableLocalisedText.frmPayScale_Mbox0035_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPayScale_Mbox0035Null() {
                return this.IsNull(this.tableLocalisedText.frmPayScale_Mbox0035Column);
            }
            
            public void SetfrmPayScale_Mbox0035Null() {
                this[this.tableLocalisedText.frmPayScale_Mbox0035Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPreferences_Text_label4Null() {
                return this.IsNull(this.tableLocalisedText.frmPreferences_Text_label4Column);
            }
            
            public void SetfrmPreferences_Text_label4Null() {
                this[this.tableLocalisedText.frmPreferences_Text_label4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPreferences_Text_label3Null() {
                return this.IsNull(this.tableLocalisedText.frmPreferences_Text_label3Column);
            }
            
            public void SetfrmPreferences_Text_label3Null() {
                this[this.tableLocalisedText.frmPreferences_Text_label3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPreferences_Text_button2Null() {
                return this.IsNull(this.tableLocalisedText.frmPreferences_Text_button2Column);
            }
            
            public void SetfrmPreferences_Text_button2Null() {
                this[this.tableLocalisedText.frmPreferences_Text_button2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPreferences_Text_button1Null() {
                return this.IsNull(this.tableLocalisedText.frmPreferences_Text_button1Column);
            }
            
            public void SetfrmPreferences_Text_button1Null() {
                this[this.tableLocalisedText.frmPreferences_Text_button1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPreferences_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmPreferences_Text_label1Column);
            }
            
            public void SetfrmPreferences_Text_label1Null() {
                this[this.tableLocalisedText.frmPreferences_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPreferences_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmPreferences_Text_TextColumn);
            }
            
            public void SetfrmPreferences_Text_TextNull() {
                this[this.tableLocalisedText.frmPreferences_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPreferences_Mbox0917Null() {
                return this.IsNull(this.tableLocalisedText.frmPreferences_Mbox0917Column);
            }
            
            public void SetfrmPreferences_Mbox0917Null() {
                this[this.tableLocalisedText.frmPreferences_Mbox0917Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmPreferences_Mbox0918Null() {
                return this.IsNull(this.tableLocalisedText.frmPreferences_Mbox0918Column);
            }
            
            public void SetfrmPreferences_Mbox0918Null() {
                this[this.tableLocalisedText.frmPreferences_Mbox0918Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRoles_S1101153Null() {
                return this.IsNull(this.tableLocalisedText.frmRoles_S1101153Column);
            }
            
            public void SetfrmRoles_S1101153Null() {
                this[this.tableLocalisedText.frmRoles_S1101153Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRoles_S1101154Null() {
                return this.IsNull(this.tableLocalisedText.frmRoles_S1101154Column);
            }
            
            public void SetfrmRoles_S1101154Null() {
                this[this.tableLocalisedText.frmRoles_S1101154Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRoles_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmRoles_Text_label1Column);
            }
            
            public void SetfrmRoles_Text_label1Null() {
                this[this.tableLocalisedText.frmRoles_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRoles_Text_label3Null() {
                return this.IsNull(this.tableLocalisedText.frmRoles_Text_label3Column);
            }
            
            public void SetfrmRoles_Text_label3Null() {
                this[this.tableLocalisedText.frmRoles_Text_label3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRoles_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmRoles_Text_TextColumn);
            }
            
            public void SetfrmRoles_Text_TextNull() {
                this[this.tableLocalisedText.frmRoles_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRoles_Mbox0036Null() {
                return this.IsNull(this.tableLocalisedText.frmRoles_Mbox0036Column);
            }
            
            public void SetfrmRoles_Mbox0036Null() {
                this[this.tableLocalisedText.frmRoles_Mbox0036Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRoles_Mbox0036_02Null() {
                return this.IsNull(this.tableLocalisedText.frmRoles_Mbox0036_02Column);
            }
            
            public void SetfrmRoles_Mbox0036_02Null() {
                this[this.tableLocalisedText.frmRoles_Mbox0036_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRoles_Mbox0037_02Null() {
                return this.IsNull(this.tableLocalisedText.frmRoles_Mbox0037_02Column);
            }
            
            public void SetfrmRoles_Mbox0037_02Null() {
                this[this.tableLocalisedText.frmRoles_Mbox0037_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRoles_Mbox0037Null() {
                return this.IsNull(this.tableLocalisedText.frmRoles_Mbox0037Column);
            }
            
            public void SetfrmRoles_Mbox0037Null() {
                this[this.tableLocalisedText.frmRoles_Mbox0037Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRotaHost_Set_manualNull() {
                return this.IsNull(this.tableLocalisedText.frmRotaHost_Set_manualColumn);
            }
            
            public void SetfrmRotaHost_Set_manualNull() {
                this[this.tableLocalisedText.frmRotaHost_Set_manualColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRotaHost_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmRotaHost_Text_TextColumn);
            }
            
            public void SetfrmRotaHost_Text_TextNull() {
                this[this.tableLocalisedText.frmRotaHost_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRotaHost_Mbox0919Null() {
                return this.IsNull(this.tableLocalisedText.frmRotaHost_Mbox0919Column);
            }
            
            public void SetfrmRotaHost_Mbox0919Null() {
                this[this.tableLocalisedText.frmRotaHost_Mbox0919Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRotaHost_Mbox0919_02Null() {
                return this.IsNull(this.tableLocalisedText.frmRotaHost_Mbox0919_02Column);
            }
            
            public void SetfrmRotaHost_Mbox0919_02Null() {
                this[this.tableLocalisedText.frmRotaHost_Mbox0919_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRotaHost_Mbox0920_02Null() {
                return this.IsNull(this.tableLocalisedText.frmRotaHost_Mbox0920_02Column);
            }
            
            public void SetfrmRotaHost_Mbox0920_02Null() {
                this[this.tableLocalisedText.frmRotaHost_Mbox0920_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRotaHost_Mbox0920Null() {
                return this.IsNull(this.tableLocalisedText.frmRotaHost_Mbox0920Column);
            }
            
            public void SetfrmRotaHost_Mbox0920Null() {
                this[this.tableLocalisedText.frmRotaHost_Mbox0920Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRotaHost_Mbox0921_02Null() {
                return this.IsNull(this.tableLocalisedText.frmRotaHost_Mbox0921_02Column);
            }
            
            public void SetfrmRotaHost_Mbox0921_02Null() {
                this[this.tableLocalisedText.frmRotaHost_Mbox0921_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmRotaHost_Mbox0921Null() {
                return this.IsNull(this.tableLocalisedText.frmRotaHost_Mbox0921Column);
            }
            
            public void SetfrmRotaHost_Mbox0921Null() {
                this[this.tableLocalisedText.frmRotaHost_Mbox0921Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_S1120088Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_S1120088Column);
            }
            
            public void SetfrmStaff_S1120088Null() {
                this[this.tableLocalisedText.frmStaff_S1120088Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_S1120089Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_S1120089Column);
            }
            
            public void SetfrmStaff_S1120089Null() {
                this[this.tableLocalisedText.frmStaff_S1120089Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_S1100090Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_S1100090Column);
            }
            
            public void SetfrmStaff_S1100090Null() {
                this[this.tableLocalisedText.frmStaff_S1100090Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_chkAddAnotherNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_chkAddAnotherColumn);
            }
            
            public void SetfrmStaff_Text_chkAddAnotherNull() {
                this[this.tableLocalisedText.frmStaff_Text_chkAddAnotherColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_cmdApplyNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_cmdApplyColumn);
            }
            
            public void SetfrmStaff_Text_cmdApplyNull() {
                this[this.tableLocalisedText.frmStaff_Text_cmdApplyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_cmdOKNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_cmdOKColumn);
            }
            
            public void SetfrmStaff_Text_cmdOKNull() {
                this[this.tableLocalisedText.frmStaff_Text_cmdOKColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_S1100091Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_S1100091Column);
            }
            
            public void SetfrmStaff_S1100091Null() {
                this[this.tableLocalisedText.frmStaff_S1100091Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_tabGeneralNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_tabGeneralColumn);
            }
            
            public void SetfrmStaff_Text_tabGeneralNull() {
                this[this.tableLocalisedText.frmStaff_Text_tabGeneralColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_cmdSectionNullNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_cmdSectionNullColumn);
            }
            
            public void SetfrmStaff_Text_cmdSectionNullNull() {
                this[this.tableLocalisedText.frmStaff_Text_cmdSectionNullColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label15Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label15Column);
            }
            
            public void SetfrmStaff_Text_label15Null() {
                this[this.tableLocalisedText.frmStaff_Text_label15Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label16Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label16Column);
            }
            
            public void SetfrmStaff_Text_label16Null() {
                this[this.tableLocalisedText.frmStaff_Text_label16Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label12Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label12Column);
            }
            
            public void SetfrmStaff_Text_label12Null() {
                this[this.tableLocalisedText.frmStaff_Text_label12Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label9Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label9Column);
            }
            
            public void SetfrmStaff_Text_label9Null() {
                this[this.tableLocalisedText.frmStaff_Text_label9Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label10Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label10Column);
            }
            
            public void SetfrmStaff_Text_label10Null() {
                this[this.tableLocalisedText.frmStaff_Text_label10Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label5Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label5Column);
            }
            
            public void SetfrmStaff_Text_label5Null() {
                this[this.tableLocalisedText.frmStaff_Text_label5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label4Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label4Column);
            }
            
            public void SetfrmStaff_Text_label4Null() {
                this[this.tableLocalisedText.frmStaff_Text_label4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label3Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label3Column);
            }
            
            public void SetfrmStaff_Text_label3Null() {
                this[this.tableLocalisedText.frmStaff_Text_label3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label1Column);
            }
            
            public void SetfrmStaff_Text_label1Null() {
                this[this.tableLocalisedText.frmStaff_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label11Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label11Column);
            }
            
            public void SetfrmStaff_Text_label11Null() {
                this[this.tableLocalisedText.frmStaff_Text_label11Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label8Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label8Column);
            }
            
            public void SetfrmStaff_Text_label8Null() {
                this[this.tableLocalisedText.frmStaff_Text_label8Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label7Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label7Column);
            }
            
            public void SetfrmStaff_Text_label7Null() {
                this[this.tableLocalisedText.frmStaff_Text_label7Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label6Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label6Column);
            }
            
            public void SetfrmStaff_Text_label6Null() {
                this[this.tableLocalisedText.frmStaff_Text_label6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label2Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label2Column);
            }
            
            public void SetfrmStaff_Text_label2Null() {
                this[this.tableLocalisedText.frmStaff_Text_label2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_tabDaysNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_tabDaysColumn);
            }
            
            public void SetfrmStaff_Text_tabDaysNull() {
                this[this.tableLocalisedText.frmStaff_Text_tabDaysColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label17Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label17Column);
            }
            
            public void SetfrmStaff_Text_label17Null() {
                this[this.tableLocalisedText.frmStaff_Text_label17Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_label14Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_label14Column);
            }
            
            public void SetfrmStaff_Text_label14Null() {
                this[this.tableLocalisedText.frmStaff_Text_label14Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_lblLengthNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_lblLengthColumn);
            }
            
            public void SetfrmStaff_Text_lblLengthNull() {
                this[this.tableLocalisedText.frmStaff_Text_lblLengthColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_cmdCopyFromNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_cmdCopyFromColumn);
            }
            
            public void SetfrmStaff_Text_cmdCopyFromNull() {
                this[this.tableLocalisedText.frmStaff_Text_cmdCopyFromColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_chkRoleColorNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_chkRoleColorColumn);
            }
            
            public void SetfrmStaff_Text_chkRoleColorNull() {
                this[this.tableLocalisedText.frmStaff_Text_chkRoleColorColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_chkEnableTimeLineNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_chkEnableTimeLineColumn);
            }
            
            public void SetfrmStaff_Text_chkEnableTimeLineNull() {
                this[this.tableLocalisedText.frmStaff_Text_chkEnableTimeLineColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_cmdWorkingResetNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_cmdWorkingResetColumn);
            }
            
            public void SetfrmStaff_Text_cmdWorkingResetNull() {
                this[this.tableLocalisedText.frmStaff_Text_cmdWorkingResetColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_lblWorkingDaysCaptionNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_lblWorkingDaysCaptionColumn);
            }
            
            public void SetfrmStaff_Text_lblWorkingDaysCaptionNull() {
                this[this.tableLocalisedText.frmStaff_Text_lblWorkingDaysCaptionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_tabCommentsNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_tabCommentsColumn);
            }
            
            public void SetfrmStaff_Text_tabCommentsNull() {
                this[this.tableLocalisedText.frmStaff_Text_tabCommentsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Text_TextColumn);
            }
            
            public void SetfrmStaff_Text_TextNull() {
                this[this.tableLocalisedText.frmStaff_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_S1110092Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_S1110092Column);
            }
            
            public void SetfrmStaff_S1110092Null() {
                this[this.tableLocalisedText.frmStaff_S1110092Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Mbox0093_02Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Mbox0093_02Column);
            }
            
            public void SetfrmStaff_Mbox0093_02Null() {
                this[this.tableLocalisedText.frmStaff_Mbox0093_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Mbox0093Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Mbox0093Column);
            }
            
            public void SetfrmStaff_Mbox0093Null() {
                this[this.tableLocalisedText.frmStaff_Mbox0093Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Mbox0094_02Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Mbox0094_02Column);
            }
            
            public void SetfrmStaff_Mbox0094_02Null() {
                this[this.tableLocalisedText.frmStaff_Mbox0094_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Mbox0094Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Mbox0094Column);
            }
            
            public void SetfrmStaff_Mbox0094Null() {
                this[this.tableLocalisedText.frmStaff_Mbox0094Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Mbox0095_02Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Mbox0095_02Column);
            }
            
            public void SetfrmStaff_Mbox0095_02Null() {
                this[this.tableLocalisedText.frmStaff_Mbox0095_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Mbox0095Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Mbox0095Column);
            }
            
            public void SetfrmStaff_Mbox0095Null() {
                this[this.tableLocalisedText.frmStaff_Mbox0095Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Mbox0096Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Mbox0096Column);
            }
            
            public void SetfrmStaff_Mbox0096Null() {
                this[this.tableLocalisedText.frmStaff_Mbox0096Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Mbox0096_02Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Mbox0096_02Column);
            }
            
            public void SetfrmStaff_Mbox0096_02Null() {
                this[this.tableLocalisedText.frmStaff_Mbox0096_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Mbox0097_02Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Mbox0097_02Column);
            }
            
            public void SetfrmStaff_Mbox0097_02Null() {
                this[this.tableLocalisedText.frmStaff_Mbox0097_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Mbox0097Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Mbox0097Column);
            }
            
            public void SetfrmStaff_Mbox0097Null() {
                this[this.tableLocalisedText.frmStaff_Mbox0097Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_S1100098Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_S1100098Column);
            }
            
            public void SetfrmStaff_S1100098Null() {
                this[this.tableLocalisedText.frmStaff_S1100098Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Mbox0099Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Mbox0099Column);
            }
            
            public void SetfrmStaff_Mbox0099Null() {
                this[this.tableLocalisedText.frmStaff_Mbox0099Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaff_Mbox0099_02Null() {
                return this.IsNull(this.tableLocalisedText.frmStaff_Mbox0099_02Column);
            }
            
            public void SetfrmStaff_Mbox0099_02Null() {
                this[this.tableLocalisedText.frmStaff_Mbox0099_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaffMenu_S1080026Null() {
                return this.IsNull(this.tableLocalisedText.frmStaffMenu_S1080026Column);
            }
            
            public void SetfrmStaffMenu_S1080026Null() {
                this[this.tableLocalisedText.frmStaffMenu_S1080026Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaffMenu_S1100027Null() {
                return this.IsNull(this.tableLocalisedText.frmStaffMenu_S1100027Column);
            }
            
            public void SetfrmStaffMenu_S1100027Null() {
                this[this.tableLocalisedText.frmStaffMenu_S1100027Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaffMenu_S1100028Null() {
                return this.IsNull(this.tableLocalisedText.frmStaffMenu_S1100028Column);
            }
            
            public void SetfrmStaffMenu_S1100028Null() {
                this[this.tableLocalisedText.frmStaffMenu_S1100028Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaffMenu_S1100029Null() {
                return this.IsNull(this.tableLocalisedText.frmStaffMenu_S1100029Column);
            }
            
            public void SetfrmStaffMenu_S1100029Null() {
                this[this.tableLocalisedText.frmStaffMenu_S1100029Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaffMenu_S1100030Null() {
                return this.IsNull(this.tableLocalisedText.frmStaffMenu_S1100030Column);
            }
            
            public void SetfrmStaffMenu_S1100030Null() {
                this[this.tableLocalisedText.frmStaffMenu_S1100030Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaffMenu_S1100031Null() {
                return this.IsNull(this.tableLocalisedText.frmStaffMenu_S1100031Column);
            }
            
            public void SetfrmStaffMenu_S1100031Null() {
                this[this.tableLocalisedText.frmStaffMenu_S1100031Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaffMenu_S1100032Null() {
                return this.IsNull(this.tableLocalisedText.frmStaffMenu_S1100032Column);
            }
            
            public void SetfrmStaffMenu_S1100032Null() {
                this[this.tableLocalisedText.frmStaffMenu_S1100032Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaffMenu_Text_chkHideNull() {
                return this.IsNull(this.tableLocalisedText.frmStaffMenu_Text_chkHideColumn);
            }
            
            public void SetfrmStaffMenu_Text_chkHideNull() {
                this[this.tableLocalisedText.frmStaffMenu_Text_chkHideColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaffMenu_Text_cmdWorkingDaysNull() {
                return this.IsNull(this.tableLocalisedText.frmStaffMenu_Text_cmdWorkingDaysColumn);
            }
            
            public void SetfrmStaffMenu_Text_cmdWorkingDaysNull() {
                this[this.tableLocalisedText.frmStaffMenu_Text_cmdWorkingDaysColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaffMenu_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmStaffMenu_Text_TextColumn);
            }
            
            public void SetfrmStaffMenu_Text_TextNull() {
                this[this.tableLocalisedText.frmStaffMenu_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaffMenu_Mbox0033Null() {
                return this.IsNull(this.tableLocalisedText.frmStaffMenu_Mbox0033Column);
            }
            
            public void SetfrmStaffMenu_Mbox0033Null() {
                this[this.tableLocalisedText.frmStaffMenu_Mbox0033Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStaffMenu_Mbox0033_02Null() {
                return this.IsNull(this.tableLocalisedText.frmStaffMenu_Mbox0033_02Column);
            }
            
            public void SetfrmStaffMenu_Mbox0033_02Null() {
                this[this.tableLocalisedText.frmStaffMenu_Mbox0033_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStartup_Text__sbarNull() {
                return this.IsNull(this.tableLocalisedText.frmStartup_Text__sbarColumn);
            }
            
            public void SetfrmStartup_Text__sbarNull() {
                this[this.tableLocalisedText.frmStartup_Text__sbarColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStartup_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmStartup_Text_TextColumn);
            }
            
            public void SetfrmStartup_Text_TextNull() {
                this[this.tableLocalisedText.frmStartup_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_S1101141Null() {
                return this.IsNull(this.tableLocalisedText.frmStatus_S1101141Column);
            }
            
            public void SetfrmStatus_S1101141Null() {
                this[this.tableLocalisedText.frmStatus_S1101141Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_S1101142Null() {
                return this.IsNull(this.tableLocalisedText.frmStatus_S1101142Column);
            }
            
            public void SetfrmStatus_S1101142Null() {
                this[this.tableLocalisedText.frmStatus_S1101142Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Text_groupBox1Null() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Text_groupBox1Column);
            }
            
            public void SetfrmStatus_Text_groupBox1Null() {
                this[this.tableLocalisedText.frmStatus_Text_groupBox1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Text_showFilledONull() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Text_showFilledOColumn);
            }
            
            public void SetfrmStatus_Text_showFilledONull() {
                this[this.tableLocalisedText.frmStatus_Text_showFilledOColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Text_showONull() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Text_showOColumn);
            }
            
            public void SetfrmStatus_Text_showONull() {
                this[this.tableLocalisedText.frmStatus_Text_showOColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Text_showXNull() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Text_showXColumn);
            }
            
            public void SetfrmStatus_Text_showXNull() {
                this[this.tableLocalisedText.frmStatus_Text_showXColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Text_showTextNull() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Text_showTextColumn);
            }
            
            public void SetfrmStatus_Text_showTextNull() {
                this[this.tableLocalisedText.frmStatus_Text_showTextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Text_label1Column);
            }
            
            public void SetfrmStatus_Text_label1Null() {
                this[this.tableLocalisedText.frmStatus_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Text_chkWorkingNull() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Text_chkWorkingColumn);
            }
            
            public void SetfrmStatus_Text_chkWorkingNull() {
                this[this.tableLocalisedText.frmStatus_Text_chkWorkingColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Text_chkPaidNull() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Text_chkPaidColumn);
            }
            
            public void SetfrmStatus_Text_chkPaidNull() {
                this[this.tableLocalisedText.frmStatus_Text_chkPaidColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Text_label2Null() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Text_label2Column);
            }
            
            public void SetfrmStatus_Text_label2Null() {
                this[this.tableLocalisedText.frmStatus_Text_label2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Text_label3Null() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Text_label3Column);
            }
            
            public void SetfrmStatus_Text_label3Null() {
                this[this.tableLocalisedText.frmStatus_Text_label3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Text_chkHolidayNull() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Text_chkHolidayColumn);
            }
            
            public void SetfrmStatus_Text_chkHolidayNull() {
                this[this.tableLocalisedText.frmStatus_Text_chkHolidayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Text_label4Null() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Text_label4Column);
            }
            
            public void SetfrmStatus_Text_label4Null() {
                this[this.tableLocalisedText.frmStatus_Text_label4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Text_chkAllDayNull() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Text_chkAllDayColumn);
            }
            
            public void SetfrmStatus_Text_chkAllDayNull() {
                this[this.tableLocalisedText.frmStatus_Text_chkAllDayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Text_TextColumn);
            }
            
            public void SetfrmStatus_Text_TextNull() {
                this[this.tableLocalisedText.frmStatus_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Mbox0023Null() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Mbox0023Column);
            }
            
            public void SetfrmStatus_Mbox0023Null() {
                this[this.tableLocalisedText.frmStatus_Mbox0023Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Mbox0023_02Null() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Mbox0023_02Column);
            }
            
            public void SetfrmStatus_Mbox0023_02Null() {
                this[this.tableLocalisedText.frmStatus_Mbox0023_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Mbox0024Null() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Mbox0024Column);
            }
            
            public void SetfrmStatus_Mbox0024Null() {
                this[this.tableLocalisedText.frmStatus_Mbox0024Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Mbox0024_02Null() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Mbox0024_02Column);
            }
            
            public void SetfrmStatus_Mbox0024_02Null() {
                this[this.tableLocalisedText.frmStatus_Mbox0024_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Mbox0025_02Null() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Mbox0025_02Column);
            }
            
            public void SetfrmStatus_Mbox0025_02Null() {
                this[this.tableLocalisedText.frmStatus_Mbox0025_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmStatus_Mbox0025Null() {
                return this.IsNull(this.tableLocalisedText.frmStatus_Mbox0025Column);
            }
            
            public void SetfrmStatus_Mbox0025Null() {
                this[this.tableLocalisedText.frmStatus_Mbox0025Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Text_label1Column);
            }
            
            public void SetfrmTimelineItem_Text_label1Null() {
                this[this.tableLocalisedText.frmTimelineItem_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Text_label2Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Text_label2Column);
            }
            
            public void SetfrmTimelineItem_Text_label2Null() {
                this[this.tableLocalisedText.frmTimelineItem_Text_label2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Text_label4Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Text_label4Column);
            }
            
            public void SetfrmTimelineItem_Text_label4Null() {
                this[this.tableLocalisedText.frmTimelineItem_Text_label4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Text_cmdOKNull() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Text_cmdOKColumn);
            }
            
            public void SetfrmTimelineItem_Text_cmdOKNull() {
                this[this.tableLocalisedText.frmTimelineItem_Text_cmdOKColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_S1100922Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_S1100922Column);
            }
            
            public void SetfrmTimelineItem_S1100922Null() {
                this[this.tableLocalisedText.frmTimelineItem_S1100922Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Text_chkPlus1Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Text_chkPlus1Column);
            }
            
            public void SetfrmTimelineItem_Text_chkPlus1Null() {
                this[this.tableLocalisedText.frmTimelineItem_Text_chkPlus1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Text_label3Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Text_label3Column);
            }
            
            public void SetfrmTimelineItem_Text_label3Null() {
                this[this.tableLocalisedText.frmTimelineItem_Text_label3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Text_label5Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Text_label5Column);
            }
            
            public void SetfrmTimelineItem_Text_label5Null() {
                this[this.tableLocalisedText.frmTimelineItem_Text_label5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Text_cmdSetToNullNull() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Text_cmdSetToNullColumn);
            }
            
            public void SetfrmTimelineItem_Text_cmdSetToNullNull() {
                this[this.tableLocalisedText.frmTimelineItem_Text_cmdSetToNullColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Text_lblSectionNull() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Text_lblSectionColumn);
            }
            
            public void SetfrmTimelineItem_Text_lblSectionNull() {
                this[this.tableLocalisedText.frmTimelineItem_Text_lblSectionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Text_TextColumn);
            }
            
            public void SetfrmTimelineItem_Text_TextNull() {
                this[this.tableLocalisedText.frmTimelineItem_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Mbox0923_02Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Mbox0923_02Column);
            }
            
            public void SetfrmTimelineItem_Mbox0923_02Null() {
                this[this.tableLocalisedText.frmTimelineItem_Mbox0923_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Mbox0923Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Mbox0923Column);
            }
            
            public void SetfrmTimelineItem_Mbox0923Null() {
                this[this.tableLocalisedText.frmTimelineItem_Mbox0923Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Mbox0924_02Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Mbox0924_02Column);
            }
            
            public void SetfrmTimelineItem_Mbox0924_02Null() {
                this[this.tableLocalisedText.frmTimelineItem_Mbox0924_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Mbox0924_03Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Mbox0924_03Column);
            }
            
            public void SetfrmTimelineItem_Mbox0924_03Null() {
                this[this.tableLocalisedText.frmTimelineItem_Mbox0924_03Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Mbox0924_04Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Mbox0924_04Column);
            }
            
            public void SetfrmTimelineItem_Mbox0924_04Null() {
                this[this.tableLocalisedText.frmTimelineItem_Mbox0924_04Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Mbox0924Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Mbox0924Column);
            }
            
            public void SetfrmTimelineItem_Mbox0924Null() {
                this[this.tableLocalisedText.frmTimelineItem_Mbox0924Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Mbox0925Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Mbox0925Column);
            }
            
            public void SetfrmTimelineItem_Mbox0925Null() {
                this[this.tableLocalisedText.frmTimelineItem_Mbox0925Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Mbox0925_02Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Mbox0925_02Column);
            }
            
            public void SetfrmTimelineItem_Mbox0925_02Null() {
                this[this.tableLocalisedText.frmTimelineItem_Mbox0925_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Mbox0925_04Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Mbox0925_04Column);
            }
            
            public void SetfrmTimelineItem_Mbox0925_04Null() {
                this[this.tableLocalisedText.frmTimelineItem_Mbox0925_04Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Mbox0925_03Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Mbox0925_03Column);
            }
            
            public void SetfrmTimelineItem_Mbox0925_03Null() {
                this[this.tableLocalisedText.frmTimelineItem_Mbox0925_03Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Mbox0926Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Mbox0926Column);
            }
            
            public void SetfrmTimelineItem_Mbox0926Null() {
                this[this.tableLocalisedText.frmTimelineItem_Mbox0926Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Mbox0926_02Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Mbox0926_02Column);
            }
            
            public void SetfrmTimelineItem_Mbox0926_02Null() {
                this[this.tableLocalisedText.frmTimelineItem_Mbox0926_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Mbox0927_02Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Mbox0927_02Column);
            }
            
            public void SetfrmTimelineItem_Mbox0927_02Null() {
                this[this.tableLocalisedText.frmTimelineItem_Mbox0927_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem_Mbox0927Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem_Mbox0927Column);
            }
            
            public void SetfrmTimelineItem_Mbox0927Null() {
                this[this.tableLocalisedText.frmTimelineItem_Mbox0927Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_Text_label1Column);
            }
            
            public void SetfrmTimelineItem2_Text_label1Null() {
                this[this.tableLocalisedText.frmTimelineItem2_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_Text_label2Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_Text_label2Column);
            }
            
            public void SetfrmTimelineItem2_Text_label2Null() {
                this[this.tableLocalisedText.frmTimelineItem2_Text_label2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_Text_label4Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_Text_label4Column);
            }
            
            public void SetfrmTimelineItem2_Text_label4Null() {
                this[this.tableLocalisedText.frmTimelineItem2_Text_label4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_Text_cmdOKNull() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_Text_cmdOKColumn);
            }
            
            public void SetfrmTimelineItem2_Text_cmdOKNull() {
                this[this.tableLocalisedText.frmTimelineItem2_Text_cmdOKColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_S1100928Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_S1100928Column);
            }
            
            public void SetfrmTimelineItem2_S1100928Null() {
                this[this.tableLocalisedText.frmTimelineItem2_S1100928Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_Text_chkPlus1EndNull() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_Text_chkPlus1EndColumn);
            }
            
            public void SetfrmTimelineItem2_Text_chkPlus1EndNull() {
                this[this.tableLocalisedText.frmTimelineItem2_Text_chkPlus1EndColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_Text_chkPlus1StartNull() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_Text_chkPlus1StartColumn);
            }
            
            public void SetfrmTimelineItem2_Text_chkPlus1StartNull() {
                this[this.tableLocalisedText.frmTimelineItem2_Text_chkPlus1StartColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_Text_label3Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_Text_label3Column);
            }
            
            public void SetfrmTimelineItem2_Text_label3Null() {
                this[this.tableLocalisedText.frmTimelineItem2_Text_label3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_Text_label5Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_Text_label5Column);
            }
            
            public void SetfrmTimelineItem2_Text_label5Null() {
                this[this.tableLocalisedText.frmTimelineItem2_Text_label5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_Text_TextColumn);
            }
            
            public void SetfrmTimelineItem2_Text_TextNull() {
                this[this.tableLocalisedText.frmTimelineItem2_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_Mbox0929Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_Mbox0929Column);
            }
            
            public void SetfrmTimelineItem2_Mbox0929Null() {
                this[this.tableLocalisedText.frmTimelineItem2_Mbox0929Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_Mbox0929_02Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_Mbox0929_02Column);
            }
            
            public void SetfrmTimelineItem2_Mbox0929_02Null() {
                this[this.tableLocalisedText.frmTimelineItem2_Mbox0929_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_Mbox0930Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_Mbox0930Column);
            }
            
            public void SetfrmTimelineItem2_Mbox0930Null() {
                this[this.tableLocalisedText.frmTimelineItem2_Mbox0930Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_Mbox0930_02Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_Mbox0930_02Column);
            }
            
            public void SetfrmTimelineItem2_Mbox0930_02Null() {
                this[this.tableLocalisedText.frmTimelineItem2_Mbox0930_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_Mbox0931_02Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_Mbox0931_02Column);
            }
            
            public void SetfrmTimelineItem2_Mbox0931_02Null() {
                this[this.tableLocalisedText.frmTimelineItem2_Mbox0931_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmTimelineItem2_Mbox0931Null() {
                return this.IsNull(this.tableLocalisedText.frmTimelineItem2_Mbox0931Column);
            }
            
            public void SetfrmTimelineItem2_Mbox0931Null() {
                this[this.tableLocalisedText.frmTimelineItem2_Mbox0931Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_S1101146Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_S1101146Column);
            }
            
            public void SetfrmUser_S1101146Null() {
                this[this.tableLocalisedText.frmUser_S1101146Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_S1101147Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_S1101147Column);
            }
            
            public void SetfrmUser_S1101147Null() {
                this[this.tableLocalisedText.frmUser_S1101147Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_Text_label1Column);
            }
            
            public void SetfrmUser_Text_label1Null() {
                this[this.tableLocalisedText.frmUser_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_Text_label2Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_Text_label2Column);
            }
            
            public void SetfrmUser_Text_label2Null() {
                this[this.tableLocalisedText.frmUser_Text_label2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_Text_label3Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_Text_label3Column);
            }
            
            public void SetfrmUser_Text_label3Null() {
                this[this.tableLocalisedText.frmUser_Text_label3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_Text_label4Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_Text_label4Column);
            }
            
            public void SetfrmUser_Text_label4Null() {
                this[this.tableLocalisedText.frmUser_Text_label4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmUser_Text_TextColumn);
            }
            
            public void SetfrmUser_Text_TextNull() {
                this[this.tableLocalisedText.frmUser_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_Mbox0038_02Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_Mbox0038_02Column);
            }
            
            public void SetfrmUser_Mbox0038_02Null() {
                this[this.tableLocalisedText.frmUser_Mbox0038_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_Mbox0038Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_Mbox0038Column);
            }
            
            public void SetfrmUser_Mbox0038Null() {
                this[this.tableLocalisedText.frmUser_Mbox0038Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_Mbox0039_02Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_Mbox0039_02Column);
            }
            
            public void SetfrmUser_Mbox0039_02Null() {
                this[this.tableLocalisedText.frmUser_Mbox0039_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_Mbox0039Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_Mbox0039Column);
            }
            
            public void SetfrmUser_Mbox0039Null() {
                this[this.tableLocalisedText.frmUser_Mbox0039Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_Mbox0040_02Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_Mbox0040_02Column);
            }
            
            public void SetfrmUser_Mbox0040_02Null() {
                this[this.tableLocalisedText.frmUser_Mbox0040_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_Mbox0040Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_Mbox0040Column);
            }
            
            public void SetfrmUser_Mbox0040Null() {
                this[this.tableLocalisedText.frmUser_Mbox0040Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_Mbox0041Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_Mbox0041Column);
            }
            
            public void SetfrmUser_Mbox0041Null() {
                this[this.tableLocalisedText.frmUser_Mbox0041Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_Mbox0041_02Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_Mbox0041_02Column);
            }
            
            public void SetfrmUser_Mbox0041_02Null() {
                this[this.tableLocalisedText.frmUser_Mbox0041_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_Mbox0042Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_Mbox0042Column);
            }
            
            public void SetfrmUser_Mbox0042Null() {
                this[this.tableLocalisedText.frmUser_Mbox0042Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmUser_Mbox0042_02Null() {
                return this.IsNull(this.tableLocalisedText.frmUser_Mbox0042_02Column);
            }
            
            public void SetfrmUser_Mbox0042_02Null() {
                this[this.tableLocalisedText.frmUser_Mbox0042_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmWeekTemplates_S1101160Null() {
                return this.IsNull(this.tableLocalisedText.frmWeekTemplates_S1101160Column);
            }
            
            public void SetfrmWeekTemplates_S1101160Null() {
                this[this.tableLocalisedText.frmWeekTemplates_S1101160Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmWeekTemplates_S1101161Null() {
                return this.IsNull(this.tableLocalisedText.frmWeekTemplates_S1101161Column);
            }
            
            public void SetfrmWeekTemplates_S1101161Null() {
                this[this.tableLocalisedText.frmWeekTemplates_S1101161Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmWeekTemplates_Text_label1Null() {
                return this.IsNull(this.tableLocalisedText.frmWeekTemplates_Text_label1Column);
            }
            
            public void SetfrmWeekTemplates_Text_label1Null() {
                this[this.tableLocalisedText.frmWeekTemplates_Text_label1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmWeekTemplates_Text_label3Null() {
                return this.IsNull(this.tableLocalisedText.frmWeekTemplates_Text_label3Column);
            }
            
            public void SetfrmWeekTemplates_Text_label3Null() {
                this[this.tableLocalisedText.frmWeekTemplates_Text_label3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmWeekTemplates_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.frmWeekTemplates_Text_TextColumn);
            }
            
            public void SetfrmWeekTemplates_Text_TextNull() {
                this[this.tableLocalisedText.frmWeekTemplates_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmWeekTemplates_Mbox0022_02Null() {
                return this.IsNull(this.tableLocalisedText.frmWeekTemplates_Mbox0022_02Column);
            }
            
            public void SetfrmWeekTemplates_Mbox0022_02Null() {
                this[this.tableLocalisedText.frmWeekTemplates_Mbox0022_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsfrmWeekTemplates_Mbox0022Null() {
                return this.IsNull(this.tableLocalisedText.frmWeekTemplates_Mbox0022Column);
            }
            
            public void SetfrmWeekTemplates_Mbox0022Null() {
                this[this.tableLocalisedText.frmWeekTemplates_Mbox0022Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0939Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0939Column);
            }
            
            public void SetMainMenuManager_AMIT0939Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0939Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0940Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0940Column);
            }
            
            public void SetMainMenuManager_AMIT0940Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0940Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0941Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0941Column);
            }
            
            public void SetMainMenuManager_AMIT0941Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0941Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0942Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0942Column);
            }
            
            public void SetMainMenuManager_AMIT0942Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0942Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0944Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0944Column);
            }
            
            public void SetMainMenuManager_AMIT0944Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0944Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0945Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0945Column);
            }
            
            public void SetMainMenuManager_AMIT0945Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0945Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0947Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0947Column);
            }
            
            public void SetMainMenuManager_AMIT0947Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0947Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0948Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0948Column);
            }
            
            public void SetMainMenuManager_AMIT0948Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0948Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0950Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0950Column);
            }
            
            public void SetMainMenuManager_AMIT0950Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0950Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0951Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0951Column);
            }
            
            public void SetMainMenuManager_AMIT0951Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0951Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0952Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0952Column);
            }
            
            public void SetMainMenuManager_AMIT0952Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0952Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0953Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0953Column);
            }
            
            public void SetMainMenuManager_AMIT0953Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0953Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0954Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0954Column);
            }
            
            public void SetMainMenuManager_AMIT0954Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0954Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0955Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0955Column);
            }
            
            public void SetMainMenuManager_AMIT0955Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0955Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0957Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0957Column);
            }
            
            public void SetMainMenuManager_AMIT0957Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0957Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0959Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0959Column);
            }
            
            public void SetMainMenuManager_AMIT0959Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0959Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0960Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0960Column);
            }
            
            public void SetMainMenuManager_AMIT0960Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0960Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0961Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0961Column);
            }
            
            public void SetMainMenuManager_AMIT0961Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0961Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0962Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0962Column);
            }
            
            public void SetMainMenuManager_AMIT0962Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0962Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0964Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0964Column);
            }
            
            public void SetMainMenuManager_AMIT0964Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0964Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0965Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0965Column);
            }
            
            public void SetMainMenuManager_AMIT0965Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0965Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0966Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0966Column);
            }
            
            public void SetMainMenuManager_AMIT0966Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0966Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0967Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0967Column);
            }
            
            public void SetMainMenuManager_AMIT0967Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0967Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0968Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0968Column);
            }
            
            public void SetMainMenuManager_AMIT0968Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0968Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0969Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0969Column);
            }
            
            public void SetMainMenuManager_AMIT0969Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0969Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0970Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0970Column);
            }
            
            public void SetMainMenuManager_AMIT0970Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0970Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0971Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0971Column);
            }
            
            public void SetMainMenuManager_AMIT0971Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0971Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0972Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0972Column);
            }
            
            public void SetMainMenuManager_AMIT0972Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0972Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0973Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0973Column);
            }
            
            public void SetMainMenuManager_AMIT0973Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0973Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0974Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0974Column);
            }
            
            public void SetMainMenuManager_AMIT0974Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0974Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0976Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0976Column);
            }
            
            public void SetMainMenuManager_AMIT0976Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0976Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0977Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0977Column);
            }
            
            public void SetMainMenuManager_AMIT0977Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0977Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0978Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0978Column);
            }
            
            public void SetMainMenuManager_AMIT0978Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0978Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0979Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0979Column);
            }
            
            public void SetMainMenuManager_AMIT0979Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0979Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0980Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0980Column);
            }
            
            public void SetMainMenuManager_AMIT0980Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0980Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0982Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0982Column);
            }
            
            public void SetMainMenuManager_AMIT0982Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0982Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0983Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0983Column);
            }
            
            public void SetMainMenuManager_AMIT0983Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0983Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0984Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0984Column);
            }
            
            public void SetMainMenuManager_AMIT0984Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0984Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0985Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0985Column);
            }
            
            public void SetMainMenuManager_AMIT0985Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0985Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0986Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0986Column);
            }
            
            public void SetMainMenuManager_AMIT0986Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0986Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0987Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0987Column);
            }
            
            public void SetMainMenuManager_AMIT0987Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0987Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0988Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0988Column);
            }
            
            public void SetMainMenuManager_AMIT0988Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0988Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_AMIT0989Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_AMIT0989Column);
            }
            
            public void SetMainMenuManager_AMIT0989Null() {
                this[this.tableLocalisedText.MainMenuManager_AMIT0989Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_ADBU0990Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_ADBU0990Column);
            }
            
            public void SetMainMenuManager_ADBU0990Null() {
                this[this.tableLocalisedText.MainMenuManager_ADBU0990Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_ADBU0991Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_ADBU0991Column);
            }
            
            public void SetMainMenuManager_ADBU0991Null() {
                this[this.tableLocalisedText.MainMenuManager_ADBU0991Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_ADBU0992Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_ADBU0992Column);
            }
            
            public void SetMainMenuManager_ADBU0992Null() {
                this[this.tableLocalisedText.MainMenuManager_ADBU0992Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_ADBU0993Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_ADBU0993Column);
            }
            
            public void SetMainMenuManager_ADBU0993Null() {
                this[this.tableLocalisedText.MainMenuManager_ADBU0993Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_ADBU0994Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_ADBU0994Column);
            }
            
            public void SetMainMenuManager_ADBU0994Null() {
                this[this.tableLocalisedText.MainMenuManager_ADBU0994Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_ADBU0995Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_ADBU0995Column);
            }
            
            public void SetMainMenuManager_ADBU0995Null() {
                this[this.tableLocalisedText.MainMenuManager_ADBU0995Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_ADBU0996Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_ADBU0996Column);
            }
            
            public void SetMainMenuManager_ADBU0996Null() {
                this[this.tableLocalisedText.MainMenuManager_ADBU0996Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_ADBU0997Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_ADBU0997Column);
            }
            
            public void SetMainMenuManager_ADBU0997Null() {
                this[this.tableLocalisedText.MainMenuManager_ADBU0997Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_ADBU0998Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_ADBU0998Column);
            }
            
            public void SetMainMenuManager_ADBU0998Null() {
                this[this.tableLocalisedText.MainMenuManager_ADBU0998Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_Mbox0999_02Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_Mbox0999_02Column);
            }
            
            public void SetMainMenuManager_Mbox0999_02Null() {
                this[this.tableLocalisedText.MainMenuManager_Mbox0999_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_Mbox0999Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_Mbox0999Column);
            }
            
            public void SetMainMenuManager_Mbox0999Null() {
                this[this.tableLocalisedText.MainMenuManager_Mbox0999Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_Mbox1000Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_Mbox1000Column);
            }
            
            public void SetMainMenuManager_Mbox1000Null() {
                this[this.tableLocalisedText.MainMenuManager_Mbox1000Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMainMenuManager_Mbox1000_02Null() {
                return this.IsNull(this.tableLocalisedText.MainMenuManager_Mbox1000_02Column);
            }
            
            public void SetMainMenuManager_Mbox1000_02Null() {
                this[this.tableLocalisedText.MainMenuManager_Mbox1000_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsMiscUpdater_Set_manualNull() {
                return this.IsNull(this.tableLocalisedText.MiscUpdater_Set_manualColumn);
            }
            
            public void SetMiscUpdater_Set_manualNull() {
                this[this.tableLocalisedText.MiscUpdater_Set_manualColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsProcessing_Text_TextNull() {
                return this.IsNull(this.tableLocalisedText.Processing_Text_TextColumn);
            }
            
            public void SetProcessing_Text_TextNull() {
                this[this.tableLocalisedText.Processing_Text_TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsReportBase_PRTT1002Null() {
                return this.IsNull(this.tableLocalisedText.ReportBase_PRTT1002Column);
            }
            
            public void SetReportBase_PRTT1002Null() {
                this[this.tableLocalisedText.ReportBase_PRTT1002Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaAllocation_FTRC1004Null() {
                return this.IsNull(this.tableLocalisedText.RotaAllocation_FTRC1004Column);
            }
            
            public void SetRotaAllocation_FTRC1004Null() {
                this[this.tableLocalisedText.RotaAllocation_FTRC1004Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaAllocation_FTRC1005Null() {
                return this.IsNull(this.tableLocalisedText.RotaAllocation_FTRC1005Column);
            }
            
            public void SetRotaAllocation_FTRC1005Null() {
                this[this.tableLocalisedText.RotaAllocation_FTRC1005Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaAllocation_FTRC1006Null() {
                return this.IsNull(this.tableLocalisedText.RotaAllocation_FTRC1006Column);
            }
            
            public void SetRotaAllocation_FTRC1006Null() {
                this[this.tableLocalisedText.RotaAllocation_FTRC1006Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaAllocation_FTRC1007Null() {
                return this.IsNull(this.tableLocalisedText.RotaAllocation_FTRC1007Column);
            }
            
            public void SetRotaAllocation_FTRC1007Null() {
                this[this.tableLocalisedText.RotaAllocation_FTRC1007Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaAllocation_FTRC1008Null() {
                return this.IsNull(this.tableLocalisedText.RotaAllocation_FTRC1008Column);
            }
            
            public void SetRotaAllocation_FTRC1008Null() {
                this[this.tableLocalisedText.RotaAllocation_FTRC1008Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaAllocation_FTRC1009Null() {
                return this.IsNull(this.tableLocalisedText.RotaAllocation_FTRC1009Column);
            }
            
            public void SetRotaAllocation_FTRC1009Null() {
                this[this.tableLocalisedText.RotaAllocation_FTRC1009Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaAllocation_NMIT1010Null() {
                return this.IsNull(this.tableLocalisedText.RotaAllocation_NMIT1010Column);
            }
            
            public void SetRotaAllocation_NMIT1010Null() {
                this[this.tableLocalisedText.RotaAllocation_NMIT1010Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaAllocation_NMIT1011Null() {
                return this.IsNull(this.tableLocalisedText.RotaAllocation_NMIT1011Column);
            }
            
            public void SetRotaAllocation_NMIT1011Null() {
                this[this.tableLocalisedText.RotaAllocation_NMIT1011Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaAllocation_NMIT1012Null() {
                return this.IsNull(this.tableLocalisedText.RotaAllocation_NMIT1012Column);
            }
            
            public void SetRotaAllocation_NMIT1012Null() {
                this[this.tableLocalisedText.RotaAllocation_NMIT1012Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaColumnMenu_NMIT1013Null() {
                return this.IsNull(this.tableLocalisedText.RotaColumnMenu_NMIT1013Column);
            }
            
            public void SetRotaColumnMenu_NMIT1013Null() {
                this[this.tableLocalisedText.RotaColumnMenu_NMIT1013Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaReport_Set_manualNull() {
                return this.IsNull(this.tableLocalisedText.RotaReport_Set_manualColumn);
            }
            
            public void SetRotaReport_Set_manualNull() {
                this[this.tableLocalisedText.RotaReport_Set_manualColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaReport_PRTT1022Null() {
                return this.IsNull(this.tableLocalisedText.RotaReport_PRTT1022Column);
            }
            
            public void SetRotaReport_PRTT1022Null() {
                this[this.tableLocalisedText.RotaReport_PRTT1022Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaReport_PRTT1023Null() {
                return this.IsNull(this.tableLocalisedText.RotaReport_PRTT1023Column);
            }
            
            public void SetRotaReport_PRTT1023Null() {
                this[this.tableLocalisedText.RotaReport_PRTT1023Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaReportColor_Set_manualNull() {
                return this.IsNull(this.tableLocalisedText.RotaReportColor_Set_manualColumn);
            }
            
            public void SetRotaReportColor_Set_manualNull() {
                this[this.tableLocalisedText.RotaReportColor_Set_manualColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaRowPainter_Ptxt_Windows_02Null() {
                return this.IsNull(this.tableLocalisedText.RotaRowPainter_Ptxt_Windows_02Column);
            }
            
            public void SetRotaRowPainter_Ptxt_Windows_02Null() {
                this[this.tableLocalisedText.RotaRowPainter_Ptxt_Windows_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaRowPainter_Ptxt_WindowsNull() {
                return this.IsNull(this.tableLocalisedText.RotaRowPainter_Ptxt_WindowsColumn);
            }
            
            public void SetRotaRowPainter_Ptxt_WindowsNull() {
                this[this.tableLocalisedText.RotaRowPainter_Ptxt_WindowsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaStaff_FTRC1025Null() {
                return this.IsNull(this.tableLocalisedText.RotaStaff_FTRC1025Column);
            }
            
            public void SetRotaStaff_FTRC1025Null() {
                this[this.tableLocalisedText.RotaStaff_FTRC1025Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaStaff_FTRC1042Null() {
                return this.IsNull(this.tableLocalisedText.RotaStaff_FTRC1042Column);
            }
            
            public void SetRotaStaff_FTRC1042Null() {
                this[this.tableLocalisedText.RotaStaff_FTRC1042Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaStaff_FTRC1043Null() {
                return this.IsNull(this.tableLocalisedText.RotaStaff_FTRC1043Column);
            }
            
            public void SetRotaStaff_FTRC1043Null() {
                this[this.tableLocalisedText.RotaStaff_FTRC1043Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRotaStaff_FTRC1044Null() {
                return this.IsNull(this.tableLocalisedText.RotaStaff_FTRC1044Column);
            }
            
            public void SetRotaStaff_FTRC1044Null() {
                this[this.tableLocalisedText.RotaStaff_FTRC1044Column] = global::System.Convert.DBNull;
            }
            
            public bool IsSectionReport_Set_manualNull() {
                return this.IsNull(this.tableLocalisedText.SectionReport_Set_manualColumn);
            }
            
            public void SetSectionReport_Set_manualNull() {
                this[this.tableLocalisedText.SectionReport_Set_manualColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSectionReport_PRTT1047Null() {
                return this.IsNull(this.tableLocalisedText.SectionReport_PRTT1047Column);
            }
            
            public void SetSectionReport_PRTT1047Null() {
                this[this.tableLocalisedText.SectionReport_PRTT1047Column] = global::System.Convert.DBNull;
            }
            
            public bool IsSectionReport_PRTT1048Null() {
                return this.IsNull(this.tableLocalisedText.SectionReport_PRTT1048Column);
            }
            
            public void SetSectionReport_PRTT1048Null() {
                this[this.tableLocalisedText.SectionReport_PRTT1048Column] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_Mbox1050_02Null() {
                return this.IsNull(this.tableLocalisedText.Session_Mbox1050_02Column);
            }
            
            public void SetSession_Mbox1050_02Null() {
                this[this.tableLocalisedText.Session_Mbox1050_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_Mbox1050Null() {
                return this.IsNull(this.tableLocalisedText.Session_Mbox1050Column);
            }
            
            public void SetSession_Mbox1050Null() {
                this[this.tableLocalisedText.Session_Mbox1050Column] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_Mbox1051_02Null() {
                return this.IsNull(this.tableLocalisedText.Session_Mbox1051_02Column);
            }
            
            public void SetSession_Mbox1051_02Null() {
                this[this.tableLocalisedText.Session_Mbox1051_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_Mbox1051Null() {
                return this.IsNull(this.tableLocalisedText.Session_Mbox1051Column);
            }
            
            public void SetSession_Mbox1051Null() {
                this[this.tableLocalisedText.Session_Mbox1051Column] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_Mbox1052Null() {
                return this.IsNull(this.tableLocalisedText.Session_Mbox1052Column);
            }
            
            public void SetSession_Mbox1052Null() {
                this[this.tableLocalisedText.Session_Mbox1052Column] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_Mbox1053Null() {
                return this.IsNull(this.tableLocalisedText.Session_Mbox1053Column);
            }
            
            public void SetSession_Mbox1053Null() {
                this[this.tableLocalisedText.Session_Mbox1053Column] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_Mbox1053_02Null() {
                return this.IsNull(this.tableLocalisedText.Session_Mbox1053_02Column);
            }
            
            public void SetSession_Mbox1053_02Null() {
                this[this.tableLocalisedText.Session_Mbox1053_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_Mbox1054_02Null() {
                return this.IsNull(this.tableLocalisedText.Session_Mbox1054_02Column);
            }
            
            public void SetSession_Mbox1054_02Null() {
                this[this.tableLocalisedText.Session_Mbox1054_02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsSession_Mbox1054Null() {
                return this.IsNull(this.tableLocalisedText.Session_Mbox1054Column);
            }
            
            public void SetSession_Mbox1054Null() {
                this[this.tableLocalisedText.Session_Mbox1054Column] = global::System.Convert.DBNull;
            }
            
            public bool IsStaffReport_Set_manualNull() {
                return this.IsNull(this.tableLocalisedText.StaffReport_Set_manualColumn);
            }
            
            public void SetStaffReport_Set_manualNull() {
                this[this.tableLocalisedText.StaffReport_Set_manualColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTimesheetReport_Set_manualNull() {
                return this.IsNull(this.tableLocalisedText.TimesheetReport_Set_manualColumn);
            }
            
            public void SetTimesheetReport_Set_manualNull() {
                this[this.tableLocalisedText.TimesheetReport_Set_manualColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTimesheetReport_PRTT1056Null() {
                return this.IsNull(this.tableLocalisedText.TimesheetReport_PRTT1056Column);
            }
            
            public void SetTimesheetReport_PRTT1056Null() {
                this[this.tableLocalisedText.TimesheetReport_PRTT1056Column] = global::System.Convert.DBNull;
            }
            
            public bool IsTimesheetReport_PRTT1057Null() {
                return this.IsNull(this.tableLocalisedText.TimesheetReport_PRTT1057Column);
            }
            
            public void SetTimesheetReport_PRTT1057Null() {
                this[this.tableLocalisedText.TimesheetReport_PRTT1057Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LocalisedTextRowChangeEvent : global::System.EventArgs {
            
            private LocalisedTextRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public LocalisedTextRowChangeEvent(LocalisedTextRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public LocalisedTextRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
