/*
 * Holds the program's user-visible texts as private string fields, most with an English default,
 * and hands them out through get-only properties. Get builds one shared instance on first call,
 * then passes each LocalisedTextRow from FileManager.GetLangDotDat() to FillVariables before
 * returning it; later calls return that same object and do not read the file again. Since no
 * property has a setter, a field changes after construction only through code of this class such
 * as FillVariables. A field written without an initialiser starts as null, so any property that
 * reads it returns null unless the field is set later. The static NotImp, GetRotaText and the
 * ProductNameExternal constant give fixed texts that never pass through the instance or the
 * language file.
 */
using System.Windows.Forms;

namespace RotaText
{
    public partial class Local
    {
        // The texts shown when no language file lays its own over them. A field that no
        // property reads keeps no text; FillVariables can still fill it.
        private string _langProperty;
        /// <summary>
        /// _frmMiscMaintenanceForm_DeleteError and _frmMiscMaintenanceForm_UpdateStaff start as
        /// null, and no property here returns them, so nothing read through this class depends on
        /// their value.
        /// </summary>
        private string _frmMiscMaintenanceForm_DeleteError;
        private string _frmMiscMaintenanceForm_UpdateStaff;
        /// <summary>
        /// These three preferences captions have English defaults and are each read by the property
        /// of the same name without the underscore, so those properties never return null.
        /// </summary>
        private string _frmPreferences_Refresh = "Refresh timer";
        private string _frmPreferences_UpdateStaff = "Update staff with dates off";
        private string _frmPreferences_AlwaysRota = "Always load roster with staff summary";
        /// <summary>
        /// _frmStaff_Offset through _frmUser_ReadOnly are declared without text and no property
        /// here reads them; they stay null unless set after construction.
        /// </summary>
        private string _frmStaff_Offset;
        private string _frmStaff_ClearOffset;
        private string _frmStatus_AllDayError;
        private string _frmUser_Admin;
        private string _frmUser_Regular;
        private string _frmUser_ReadOnly;
        /// <summary>
        /// MainMenuManager_FileFilter and MainMenuManager_AllFiles return only readable names, with
        /// no pattern and no vertical bar; a Windows Forms file dialog Filter needs each joined
        /// with one, as in name + "|" + pattern, before use.
        /// </summary>
        private string _mainMenuManager_FileFilter = "Rota Files";
        private string _mainMenuManager_CouldntOpen = "The rota file could not be opened.";
        /// <summary>
        /// Both texts open with a bracket and have no leading space, so whatever precedes them must
        /// supply the gap, e.g. "Staff List " + "(Preview)" gives "Staff List (Preview)".
        /// </summary>
        private string _staffReport_Offset = "(with Offset)";
        private string _staffReport_Preview = "(Preview)";
        private string _mainMenuManager_AllFiles = "All Files";
        /// <summary>
        /// _mainMenuManager_Reload is the short caption and _mainMenuManager_AlreadyOpen the full
        /// yes/no question that goes with it; each has its own property.
        /// </summary>
        private string _mainMenuManager_Reload = "Reload Rota";
        private string _mainMenuManager_AlreadyOpen = "This rota is already open. Do you want to reload it from the file?";
        /// <summary>
        /// The ampersand before L is the Windows Forms access-key marker: a menu shows "Show Log
        /// Window" with L underlined, and the &amp; itself is not drawn. Every text below that
        /// contains an ampersand follows the same rule.
        /// </summary>
        private string _mainMenuManager_ShowLogWindow = "Show &Log Window";
        /// <summary>
        /// _session_DataLocked1, like _session_DataLocked2 further down, has no default and no
        /// property, so neither can reach a caller through this class as it stands.
        /// </summary>
        private string _session_DataLocked1;
        private string _session_InvalidODFile;
        private string _dataError;
        private string _session_SelectODFile = "Select Data File";
        /// <summary>
        /// UnknownUser returns this whole phrase; unlike _unknown further down it has no trailing
        /// space, so nothing is meant to be joined after it.
        /// </summary>
        private string _unknownUser = "Unknown user";
        private string _rotaFileChanged;
        private string _overwrite;
        private string _fileChangedOverwrite;
        /// <summary>
        /// _restartRequired is the short heading and _fileUsedAfterRestart the full sentence of the
        /// same notice; RestartRequired and FileUsedAfterRestart return them separately.
        /// </summary>
        private string _restartRequired = "Restart Required";
        private string _fileUsedAfterRestart = "The new data file will be used when the program is next started.";
        /// <summary>
        /// _nextWeek and _previousWeek pair with _nextDay and _previousDay further down; all four
        /// are read by properties of the same name.
        /// </summary>
        private string _nextWeek = "Next Week";
        private string _previousWeek = "Previous Week";
        /// <summary>
        /// _session_PasswordChangeError covers a wrong old password and _session_PasswordSaveError,
        /// two lines below, a failure to store the new one; each has its own property.
        /// </summary>
        private string _session_PasswordChangeError = "The old password is not correct.";
        /// <summary>
        /// No full stop ends this text, unlike the password messages beside it; a caller that adds
        /// a folder name or reason after it must supply its own punctuation.
        /// </summary>
        private string _hTMLCopyError = "The style files could not be copied to the export folder";
        private string _session_PasswordSaveError = "The new password could not be saved.";
        /// <summary>
        /// _on, like _of and _as further down, is a bare lowercase word with no surrounding spaces,
        /// so text built from it must add them, e.g. "Monday" + " " + On + " " + "week 2".
        /// </summary>
        private string _on = "on";
        private string _session_LockRetry;
        private string _session_LockDataChanged;
        private string _session_LockLost;
        private string _conflict;
        private string _session_DataLocked2;
        private string _session_CancelWarning;
        private string _saveConflict;
        private string _index = "Index";
        private string _anErrorOccurred;
        private string _includeRotaByRole = "Include rota by role";
        /// <summary>
        /// The text ends with " :", a space before the colon, so a value placed after it needs its
        /// own leading space, e.g. "System ID :" + " " + 42.
        /// </summary>
        private string _systemID = "System ID :";
        private string _selectExportLocation = "Select Export Location";
        /// <summary>
        /// The field is spelled _cancel_text with a lowercase t, while the property that reads it
        /// is Cancel_Text; a search for the field by the property name will miss it.
        /// </summary>
        private string _cancel_text = "Cancel";
        private string _export = "Export";
        private string _showAbsences = "Show absences";
        /// <summary>
        /// Lowercase and without the folder name: with _export_TheDirectory ("The folder") the full
        /// message comes out as TheDirectory + " " + path + " " + DirDoesNotExist, e.g. "The folder
        /// X does not exist."
        /// </summary>
        private string _export_DirDoesNotExist = "does not exist.";
        private string _includeTimesheet = "Include timesheet";
        private string _browse = "Change.";
        private string _exportLocation = "Export location";
        private string _exportType = "Export type";
        /// <summary>
        /// _commonName, _firstName, _add and _addPaidHours have no default and no property, so they
        /// stay null unless set after construction.
        /// </summary>
        private string _commonName;
        private string _firstName;
        private string _add;
        private string _addPaidHours;
        /// <summary>
        /// DataLocation returns this caption; the matching change button text is _browse, read by
        /// Browse.
        /// </summary>
        private string _dataLocation = "Data file location";
        private string _inRolesView;
        private string _staffAffectedPreview;
        /// <summary>
        /// _totalWork, _totalOther and _total, with _totalHoliday further down, are separate fields
        /// each behind its own property, so one heading can take a new text without the others
        /// changing.
        /// </summary>
        private string _totalWork = "Work";
        private string _totalOther = "Other";
        private string _total = "Total";
        /// <summary>
        /// _export_TheDirectory opens the sentence that _export_DirDoesNotExist closes; the two are
        /// declared apart but are meant to be read together around a folder path.
        /// </summary>
        private string _export_TheDirectory = "The folder";
        private string _homePhone;
        private string _surname;
        private string _workPhone;
        /// <summary>
        /// The three goto captions share the "Go to the" start but are whole separate texts, each
        /// read by GotoFollowingWeek, GotoCurrentWeek or GotoFirstWeek.
        /// </summary>
        private string _gotoFollowingWeek = "Go to the following week";
        private string _gotoCurrentWeek = "Go to the current week";
        private string _gotoFirstWeek = "Go to the first week";
        private string _whenOpeningRota = "When creating new shift plans";
        private string _newDirectory;
        private string _mobilePhone;
        /// <summary>
        /// _confirmReadPassword, _writePassword, _readPassword and _confirmWritePassword all end
        /// with " :" and each has its own property, so the four labels can change one at a time.
        /// </summary>
        private string _confirmReadPassword = "Confirm read password :";
        private string _exportRota = "Export";
        /// <summary>
        /// Four copy captions: day and week forward, and copy from week or day; CopyDayForward,
        /// CopyWeekForward, CopyFromWeek and CopyFromDay return them.
        /// </summary>
        private string _copyDayForward = "Copy Day Forward";
        private string _copyWeekForward = "Copy Week Forward";
        private string _copyFromWeek = "Copy from Week";
        private string _copyFromDay = "Copy from Day";
        /// <summary>
        /// _addComments, _editComments and _viewComments end in an ellipsis, the usual Windows sign
        /// that the command opens a further window before anything is done.
        /// </summary>
        private string _addComments = "Add Comments...";
        private string _writePassword = "Write password :";
        private string _editComments = "Edit Comments...";
        private string _readPassword = "Read password :";
        /// <summary>
        /// Four of the seven "Can ..." permission captions; _canReadRota, _canUpdateRoles and
        /// _canUpdateStatus are declared further down, and each of the seven has its own property.
        /// </summary>
        private string _canChangeTimelines = "Can change Timelines";
        private string _canUpdateAttendance = "Can change Attendance";
        private string _canUpdateComments = "Can change Comments";
        private string _canUpdateHours = "Can change Hours";
        private string _welcome;
        private string _confirmWritePassword = "Confirm write password :";
        /// <summary>
        /// The leading space lets a number sit straight before it: 7.5 followed by Hours gives "7.5
        /// hrs". _noOfHours and _l_Hours hold "Hours" without that space for use as headings.
        /// </summary>
        private string _hours = " hrs";
        private string _staffName = "Staff Name";
        /// <summary>
        /// The trailing space lets a counter follow directly, e.g. "Untitled Rota " + 3 gives
        /// "Untitled Rota 3".
        /// </summary>
        private string _untitledRota = "Untitled Rota ";
        /// <summary>
        /// _rotaStaffList, _staffRotaByRole and _staffRota are titles read by RotaStaffList,
        /// StaffRotaByRole and StaffRota.
        /// </summary>
        private string _rotaStaffList = "Staff List";
        private string _staffRotaByRole = "Staff Rota by Role";
        private string _staffRota = "Staff Rota";
        /// <summary>
        /// _setToOpen and _setToNull form a pair; _setToNull holds "None", the same text as _none
        /// three lines down, but each has its own property, SetToNull and None, so they can differ.
        /// </summary>
        private string _setToOpen = "Set to Open";
        private string _setToNull = "None";
        /// <summary>
        /// _edit and _templates have no default and no property, so they remain null here.
        /// </summary>
        private string _edit;
        private string _none = "None";
        private string _home = "Home";
        private string _send = "Send";
        private string _release = "Release";
        private string _unallocated = "Unallocated";
        private string _viewComments = "View Comments...";
        /// <summary>
        /// _paid is lowercase so it can sit inside a phrase, while _noPaidHours ("Paid Hours") is
        /// capitalised as a heading.
        /// </summary>
        private string _paid = "paid";
        private string _noOfHours = "Hours";
        private string _templates;
        private string _noPaidHours = "Paid Hours";
        /// <summary>
        /// The closing colon marks this as a heading for what follows it; StaffLevelBreakdown
        /// returns it as it is.
        /// </summary>
        private string _staffLevelBreakdown = "Staff level breakdown:";
        /// <summary>
        /// The percentage headings (_percActualHours, _percOfHours, _percOfTimes, _percOfDays,
        /// _percPaidHours) pair with the count headings _noActualHours, _noOfHours, _noOfTimes,
        /// _noOfDays and _noPaidHours; all ten are separate fields with their own properties.
        /// </summary>
        private string _percActualHours = "% Actual Hours";
        private string _totalHoliday = "Holiday";
        /// <summary>
        /// _printLogo and _repeatReportHeader are full option phrases, read by PrintLogo and
        /// RepeatReportHeader.
        /// </summary>
        private string _printLogo = "Print application logo";
        private string _percOfHours = "% Hours";
        private string _repeatReportHeader = "Repeat report headings when printing more than one page";
        private string _percOfTimes = "% Times";
        private string _noOfTimes = "Times";
        private string _percOfDays = "% Days";
        private string _noOfDays = "Days";
        private string _rotaAnalysisReport = "Rota Analysis";
        private string _setStatus;
        private string _noActualHours = "Actual Hours";
        /// <summary>
        /// With a page number before and a page count after _of, these make a footer such as "Page"
        /// + " 3 " + "of" + " 7" = "Page 3 of 7"; neither text carries the spaces.
        /// </summary>
        private string _page = "Page";
        /// <summary>
        /// _reasonTotal, _roleTotal, _finalTotal, _statusTotal and further down _staffTotal are the
        /// total labels, each with its own property.
        /// </summary>
        private string _reasonTotal = "Reason Total";
        private string _roleTotal = "Role Total";
        private string _unavailable = "Unavailable";
        private string _finalTotal = "Final Total";
        private string _statusTotal = "Status Total";
        private string _percPaidHours = "% Paid Hours";
        private string _of = "of";
        /// <summary>
        /// _statusList has no default and no property, so it stays null unless set after
        /// construction.
        /// </summary>
        private string _statusList;
        /// <summary>
        /// Each analysis title has an "(Alt.)" partner: status, role and absence, six fields in
        /// all, each read by its own property.
        /// </summary>
        private string _statusAnalysisAlt = "Status Analysis (Alt.)";
        private string _statusAnalysis = "Status Analysis";
        private string _roleAnalysisAlt = "Role Analysis (Alt.)";
        private string _roleAnalysis = "Role Analysis";
        private string _absenceAnalysisAlt = "Absence Analysis (Alt.)";
        private string _absenceAnalysis = "Absence Analysis";
        private string _staffTotal = "Staff Total";
        /// <summary>
        /// DiaryComments returns this lowercase-after-first-word phrase as it stands.
        /// </summary>
        private string _diaryComments = "Diary comments";
        /// <summary>
        /// _staffRoles down to _daysRemaining have no default and no property here.
        /// </summary>
        private string _staffRoles;
        private string _showAgainNextTime;
        private string _clickForOther;
        private string _clickForStaff;
        private string _clickForHelp;
        private string _registeredTo;
        private string _createNewRota;
        private string _daysRemaining;
        /// <summary>
        /// _previewActualDates, _hideOtherStaffDays, _defaultOnly and _filters are read by
        /// properties of the same names without the underscore.
        /// </summary>
        private string _previewActualDates = "Preview actual dates";
        private string _hideOtherStaffDays = "Hide other staff days";
        private string _defaultOnly = "Default only";
        private string _filters = "Filters";
        /// <summary>
        /// _clear_Text is read by Clear_Text; _delete_Text below it has no default and no property.
        /// </summary>
        private string _clear_Text = "Clear";
        private string _delete_Text;
        private string _openExisting;
        private string _unknownStatus;
        private string _staffList;
        /// <summary>
        /// _templateCycle, _statusCycle and, further down, _roleCycle are the three "Cycle ..."
        /// captions, each behind its own property; _toggle sits among them with a property of its
        /// own.
        /// </summary>
        private string _templateCycle = "Cycle Templates";
        private string _wholeDay = "Whole Day";
        private string _statusCycle = "Cycle Statuses";
        private string _toggle = "Toggle";
        /// <summary>
        /// _version down to _nA have no default and no property, so none of them can reach a caller
        /// through this class.
        /// </summary>
        private string _version;
        private string _noStatus;
        private string _hTMLWebPages;
        private string _noRoles;
        private string _unknownRole;
        private string _noTemplates;
        private string _unknownTemplate;
        private string _noStaffDetails;
        private string _nA;
        private string _roleCycle = "Cycle Roles";
        /// <summary>
        /// _update_Dialog_Caption, _no_Text and _sync_Rota have no default and no property.
        /// </summary>
        private string _update_Dialog_Caption;
        private string _no_Text;
        private string _sync_Rota;
        private string _dwork = "Didn't Work";
        /// <summary>
        /// _settoClosed pairs with _setToOpen above; SettoClosed keeps the lowercase t of the field
        /// in its name.
        /// </summary>
        private string _settoClosed = "Set to Closed";
        /// <summary>
        /// _setBankHoliday pairs with _cancelBankHoliday further down; SetBankHoliday and
        /// CancelBankHoliday read them.
        /// </summary>
        private string _setBankHoliday = "Set Bank Holiday";
        /// <summary>
        /// Holds "Reset Day"; with _resetFromHere, _resetWholeRota and _staffResetEntireRota
        /// further down it makes up the reset captions read by ResetColumn, ResetFromHere,
        /// ResetWholeRota and StaffResetEntireRota.
        /// </summary>
        private string _resetColumn = "Reset Day";
        private string _timesheet = "Timesheet";
        private string _invalidInput = "Invalid Input";
        /// <summary>
        /// LogWindow returns this title; the menu caption that goes with it is
        /// _mainMenuManager_ShowLogWindow.
        /// </summary>
        private string _logWindow = "Processor Log";
        /// <summary>
        /// Bare word with no spaces or brackets; _reportBase_PRTT1002 further down holds the
        /// bracketed form with a leading space, " (continued)".
        /// </summary>
        private string _continued = "continued";
        private string _role = "Role";
        /// <summary>
        /// _sync_Dialog and _sync_SelectReplacementValues have no default and no property.
        /// </summary>
        private string _sync_Dialog;
        private string _sync_SelectReplacementValues;
        /// <summary>
        /// _save and _as are separate words; a "Save As" caption needs them joined with a space,
        /// Save + " " + As.
        /// </summary>
        private string _save = "Save";
        private string _as = "As";
        /// <summary>
        /// _byDefault is lowercase for use inside a phrase; _default below it has no default text
        /// and no property.
        /// </summary>
        private string _byDefault = "by default";
        private string _default;
        /// <summary>
        /// The brackets are part of the text, so a caller must not add its own around With.
        /// </summary>
        private string _with = "(with)";
        private string _rota = "Rota";
        /// <summary>
        /// _report and _weekCommencing have no default and no property.
        /// </summary>
        private string _report;
        private string _weekCommencing;
        private string _hasComments = "Comments";
        private string _actualHours = "ActualHours";
        /// <summary>
        /// _ralroRaWebFiles, _allDayStatus, _notWorking and _holiday have no default and no
        /// property here.
        /// </summary>
        private string _ralroRaWebFiles;
        private string _allDayStatus;
        private string _worked = "Worked";
        private string _cancelEntry = "Cancel Entry";
        private string _comments = "Comments";
        private string _notWorking;
        private string _holiday;
        /// <summary>
        /// _sunday and _monday are the only weekday names among these fields; each has a property,
        /// Sunday and Monday.
        /// </summary>
        private string _sunday = "Sunday";
        private string _monday = "Monday";
        private string _yes_Text;
        /// <summary>
        /// _absent and _present are the attendance pair, read by Absent and Present; _yes_Text,
        /// _readOnly, _working and _oK_Text among them have no default and no property.
        /// </summary>
        private string _absent = "Absent";
        private string _readOnly;
        private string _working;
        private string _close_Text = "Close";
        private string _oK_Text;
        private string _present = "Present";
        /// <summary>
        /// _resetToDef, _absenceReason and _status are read by ResetToDef, AbsenceReason and
        /// Status.
        /// </summary>
        private string _resetToDef = "Reset to Default";
        private string _absenceReason = "Absence Reason";
        private string _status = "Status";
        /// <summary>
        /// _sync_AllDayStatusError, _sync_Deleted and _illness have no default and no property.
        /// </summary>
        private string _sync_AllDayStatusError;
        private string _sync_Deleted;
        private string _illness;
        private string _unplannedWork = "Unplanned Work";
        private string _staffResetEntireRota = "Reset Entire Rota";
        private string _dayIndex = "Day Index";
        private string _nextDay = "Next Day";
        /// <summary>
        /// The ampersand marks C as the access key, so a menu shows "Print Complete Rota..." with C
        /// underlined; the ellipsis is part of the text.
        /// </summary>
        private string _printComplete = "Print &Complete Rota...";
        private string _cancelBankHoliday = "Cancel Bank Holiday";
        private string _resetFromHere = "Reset &From Here";
        private string _other;
        /// <summary>
        /// _threeDayView ("&amp;3 Days") and _oneDayView ("1 &amp;Day") mark different characters:
        /// the digit 3 in one, the letter D in the other.
        /// </summary>
        private string _threeDayView = "&3 Days";
        /// <summary>
        /// S is the access key of "Sort by"; _selectDateRange, _resetFromHere and _resetWholeRota
        /// likewise carry their own marked letters.
        /// </summary>
        private string _sortBy = "Sort &by";
        private string _showRolesToolbar = "Show shift roles toolbar";
        private string _previousDay = "Previous Day";
        private string _showTemplatesToolbar = "Show shift templates toolbar";
        private string _resetWholeRota = "Reset &Whole Rota";
        /// <summary>
        /// The trailing space lets a noun follow directly, e.g. "Unknown " + "role" gives "Unknown
        /// role".
        /// </summary>
        private string _unknown = "Unknown ";
        /// <summary>
        /// _diaryTemplate and _diaryStatus hold the same prefix "Diary: " but are separate fields
        /// behind DiaryTemplate and DiaryStatus, so a name appended gives e.g. "Diary: Early" for
        /// either.
        /// </summary>
        private string _diaryTemplate = "Diary: ";
        private string _diaryStatus = "Diary: ";
        /// <summary>
        /// _diaryCancelled and _diaryUnknown are whole phrases without the "Diary: " prefix, so
        /// nothing is meant to be appended.
        /// </summary>
        private string _diaryCancelled = "Diary entry cancelled";
        private string _diaryUnknown = "Diary entry unknown";
        /// <summary>
        /// _generalOptions and _viewOptions are short group titles; the option captions after them
        /// are whole phrases read by properties of the same names.
        /// </summary>
        private string _generalOptions = "General";
        private string _viewOptions = "View";
        private string _showWelcomeScreen = "Show welcome screen on load";
        private string _startMaximised = "Start maximised";
        private string _maximiseRotas = "Maximise roster windows on open";
        private string _showStatusToolbar = "Show shift status toolbar";
        /// <summary>
        /// _passwordPageNotes and _globalPageNotes are full sentences ending in a full stop, read
        /// by PasswordPageNotes and GlobalPageNotes.
        /// </summary>
        private string _passwordPageNotes = "The read password is asked for when the rota is opened, and the write password before it can be changed.";
        private string _selectDateRange = "Select &Date Range";
        private string _globalAccess = "Global Access";
        private string _passwordProtect = "Password Protect";
        private string _globalPageNotes = "These settings say what every user may do with this rota when it is opened without the write password.";
        private string _oneDayView = "1 &Day";
        /// <summary>
        /// Returned by EnterRotaPassword, the last property of the class.
        /// </summary>
        private string _enterRotaPassword = "Enter Rota Password";
        /// <summary>
        /// _replaceStaffPattern has no default and no property.
        /// </summary>
        private string _replaceStaffPattern;
        private string _noReadPasswordWarningTitle = "No Write Password";
        private string _showAllRoleColors = "Mark invalid roles";
        private string _indicateRoleColor = "Ignore missing shifts";
        private string _rotaProperties = "Rota Properties";
        /// <summary>
        /// A full sentence; its heading is _noReadPasswordWarningTitle, and NoReadPasswordWarning
        /// and NoReadPasswordWarningTitle return the two apart.
        /// </summary>
        private string _noReadPasswordWarning = "A read password without a write password lets anyone who can read the rota also change it.";
        /// <summary>
        /// _reportFilterOptions and _pagePerDay have no default and no property.
        /// </summary>
        private string _reportFilterOptions;
        private string _canReadRota = "Can read the Rota";
        private string _canUpdateRoles = "Can change Roles";
        private string _canUpdateStatus = "Can change Status";
        private string _pagePerDay;
        /// <summary>
        /// _resetPart1EntireRota, _resetPart2 and _resetPart1FromHereOn have no default and no
        /// property, so they stay null here.
        /// </summary>
        private string _resetPart1EntireRota;
        private string _error = "Error";
        private string _resetPart2;
        private string _cancelEntries = "Cancel Entries";
        private string _resetPart1FromHereOn;
        /// <summary>
        /// _activeTimeLine_Set_manual and _cTimeLine_Set_manual both hold "Manual" and are read by
        /// separate properties, ActiveTimeLine_Set_manual and CTimeLine_Set_manual.
        /// </summary>
        private string _activeTimeLine_Set_manual = "Manual";
        /// <summary>
        /// "&amp;Cancel" and "&amp;OK" mark C and O as access keys, so on a form whose buttons use
        /// these texts Alt+C or Alt+O presses the button.
        /// </summary>
        private string _baseEditForm_S1101106 = "&Cancel";
        private string _baseEditForm_Text_cmdOK = "&OK";
        /// <summary>
        /// The baseListForm texts and _bitmapReport_Set_manual have no default and no property
        /// here.
        /// </summary>
        private string _baseListForm_Text_mnuView;
        private string _baseListForm_Text_mnuAdd;
        private string _baseListForm_Text_mnuEdit;
        private string _baseListForm_Text_mnuDelete;
        private string _baseListForm_Text_cmdAdd;
        private string _baseListForm_Text_cmdEdit;
        private string _baseListForm_Text_cmdDelete;
        private string _baseListForm_Text_cmdClose;
        private string _baseListForm_Text_cmdView;
        private string _baseListForm_Text_Text;
        private string _bitmapReport_Set_manual;
        /// <summary>
        /// Of the seven calendarMain texts with a default, three hold "Total", one "Count" and
        /// three "Type", each read by its own property; S1121101 and S1121102 have no default and
        /// no property.
        /// </summary>
        private string _calendarMain_FTRC1094 = "Total";
        private string _calendarMain_S1121095 = "Total";
        private string _calendarMain_S1121096 = "Count";
        private string _calendarMain_S1121097 = "Total";
        private string _calendarMain_S1121098 = "Type";
        private string _calendarMain_S1121099 = "Type";
        private string _calendarMain_S1121100 = "Type";
        private string _calendarMain_S1121101;
        private string _calendarMain_S1121102;
        private string _cTimeLine_Set_manual = "Manual";
        /// <summary>
        /// _dataReport_Set_manual and the four _dayContextMenu_Madd fields have no default and no
        /// property.
        /// </summary>
        private string _dataReport_Set_manual;
        private string _dayContextMenu_Madd1107;
        private string _dayContextMenu_Madd1108;
        private string _dayContextMenu_Madd1109;
        private string _dayContextMenu_Madd1110;
        /// <summary>
        /// NMIT1111 and NMIT1113 both hold "Comments..."; NMIT1112, 1114 and 1115 add, edit and
        /// insert a timeline item and end in an ellipsis, while delete (1116) and split (1117) have
        /// none.
        /// </summary>
        private string _dayContextMenu_NMIT1111 = "Comments...";
        private string _dayContextMenu_NMIT1112 = "Add Timeline Item...";
        private string _dayContextMenu_NMIT1113 = "Comments...";
        private string _dayContextMenu_NMIT1114 = "Edit Timeline Item...";
        private string _dayContextMenu_NMIT1115 = "Insert Timeline Item...";
        private string _dayContextMenu_NMIT1116 = "Delete Timeline Item";
        private string _dayContextMenu_NMIT1117 = "Split Timeline Item";
        /// <summary>
        /// NMIT1118 to NMIT1122 carry no ellipsis, unlike the add, edit and insert items above
        /// them.
        /// </summary>
        private string _dayContextMenu_NMIT1118 = "Week Templates";
        private string _dayContextMenu_NMIT1119 = "Day Templates";
        private string _dayContextMenu_NMIT1120 = "Day Status";
        private string _dayContextMenu_NMIT1121 = "Status of All Items";
        private string _dayContextMenu_NMIT1122 = "Status";
        /// <summary>
        /// SMAN0001 and SMAN002 both hold "Role"; the second name has one digit fewer and is read
        /// by DayContextMenu_SMAN002, so callers must use that exact spelling.
        /// </summary>
        private string _dayContextMenu_SMAN0001 = "Role";
        private string _dayContextMenu_SMAN002 = "Role";
        /// <summary>
        /// The diary toolbar texts carry no ampersands; the week-span ones (1, 2, 4 and 6 Weeks)
        /// match the view menu items AMIT0952 to AMIT0955, which do.
        /// </summary>
        private string _diaryToolbar_ADBU0902 = "Save";
        private string _diaryToolbar_ADBU0903 = "1 Week";
        private string _diaryToolbar_ADBU0904 = "2 Weeks";
        private string _diaryToolbar_ADBU0905 = "4 Weeks";
        private string _diaryToolbar_ADBU0906 = "6 Weeks";
        private string _diaryToolbar_ADBU0907 = "Preview";
        private string _diaryToolbar_ADBU0908 = "Go to Date...";
        /// <summary>
        /// The frmAbout, frmAbsenceReason, frmColorOptions, frmComments, frmCopyFrom and
        /// frmDayTemplates fields have no default and no property here.
        /// </summary>
        private string _frmAbout_Set_manual;
        private string _frmAbout_Text_label2;
        private string _frmAbout_Text_button1;
        private string _frmAbout_Text_label3;
        private string _frmAbout_Text_linkLabel1;
        private string _frmAbout_Text_linkLabel2;
        private string _frmAbout_Text_Text;
        private string _frmAbsenceReason_S1101131;
        private string _frmAbsenceReason_S1101132;
        private string _frmAbsenceReason_Text_label1;
        private string _frmAbsenceReason_Text_Text;
        private string _frmAbsenceReason_Mbox0034;
        private string _frmAbsenceReason_Mbox0034_02;
        /// <summary>
        /// The three password labels carry no colon; S1100910 is the full sentence for a new
        /// password that does not match its confirmation.
        /// </summary>
        private string _frmChangePassword_Text_label3 = "Confirm new password";
        private string _frmChangePassword_Text_label2 = "New password";
        private string _frmChangePassword_Text_label1 = "Old password";
        private string _frmChangePassword_S1100910 = "The new password and its confirmation are not the same.";
        /// <summary>
        /// "&amp;OK" marks O as the access key, like the other OK texts here except
        /// _frmDefineWorkingDays_Text_cmdOK.
        /// </summary>
        private string _frmChangePassword_Text_cmdOK = "&OK";
        private string _frmChangePassword_Text_Text = "Change Password";
        private string _frmColorOptions_Text_label1;
        private string _frmColorOptions_Text_label2;
        private string _frmColorOptions_Text_label3;
        private string _frmColorOptions_Text_cmdOk;
        private string _frmColorOptions_Text_button1;
        private string _frmColorOptions_Text_chkDefault;
        private string _frmColorOptions_Text_Text;
        private string _frmComments_Text_Text;
        private string _frmCopyFrom_Text_label1;
        private string _frmCopyFrom_S1100911;
        private string _frmCopyFrom_Text_cmdOk;
        private string _frmCopyFrom_Text_Text;
        private string _frmDayTemplates_Text_label1;
        private string _frmDayTemplates_S1100912;
        private string _frmDayTemplates_Text_cmdOK;
        private string _frmDayTemplates_Text_Text;
        /// <summary>
        /// S1100100 holds "Close" and S1120101 "Day " with a trailing space, so a day number
        /// follows directly: "Day " + 3 gives "Day 3".
        /// </summary>
        private string _frmDefineWorkingDays_S1100100 = "Close";
        private string _frmDefineWorkingDays_S1120101 = "Day ";
        private string _frmDefineWorkingDays_Text_chkEnableTimeLine = "Enable timeline";
        private string _frmDefineWorkingDays_Text_chkShowOffset = "Show offset";
        private string _frmDefineWorkingDays_Text_optWorking = "Working";
        private string _frmDefineWorkingDays_Text_optHours = "Hours";
        /// <summary>
        /// Plain "OK" without an ampersand, so a button with this text shows no access key, unlike
        /// those using "&amp;OK".
        /// </summary>
        private string _frmDefineWorkingDays_Text_cmdOK = "OK";
        /// <summary>
        /// _frmDefineWorkingDays_S1100102 has no default and no property.
        /// </summary>
        private string _frmDefineWorkingDays_S1100102;
        private string _frmDefineWorkingDays_Text_chkRoleColor = "Role colour";
        private string _frmDefineWorkingDays_Text_Text = "Define Working Days";
        /// <summary>
        /// Holds the same string as ProductNameExternal, but as an instance field read through
        /// frmDiary_Text_Text it can differ from the constant once set after construction.
        /// </summary>
        private string _frmDiary_Text_Text = "RalroRa";
        /// <summary>
        /// The Mbox0913 question and its _02 partner "Diary" go together: the sentence asks, the
        /// short word names the prompt.
        /// </summary>
        private string _frmDiary_Mbox0913 = "Do you want to save the changes to the diary?";
        private string _frmDiary_Mbox0913_02 = "Diary";
        /// <summary>
        /// The frmEmploymentCategories and frmGetDate fields have no default and no property here.
        /// </summary>
        private string _frmEmploymentCategories_S1101134;
        private string _frmEmploymentCategories_S1101135;
        private string _frmEmploymentCategories_Text_label1;
        private string _frmEmploymentCategories_Text_label2;
        private string _frmEmploymentCategories_Text_label3;
        private string _frmEmploymentCategories_Text_Text;
        private string _frmEmploymentCategories_Mbox0020;
        private string _frmEmploymentCategories_Mbox0020_02;
        private string _frmEmploymentCategories_Mbox0021;
        private string _frmEmploymentCategories_Mbox0021_02;
        private string _frmGetDate_Text_label1;
        private string _frmGetDate_S1100914;
        private string _frmGetDate_Text_cmdOk;
        private string _frmGetDate_Text_Text;
        /// <summary>
        /// "Change &amp;Password..." marks P as its access key and "&amp;OK" marks O;
        /// _frmLogin_S1100915 below has no default and no property.
        /// </summary>
        private string _frmLogin_Text_cmdChangePassword = "Change &Password...";
        private string _frmLogin_Text_cmdOk = "&OK";
        private string _frmLogin_S1100915;
        private string _frmLogin_Text_label2 = "Password";
        private string _frmLogin_Text_label1 = "User name";
        private string _frmLogin_Text_Text = "Login";
        /// <summary>
        /// The login error sentence; its _02 partner holds "Login", the same text as
        /// _frmLogin_Text_Text, yet the two are separate fields.
        /// </summary>
        private string _frmLogin_Mbox0916 = "The user name or the password is not correct.";
        private string _frmLogin_Mbox0916_02 = "Login";
        /// <summary>
        /// Of the frmMiscMaintenanceForm fields only S1100013 has a default text and a property;
        /// the rest start null.
        /// </summary>
        private string _frmMiscMaintenanceForm_S1070001;
        private string _frmMiscMaintenanceForm_S1070002;
        private string _frmMiscMaintenanceForm_S1070003;
        private string _frmMiscMaintenanceForm_S1070004;
        private string _frmMiscMaintenanceForm_S1070005;
        private string _frmMiscMaintenanceForm_S1070006;
        private string _frmMiscMaintenanceForm_S1070007;
        private string _frmMiscMaintenanceForm_S1070008;
        private string _frmMiscMaintenanceForm_S1080009;
        private string _frmMiscMaintenanceForm_Text_label1;
        private string _frmMiscMaintenanceForm_Text_Text;
        private string _frmMiscMaintenanceForm_S1100010;
        private string _frmMiscMaintenanceForm_S1100011;
        private string _frmMiscMaintenanceForm_S1100012;
        private string _frmMiscMaintenanceForm_S1100013 = "Role";
        private string _frmMiscMaintenanceForm_S1100014;
        private string _frmMiscMaintenanceForm_S1100015;
        private string _frmMiscMaintenanceForm_S1100016;
        private string _frmMiscMaintenanceForm_S1100017;
        private string _frmMiscMaintenanceForm_Mbox0018;
        private string _frmMiscMaintenanceForm_Mbox0018_02;
        private string _frmMiscMaintenanceForm_Mbox0019;
        private string _frmMiscMaintenanceForm_Mbox0019_02;
        /// <summary>
        /// button1, button2 and Text_Text of the new rota dialog have no default and no property;
        /// label1 and label2 end in a colon.
        /// </summary>
        private string _frmNewRotaDialog_Text_button1;
        private string _frmNewRotaDialog_Text_button2;
        private string _frmNewRotaDialog_Text_label1 = "Start Date:";
        private string _frmNewRotaDialog_Text_label2 = "End Date:";
        private string _frmNewRotaDialog_Text_Text;
        /// <summary>
        /// S1101138 holds "Close" and S1101139 "Cancel"; Mbox0035 asks for a name and its _02
        /// partner "Pay Scale" heads that message.
        /// </summary>
        private string _frmPayScale_S1101138 = "Close";
        private string _frmPayScale_S1101139 = "Cancel";
        private string _frmPayScale_Text_label1 = "Pay Scale:";
        private string _frmPayScale_Text_Text = "Edit Pay Scale";
        private string _frmPayScale_Mbox0035_02 = "Pay Scale";
        private string _frmPayScale_Mbox0035 = "Please enter a name for the pay scale.";
        /// <summary>
        /// label4 is the lowercase "and" that sits between two values, while label3 is the caption
        /// before them; OK and Cancel here carry no ampersands.
        /// </summary>
        private string _frmPreferences_Text_label4 = "and";
        private string _frmPreferences_Text_label3 = "Roster hours displayed";
        private string _frmPreferences_Text_button2 = "Cancel";
        private string _frmPreferences_Text_button1 = "OK";
        private string _frmPreferences_Text_label1 = "First day of week";
        private string _frmPreferences_Text_Text = "Preferences";
        /// <summary>
        /// Mbox0917 reports the end hour and Mbox0918 the start hour out of range; neither has an
        /// _02 partner.
        /// </summary>
        private string _frmPreferences_Mbox0917 = "The end hour is out of range.";
        private string _frmPreferences_Mbox0918 = "The start hour is out of range.";
        /// <summary>
        /// The frmRoles fields have no default and no property.
        /// </summary>
        private string _frmRoles_S1101153;
        private string _frmRoles_S1101154;
        private string _frmRoles_Text_label1;
        private string _frmRoles_Text_label3;
        private string _frmRoles_Text_Text;
        private string _frmRoles_Mbox0036;
        private string _frmRoles_Mbox0036_02;
        private string _frmRoles_Mbox0037_02;
        private string _frmRoles_Mbox0037;
        /// <summary>
        /// Leading space so it can follow a title directly: "Rota" + " (Read Only)" gives "Rota
        /// (Read Only)". _frmStaffMenu_S1080026 holds the same text.
        /// </summary>
        private string _frmRotaHost_Set_manual = " (Read Only)";
        private string _frmRotaHost_Text_Text = "Rota";
        /// <summary>
        /// Mbox0919 and its _02 partner have no default and no property.
        /// </summary>
        private string _frmRotaHost_Mbox0919;
        private string _frmRotaHost_Mbox0919_02;
        /// <summary>
        /// Mbox0920 asks about discarding and Mbox0921 about saving; each question has an _02
        /// heading, and all four are read by their own properties.
        /// </summary>
        private string _frmRotaHost_Mbox0920_02 = "Discard Changes";
        private string _frmRotaHost_Mbox0920 = "Discard all changes made since the rota was last saved?";
        private string _frmRotaHost_Mbox0921_02 = "Save Rota";
        private string _frmRotaHost_Mbox0921 = "The rota has changed. Do you want to save the changes?";
        /// <summary>
        /// Most frmStaff fields have no default and no property; only label15, label16, label12 and
        /// label10 carry text and are read.
        /// </summary>
        private string _frmStaff_S1120088;
        private string _frmStaff_S1120089;
        private string _frmStaff_S1100090;
        private string _frmStaff_Text_chkAddAnother;
        private string _frmStaff_Text_cmdApply;
        private string _frmStaff_Text_cmdOK;
        private string _frmStaff_S1100091;
        private string _frmStaff_Text_tabGeneral;
        private string _frmStaff_Text_cmdSectionNull;
        private string _frmStaff_Text_label15 = "Default Role";
        private string _frmStaff_Text_label16 = "Payroll ID";
        private string _frmStaff_Text_label12 = "Pay Scale";
        private string _frmStaff_Text_label9;
        private string _frmStaff_Text_label10 = "Employee Type";
        private string _frmStaff_Text_label5;
        private string _frmStaff_Text_label4;
        private string _frmStaff_Text_label3;
        private string _frmStaff_Text_label1;
        private string _frmStaff_Text_label11;
        private string _frmStaff_Text_label8;
        private string _frmStaff_Text_label7;
        private string _frmStaff_Text_label6;
        private string _frmStaff_Text_label2;
        private string _frmStaff_Text_tabDays;
        private string _frmStaff_Text_label17;
        private string _frmStaff_Text_label14;
        private string _frmStaff_Text_lblLength;
        private string _frmStaff_Text_cmdCopyFrom;
        private string _frmStaff_Text_chkRoleColor;
        private string _frmStaff_Text_chkEnableTimeLine;
        private string _frmStaff_Text_cmdWorkingReset;
        private string _frmStaff_Text_lblWorkingDaysCaption;
        private string _frmStaff_Text_tabComments;
        private string _frmStaff_Text_Text;
        private string _frmStaff_S1110092;
        private string _frmStaff_Mbox0093_02;
        private string _frmStaff_Mbox0093;
        private string _frmStaff_Mbox0094_02;
        private string _frmStaff_Mbox0094;
        private string _frmStaff_Mbox0095_02;
        private string _frmStaff_Mbox0095;
        private string _frmStaff_Mbox0096;
        private string _frmStaff_Mbox0096_02;
        private string _frmStaff_Mbox0097_02;
        private string _frmStaff_Mbox0097;
        private string _frmStaff_S1100098;
        private string _frmStaff_Mbox0099;
        private string _frmStaff_Mbox0099_02;
        /// <summary>
        /// The same " (Read Only)" suffix as _frmRotaHost_Set_manual, in a separate field read by
        /// frmStaffMenu_S1080026.
        /// </summary>
        private string _frmStaffMenu_S1080026 = " (Read Only)";
        /// <summary>
        /// S1100027 to S1100032 hold six short headings, each read by a property of the same name
        /// with no underscore.
        /// </summary>
        private string _frmStaffMenu_S1100027 = "Name";
        private string _frmStaffMenu_S1100028 = "Payroll ID";
        private string _frmStaffMenu_S1100029 = "Role";
        private string _frmStaffMenu_S1100030 = "Staff Group";
        private string _frmStaffMenu_S1100031 = "Start Date";
        private string _frmStaffMenu_S1100032 = "End Date";
        private string _frmStaffMenu_Text_chkHide = "Hide Unavailable";
        private string _frmStaffMenu_Text_cmdWorkingDays = "Edit Working Days";
        private string _frmStaffMenu_Text_Text = "Staff Menu";
        /// <summary>
        /// Mbox0033 is the full sentence; its _02 partner "Staff" is the short word that goes with
        /// it.
        /// </summary>
        private string _frmStaffMenu_Mbox0033 = "This staff member cannot be deleted while rotas still use them.";
        private string _frmStaffMenu_Mbox0033_02 = "Staff";
        /// <summary>
        /// The property frmStartup_Text__sbar keeps the double underscore of the field name.
        /// </summary>
        private string _frmStartup_Text__sbar = "Ready";
        private string _frmStartup_Text_Text = "Staff Rota";
        /// <summary>
        /// The frmStatus fields have no default and no property here.
        /// </summary>
        private string _frmStatus_S1101141;
        private string _frmStatus_S1101142;
        private string _frmStatus_Text_groupBox1;
        private string _frmStatus_Text_showFilledO;
        private string _frmStatus_Text_showO;
        private string _frmStatus_Text_showX;
        private string _frmStatus_Text_showText;
        private string _frmStatus_Text_label1;
        private string _frmStatus_Text_chkWorking;
        private string _frmStatus_Text_chkPaid;
        private string _frmStatus_Text_label2;
        private string _frmStatus_Text_label3;
        private string _frmStatus_Text_chkHoliday;
        private string _frmStatus_Text_label4;
        private string _frmStatus_Text_chkAllDay;
        private string _frmStatus_Text_Text;
        private string _frmStatus_Mbox0023;
        private string _frmStatus_Mbox0023_02;
        private string _frmStatus_Mbox0024;
        private string _frmStatus_Mbox0024_02;
        private string _frmStatus_Mbox0025_02;
        private string _frmStatus_Mbox0025;
        /// <summary>
        /// The labels end in colons; chkPlus1 holds "+1" and cmdSetToNull a single "-", each read
        /// by its own property.
        /// </summary>
        private string _frmTimelineItem_Text_label1 = "Start:";
        private string _frmTimelineItem_Text_label2 = "End:";
        private string _frmTimelineItem_Text_label4 = "Status:";
        private string _frmTimelineItem_Text_cmdOK = "&OK";
        private string _frmTimelineItem_S1100922;
        private string _frmTimelineItem_Text_chkPlus1 = "+1";
        private string _frmTimelineItem_Text_label3 = "paid hours:";
        private string _frmTimelineItem_Text_label5 = "total:";
        private string _frmTimelineItem_Text_cmdSetToNull = "-";
        private string _frmTimelineItem_Text_lblSection = "Section:";
        private string _frmTimelineItem_Text_Text = "Add Timeline Item";
        /// <summary>
        /// Mbox0923 is the sentence and _02 the heading "Invalid Times"; both are returned
        /// separately.
        /// </summary>
        private string _frmTimelineItem_Mbox0923_02 = "Invalid Times";
        private string _frmTimelineItem_Mbox0923 = "The end time must be after the start time.";
        /// <summary>
        /// The start-time message is built from pieces: Mbox0924 + 6 + _02 + 22 + _03 gives "The
        /// start time must lie between 6:00 and 22:00.", with _04 as its heading. Declaration order
        /// of the pieces has no effect.
        /// </summary>
        private string _frmTimelineItem_Mbox0924_02 = ":00 and ";
        private string _frmTimelineItem_Mbox0924_03 = ":00.";
        private string _frmTimelineItem_Mbox0924_04 = "Invalid Start Time";
        private string _frmTimelineItem_Mbox0924 = "The start time must lie between ";
        /// <summary>
        /// The end-time message works the same way with Mbox0925, _02 and _03, and _04 "Invalid End
        /// Time" as heading; _03 is declared after _04, which changes nothing.
        /// </summary>
        private string _frmTimelineItem_Mbox0925 = "The end time must lie between ";
        private string _frmTimelineItem_Mbox0925_02 = ":00 and ";
        private string _frmTimelineItem_Mbox0925_04 = "Invalid End Time";
        private string _frmTimelineItem_Mbox0925_03 = ":00.";
        /// <summary>
        /// Mbox0926 and Mbox0927 each have an _02 heading; all four are read by properties of the
        /// same names.
        /// </summary>
        private string _frmTimelineItem_Mbox0926 = "Please select a status.";
        private string _frmTimelineItem_Mbox0926_02 = "No Status";
        private string _frmTimelineItem_Mbox0927_02 = "Invalid Paid Hours";
        private string _frmTimelineItem_Mbox0927 = "The paid hours must be a number.";
        /// <summary>
        /// The frmTimelineItem2, frmUser and frmWeekTemplates fields have no default and no
        /// property.
        /// </summary>
        private string _frmTimelineItem2_Text_label1;
        private string _frmTimelineItem2_Text_label2;
        private string _frmTimelineItem2_Text_label4;
        private string _frmTimelineItem2_Text_cmdOK;
        private string _frmTimelineItem2_S1100928;
        private string _frmTimelineItem2_Text_chkPlus1End;
        private string _frmTimelineItem2_Text_chkPlus1Start;
        private string _frmTimelineItem2_Text_label3;
        private string _frmTimelineItem2_Text_label5;
        private string _frmTimelineItem2_Text_Text;
        private string _frmTimelineItem2_Mbox0929;
        private string _frmTimelineItem2_Mbox0929_02;
        private string _frmTimelineItem2_Mbox0930;
        private string _frmTimelineItem2_Mbox0930_02;
        private string _frmTimelineItem2_Mbox0931_02;
        private string _frmTimelineItem2_Mbox0931;
        private string _frmUser_S1101146;
        private string _frmUser_S1101147;
        private string _frmUser_Text_label1;
        private string _frmUser_Text_label2;
        private string _frmUser_Text_label3;
        private string _frmUser_Text_label4;
        private string _frmUser_Text_Text;
        private string _frmUser_Mbox0038_02;
        private string _frmUser_Mbox0038;
        private string _frmUser_Mbox0039_02;
        private string _frmUser_Mbox0039;
        private string _frmUser_Mbox0040_02;
        private string _frmUser_Mbox0040;
        private string _frmUser_Mbox0041;
        private string _frmUser_Mbox0041_02;
        private string _frmUser_Mbox0042;
        private string _frmUser_Mbox0042_02;
        private string _frmWeekTemplates_S1101160;
        private string _frmWeekTemplates_S1101161;
        private string _frmWeekTemplates_Text_label1;
        private string _frmWeekTemplates_Text_label3;
        private string _frmWeekTemplates_Text_Text;
        private string _frmWeekTemplates_Mbox0022_02;
        private string _frmWeekTemplates_Mbox0022;
        /// <summary>
        /// Top-level menu captions mark their first letter, as in "&amp;File" and "&amp;View"; the
        /// numbers in the names run with gaps.
        /// </summary>
        private string _mainMenuManager_AMIT0939 = "&File";
        private string _mainMenuManager_AMIT0940 = "&New...";
        private string _mainMenuManager_AMIT0941 = "&Open...";
        private string _mainMenuManager_AMIT0942 = "&Close";
        /// <summary>
        /// AMIT0944 and, further down, AMIT0960 are the only AMIT fields without a default, and no
        /// property reads either.
        /// </summary>
        private string _mainMenuManager_AMIT0944;
        private string _mainMenuManager_AMIT0945 = "&Print...";
        private string _mainMenuManager_AMIT0947 = "&Discard Changes";
        private string _mainMenuManager_AMIT0948 = "&Reset";
        private string _mainMenuManager_AMIT0950 = "E&xit";
        private string _mainMenuManager_AMIT0951 = "&View";
        /// <summary>
        /// "&amp;1 Week" to "&amp;6 Weeks" mark the digit as the access key, so the four spans are
        /// picked with 1, 2, 4 or 6.
        /// </summary>
        private string _mainMenuManager_AMIT0952 = "&1 Week";
        private string _mainMenuManager_AMIT0953 = "&2 Weeks";
        private string _mainMenuManager_AMIT0954 = "&4 Weeks";
        private string _mainMenuManager_AMIT0955 = "&6 Weeks";
        /// <summary>
        /// AMIT0957, 0959, 0961 and 0962 carry no ampersand, so these four captions have no access
        /// key.
        /// </summary>
        private string _mainMenuManager_AMIT0957 = "Display shift timelines";
        private string _mainMenuManager_AMIT0959 = "Display ruler";
        private string _mainMenuManager_AMIT0960;
        private string _mainMenuManager_AMIT0961 = "Display graphs";
        private string _mainMenuManager_AMIT0962 = "Exclude background color";
        private string _mainMenuManager_AMIT0964 = "&Attendance";
        private string _mainMenuManager_AMIT0965 = "&Roles";
        private string _mainMenuManager_AMIT0966 = "&Reports";
        /// <summary>
        /// Six report captions: three plain and three ending "(Color)"; AMIT0971 matches
        /// _sectionReport_Set_manual.
        /// </summary>
        private string _mainMenuManager_AMIT0967 = "Shift Plan";
        private string _mainMenuManager_AMIT0968 = "Shift Plan (Color)";
        private string _mainMenuManager_AMIT0969 = "Shift Plan with Roles";
        private string _mainMenuManager_AMIT0970 = "Shift Plan with Roles (Color)";
        private string _mainMenuManager_AMIT0971 = "Shift Plan by Role";
        private string _mainMenuManager_AMIT0972 = "Shift Plan by Role (Color)";
        /// <summary>
        /// "Staff &amp;List" marks L; AMIT0974 "Timesheet" has no ampersand.
        /// </summary>
        private string _mainMenuManager_AMIT0973 = "Staff &List";
        private string _mainMenuManager_AMIT0974 = "Timesheet";
        private string _mainMenuManager_AMIT0976 = "Pre&view Reports";
        private string _mainMenuManager_AMIT0977 = "&Setup";
        private string _mainMenuManager_AMIT0978 = "&Diary";
        /// <summary>
        /// "S&amp;taff Details..." and "S&amp;ystem Details..." mark t and y rather than S, which
        /// "&amp;Setup" uses.
        /// </summary>
        private string _mainMenuManager_AMIT0979 = "S&taff Details...";
        private string _mainMenuManager_AMIT0980 = "S&ystem Details...";
        private string _mainMenuManager_AMIT0982 = "&Colors...";
        private string _mainMenuManager_AMIT0983 = "&Preferences...";
        /// <summary>
        /// The window menu marks W, A, C and T; the help menu below marks H and A.
        /// </summary>
        private string _mainMenuManager_AMIT0984 = "&Window";
        private string _mainMenuManager_AMIT0985 = "&Arrange Icons";
        private string _mainMenuManager_AMIT0986 = "&Cascade";
        private string _mainMenuManager_AMIT0987 = "&Tile";
        private string _mainMenuManager_AMIT0988 = "&Help";
        private string _mainMenuManager_AMIT0989 = "&About...";
        /// <summary>
        /// ADBU0990 to ADBU0998 are toolbar captions without ampersands, short forms of menu
        /// captions above.
        /// </summary>
        private string _mainMenuManager_ADBU0990 = "New";
        private string _mainMenuManager_ADBU0991 = "Open";
        private string _mainMenuManager_ADBU0992 = "Save";
        private string _mainMenuManager_ADBU0993 = "Print";
        private string _mainMenuManager_ADBU0994 = "Discard";
        private string _mainMenuManager_ADBU0995 = "Reset";
        private string _mainMenuManager_ADBU0996 = "Timeline";
        private string _mainMenuManager_ADBU0997 = "Attendance";
        private string _mainMenuManager_ADBU0998 = "Roles";
        /// <summary>
        /// Mbox0999 is the sentence and _02 its heading; Mbox1000 and its _02 partner have no
        /// default and no property.
        /// </summary>
        private string _mainMenuManager_Mbox0999_02 = "First Day of Week";
        private string _mainMenuManager_Mbox0999 = "The new first day of the week applies to rotas opened from now on.";
        private string _mainMenuManager_Mbox1000;
        private string _mainMenuManager_Mbox1000_02;
        /// <summary>
        /// MiscUpdater_Set_manual and Processing_Text_Text read these fields, which have no
        /// default, so both properties return null unless the fields are set after construction.
        /// </summary>
        private string _miscUpdater_Set_manual;
        private string _processing_Text_Text;
        /// <summary>
        /// Leading space and brackets included, so it can follow a title directly: "Staff List" + "
        /// (continued)".
        /// </summary>
        private string _reportBase_PRTT1002 = " (continued)";
        /// <summary>
        /// FTRC1004 to 1006 and FTRC1007 to 1009 hold the same three headings twice, in separate
        /// fields with separate properties.
        /// </summary>
        private string _rotaAllocation_FTRC1004 = "Staff Levels";
        private string _rotaAllocation_FTRC1005 = "Working Hours";
        private string _rotaAllocation_FTRC1006 = "Allocated Hours";
        private string _rotaAllocation_FTRC1007 = "Staff Levels";
        private string _rotaAllocation_FTRC1008 = "Working Hours";
        private string _rotaAllocation_FTRC1009 = "Allocated Hours";
        /// <summary>
        /// NMIT1010, 1011 and 1012 are three menu captions without ellipsis or ampersand.
        /// </summary>
        private string _rotaAllocation_NMIT1010 = "Change Role";
        private string _rotaAllocation_NMIT1011 = "Assign Role";
        private string _rotaAllocation_NMIT1012 = "Bring In";
        /// <summary>
        /// A bracketed placeholder; RotaColumnMenu_NMIT1013 returns it, while
        /// RotaAllocation_NMIT1013 returns the different "Whole Day".
        /// </summary>
        private string _rotaColumnMenu_NMIT1013 = "(No actions)";
        private string _rotaReport_Set_manual = "Rota Report";
        /// <summary>
        /// PRTT1022 and PRTT1023 have no default, so RotaReport_PRTT1022 and RotaReport_PRTT1023
        /// return null unless the fields are set after construction.
        /// </summary>
        private string _rotaReport_PRTT1022;
        private string _rotaReport_PRTT1023;
        /// <summary>
        /// The trailing space lets a value follow: "Hours: " + 37.5 gives "Hours: 37.5".
        /// </summary>
        private string _rotaReportColor_Set_manual = "Hours: ";
        /// <summary>
        /// Both rotaRowPainter fields have no default, so their properties return null unless set
        /// after construction.
        /// </summary>
        private string _rotaRowPainter_Ptxt_Windows_02;
        private string _rotaRowPainter_Ptxt_Windows;
        /// <summary>
        /// FTRC1025 and FTRC1042 both hold "Hours" in separate fields.
        /// </summary>
        private string _rotaStaff_FTRC1025 = "Hours";
        private string _rotaStaff_FTRC1042 = "Hours";
        private string _rotaStaff_FTRC1043 = "Staff";
        private string _rotaStaff_FTRC1044 = "Staff Levels";
        private string _sectionReport_Set_manual = "Shift Plan by Role";
        /// <summary>
        /// PRTT1047 and PRTT1048 have no default, so their properties return null unless set after
        /// construction.
        /// </summary>
        private string _sectionReport_PRTT1047;
        private string _sectionReport_PRTT1048;
        /// <summary>
        /// Mbox1050, 1051, 1052 and 1054 with their partners have no default, so their properties
        /// return null unless set after construction; only the Mbox1053 pair carries text.
        /// </summary>
        private string _session_Mbox1050_02;
        private string _session_Mbox1050;
        private string _session_Mbox1051_02;
        private string _session_Mbox1051;
        private string _session_Mbox1052;
        private string _session_Mbox1053 = "The password and its confirmation do not match.";
        private string _session_Mbox1053_02 = "Password";
        private string _session_Mbox1054_02;
        private string _session_Mbox1054;
        /// <summary>
        /// _staffReport_Set_manual and _timesheetReport_Set_manual are report titles; PRTT1056 and
        /// PRTT1057 below have no default and their properties return null.
        /// </summary>
        private string _staffReport_Set_manual = "Staff List";
        private string _timesheetReport_Set_manual = "Timesheet";
        private string _timesheetReport_PRTT1056;
        private string _timesheetReport_PRTT1057;
        // Texts that the language file does not carry.
        private string _analysing = "Analysing...";
        /// <summary>
        /// The trailing space or ": " lets a name or number follow, as with _shift and _staff
        /// further down: "Shift " + 2 gives "Shift 2".
        /// </summary>
        private string _away3 = "Away: ";
        private string _calendardataunA = "Calendar data unavailable";
        /// <summary>
        /// The ellipsis is part of the text, as with _analysing, _writing and _writeFinish.
        /// </summary>
        private string _cmMnuSearch = "Search for Staff...";
        private string _daily = "Daily";
        /// <summary>
        /// NMIT1127 is a bracketed placeholder; 1128, 1132 and 1183 are plain captions. These share
        /// the prefix of the day menu fields above but carry their own numbers.
        /// </summary>
        private string _dayContextMenu_NMIT1127 = "(No roles held)";
        private string _dayContextMenu_NMIT1128 = "Add Day Template";
        private string _dayContextMenu_NMIT1132 = "Restore Shift Pattern Day";
        private string _dayContextMenu_NMIT1183 = "Restore Diary Day";
        /// <summary>
        /// "(unallocated)" is lowercase and bracketed, unlike _unallocated and
        /// _rosterAllocation_Unallocated, which both hold "Unallocated"; _gen_Overflow "(+1)" is
        /// likewise bracketed.
        /// </summary>
        private string _gen_DistributeUnallocatedParenthesis = "(unallocated)";
        private string _gen_GreenBracket = "(No permitted roles)";
        private string _gen_Overflow = "(+1)";
        private string _issAllAccAllHomeAll = "Home for the Whole Day";
        private string _l_Average = "Average";
        private string _l_Free2 = "30000000000000.00";
        private string _l_Hours = "Hours";
        private string _l_None = "None";
        private string _l_Over = "Over/Under";
        /// <summary>
        /// Same text as _unallocated but a separate field, so RosterAllocation_Unallocated and
        /// Unallocated can differ.
        /// </summary>
        private string _rosterAllocation_Unallocated = "Unallocated";
        /// <summary>
        /// Shares the number 1013 with _rotaColumnMenu_NMIT1013 but not the text; callers must use
        /// the right prefix.
        /// </summary>
        private string _rotaAllocation_NMIT1013 = "Whole Day";
        /// <summary>
        /// Trailing space so it prefixes a title: "(changed) " + "Rota" gives "(changed) Rota".
        /// </summary>
        private string _rotaCancelled = "(changed) ";
        /// <summary>
        /// _rotaLFull is lowercase for use inside a sentence, _rotaUFull its capitalised form and
        /// _rotaUShort the one-word short form.
        /// </summary>
        private string _rotaLFull = "shift plan";
        /// <summary>
        /// Six split options: NoSplit and five "Split by ..." captions, each read by its own
        /// RotaTab property.
        /// </summary>
        private string _rotaTab_NoSplit = "No Split";
        private string _rotaTab_SplitEmploymentCategory = "Split by Employee Type";
        private string _rotaTab_SplitPayScale = "Split by Pay Scale";
        private string _rotaTab_SplitRole = "Split by Role";
        private string _rotaTab_SplitStaffGroups = "Split by Staff Group";
        private string _rotaTab_SplitStatus = "Split by Status";
        private string _rotaUFull = "Shift Plan";
        private string _rotaUShort = "Plan";
        private string _search = "Other Staff";
        private string _shift = "Shift ";
        private string _staff = "Staff: ";
        private string _unsortedGroups = "Unsorted Groups";
        /// <summary>
        /// _writeFinish and _writing end in "...", like _analysing, as texts for work still in
        /// progress.
        /// </summary>
        private string _writeFinish = "Finishing...";
        private string _writing = "Writing...";

