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
        }
    }
}

#pragma warning restore 1591