        /// <summary>
        /// Null until the first Get call; after that it holds the one instance for the rest of the
        /// process.
        /// </summary>
        private static Local _local = null;

        /// <summary>
        /// The one instance that every form and report reads its texts from. It is made on first
        /// use from the English texts above, with the rows of lang.dat laid over them.
        /// </summary>
        public static Local Get()
        {
            // The null check runs on every call, but the language file is read only on the first
            // one; later calls skip straight to the return.
            if (_local == null)
            {
                // _local is set before the rows are read, so if GetLangDotDat or FillVariables
                // throws, the exception reaches the caller with _local already non-null, and later
                // calls return this partly filled instance without reading the file again.
                _local = new Local();
                // A new FileManager is made for this one read; each row of the LocalisedText table
                // gets one FillVariables call, in table order. An empty table leaves every field
                // at its default above.
                foreach (dsLocal.LocalisedTextRow row in new RalroRa.FileManager().GetLangDotDat().LocalisedText)
                    _local.FillVariables(row);
            }
            // Callers get the shared object itself, so every form and report reads the same
            // fields.
            return _local;
        }

        /// <summary>
        /// Wraps an English text that has no entry in the language file. The text is shown as
        /// it is given.
        /// </summary>
        public static string NotImp(string text)
        {
            // Nothing is looked up: the argument comes back as it is, null included, so the text
            // shown is exactly what the caller passed.
            return text;
        }

        /// <summary>
        /// The product's name as the Help menu shows it.
        /// </summary>
        public const string ProductNameExternal = "RalroRa";

        /// <summary>
        /// The texts of the advanced add-staff dialog. The filters are the starts of the Select
        /// expressions that the dialog completes with an ID.
        /// </summary>
        public static string GetRotaText(IDs id)
        {
            // Each listed IDs value maps to a fixed English literal; these texts never pass
            // through Get or lang.dat, and the method needs no instance.
            switch (id)
            {
                // Label1aText and Label1bText go around a value the caller supplies, e.g.
                // "Advanced Add Staff for " + "Week 1" + ":".
                case IDs.Advanced_AddStaff_Label1aText: return "Advanced Add Staff for ";
                case IDs.Advanced_AddStaff_Label1bText: return ":";
                // Filter1 and Filter2 are whole Select expressions testing that a column has a
                // value; Filter3 and Filter4 end in "= " and need an ID appended, e.g. "GroupID =
                // " + 12 gives "GroupID = 12".
                case IDs.Advanced_AddStaff_Filter1: return "GroupID IS NOT NULL";
                case IDs.Advanced_AddStaff_Filter2: return "StaffID IS NOT NULL";
                case IDs.Advanced_AddStaff_Filter3: return "GroupID = ";
                case IDs.Advanced_AddStaff_Filter4: return "StaffID = ";
                // Leading space so a count comes first: 5 + " staff" gives "5 staff".
                case IDs.Advanced_AddStaff_GrpStaffCountCat: return " staff";
                case IDs.Advanced_AddStaff_Group: return "Group: ";
                // beingIncluded and beingAlteredFixed begin with a space and a bracket so they
                // follow a name directly.
                case IDs.Advanced_AddStaff_beingIncluded: return " (being included)";
                case IDs.Advanced_AddStaff_beingAlteredFixed: return " (being altered to fixed)";
                case IDs.Advanced_AddStaff_NoGroup: return "No group";
                // FirstSep is the ", " between two joined parts.
                case IDs.Advanced_AddStaff_FirstSep: return ", ";
                // StartDate and EndDate end in a space so a date follows directly: "Starts " + a
                // date.
                case IDs.Advanced_AddStaff_StartDate: return "Starts ";
                case IDs.Advanced_AddStaff_EndDate: return "Ended ";
                case IDs.Advanced_AddStaff_ReadOnly1: return "Staff can only be added to a synchronised partial rota that is not read only.";
                // FormTitle has no return of its own and falls through to default, so it and any
                // IDs value not listed above, including one cast from an out-of-range number, give
                // the title.
                case IDs.Advanced_AddStaff_FormTitle:
                default: return "Advanced Add Staff";
            }
        }

        /// <summary>
        /// The font family that the reports print in.
        /// </summary>
        public string FontName()
        {
            // A fixed family name, the same for every instance and untouched by lang.dat.
            return "Microsoft Sans Serif";
        }

        /// <summary>
        /// Every property from here on is get-only and returns its field as it stands at the time
        /// of the call, with no check; RotaStaff_FTRC1025 and RotaStaff_FTRC1042 both give "Hours".
        /// </summary>
        public string RotaStaff_FTRC1025
        {
            get {
                return _rotaStaff_FTRC1025;
            }
        }
        public string RotaStaff_FTRC1042
        {
            get {
                return _rotaStaff_FTRC1042;
            }
        }
        public string RotaStaff_FTRC1043
        {
            get {
                return _rotaStaff_FTRC1043;
            }
        }
        public string RotaStaff_FTRC1044
        {
            get {
                return _rotaStaff_FTRC1044;
            }
        }
        /// <summary>
        /// Returns " (continued)" with its leading space; Continued returns the bare word.
        /// </summary>
        public string ReportBase_PRTT1002
        {
            get {
                return _reportBase_PRTT1002;
            }
        }
        /// <summary>
        /// RotaReport_PRTT1022 and RotaReport_PRTT1023 read fields with no default and return null
        /// until set; joining null with + in C# gives an empty piece, but calling a method on the
        /// result throws.
        /// </summary>
        public string RotaReport_PRTT1022
        {
            get {
                return _rotaReport_PRTT1022;
            }
        }
        public string RotaReport_PRTT1023
        {
            get {
                return _rotaReport_PRTT1023;
            }
        }
        /// <summary>
        /// SectionReport_PRTT1047 and SectionReport_PRTT1048 return null until their fields are
        /// set, as with the rota report pair above.
        /// </summary>
        public string SectionReport_PRTT1047
        {
            get {
                return _sectionReport_PRTT1047;
            }
        }
        public string SectionReport_PRTT1048
        {
            get {
                return _sectionReport_PRTT1048;
            }
        }
        /// <summary>
        /// Returns "(No actions)", not the "Whole Day" of RotaAllocation_NMIT1013 despite the
        /// shared number.
        /// </summary>
        public string RotaColumnMenu_NMIT1013
        {
            get {
                return _rotaColumnMenu_NMIT1013;
            }
        }
        /// <summary>
        /// Returns "Hours: " with its trailing space, ready for a value to follow.
        /// </summary>
        public string RotaReportColor_Set_manual
        {
            get {
                return _rotaReportColor_Set_manual;
            }
        }
        /// <summary>
        /// StaffReport_Set_manual, RotaReport_Set_manual, SectionReport_Set_manual and
        /// TimesheetReport_Set_manual return report titles that all have defaults.
        /// </summary>
        public string StaffReport_Set_manual
        {
            get {
                return _staffReport_Set_manual;
            }
        }
        /// <summary>
        /// TimesheetReport_PRTT1056 and TimesheetReport_PRTT1057 return null until their fields are
        /// set.
        /// </summary>
        public string TimesheetReport_PRTT1056
        {
            get {
                return _timesheetReport_PRTT1056;
            }
        }
        public string TimesheetReport_PRTT1057
        {
            get {
                return _timesheetReport_PRTT1057;
            }
        }
        public string RotaReport_Set_manual
        {
            get {
                return _rotaReport_Set_manual;
            }
        }
        public string SectionReport_Set_manual
        {
            get {
                return _sectionReport_Set_manual;
            }
        }
        public string TimesheetReport_Set_manual
        {
            get {
                return _timesheetReport_Set_manual;
            }
        }
        /// <summary>
        /// Both RotaRowPainter properties return null until their fields are set.
        /// </summary>
        public string RotaRowPainter_Ptxt_Windows_02
        {
            get {
                return _rotaRowPainter_Ptxt_Windows_02;
            }
        }
        public string RotaRowPainter_Ptxt_Windows
        {
            get {
                return _rotaRowPainter_Ptxt_Windows;
            }
        }
        /// <summary>
        /// Session_Mbox1050 to Session_Mbox1052 and their partners return null until their fields
        /// are set.
        /// </summary>
        public string Session_Mbox1050_02
        {
            get {
                return _session_Mbox1050_02;
            }
        }
        public string Session_Mbox1050
        {
            get {
                return _session_Mbox1050;
            }
        }
        public string Session_Mbox1051_02
        {
            get {
                return _session_Mbox1051_02;
            }
        }
        public string Session_Mbox1051
        {
            get {
                return _session_Mbox1051;
            }
        }
        public string Session_Mbox1052
        {
            get {
                return _session_Mbox1052;
            }
        }
        /// <summary>
        /// Session_Mbox1053 and Session_Mbox1053_02 are the only Session_Mbox properties with
        /// default texts.
        /// </summary>
        public string Session_Mbox1053
        {
            get {
                return _session_Mbox1053;
            }
        }
        public string Session_Mbox1053_02
        {
            get {
                return _session_Mbox1053_02;
            }
        }
        /// <summary>
        /// Session_Mbox1054 and Session_Mbox1054_02 return null until their fields are set.
        /// </summary>
        public string Session_Mbox1054_02
        {
            get {
                return _session_Mbox1054_02;
            }
        }
        public string Session_Mbox1054
        {
            get {
                return _session_Mbox1054;
            }
        }
        /// <summary>
        /// Returns null until _processing_Text_Text is set.
        /// </summary>
        public string Processing_Text_Text
        {
            get {
                return _processing_Text_Text;
            }
        }
        /// <summary>
        /// RotaAllocation_FTRC1004 to 1006 and 1007 to 1009 return the same three headings twice.
        /// </summary>
        public string RotaAllocation_FTRC1004
        {
            get {
                return _rotaAllocation_FTRC1004;
            }
        }
        public string RotaAllocation_FTRC1005
        {
            get {
                return _rotaAllocation_FTRC1005;
            }
        }
        public string RotaAllocation_FTRC1006
        {
            get {
                return _rotaAllocation_FTRC1006;
            }
        }
        public string RotaAllocation_FTRC1007
        {
            get {
                return _rotaAllocation_FTRC1007;
            }
        }
        public string RotaAllocation_FTRC1008
        {
            get {
                return _rotaAllocation_FTRC1008;
            }
        }
        public string RotaAllocation_FTRC1009
        {
            get {
                return _rotaAllocation_FTRC1009;
            }
        }
        public string RotaAllocation_NMIT1010
        {
            get {
                return _rotaAllocation_NMIT1010;
            }
        }
        public string RotaAllocation_NMIT1011
        {
            get {
                return _rotaAllocation_NMIT1011;
            }
        }
        public string RotaAllocation_NMIT1012
        {
            get {
                return _rotaAllocation_NMIT1012;
            }
        }
        /// <summary>
        /// Returns null until _miscUpdater_Set_manual is set.
        /// </summary>
        public string MiscUpdater_Set_manual
        {
            get {
                return _miscUpdater_Set_manual;
            }
        }
        /// <summary>
        /// The three preferences captions have defaults, so these never return null.
        /// </summary>
        public string frmPreferences_Refresh
        {
            get {
                return _frmPreferences_Refresh;
            }
        }
        public string frmPreferences_UpdateStaff
        {
            get {
                return _frmPreferences_UpdateStaff;
            }
        }
        public string frmPreferences_AlwaysRota
        {
            get {
                return _frmPreferences_AlwaysRota;
            }
        }
        /// <summary>
        /// A name only, with no file pattern; see _mainMenuManager_FileFilter.
        /// </summary>
        public string MainMenuManager_FileFilter
        {
            get {
                return _mainMenuManager_FileFilter;
            }
        }
        public string MainMenuManager_CouldntOpen
        {
            get {
                return _mainMenuManager_CouldntOpen;
            }
        }
        /// <summary>
        /// StaffReport_Offset and StaffReport_Preview return bracketed texts with no leading space.
        /// </summary>
        public string StaffReport_Offset
        {
            get {
                return _staffReport_Offset;
            }
        }
        public string StaffReport_Preview
        {
            get {
                return _staffReport_Preview;
            }
        }
        public string MainMenuManager_AllFiles
        {
            get {
                return _mainMenuManager_AllFiles;
            }
        }
        public string MainMenuManager_Reload
        {
            get {
                return _mainMenuManager_Reload;
            }
        }
        /// <summary>
        /// The reload question; MainMenuManager_Reload returns its short caption.
        /// </summary>
        public string MainMenuManager_AlreadyOpen
        {
            get {
                return _mainMenuManager_AlreadyOpen;
            }
        }
        /// <summary>
        /// Returns the caption with its ampersand; a menu draws it without the &amp; and underlines
        /// L.
        /// </summary>
        public string MainMenuManager_ShowLogWindow
        {
            get {
                return _mainMenuManager_ShowLogWindow;
            }
        }
        public string Session_SelectODFile
        {
            get {
                return _session_SelectODFile;
            }
        }
        public string UnknownUser
        {
            get {
                return _unknownUser;
            }
        }
        /// <summary>
        /// RestartRequired and FileUsedAfterRestart return the heading and sentence of one notice.
        /// </summary>
        public string RestartRequired
        {
            get {
                return _restartRequired;
            }
        }
        public string FileUsedAfterRestart
        {
            get {
                return _fileUsedAfterRestart;
            }
        }
        public string NextWeek
        {
            get {
                return _nextWeek;
            }
        }
        public string PreviousWeek
        {
            get {
                return _previousWeek;
            }
        }
        public string HTMLCopyError
        {
            get {
                return _hTMLCopyError;
            }
        }
        /// <summary>
        /// Returns the bare lowercase "on"; callers supply the spaces around it.
        /// </summary>
        public string On
        {
            get {
                return _on;
            }
        }
        public string Index
        {
            get {
                return _index;
            }
        }
        /// <summary>
        /// Returns "System ID :" with the space before the colon.
        /// </summary>
        public string SystemID
        {
            get {
                return _systemID;
            }
        }
        public string SelectExportLocation
        {
            get {
                return _selectExportLocation;
            }
        }
        public string Export
        {
            get {
                return _export;
            }
        }
        public string ShowAbsences
        {
            get {
                return _showAbsences;
            }
        }
        /// <summary>
        /// The sentence end; Export_TheDirectory returns its start, and a path goes between them.
        /// </summary>
        public string Export_DirDoesNotExist
        {
            get {
                return _export_DirDoesNotExist;
            }
        }
        public string IncludeTimesheet
        {
            get {
                return _includeTimesheet;
            }
        }
        public string ExportLocation
        {
            get {
                return _exportLocation;
            }
        }
        public string ExportType
        {
            get {
                return _exportType;
            }
        }
        public string Export_TheDirectory
        {
            get {
                return _export_TheDirectory;
            }
        }
        public string IncludeRotaByRole
        {
            get {
                return _includeRotaByRole;
            }
        }
        /// <summary>
        /// Reads _cancel_text, whose name ends in a lowercase t.
        /// </summary>
        public string Cancel_Text
        {
            get {
                return _cancel_text;
            }
        }
        public string Browse
        {
            get {
                return _browse;
            }
        }
        public string DataLocation
        {
            get {
                return _dataLocation;
            }
        }
        /// <summary>
        /// TotalWork, TotalOther and Total return three separate headings.
        /// </summary>
        public string TotalWork
        {
            get {
                return _totalWork;
            }
        }
        public string TotalOther
        {
            get {
                return _totalOther;
            }
        }
        public string Total
        {
            get {
                return _total;
            }
        }
        public string GotoFollowingWeek
        {
            get {
                return _gotoFollowingWeek;
            }
        }
        public string GotoCurrentWeek
        {
            get {
                return _gotoCurrentWeek;
            }
        }
        public string GotoFirstWeek
        {
            get {
                return _gotoFirstWeek;
            }
        }
        public string WhenOpeningRota
        {
            get {
                return _whenOpeningRota;
            }
        }
        /// <summary>
        /// ConfirmReadPassword, WritePassword, ReadPassword and ConfirmWritePassword all return
        /// texts ending in " :".
        /// </summary>
        public string ConfirmReadPassword
        {
            get {
                return _confirmReadPassword;
            }
        }
        public string ExportRota
        {
            get {
                return _exportRota;
            }
        }
        public string CopyDayForward
        {
            get {
                return _copyDayForward;
            }
        }
        public string CopyWeekForward
        {
            get {
                return _copyWeekForward;
            }
        }
        public string CopyFromWeek
        {
            get {
                return _copyFromWeek;
            }
        }
        public string CopyFromDay
        {
            get {
                return _copyFromDay;
            }
        }
        public string AddComments
        {
            get {
                return _addComments;
            }
        }
        public string WritePassword
        {
            get {
                return _writePassword;
            }
        }
        public string EditComments
        {
            get {
                return _editComments;
            }
        }
        public string ReadPassword
        {
            get {
                return _readPassword;
            }
        }
        public string CanChangeTimelines
        {
            get {
                return _canChangeTimelines;
            }
        }
        public string CanUpdateAttendance
        {
            get {
                return _canUpdateAttendance;
            }
        }
        public string CanUpdateComments
        {
            get {
                return _canUpdateComments;
            }
        }
        public string CanUpdateHours
        {
            get {
                return _canUpdateHours;
            }
        }
        public string ConfirmWritePassword
        {
            get {
                return _confirmWritePassword;
            }
        }
        /// <summary>
        /// Returns " hrs" with its leading space, for use straight after a number.
        /// </summary>
        public string Hours
        {
            get {
                return _hours;
            }
        }
        public string StaffName
        {
            get {
                return _staffName;
            }
        }
        /// <summary>
        /// Returns the text with its trailing space, ready for a counter.
        /// </summary>
        public string UntitledRota
        {
            get {
                return _untitledRota;
            }
        }
        public string RotaStaffList
        {
            get {
                return _rotaStaffList;
            }
        }
        public string StaffRotaByRole
        {
            get {
                return _staffRotaByRole;
            }
        }
        public string StaffRota
        {
            get {
                return _staffRota;
            }
        }
        public string SetToOpen
        {
            get {
                return _setToOpen;
            }
        }
        /// <summary>
        /// SetToNull and None return the same default word from two separate fields.
        /// </summary>
        public string SetToNull
        {
            get {
                return _setToNull;
            }
        }
        public string None
        {
            get {
                return _none;
            }
        }
        public string Home
        {
            get {
                return _home;
            }
        }
        public string Send
        {
            get {
                return _send;
            }
        }
        public string Release
        {
            get {
                return _release;
            }
        }
        public string Unallocated
        {
            get {
                return _unallocated;
            }
        }
        public string ViewComments
        {
            get {
                return _viewComments;
            }
        }
        public string Paid
        {
            get {
                return _paid;
            }
        }
        public string NoOfHours
        {
            get {
                return _noOfHours;
            }
        }
        public string NoPaidHours
        {
            get {
                return _noPaidHours;
            }
        }
        public string StaffLevelBreakdown
        {
            get {
                return _staffLevelBreakdown;
            }
        }
        public string PercActualHours
        {
            get {
                return _percActualHours;
            }
        }
        public string TotalHoliday
        {
            get {
                return _totalHoliday;
            }
        }
        public string PrintLogo
        {
            get {
                return _printLogo;
            }
        }
        public string PercOfHours
        {
            get {
                return _percOfHours;
            }
        }
        public string RepeatReportHeader
        {
            get {
                return _repeatReportHeader;
            }
        }
        public string PercOfTimes
        {
            get {
                return _percOfTimes;
            }
        }
        public string NoOfTimes
        {
            get {
                return _noOfTimes;
            }
        }
        public string PercOfDays
        {
            get {
                return _percOfDays;
            }
        }
        public string NoOfDays
        {
            get {
                return _noOfDays;
            }
        }
        public string RotaAnalysisReport
        {
            get {
                return _rotaAnalysisReport;
            }
        }
        public string NoActualHours
        {
            get {
                return _noActualHours;
            }
        }
        /// <summary>
        /// Page and Of return bare words; "Page" + " 3 " + "of" + " 7" gives "Page 3 of 7".
        /// </summary>
        public string Page
        {
            get {
                return _page;
            }
        }
        public string ReasonTotal
        {
            get {
                return _reasonTotal;
            }
        }
        public string RoleTotal
        {
            get {
                return _roleTotal;
            }
        }
        public string Unavailable
        {
            get {
                return _unavailable;
            }
        }
        public string FinalTotal
        {
            get {
                return _finalTotal;
            }
        }
        public string StatusTotal
        {
            get {
                return _statusTotal;
            }
        }
        public string PercPaidHours
        {
            get {
                return _percPaidHours;
            }
        }
        public string Of
        {
            get {
                return _of;
            }
        }
        public string StatusAnalysisAlt
        {
            get {
                return _statusAnalysisAlt;
            }
        }
        public string StatusAnalysis
        {
            get {
                return _statusAnalysis;
            }
        }
        public string RoleAnalysisAlt
        {
            get {
                return _roleAnalysisAlt;
            }
        }
        public string RoleAnalysis
        {
            get {
                return _roleAnalysis;
            }
        }
        public string AbsenceAnalysisAlt
        {
            get {
                return _absenceAnalysisAlt;
            }
        }
        public string AbsenceAnalysis
        {
            get {
                return _absenceAnalysis;
            }
        }
        public string StaffTotal
        {
            get {
                return _staffTotal;
            }
        }
        public string DiaryComments
        {
            get {
                return _diaryComments;
            }
        }
        public string PreviewActualDates
        {
            get {
                return _previewActualDates;
            }
        }
        public string HideOtherStaffDays
        {
            get {
                return _hideOtherStaffDays;
            }
        }
        public string DefaultOnly
        {
            get {
                return _defaultOnly;
            }
        }
        public string Filters
        {
            get {
                return _filters;
            }
        }
        /// <summary>
        /// Reads _clear_Text; Close_Text further down reads _close_Text.
        /// </summary>
        public string Clear_Text
        {
            get {
                return _clear_Text;
            }
        }
        public string TemplateCycle
        {
            get {
                return _templateCycle;
            }
        }
        public string WholeDay
        {
            get {
                return _wholeDay;
            }
        }
        public string StatusCycle
        {
            get {
                return _statusCycle;
            }
        }
        public string Toggle
        {
            get {
                return _toggle;
            }
        }
        public string RoleCycle
        {
            get {
                return _roleCycle;
            }
        }
        public string Dwork
        {
            get {
                return _dwork;
            }
        }
        public string SettoClosed
        {
            get {
                return _settoClosed;
            }
        }
        public string SetBankHoliday
        {
            get {
                return _setBankHoliday;
            }
        }
        public string ResetColumn
        {
            get {
                return _resetColumn;
            }
        }
        public string Timesheet
        {
            get {
                return _timesheet;
            }
        }
        public string InvalidInput
        {
            get {
                return _invalidInput;
            }
        }
        public string LogWindow
        {
            get {
                return _logWindow;
            }
        }
        /// <summary>
        /// The bare word; ReportBase_PRTT1002 gives the bracketed form with a leading space.
        /// </summary>
        public string Continued
        {
            get {
                return _continued;
            }
        }
        public string Role
        {
            get {
                return _role;
            }
        }
        /// <summary>
        /// Save and As return separate words; join them with a space for a "Save As" caption.
        /// </summary>
        public string Save
        {
            get {
                return _save;
            }
        }
        public string As
        {
            get {
                return _as;
            }
        }
        public string ByDefault
        {
            get {
                return _byDefault;
            }
        }
        /// <summary>
        /// Returns "(with)" with its brackets included.
        /// </summary>
        public string With
        {
            get {
                return _with;
            }
        }
        public string Rota
        {
            get {
                return _rota;
            }
        }
        public string HasComments
        {
            get {
                return _hasComments;
            }
        }
        public string ActualHours
        {
            get {
                return _actualHours;
            }
        }
        public string Worked
        {
            get {
                return _worked;
            }
        }
        public string CancelEntry
        {
            get {
                return _cancelEntry;
            }
        }
        public string Comments
        {
            get {
                return _comments;
            }
        }
        /// <summary>
        /// Sunday and Monday are the only weekday-name properties.
        /// </summary>
        public string Sunday
        {
            get {
                return _sunday;
            }
        }
        public string Monday
        {
            get {
                return _monday;
            }
        }
        public string Absent
        {
            get {
                return _absent;
            }
        }
        public string Close_Text
        {
            get {
                return _close_Text;
            }
        }
        public string Present
        {
            get {
                return _present;
            }
        }
        public string ResetToDef
        {
            get {
                return _resetToDef;
            }
        }
        public string AbsenceReason
        {
            get {
                return _absenceReason;
            }
        }
        public string Status
        {
            get {
                return _status;
            }
        }
        public string UnplannedWork
        {
            get {
                return _unplannedWork;
            }
        }
        public string StaffResetEntireRota
        {
            get {
                return _staffResetEntireRota;
            }
        }
        public string DayIndex
        {
            get {
                return _dayIndex;
            }
        }
        public string NextDay
        {
            get {
                return _nextDay;
            }
        }
        public string PrintComplete
        {
            get {
                return _printComplete;
            }
        }
        public string CancelBankHoliday
        {
            get {
                return _cancelBankHoliday;
            }
        }
        public string ResetFromHere
        {
            get {
                return _resetFromHere;
            }
        }
        public string ThreeDayView
        {
            get {
                return _threeDayView;
            }
        }
        public string SortBy
        {
            get {
                return _sortBy;
            }
        }
        public string ShowRolesToolbar
        {
            get {
                return _showRolesToolbar;
            }
        }
        public string PreviousDay
        {
            get {
                return _previousDay;
            }
        }
        public string ShowTemplatesToolbar
        {
            get {
                return _showTemplatesToolbar;
            }
        }
        public string ResetWholeRota
        {
            get {
                return _resetWholeRota;
            }
        }
        /// <summary>
        /// Returns "Unknown " with a trailing space, ready for a noun.
        /// </summary>
        public string Unknown
        {
            get {
                return _unknown;
            }
        }
        /// <summary>
        /// DiaryTemplate and DiaryStatus return the same "Diary: " prefix from separate fields.
        /// </summary>
        public string DiaryTemplate
        {
            get {
                return _diaryTemplate;
            }
        }
        public string DiaryStatus
        {
            get {
                return _diaryStatus;
            }
        }
        public string DiaryCancelled
        {
            get {
                return _diaryCancelled;
            }
        }
        public string DiaryUnknown
        {
            get {
                return _diaryUnknown;
            }
        }
        public string GeneralOptions
        {
            get {
                return _generalOptions;
            }
        }
        public string ViewOptions
        {
            get {
                return _viewOptions;
            }
        }
        public string ShowWelcomeScreen
        {
            get {
                return _showWelcomeScreen;
            }
        }
        public string StartMaximised
        {
            get {
                return _startMaximised;
            }
        }
        public string MaximiseRotas
        {
            get {
                return _maximiseRotas;
            }
        }
        public string ShowStatusToolbar
        {
            get {
                return _showStatusToolbar;
            }
        }
        public string PasswordPageNotes
        {
            get {
                return _passwordPageNotes;
            }
        }
        public string SelectDateRange
        {
            get {
                return _selectDateRange;
            }
        }
        public string GlobalAccess
        {
            get {
                return _globalAccess;
            }
        }
        public string PasswordProtect
        {
            get {
                return _passwordProtect;
            }
        }
        public string GlobalPageNotes
        {
            get {
                return _globalPageNotes;
            }
        }
        public string OneDayView
        {
            get {
                return _oneDayView;
            }
        }
        public string NoReadPasswordWarningTitle
        {
            get {
                return _noReadPasswordWarningTitle;
            }
        }
        public string ShowAllRoleColors
        {
            get {
                return _showAllRoleColors;
            }
        }
        public string IndicateRoleColor
        {
            get {
                return _indicateRoleColor;
            }
        }
        public string RotaProperties
        {
            get {
                return _rotaProperties;
            }
        }
        public string NoReadPasswordWarning
        {
            get {
                return _noReadPasswordWarning;
            }
        }
        public string CanReadRota
        {
            get {
                return _canReadRota;
            }
        }
        public string CanUpdateRoles
        {
            get {
                return _canUpdateRoles;
            }
        }
        public string CanUpdateStatus
        {
            get {
                return _canUpdateStatus;
            }
        }
        public string Error
        {
            get {
                return _error;
            }
        }
        public string CancelEntries
        {
            get {
                return _cancelEntries;
            }
        }
        public string ActiveTimeLine_Set_manual
        {
            get {
                return _activeTimeLine_Set_manual;
            }
        }
        /// <summary>
        /// "&amp;Cancel" and "&amp;OK", with C and O as access keys.
        /// </summary>
        public string BaseEditForm_S1101106
        {
            get {
                return _baseEditForm_S1101106;
            }
        }
        public string BaseEditForm_Text_cmdOK
        {
            get {
                return _baseEditForm_Text_cmdOK;
            }
        }
        /// <summary>
        /// The seven CalendarMain properties return "Total", "Count" or "Type".
        /// </summary>
        public string CalendarMain_FTRC1094
        {
            get {
                return _calendarMain_FTRC1094;
            }
        }
        public string CalendarMain_S1121095
        {
            get {
                return _calendarMain_S1121095;
            }
        }
        public string CalendarMain_S1121096
        {
            get {
                return _calendarMain_S1121096;
            }
        }
        public string CalendarMain_S1121097
        {
            get {
                return _calendarMain_S1121097;
            }
        }
        public string CalendarMain_S1121098
        {
            get {
                return _calendarMain_S1121098;
            }
        }
        public string CalendarMain_S1121099
        {
            get {
                return _calendarMain_S1121099;
            }
        }
        public string CalendarMain_S1121100
        {
            get {
                return _calendarMain_S1121100;
            }
        }
        public string CTimeLine_Set_manual
        {
            get {
                return _cTimeLine_Set_manual;
            }
        }
        /// <summary>
        /// DayContextMenu_NMIT1111 and DayContextMenu_NMIT1113 both return "Comments...".
        /// </summary>
        public string DayContextMenu_NMIT1111
        {
            get {
                return _dayContextMenu_NMIT1111;
            }
        }
        public string DayContextMenu_NMIT1112
        {
            get {
                return _dayContextMenu_NMIT1112;
            }
        }
        public string DayContextMenu_NMIT1113
        {
            get {
                return _dayContextMenu_NMIT1113;
            }
        }
        public string DayContextMenu_NMIT1114
        {
            get {
                return _dayContextMenu_NMIT1114;
            }
        }
        public string DayContextMenu_NMIT1115
        {
            get {
                return _dayContextMenu_NMIT1115;
            }
        }
        public string DayContextMenu_NMIT1116
        {
            get {
                return _dayContextMenu_NMIT1116;
            }
        }
        public string DayContextMenu_NMIT1117
        {
            get {
                return _dayContextMenu_NMIT1117;
            }
        }
        public string DayContextMenu_NMIT1118
        {
            get {
                return _dayContextMenu_NMIT1118;
            }
        }
        public string DayContextMenu_NMIT1119
        {
            get {
                return _dayContextMenu_NMIT1119;
            }
        }
        public string DayContextMenu_NMIT1120
        {
            get {
                return _dayContextMenu_NMIT1120;
            }
        }
        public string DayContextMenu_NMIT1121
        {
            get {
                return _dayContextMenu_NMIT1121;
            }
        }
        public string DayContextMenu_NMIT1122
        {
            get {
                return _dayContextMenu_NMIT1122;
            }
        }
        /// <summary>
        /// DayContextMenu_SMAN0001 and DayContextMenu_SMAN002 both return "Role"; note the
        /// different digit counts.
        /// </summary>
        public string DayContextMenu_SMAN0001
        {
            get {
                return _dayContextMenu_SMAN0001;
            }
        }
        public string DayContextMenu_SMAN002
        {
            get {
                return _dayContextMenu_SMAN002;
            }
        }
        /// <summary>
        /// The diary toolbar captions, without ampersands.
        /// </summary>
        public string DiaryToolbar_ADBU0902
        {
            get {
                return _diaryToolbar_ADBU0902;
            }
        }
        public string DiaryToolbar_ADBU0903
        {
            get {
                return _diaryToolbar_ADBU0903;
            }
        }
        public string DiaryToolbar_ADBU0904
        {
            get {
                return _diaryToolbar_ADBU0904;
            }
        }
        public string DiaryToolbar_ADBU0905
        {
            get {
                return _diaryToolbar_ADBU0905;
            }
        }
        public string DiaryToolbar_ADBU0906
        {
            get {
                return _diaryToolbar_ADBU0906;
            }
        }
        public string DiaryToolbar_ADBU0907
        {
            get {
                return _diaryToolbar_ADBU0907;
            }
        }
        public string DiaryToolbar_ADBU0908
        {
            get {
                return _diaryToolbar_ADBU0908;
            }
        }
        /// <summary>
        /// frmDefineWorkingDays_S1120101 returns "Day " with a trailing space for a day number.
        /// </summary>
        public string frmDefineWorkingDays_S1100100
        {
            get {
                return _frmDefineWorkingDays_S1100100;
            }
        }
        public string frmDefineWorkingDays_S1120101
        {
            get {
                return _frmDefineWorkingDays_S1120101;
            }
        }
        public string frmDefineWorkingDays_Text_chkEnableTimeLine
        {
            get {
                return _frmDefineWorkingDays_Text_chkEnableTimeLine;
            }
        }
        public string frmDefineWorkingDays_Text_chkShowOffset
        {
            get {
                return _frmDefineWorkingDays_Text_chkShowOffset;
            }
        }
        public string frmDefineWorkingDays_Text_optWorking
        {
            get {
                return _frmDefineWorkingDays_Text_optWorking;
            }
        }
        public string frmDefineWorkingDays_Text_optHours
        {
            get {
                return _frmDefineWorkingDays_Text_optHours;
            }
        }
        public string frmDefineWorkingDays_Text_cmdOK
        {
            get {
                return _frmDefineWorkingDays_Text_cmdOK;
            }
        }
        public string frmDefineWorkingDays_Text_chkRoleColor
        {
            get {
                return _frmDefineWorkingDays_Text_chkRoleColor;
            }
        }
        public string frmDefineWorkingDays_Text_Text
        {
            get {
                return _frmDefineWorkingDays_Text_Text;
            }
        }
        /// <summary>
        /// The same text as ProductNameExternal, read from an instance field rather than the
        /// constant.
        /// </summary>
        public string frmDiary_Text_Text
        {
            get {
                return _frmDiary_Text_Text;
            }
        }
        public string frmDiary_Mbox0913
        {
            get {
                return _frmDiary_Mbox0913;
            }
        }
        public string frmDiary_Mbox0913_02
        {
            get {
                return _frmDiary_Mbox0913_02;
            }
        }
        public string frmLogin_Text_cmdChangePassword
        {
            get {
                return _frmLogin_Text_cmdChangePassword;
            }
        }
        /// <summary>
        /// The only frmMiscMaintenanceForm property.
        /// </summary>
        public string frmMiscMaintenanceForm_S1100013
        {
            get {
                return _frmMiscMaintenanceForm_S1100013;
            }
        }
        public string frmNewRotaDialog_Text_label1
        {
            get {
                return _frmNewRotaDialog_Text_label1;
            }
        }
        public string frmNewRotaDialog_Text_label2
        {
            get {
                return _frmNewRotaDialog_Text_label2;
            }
        }
        /// <summary>
        /// Close, Cancel, a label with a colon, a title, and the Mbox0035 sentence with its
        /// heading.
        /// </summary>
        public string frmPayScale_S1101138
        {
            get {
                return _frmPayScale_S1101138;
            }
        }
        public string frmPayScale_S1101139
        {
            get {
                return _frmPayScale_S1101139;
            }
        }
        public string frmPayScale_Text_label1
        {
            get {
                return _frmPayScale_Text_label1;
            }
        }
        public string frmPayScale_Text_Text
        {
            get {
                return _frmPayScale_Text_Text;
            }
        }
        public string frmPayScale_Mbox0035_02
        {
            get {
                return _frmPayScale_Mbox0035_02;
            }
        }
        public string frmPayScale_Mbox0035
        {
            get {
                return _frmPayScale_Mbox0035;
            }
        }
        /// <summary>
        /// frmPreferences_Text_label4 returns the lowercase "and" that goes between two values.
        /// </summary>
        public string frmPreferences_Text_label4
        {
            get {
                return _frmPreferences_Text_label4;
            }
        }
        public string frmPreferences_Text_label3
        {
            get {
                return _frmPreferences_Text_label3;
            }
        }
        public string frmPreferences_Text_button2
        {
            get {
                return _frmPreferences_Text_button2;
            }
        }
        public string frmPreferences_Text_button1
        {
            get {
                return _frmPreferences_Text_button1;
            }
        }
        public string frmPreferences_Text_label1
        {
            get {
                return _frmPreferences_Text_label1;
            }
        }
        public string frmPreferences_Text_Text
        {
            get {
                return _frmPreferences_Text_Text;
            }
        }
        public string frmPreferences_Mbox0917
        {
            get {
                return _frmPreferences_Mbox0917;
            }
        }
        public string frmPreferences_Mbox0918
        {
            get {
                return _frmPreferences_Mbox0918;
            }
        }
        /// <summary>
        /// Returns " (Read Only)" with its leading space, ready to follow a title.
        /// </summary>
        public string frmRotaHost_Set_manual
        {
            get {
                return _frmRotaHost_Set_manual;
            }
        }
        public string frmRotaHost_Text_Text
        {
            get {
                return _frmRotaHost_Text_Text;
            }
        }
        public string frmRotaHost_Mbox0920_02
        {
            get {
                return _frmRotaHost_Mbox0920_02;
            }
        }
        public string frmRotaHost_Mbox0920
        {
            get {
                return _frmRotaHost_Mbox0920;
            }
        }
        public string frmRotaHost_Mbox0921_02
        {
            get {
                return _frmRotaHost_Mbox0921_02;
            }
        }
        public string frmRotaHost_Mbox0921
        {
            get {
                return _frmRotaHost_Mbox0921;
            }
        }
        /// <summary>
        /// The four frmStaff labels that have defaults, declared out of numeric order.
        /// </summary>
        public string frmStaff_Text_label15
        {
            get {
                return _frmStaff_Text_label15;
            }
        }
        public string frmStaff_Text_label16
        {
            get {
                return _frmStaff_Text_label16;
            }
        }
        public string frmStaff_Text_label12
        {
            get {
                return _frmStaff_Text_label12;
            }
        }
        public string frmStaff_Text_label10
        {
            get {
                return _frmStaff_Text_label10;
            }
        }
        /// <summary>
        /// Returns the same " (Read Only)" suffix as frmRotaHost_Set_manual, from a separate field.
        /// </summary>
        public string frmStaffMenu_S1080026
        {
            get {
                return _frmStaffMenu_S1080026;
            }
        }
        public string frmStaffMenu_S1100027
        {
            get {
                return _frmStaffMenu_S1100027;
            }
        }
        public string frmStaffMenu_S1100028
        {
            get {
                return _frmStaffMenu_S1100028;
            }
        }
        public string frmStaffMenu_S1100029
        {
            get {
                return _frmStaffMenu_S1100029;
            }
        }
        public string frmStaffMenu_S1100030
        {
            get {
                return _frmStaffMenu_S1100030;
            }
        }
        public string frmStaffMenu_S1100031
        {
            get {
                return _frmStaffMenu_S1100031;
            }
        }
        public string frmStaffMenu_S1100032
        {
            get {
                return _frmStaffMenu_S1100032;
            }
        }
        public string frmStaffMenu_Text_chkHide
        {
            get {
                return _frmStaffMenu_Text_chkHide;
            }
        }
        public string frmStaffMenu_Text_cmdWorkingDays
        {
            get {
                return _frmStaffMenu_Text_cmdWorkingDays;
            }
        }
        public string frmStaffMenu_Text_Text
        {
            get {
                return _frmStaffMenu_Text_Text;
            }
        }
        public string frmStaffMenu_Mbox0033
        {
            get {
                return _frmStaffMenu_Mbox0033;
            }
        }
        public string frmStaffMenu_Mbox0033_02
        {
            get {
                return _frmStaffMenu_Mbox0033_02;
            }
        }
        /// <summary>
        /// The timeline item labels end in colons; chkPlus1 and cmdSetToNull return "+1" and "-".
        /// </summary>
        public string frmTimelineItem_Text_label1
        {
            get {
                return _frmTimelineItem_Text_label1;
            }
        }
        public string frmTimelineItem_Text_label2
        {
            get {
                return _frmTimelineItem_Text_label2;
            }
        }
        public string frmTimelineItem_Text_label4
        {
            get {
                return _frmTimelineItem_Text_label4;
            }
        }
        public string frmTimelineItem_Text_cmdOK
        {
            get {
                return _frmTimelineItem_Text_cmdOK;
            }
        }
        public string frmTimelineItem_Text_chkPlus1
        {
            get {
                return _frmTimelineItem_Text_chkPlus1;
            }
        }
        public string frmTimelineItem_Text_label3
        {
            get {
                return _frmTimelineItem_Text_label3;
            }
        }
        public string frmTimelineItem_Text_label5
        {
            get {
                return _frmTimelineItem_Text_label5;
            }
        }
        public string frmTimelineItem_Text_cmdSetToNull
        {
            get {
                return _frmTimelineItem_Text_cmdSetToNull;
            }
        }
        public string frmTimelineItem_Text_lblSection
        {
            get {
                return _frmTimelineItem_Text_lblSection;
            }
        }
        public string frmTimelineItem_Text_Text
        {
            get {
                return _frmTimelineItem_Text_Text;
            }
        }
        public string frmTimelineItem_Mbox0923_02
        {
            get {
                return _frmTimelineItem_Mbox0923_02;
            }
        }
        public string frmTimelineItem_Mbox0923
        {
            get {
                return _frmTimelineItem_Mbox0923;
            }
        }
        /// <summary>
        /// frmTimelineItem_Mbox0924_02 and _03 return ":00 and " and ":00.", the pieces that follow
        /// each hour in the start-time message.
        /// </summary>
        public string frmTimelineItem_Mbox0924_02
        {
            get {
                return _frmTimelineItem_Mbox0924_02;
            }
        }
        public string frmTimelineItem_Mbox0924_03
        {
            get {
                return _frmTimelineItem_Mbox0924_03;
            }
        }
        public string frmTimelineItem_Mbox0924_04
        {
            get {
                return _frmTimelineItem_Mbox0924_04;
            }
        }
        public string frmTimelineItem_Mbox0924
        {
            get {
                return _frmTimelineItem_Mbox0924;
            }
        }
        /// <summary>
        /// frmTimelineItem_Mbox0925 opens the end-time message built the same way as the start-time
        /// one.
        /// </summary>
        public string frmTimelineItem_Mbox0925
        {
            get {
                return _frmTimelineItem_Mbox0925;
            }
        }
        public string frmTimelineItem_Mbox0925_02
        {
            get {
                return _frmTimelineItem_Mbox0925_02;
            }
        }
        public string frmTimelineItem_Mbox0925_04
        {
            get {
                return _frmTimelineItem_Mbox0925_04;
            }
        }
        public string frmTimelineItem_Mbox0925_03
        {
            get {
                return _frmTimelineItem_Mbox0925_03;
            }
        }
        public string frmTimelineItem_Mbox0926
        {
            get {
                return _frmTimelineItem_Mbox0926;
            }
        }
        public string frmTimelineItem_Mbox0926_02
        {
            get {
                return _frmTimelineItem_Mbox0926_02;
            }
        }
        public string frmTimelineItem_Mbox0927_02
        {
            get {
                return _frmTimelineItem_Mbox0927_02;
            }
        }
        public string frmTimelineItem_Mbox0927
        {
            get {
                return _frmTimelineItem_Mbox0927;
            }
        }
        /// <summary>
        /// The menu captions return their ampersands; a menu draws them without the &amp; and
        /// underlines the next letter.
        /// </summary>
        public string MainMenuManager_AMIT0939
        {
            get {
                return _mainMenuManager_AMIT0939;
            }
        }
        public string MainMenuManager_AMIT0940
        {
            get {
                return _mainMenuManager_AMIT0940;
            }
        }
        public string MainMenuManager_AMIT0941
        {
            get {
                return _mainMenuManager_AMIT0941;
            }
        }
        public string MainMenuManager_AMIT0942
        {
            get {
                return _mainMenuManager_AMIT0942;
            }
        }
        public string MainMenuManager_AMIT0945
        {
            get {
                return _mainMenuManager_AMIT0945;
            }
        }
        public string MainMenuManager_AMIT0947
        {
            get {
                return _mainMenuManager_AMIT0947;
            }
        }
        public string MainMenuManager_AMIT0948
        {
            get {
                return _mainMenuManager_AMIT0948;
            }
        }
        public string MainMenuManager_AMIT0950
        {
            get {
                return _mainMenuManager_AMIT0950;
            }
        }
        public string MainMenuManager_AMIT0951
        {
            get {
                return _mainMenuManager_AMIT0951;
            }
        }
        public string MainMenuManager_AMIT0952
        {
            get {
                return _mainMenuManager_AMIT0952;
            }
        }
        public string MainMenuManager_AMIT0953
        {
            get {
                return _mainMenuManager_AMIT0953;
            }
        }
        public string MainMenuManager_AMIT0954
        {
            get {
                return _mainMenuManager_AMIT0954;
            }
        }
        public string MainMenuManager_AMIT0955
        {
            get {
                return _mainMenuManager_AMIT0955;
            }
        }
        public string MainMenuManager_AMIT0957
        {
            get {
                return _mainMenuManager_AMIT0957;
            }
        }
        public string MainMenuManager_AMIT0959
        {
            get {
                return _mainMenuManager_AMIT0959;
            }
        }
        public string MainMenuManager_AMIT0961
        {
            get {
                return _mainMenuManager_AMIT0961;
            }
        }
        public string MainMenuManager_AMIT0962
        {
            get {
                return _mainMenuManager_AMIT0962;
            }
        }
        public string MainMenuManager_AMIT0964
        {
            get {
                return _mainMenuManager_AMIT0964;
            }
        }
        public string MainMenuManager_AMIT0965
        {
            get {
                return _mainMenuManager_AMIT0965;
            }
        }
        public string MainMenuManager_AMIT0966
        {
            get {
                return _mainMenuManager_AMIT0966;
            }
        }
        public string MainMenuManager_AMIT0967
        {
            get {
                return _mainMenuManager_AMIT0967;
            }
        }
        public string MainMenuManager_AMIT0968
        {
            get {
                return _mainMenuManager_AMIT0968;
            }
        }
        public string MainMenuManager_AMIT0969
        {
            get {
                return _mainMenuManager_AMIT0969;
            }
        }
        public string MainMenuManager_AMIT0970
        {
            get {
                return _mainMenuManager_AMIT0970;
            }
        }
        public string MainMenuManager_AMIT0971
        {
            get {
                return _mainMenuManager_AMIT0971;
            }
        }
        public string MainMenuManager_AMIT0972
        {
            get {
                return _mainMenuManager_AMIT0972;
            }
        }
        public string MainMenuManager_AMIT0973
        {
            get {
                return _mainMenuManager_AMIT0973;
            }
        }
        public string MainMenuManager_AMIT0974
        {
            get {
                return _mainMenuManager_AMIT0974;
            }
        }
        public string MainMenuManager_AMIT0976
        {
            get {
                return _mainMenuManager_AMIT0976;
            }
        }
        public string MainMenuManager_AMIT0977
        {
            get {
                return _mainMenuManager_AMIT0977;
            }
        }
        public string MainMenuManager_AMIT0978
        {
            get {
                return _mainMenuManager_AMIT0978;
            }
        }
        public string MainMenuManager_AMIT0979
        {
            get {
                return _mainMenuManager_AMIT0979;
            }
        }
        public string MainMenuManager_AMIT0980
        {
            get {
                return _mainMenuManager_AMIT0980;
            }
        }
        public string MainMenuManager_AMIT0982
        {
            get {
                return _mainMenuManager_AMIT0982;
            }
        }
        public string MainMenuManager_AMIT0983
        {
            get {
                return _mainMenuManager_AMIT0983;
            }
        }
        public string MainMenuManager_AMIT0984
        {
            get {
                return _mainMenuManager_AMIT0984;
            }
        }
        public string MainMenuManager_AMIT0985
        {
            get {
                return _mainMenuManager_AMIT0985;
            }
        }
        public string MainMenuManager_AMIT0986
        {
            get {
                return _mainMenuManager_AMIT0986;
            }
        }
        public string MainMenuManager_AMIT0987
        {
            get {
                return _mainMenuManager_AMIT0987;
            }
        }
        public string MainMenuManager_AMIT0988
        {
            get {
                return _mainMenuManager_AMIT0988;
            }
        }
        public string MainMenuManager_AMIT0989
        {
            get {
                return _mainMenuManager_AMIT0989;
            }
        }
        /// <summary>
        /// Toolbar captions without ampersands.
        /// </summary>
        public string MainMenuManager_ADBU0990
        {
            get {
                return _mainMenuManager_ADBU0990;
            }
        }
        public string MainMenuManager_ADBU0991
        {
            get {
                return _mainMenuManager_ADBU0991;
            }
        }
        public string MainMenuManager_ADBU0992
        {
            get {
                return _mainMenuManager_ADBU0992;
            }
        }
        public string MainMenuManager_ADBU0993
        {
            get {
                return _mainMenuManager_ADBU0993;
            }
        }
        public string MainMenuManager_ADBU0994
        {
            get {
                return _mainMenuManager_ADBU0994;
            }
        }
        public string MainMenuManager_ADBU0995
        {
            get {
                return _mainMenuManager_ADBU0995;
            }
        }
        public string MainMenuManager_ADBU0996
        {
            get {
                return _mainMenuManager_ADBU0996;
            }
        }
        public string MainMenuManager_ADBU0997
        {
            get {
                return _mainMenuManager_ADBU0997;
            }
        }
        public string MainMenuManager_ADBU0998
        {
            get {
                return _mainMenuManager_ADBU0998;
            }
        }
        /// <summary>
        /// The first-day-of-week message and its heading.
        /// </summary>
        public string MainMenuManager_Mbox0999_02
        {
            get {
                return _mainMenuManager_Mbox0999_02;
            }
        }
        public string MainMenuManager_Mbox0999
        {
            get {
                return _mainMenuManager_Mbox0999;
            }
        }
        /// <summary>
        /// From here the properties read the fields declared under the note that they have no
        /// language file entry.
        /// </summary>
        public string Analysing
        {
            get {
                return _analysing;
            }
        }
        public string Away3
        {
            get {
                return _away3;
            }
        }
        public string CalendardataunA
        {
            get {
                return _calendardataunA;
            }
        }
        public string CmMnuSearch
        {
            get {
                return _cmMnuSearch;
            }
        }
        public string Daily
        {
            get {
                return _daily;
            }
        }
        /// <summary>
        /// DayContextMenu_NMIT1127 returns a bracketed placeholder; 1128, 1132 and 1183 plain
        /// captions.
        /// </summary>
        public string DayContextMenu_NMIT1127
        {
            get {
                return _dayContextMenu_NMIT1127;
            }
        }
        public string DayContextMenu_NMIT1128
        {
            get {
                return _dayContextMenu_NMIT1128;
            }
        }
        public string DayContextMenu_NMIT1132
        {
            get {
                return _dayContextMenu_NMIT1132;
            }
        }
        public string DayContextMenu_NMIT1183
        {
            get {
                return _dayContextMenu_NMIT1183;
            }
        }
        /// <summary>
        /// Gen_DistributeUnallocatedParenthesis returns the lowercase bracketed "(unallocated)".
        /// </summary>
        public string Gen_DistributeUnallocatedParenthesis
        {
            get {
                return _gen_DistributeUnallocatedParenthesis;
            }
        }
        public string Gen_GreenBracket
        {
            get {
                return _gen_GreenBracket;
            }
        }
        public string Gen_Overflow
        {
            get {
                return _gen_Overflow;
            }
        }
        public string IssAllAccAllHomeAll
        {
            get {
                return _issAllAccAllHomeAll;
            }
        }
        public string L_Average
        {
            get {
                return _l_Average;
            }
        }
        public string L_Free2
        {
            get {
                return _l_Free2;
            }
        }
        public string L_Hours
        {
            get {
                return _l_Hours;
            }
        }
        public string L_None
        {
            get {
                return _l_None;
            }
        }
        public string L_Over
        {
            get {
                return _l_Over;
            }
        }
        /// <summary>
        /// Returns "Unallocated", the same text as Unallocated from a separate field.
        /// </summary>
        public string RosterAllocation_Unallocated
        {
            get {
                return _rosterAllocation_Unallocated;
            }
        }
        /// <summary>
        /// Returns "Whole Day", not the text of RotaColumnMenu_NMIT1013.
        /// </summary>
        public string RotaAllocation_NMIT1013
        {
            get {
                return _rotaAllocation_NMIT1013;
            }
        }
        /// <summary>
        /// Returns "(changed) " with a trailing space, ready to prefix a title.
        /// </summary>
        public string RotaCancelled
        {
            get {
                return _rotaCancelled;
            }
        }
        /// <summary>
        /// RotaLFull, RotaUFull and RotaUShort return lowercase, capitalised and short forms.
        /// </summary>
        public string RotaLFull
        {
            get {
                return _rotaLFull;
            }
        }
        /// <summary>
        /// The six RotaTab properties return the split options.
        /// </summary>
        public string RotaTab_NoSplit
        {
            get {
                return _rotaTab_NoSplit;
            }
        }
        public string RotaTab_SplitEmploymentCategory
        {
            get {
                return _rotaTab_SplitEmploymentCategory;
            }
        }
        public string RotaTab_SplitPayScale
        {
            get {
                return _rotaTab_SplitPayScale;
            }
        }
        public string RotaTab_SplitRole
        {
            get {
                return _rotaTab_SplitRole;
            }
        }
        public string RotaTab_SplitStaffGroups
        {
            get {
                return _rotaTab_SplitStaffGroups;
            }
        }
        public string RotaTab_SplitStatus
        {
            get {
                return _rotaTab_SplitStatus;
            }
        }
        public string RotaUFull
        {
            get {
                return _rotaUFull;
            }
        }
        public string RotaUShort
        {
            get {
                return _rotaUShort;
            }
        }
        public string Search
        {
            get {
                return _search;
            }
        }
        /// <summary>
        /// Shift and Staff return prefixes with trailing space or ": ", ready for a value.
        /// </summary>
        public string Shift
        {
            get {
                return _shift;
            }
        }
        public string Staff
        {
            get {
                return _staff;
            }
        }
        public string UnsortedGroups
        {
            get {
                return _unsortedGroups;
            }
        }
        /// <summary>
        /// WriteFinish and Writing return progress texts ending in "...".
        /// </summary>
        public string WriteFinish
        {
            get {
                return _writeFinish;
            }
        }
        public string Writing
        {
            get {
                return _writing;
            }
        }
        /// <summary>
        /// The login texts are declared last, but the order of properties has no effect.
        /// </summary>
        public string frmLogin_Text_Text
        {
            get {
                return _frmLogin_Text_Text;
            }
        }
        public string frmLogin_Text_label1
        {
            get {
                return _frmLogin_Text_label1;
            }
        }
        public string frmLogin_Text_label2
        {
            get {
                return _frmLogin_Text_label2;
            }
        }
        public string frmLogin_Text_cmdOk
        {
            get {
                return _frmLogin_Text_cmdOk;
            }
        }
        public string frmLogin_Mbox0916
        {
            get {
                return _frmLogin_Mbox0916;
            }
        }
        public string frmLogin_Mbox0916_02
        {
            get {
                return _frmLogin_Mbox0916_02;
            }
        }
        /// <summary>
        /// The change-password title, three labels without colons, "&amp;OK" and the mismatch
        /// sentence.
        /// </summary>
        public string frmChangePassword_Text_Text
        {
            get {
                return _frmChangePassword_Text_Text;
            }
        }
        public string frmChangePassword_Text_label1
        {
            get {
                return _frmChangePassword_Text_label1;
            }
        }
        public string frmChangePassword_Text_label2
        {
            get {
                return _frmChangePassword_Text_label2;
            }
        }
        public string frmChangePassword_Text_label3
        {
            get {
                return _frmChangePassword_Text_label3;
            }
        }
        public string frmChangePassword_Text_cmdOK
        {
            get {
                return _frmChangePassword_Text_cmdOK;
            }
        }
        public string frmChangePassword_S1100910
        {
            get {
                return _frmChangePassword_S1100910;
            }
        }
        /// <summary>
        /// Session_PasswordChangeError and Session_PasswordSaveError return the wrong-old-password
        /// and failed-save messages.
        /// </summary>
        public string Session_PasswordChangeError
        {
            get {
                return _session_PasswordChangeError;
            }
        }
        public string Session_PasswordSaveError
        {
            get {
                return _session_PasswordSaveError;
            }
        }
        public string frmStartup_Text_Text
        {
            get {
                return _frmStartup_Text_Text;
            }
        }
        /// <summary>
        /// The property name keeps the double underscore of the field.
        /// </summary>
        public string frmStartup_Text__sbar
        {
            get {
                return _frmStartup_Text__sbar;
            }
        }
        /// <summary>
        /// Returns _enterRotaPassword, declared among the general fields above.
        /// </summary>
        public string EnterRotaPassword
        {
            get {
                return _enterRotaPassword;
            }
        }
    }
}
