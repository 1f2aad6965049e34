/*
 * Copies localised text from one typed data row into string fields of Local, one column to one
 * field. Each copy is guarded by the row's generated null test. A column holding DBNull leaves its
 * field at whatever value it already held, while any non-null value, the empty string included,
 * replaces it. The row is only read and the method returns nothing, so the only effect a caller
 * can see is in the fields afterwards. No column is required, so a row may supply any subset of
 * the texts, and rows applied one after another build up a combined set.
 */
using System;
using System.Data.SqlClient;

namespace RotaText
{
public partial class Local
{

/// <summary>
/// Walks the row column by column, testing and copying as it goes, with no loop, lookup table or
/// reflection; the column-to-field mapping is spelled out once per line. A null source throws
/// NullReferenceException at the first null test, before any field changes. An exception raised
/// part-way leaves the fields above that line updated and those below it untouched, so the object
/// can then hold a mix of old and new text. Layering example: row A has Save and Edit filled and
/// row B has only Save. Calling with A and then B leaves _save from B and _edit from A.
/// </summary>
private void FillVariables(dsLocal.LocalisedTextRow source) {

// The null test comes first because reading a typed DataSet column that holds DBNull through its
// generated property throws StrongTypingException; the Is…Null check turns that case into a silent
// skip. Writing == false is the same as applying the ! operator. The test and the read name the
// same column, LangProperty here. A line that tested one column but read another would lose that
// protection for the column it reads, so both names on a line have to change together.
if (source.IsLangPropertyNull() == false) _langProperty = (String)source.LangProperty; 
// Field names are the column name with a leading underscore and the first letter lowercased:
// LangProperty becomes _langProperty. Columns that already start in lowercase, like
// frmMiscMaintenanceForm_DeleteError, keep their spelling unchanged. Adding a text takes three
// things: a column in dsLocal, which produces both the Is…Null method and the property; a string
// field on Local; and a line here. If a column is removed from the typed row, this file stops
// compiling at the line that names it, which is where the change shows up.
if (source.IsfrmMiscMaintenanceForm_DeleteErrorNull() == false) _frmMiscMaintenanceForm_DeleteError = (String)source.frmMiscMaintenanceForm_DeleteError; 
if (source.IsfrmMiscMaintenanceForm_UpdateStaffNull() == false) _frmMiscMaintenanceForm_UpdateStaff = (String)source.frmMiscMaintenanceForm_UpdateStaff; 
// Lines are not sorted by column or grouped by prefix. The frmPreferences texts here appear again
// much further down, and the same is true of frmStaff, frmStatus, frmUser and MainMenuManager.
// Order has no effect on the result, because each line reads its own column and writes its own
// field and none reads a field another line set. A new line can therefore go anywhere in the
// method, but a search by prefix can turn up entries in two places.
if (source.IsfrmPreferences_RefreshNull() == false) _frmPreferences_Refresh = (String)source.frmPreferences_Refresh; 
if (source.IsfrmPreferences_UpdateStaffNull() == false) _frmPreferences_UpdateStaff = (String)source.frmPreferences_UpdateStaff; 
if (source.IsfrmPreferences_AlwaysRotaNull() == false) _frmPreferences_AlwaysRota = (String)source.frmPreferences_AlwaysRota; 
if (source.IsfrmStaff_OffsetNull() == false) _frmStaff_Offset = (String)source.frmStaff_Offset; 
if (source.IsfrmStaff_ClearOffsetNull() == false) _frmStaff_ClearOffset = (String)source.frmStaff_ClearOffset; 
if (source.IsfrmStatus_AllDayErrorNull() == false) _frmStatus_AllDayError = (String)source.frmStatus_AllDayError; 
// The frmUser_Admin, frmUser_Regular and frmUser_ReadOnly columns are tested separately. In one
// row any of them can be DBNull while the others carry text, and then only the filled ones replace
// their fields. After two calls the three fields can therefore come from different rows, with
// nothing here linking them as a group.
if (source.IsfrmUser_AdminNull() == false) _frmUser_Admin = (String)source.frmUser_Admin; 
if (source.IsfrmUser_RegularNull() == false) _frmUser_Regular = (String)source.frmUser_Regular; 
if (source.IsfrmUser_ReadOnlyNull() == false) _frmUser_ReadOnly = (String)source.frmUser_ReadOnly; 
if (source.IsMainMenuManager_FileFilterNull() == false) _mainMenuManager_FileFilter = (String)source.MainMenuManager_FileFilter; 
if (source.IsMainMenuManager_CouldntOpenNull() == false) _mainMenuManager_CouldntOpen = (String)source.MainMenuManager_CouldntOpen; 
if (source.IsStaffReport_OffsetNull() == false) _staffReport_Offset = (String)source.StaffReport_Offset; 
// Once copied, a field holds the string object itself. Strings are immutable, so later edits to
// the row, or dropping the DataSet, do not change text already in the fields. To pick up a changed
// value, FillVariables has to run again with the updated row. The same holds for every assignment
// in this method.
if (source.IsStaffReport_PreviewNull() == false) _staffReport_Preview = (String)source.StaffReport_Preview; 
if (source.IsMainMenuManager_AllFilesNull() == false) _mainMenuManager_AllFiles = (String)source.MainMenuManager_AllFiles; 
if (source.IsMainMenuManager_ReloadNull() == false) _mainMenuManager_Reload = (String)source.MainMenuManager_Reload; 
if (source.IsMainMenuManager_AlreadyOpenNull() == false) _mainMenuManager_AlreadyOpen = (String)source.MainMenuManager_AlreadyOpen; 
if (source.IsMainMenuManager_ShowLogWindowNull() == false) _mainMenuManager_ShowLogWindow = (String)source.MainMenuManager_ShowLogWindow; 
if (source.IsSession_DataLocked1Null() == false) _session_DataLocked1 = (String)source.Session_DataLocked1; 
if (source.IsSession_InvalidODFileNull() == false) _session_InvalidODFile = (String)source.Session_InvalidODFile; 
// The guard skips DBNull only; it does not look at the content of the string. Example: a row with
// DataError set to "" passes the null test, so _dataError becomes the empty string and any earlier
// text in it is lost. A row with DataError set to DBNull skips the line, and _dataError keeps its
// previous value, whether that came from an earlier call or from the field's own starting value.
if (source.IsDataErrorNull() == false) _dataError = (String)source.DataError; 
if (source.IsSession_SelectODFileNull() == false) _session_SelectODFile = (String)source.Session_SelectODFile; 
if (source.IsUnknownUserNull() == false) _unknownUser = (String)source.UnknownUser; 
if (source.IsRotaFileChangedNull() == false) _rotaFileChanged = (String)source.RotaFileChanged; 
if (source.IsOverwriteNull() == false) _overwrite = (String)source.Overwrite; 
if (source.IsFileChangedOverwriteNull() == false) _fileChangedOverwrite = (String)source.FileChangedOverwrite; 
if (source.IsRestartRequiredNull() == false) _restartRequired = (String)source.RestartRequired; 
if (source.IsFileUsedAfterRestartNull() == false) _fileUsedAfterRestart = (String)source.FileUsedAfterRestart; 
if (source.IsNextWeekNull() == false) _nextWeek = (String)source.NextWeek; 
if (source.IsPreviousWeekNull() == false) _previousWeek = (String)source.PreviousWeek; 
if (source.IsSession_PasswordChangeErrorNull() == false) _session_PasswordChangeError = (String)source.Session_PasswordChangeError; 
// Only the first character of the column name is lowered when forming the field name; the rest is
// kept as is. That is why HTMLCopyError becomes _hTMLCopyError rather than _htmlCopyError.
// HTMLWebPages further down follows the same rule. Because C# names are case-sensitive, a field
// spelled any other way is a different member and will not receive this value.
if (source.IsHTMLCopyErrorNull() == false) _hTMLCopyError = (String)source.HTMLCopyError; 
if (source.IsSession_PasswordSaveErrorNull() == false) _session_PasswordSaveError = (String)source.Session_PasswordSaveError; 
// Very short column names follow the same mapping as long ones, with no special handling: On
// becomes _on, and Of, As and NA below become _of, _as and _nA. Each is still guarded by its own
// generated test, such as IsOnNull, so a missing value leaves the field as it was, exactly as for
// the longer columns.
if (source.IsOnNull() == false) _on = (String)source.On; 
if (source.IsSession_LockRetryNull() == false) _session_LockRetry = (String)source.Session_LockRetry; 
if (source.IsSession_LockDataChangedNull() == false) _session_LockDataChanged = (String)source.Session_LockDataChanged; 
if (source.IsSession_LockLostNull() == false) _session_LockLost = (String)source.Session_LockLost; 
if (source.IsConflictNull() == false) _conflict = (String)source.Conflict; 
if (source.IsSession_DataLocked2Null() == false) _session_DataLocked2 = (String)source.Session_DataLocked2; 
if (source.IsSession_CancelWarningNull() == false) _session_CancelWarning = (String)source.Session_CancelWarning; 
if (source.IsSaveConflictNull() == false) _saveConflict = (String)source.SaveConflict; 
// The Index column is copied as a string like every other column here, through the (String) cast.
// Nothing in this method parses, trims or validates a value, so whatever text the row holds is
// stored as is. The same applies to SystemID, DayIndex and Version further down.
if (source.IsIndexNull() == false) _index = (String)source.Index; 
if (source.IsAnErrorOccurredNull() == false) _anErrorOccurred = (String)source.AnErrorOccurred; 
if (source.IsIncludeRotaByRoleNull() == false) _includeRotaByRole = (String)source.IncludeRotaByRole; 
if (source.IsSystemIDNull() == false) _systemID = (String)source.SystemID; 
if (source.IsSelectExportLocationNull() == false) _selectExportLocation = (String)source.SelectExportLocation; 
// This line departs from the naming rule described above. The column Cancel_Text is stored in
// _cancel_text, with a lowercase t after the underscore, whereas Clear_Text, Delete_Text and
// No_Text below keep their capital T in the field name. When adding or searching for a field, go
// by this exact spelling and not by the pattern.
if (source.IsCancel_TextNull() == false) _cancel_text = (String)source.Cancel_Text; 
if (source.IsExportNull() == false) _export = (String)source.Export; 
if (source.IsShowAbsencesNull() == false) _showAbsences = (String)source.ShowAbsences; 
if (source.IsExport_DirDoesNotExistNull() == false) _export_DirDoesNotExist = (String)source.Export_DirDoesNotExist; 
if (source.IsIncludeTimesheetNull() == false) _includeTimesheet = (String)source.IncludeTimesheet; 
if (source.IsBrowseNull() == false) _browse = (String)source.Browse; 
if (source.IsExportLocationNull() == false) _exportLocation = (String)source.ExportLocation; 
if (source.IsExportTypeNull() == false) _exportType = (String)source.ExportType; 
if (source.IsCommonNameNull() == false) _commonName = (String)source.CommonName; 
if (source.IsFirstNameNull() == false) _firstName = (String)source.FirstName; 
// The row exposes a property named Add, and it is read here like any other column. The generated
// IsAddNull test guards it in the same way. Each line's reach is one column, so a change to how
// one text is stored cannot affect the lines around it.
if (source.IsAddNull() == false) _add = (String)source.Add; 
if (source.IsAddPaidHoursNull() == false) _addPaidHours = (String)source.AddPaidHours; 
if (source.IsDataLocationNull() == false) _dataLocation = (String)source.DataLocation; 
if (source.IsInRolesViewNull() == false) _inRolesView = (String)source.InRolesView; 
if (source.IsStaffAffectedPreviewNull() == false) _staffAffectedPreview = (String)source.StaffAffectedPreview; 
if (source.IsTotalWorkNull() == false) _totalWork = (String)source.TotalWork; 
if (source.IsTotalOtherNull() == false) _totalOther = (String)source.TotalOther; 
if (source.IsTotalNull() == false) _total = (String)source.Total; 
if (source.IsExport_TheDirectoryNull() == false) _export_TheDirectory = (String)source.Export_TheDirectory; 
if (source.IsHomePhoneNull() == false) _homePhone = (String)source.HomePhone; 
if (source.IsSurnameNull() == false) _surname = (String)source.Surname; 
if (source.IsWorkPhoneNull() == false) _workPhone = (String)source.WorkPhone; 
if (source.IsGotoFollowingWeekNull() == false) _gotoFollowingWeek = (String)source.GotoFollowingWeek; 
if (source.IsGotoCurrentWeekNull() == false) _gotoCurrentWeek = (String)source.GotoCurrentWeek; 
if (source.IsGotoFirstWeekNull() == false) _gotoFirstWeek = (String)source.GotoFirstWeek; 
if (source.IsWhenOpeningRotaNull() == false) _whenOpeningRota = (String)source.WhenOpeningRota; 
if (source.IsNewDirectoryNull() == false) _newDirectory = (String)source.NewDirectory; 
if (source.IsMobilePhoneNull() == false) _mobilePhone = (String)source.MobilePhone; 
if (source.IsConfirmReadPasswordNull() == false) _confirmReadPassword = (String)source.ConfirmReadPassword; 
if (source.IsExportRotaNull() == false) _exportRota = (String)source.ExportRota; 
if (source.IsCopyDayForwardNull() == false) _copyDayForward = (String)source.CopyDayForward; 
if (source.IsCopyWeekForwardNull() == false) _copyWeekForward = (String)source.CopyWeekForward; 
if (source.IsCopyFromWeekNull() == false) _copyFromWeek = (String)source.CopyFromWeek; 
if (source.IsCopyFromDayNull() == false) _copyFromDay = (String)source.CopyFromDay; 
if (source.IsAddCommentsNull() == false) _addComments = (String)source.AddComments; 
// Columns whose names mention passwords are copied exactly like the label texts around them. The
// method makes no distinction between columns, applies no checks on content or length, and writes
// each value straight into its field.
if (source.IsWritePasswordNull() == false) _writePassword = (String)source.WritePassword; 
if (source.IsEditCommentsNull() == false) _editComments = (String)source.EditComments; 
if (source.IsReadPasswordNull() == false) _readPassword = (String)source.ReadPassword; 
if (source.IsCanChangeTimelinesNull() == false) _canChangeTimelines = (String)source.CanChangeTimelines; 
if (source.IsCanUpdateAttendanceNull() == false) _canUpdateAttendance = (String)source.CanUpdateAttendance; 
if (source.IsCanUpdateCommentsNull() == false) _canUpdateComments = (String)source.CanUpdateComments; 
if (source.IsCanUpdateHoursNull() == false) _canUpdateHours = (String)source.CanUpdateHours; 
if (source.IsWelcomeNull() == false) _welcome = (String)source.Welcome; 
if (source.IsConfirmWritePasswordNull() == false) _confirmWritePassword = (String)source.ConfirmWritePassword; 
if (source.IsHoursNull() == false) _hours = (String)source.Hours; 
if (source.IsStaffNameNull() == false) _staffName = (String)source.StaffName; 
if (source.IsUntitledRotaNull() == false) _untitledRota = (String)source.UntitledRota; 
if (source.IsRotaStaffListNull() == false) _rotaStaffList = (String)source.RotaStaffList; 
if (source.IsStaffRotaByRoleNull() == false) _staffRotaByRole = (String)source.StaffRotaByRole; 
if (source.IsStaffRotaNull() == false) _staffRota = (String)source.StaffRota; 
if (source.IsSetToOpenNull() == false) _setToOpen = (String)source.SetToOpen; 
// The generated test for a column is its name followed by Null. For a column that is itself called
// SetToNull this gives IsSetToNullNull. The doubled word is correct and must be kept; the same
// shape appears for frmStaff_Text_cmdSectionNull and frmTimelineItem_Text_cmdSetToNull below.
if (source.IsSetToNullNull() == false) _setToNull = (String)source.SetToNull; 
if (source.IsEditNull() == false) _edit = (String)source.Edit; 
if (source.IsNoneNull() == false) _none = (String)source.None; 
if (source.IsHomeNull() == false) _home = (String)source.Home; 
if (source.IsSendNull() == false) _send = (String)source.Send; 
if (source.IsReleaseNull() == false) _release = (String)source.Release; 
if (source.IsUnallocatedNull() == false) _unallocated = (String)source.Unallocated; 
if (source.IsViewCommentsNull() == false) _viewComments = (String)source.ViewComments; 
if (source.IsPaidNull() == false) _paid = (String)source.Paid; 
if (source.IsNoOfHoursNull() == false) _noOfHours = (String)source.NoOfHours; 
if (source.IsTemplatesNull() == false) _templates = (String)source.Templates; 
if (source.IsNoPaidHoursNull() == false) _noPaidHours = (String)source.NoPaidHours; 
if (source.IsStaffLevelBreakdownNull() == false) _staffLevelBreakdown = (String)source.StaffLevelBreakdown; 
if (source.IsPercActualHoursNull() == false) _percActualHours = (String)source.PercActualHours; 
if (source.IsTotalHolidayNull() == false) _totalHoliday = (String)source.TotalHoliday; 
if (source.IsPrintLogoNull() == false) _printLogo = (String)source.PrintLogo; 
if (source.IsPercOfHoursNull() == false) _percOfHours = (String)source.PercOfHours; 
if (source.IsRepeatReportHeaderNull() == false) _repeatReportHeader = (String)source.RepeatReportHeader; 
if (source.IsPercOfTimesNull() == false) _percOfTimes = (String)source.PercOfTimes; 
if (source.IsNoOfTimesNull() == false) _noOfTimes = (String)source.NoOfTimes; 
if (source.IsPercOfDaysNull() == false) _percOfDays = (String)source.PercOfDays; 
if (source.IsNoOfDaysNull() == false) _noOfDays = (String)source.NoOfDays; 
if (source.IsRotaAnalysisReportNull() == false) _rotaAnalysisReport = (String)source.RotaAnalysisReport; 
if (source.IsSetStatusNull() == false) _setStatus = (String)source.SetStatus; 
if (source.IsNoActualHoursNull() == false) _noActualHours = (String)source.NoActualHours; 
if (source.IsPageNull() == false) _page = (String)source.Page; 
if (source.IsReasonTotalNull() == false) _reasonTotal = (String)source.ReasonTotal; 
if (source.IsRoleTotalNull() == false) _roleTotal = (String)source.RoleTotal; 
if (source.IsUnavailableNull() == false) _unavailable = (String)source.Unavailable; 
if (source.IsFinalTotalNull() == false) _finalTotal = (String)source.FinalTotal; 
if (source.IsStatusTotalNull() == false) _statusTotal = (String)source.StatusTotal; 
if (source.IsPercPaidHoursNull() == false) _percPaidHours = (String)source.PercPaidHours; 
if (source.IsOfNull() == false) _of = (String)source.Of; 
if (source.IsStatusListNull() == false) _statusList = (String)source.StatusList; 
if (source.IsStatusAnalysisAltNull() == false) _statusAnalysisAlt = (String)source.StatusAnalysisAlt; 
if (source.IsStatusAnalysisNull() == false) _statusAnalysis = (String)source.StatusAnalysis; 
if (source.IsRoleAnalysisAltNull() == false) _roleAnalysisAlt = (String)source.RoleAnalysisAlt; 
if (source.IsRoleAnalysisNull() == false) _roleAnalysis = (String)source.RoleAnalysis; 
if (source.IsAbsenceAnalysisAltNull() == false) _absenceAnalysisAlt = (String)source.AbsenceAnalysisAlt; 
if (source.IsAbsenceAnalysisNull() == false) _absenceAnalysis = (String)source.AbsenceAnalysis; 
if (source.IsStaffTotalNull() == false) _staffTotal = (String)source.StaffTotal; 
if (source.IsDiaryCommentsNull() == false) _diaryComments = (String)source.DiaryComments; 
if (source.IsStaffRolesNull() == false) _staffRoles = (String)source.StaffRoles; 
if (source.IsShowAgainNextTimeNull() == false) _showAgainNextTime = (String)source.ShowAgainNextTime; 
if (source.IsClickForOtherNull() == false) _clickForOther = (String)source.ClickForOther; 
if (source.IsClickForStaffNull() == false) _clickForStaff = (String)source.ClickForStaff; 
if (source.IsClickForHelpNull() == false) _clickForHelp = (String)source.ClickForHelp; 
if (source.IsRegisteredToNull() == false) _registeredTo = (String)source.RegisteredTo; 
if (source.IsCreateNewRotaNull() == false) _createNewRota = (String)source.CreateNewRota; 
if (source.IsDaysRemainingNull() == false) _daysRemaining = (String)source.DaysRemaining; 
if (source.IsPreviewActualDatesNull() == false) _previewActualDates = (String)source.PreviewActualDates; 
if (source.IsHideOtherStaffDaysNull() == false) _hideOtherStaffDays = (String)source.HideOtherStaffDays; 
if (source.IsDefaultOnlyNull() == false) _defaultOnly = (String)source.DefaultOnly; 
if (source.IsFiltersNull() == false) _filters = (String)source.Filters; 
if (source.IsClear_TextNull() == false) _clear_Text = (String)source.Clear_Text; 
if (source.IsDelete_TextNull() == false) _delete_Text = (String)source.Delete_Text; 
if (source.IsOpenExistingNull() == false) _openExisting = (String)source.OpenExisting; 
if (source.IsUnknownStatusNull() == false) _unknownStatus = (String)source.UnknownStatus; 
if (source.IsStaffListNull() == false) _staffList = (String)source.StaffList; 
if (source.IsTemplateCycleNull() == false) _templateCycle = (String)source.TemplateCycle; 
if (source.IsWholeDayNull() == false) _wholeDay = (String)source.WholeDay; 
if (source.IsStatusCycleNull() == false) _statusCycle = (String)source.StatusCycle; 
if (source.IsToggleNull() == false) _toggle = (String)source.Toggle; 
if (source.IsVersionNull() == false) _version = (String)source.Version; 
if (source.IsNoStatusNull() == false) _noStatus = (String)source.NoStatus; 
if (source.IsHTMLWebPagesNull() == false) _hTMLWebPages = (String)source.HTMLWebPages; 
if (source.IsNoRolesNull() == false) _noRoles = (String)source.NoRoles; 
if (source.IsUnknownRoleNull() == false) _unknownRole = (String)source.UnknownRole; 
if (source.IsNoTemplatesNull() == false) _noTemplates = (String)source.NoTemplates; 
if (source.IsUnknownTemplateNull() == false) _unknownTemplate = (String)source.UnknownTemplate; 
if (source.IsNoStaffDetailsNull() == false) _noStaffDetails = (String)source.NoStaffDetails; 
// NA becomes _nA under the first-letter rule, the same way OK_Text becomes _oK_Text further down.
// The remaining capital letters stay as they are in the column name.
if (source.IsNANull() == false) _nA = (String)source.NA; 
if (source.IsRoleCycleNull() == false) _roleCycle = (String)source.RoleCycle; 
// Underscores inside a column name are carried over into the field unchanged, so
// Update_Dialog_Caption becomes _update_Dialog_Caption. Only the first letter changes case.
if (source.IsUpdate_Dialog_CaptionNull() == false) _update_Dialog_Caption = (String)source.Update_Dialog_Caption; 
if (source.IsNo_TextNull() == false) _no_Text = (String)source.No_Text; 
if (source.IsSync_RotaNull() == false) _sync_Rota = (String)source.Sync_Rota; 
if (source.IsDworkNull() == false) _dwork = (String)source.Dwork; 
// The column is spelled SettoClosed, with a lowercase t in the middle, and its field copies that
// spelling as _settoClosed. The test, the getter and the field all use it. Since C# is
// case-sensitive, SetToClosed would be a different name and would not compile against this row.
if (source.IsSettoClosedNull() == false) _settoClosed = (String)source.SettoClosed; 
if (source.IsSetBankHolidayNull() == false) _setBankHoliday = (String)source.SetBankHoliday; 
if (source.IsResetColumnNull() == false) _resetColumn = (String)source.ResetColumn; 
if (source.IsTimesheetNull() == false) _timesheet = (String)source.Timesheet; 
if (source.IsInvalidInputNull() == false) _invalidInput = (String)source.InvalidInput; 
if (source.IsLogWindowNull() == false) _logWindow = (String)source.LogWindow; 
if (source.IsContinuedNull() == false) _continued = (String)source.Continued; 
if (source.IsRoleNull() == false) _role = (String)source.Role; 
if (source.IsSync_DialogNull() == false) _sync_Dialog = (String)source.Sync_Dialog; 
if (source.IsSync_SelectReplacementValuesNull() == false) _sync_SelectReplacementValues = (String)source.Sync_SelectReplacementValues; 
if (source.IsSaveNull() == false) _save = (String)source.Save; 
if (source.IsAsNull() == false) _as = (String)source.As; 
if (source.IsByDefaultNull() == false) _byDefault = (String)source.ByDefault; 
if (source.IsDefaultNull() == false) _default = (String)source.Default; 
if (source.IsWithNull() == false) _with = (String)source.With; 
if (source.IsRotaNull() == false) _rota = (String)source.Rota; 
if (source.IsReportNull() == false) _report = (String)source.Report; 
if (source.IsWeekCommencingNull() == false) _weekCommencing = (String)source.WeekCommencing; 
if (source.IsHasCommentsNull() == false) _hasComments = (String)source.HasComments; 
if (source.IsActualHoursNull() == false) _actualHours = (String)source.ActualHours; 
if (source.IsRalroRaWebFilesNull() == false) _ralroRaWebFiles = (String)source.RalroRaWebFiles; 
if (source.IsAllDayStatusNull() == false) _allDayStatus = (String)source.AllDayStatus; 
if (source.IsWorkedNull() == false) _worked = (String)source.Worked; 
if (source.IsCancelEntryNull() == false) _cancelEntry = (String)source.CancelEntry; 
if (source.IsCommentsNull() == false) _comments = (String)source.Comments; 
if (source.IsNotWorkingNull() == false) _notWorking = (String)source.NotWorking; 
if (source.IsHolidayNull() == false) _holiday = (String)source.Holiday; 
if (source.IsSundayNull() == false) _sunday = (String)source.Sunday; 
if (source.IsMondayNull() == false) _monday = (String)source.Monday; 
// Yes_Text, Close_Text and OK_Text are guarded one by one like the rest. A row that supplies only
// some of them changes only those fields. OK_Text maps to _oK_Text because only its first
// character is lowered.
if (source.IsYes_TextNull() == false) _yes_Text = (String)source.Yes_Text; 
if (source.IsAbsentNull() == false) _absent = (String)source.Absent; 
if (source.IsReadOnlyNull() == false) _readOnly = (String)source.ReadOnly; 
if (source.IsWorkingNull() == false) _working = (String)source.Working; 
if (source.IsClose_TextNull() == false) _close_Text = (String)source.Close_Text; 
if (source.IsOK_TextNull() == false) _oK_Text = (String)source.OK_Text; 
if (source.IsPresentNull() == false) _present = (String)source.Present; 
if (source.IsResetToDefNull() == false) _resetToDef = (String)source.ResetToDef; 
if (source.IsAbsenceReasonNull() == false) _absenceReason = (String)source.AbsenceReason; 
if (source.IsStatusNull() == false) _status = (String)source.Status; 
if (source.IsSync_AllDayStatusErrorNull() == false) _sync_AllDayStatusError = (String)source.Sync_AllDayStatusError; 
if (source.IsSync_DeletedNull() == false) _sync_Deleted = (String)source.Sync_Deleted; 
if (source.IsIllnessNull() == false) _illness = (String)source.Illness; 
if (source.IsUnplannedWorkNull() == false) _unplannedWork = (String)source.UnplannedWork; 
if (source.IsStaffResetEntireRotaNull() == false) _staffResetEntireRota = (String)source.StaffResetEntireRota; 
if (source.IsDayIndexNull() == false) _dayIndex = (String)source.DayIndex; 
if (source.IsNextDayNull() == false) _nextDay = (String)source.NextDay; 
if (source.IsPrintCompleteNull() == false) _printComplete = (String)source.PrintComplete; 
if (source.IsCancelBankHolidayNull() == false) _cancelBankHoliday = (String)source.CancelBankHoliday; 
if (source.IsResetFromHereNull() == false) _resetFromHere = (String)source.ResetFromHere; 
if (source.IsOtherNull() == false) _other = (String)source.Other; 
if (source.IsThreeDayViewNull() == false) _threeDayView = (String)source.ThreeDayView; 
if (source.IsSortByNull() == false) _sortBy = (String)source.SortBy; 
if (source.IsShowRolesToolbarNull() == false) _showRolesToolbar = (String)source.ShowRolesToolbar; 
if (source.IsPreviousDayNull() == false) _previousDay = (String)source.PreviousDay; 
if (source.IsShowTemplatesToolbarNull() == false) _showTemplatesToolbar = (String)source.ShowTemplatesToolbar; 
if (source.IsResetWholeRotaNull() == false) _resetWholeRota = (String)source.ResetWholeRota; 
if (source.IsUnknownNull() == false) _unknown = (String)source.Unknown; 
if (source.IsDiaryTemplateNull() == false) _diaryTemplate = (String)source.DiaryTemplate; 
if (source.IsDiaryStatusNull() == false) _diaryStatus = (String)source.DiaryStatus; 
if (source.IsDiaryCancelledNull() == false) _diaryCancelled = (String)source.DiaryCancelled; 
if (source.IsDiaryUnknownNull() == false) _diaryUnknown = (String)source.DiaryUnknown; 
if (source.IsGeneralOptionsNull() == false) _generalOptions = (String)source.GeneralOptions; 
if (source.IsViewOptionsNull() == false) _viewOptions = (String)source.ViewOptions; 
if (source.IsShowWelcomeScreenNull() == false) _showWelcomeScreen = (String)source.ShowWelcomeScreen; 
if (source.IsStartMaximisedNull() == false) _startMaximised = (String)source.StartMaximised; 
if (source.IsMaximiseRotasNull() == false) _maximiseRotas = (String)source.MaximiseRotas; 
if (source.IsShowStatusToolbarNull() == false) _showStatusToolbar = (String)source.ShowStatusToolbar; 
if (source.IsPasswordPageNotesNull() == false) _passwordPageNotes = (String)source.PasswordPageNotes; 
if (source.IsSelectDateRangeNull() == false) _selectDateRange = (String)source.SelectDateRange; 
if (source.IsGlobalAccessNull() == false) _globalAccess = (String)source.GlobalAccess; 
if (source.IsPasswordProtectNull() == false) _passwordProtect = (String)source.PasswordProtect; 
if (source.IsGlobalPageNotesNull() == false) _globalPageNotes = (String)source.GlobalPageNotes; 
if (source.IsOneDayViewNull() == false) _oneDayView = (String)source.OneDayView; 
if (source.IsEnterRotaPasswordNull() == false) _enterRotaPassword = (String)source.EnterRotaPassword; 
if (source.IsReplaceStaffPatternNull() == false) _replaceStaffPattern = (String)source.ReplaceStaffPattern; 
// NoReadPasswordWarningTitle and NoReadPasswordWarning are independent columns and are tested
// separately. A row can carry one and not the other, so after a call the two fields may come from
// different sources.
if (source.IsNoReadPasswordWarningTitleNull() == false) _noReadPasswordWarningTitle = (String)source.NoReadPasswordWarningTitle; 
if (source.IsShowAllRoleColorsNull() == false) _showAllRoleColors = (String)source.ShowAllRoleColors; 
if (source.IsIndicateRoleColorNull() == false) _indicateRoleColor = (String)source.IndicateRoleColor; 
if (source.IsRotaPropertiesNull() == false) _rotaProperties = (String)source.RotaProperties; 
if (source.IsNoReadPasswordWarningNull() == false) _noReadPasswordWarning = (String)source.NoReadPasswordWarning; 
if (source.IsReportFilterOptionsNull() == false) _reportFilterOptions = (String)source.ReportFilterOptions; 
if (source.IsCanReadRotaNull() == false) _canReadRota = (String)source.CanReadRota; 
if (source.IsCanUpdateRolesNull() == false) _canUpdateRoles = (String)source.CanUpdateRoles; 
if (source.IsCanUpdateStatusNull() == false) _canUpdateStatus = (String)source.CanUpdateStatus; 
if (source.IsPagePerDayNull() == false) _pagePerDay = (String)source.PagePerDay; 
// ResetPart1EntireRota, ResetPart2 and ResetPart1FromHereOn are separate columns with separate
// guards, even though their names share a stem. A row that fills only one of them updates only
// that field, and nothing here checks that related parts arrive together.
if (source.IsResetPart1EntireRotaNull() == false) _resetPart1EntireRota = (String)source.ResetPart1EntireRota; 
if (source.IsErrorNull() == false) _error = (String)source.Error; 
if (source.IsResetPart2Null() == false) _resetPart2 = (String)source.ResetPart2; 
if (source.IsCancelEntriesNull() == false) _cancelEntries = (String)source.CancelEntries; 
if (source.IsResetPart1FromHereOnNull() == false) _resetPart1FromHereOn = (String)source.ResetPart1FromHereOn; 
// From here the column names mostly take the form of a class or form name, an underscore, and then
// a suffix such as Set_manual, Text_ followed by a control name, or letters followed by digits.
// Each full name is simply an identifier that must match exactly between the test, the getter and
// the field. Nothing in this method splits, parses or depends on the parts of a name.
if (source.IsActiveTimeLine_Set_manualNull() == false) _activeTimeLine_Set_manual = (String)source.ActiveTimeLine_Set_manual; 
if (source.IsBaseEditForm_S1101106Null() == false) _baseEditForm_S1101106 = (String)source.BaseEditForm_S1101106; 
if (source.IsBaseEditForm_Text_cmdOKNull() == false) _baseEditForm_Text_cmdOK = (String)source.BaseEditForm_Text_cmdOK; 
if (source.IsBaseListForm_Text_mnuViewNull() == false) _baseListForm_Text_mnuView = (String)source.BaseListForm_Text_mnuView; 
if (source.IsBaseListForm_Text_mnuAddNull() == false) _baseListForm_Text_mnuAdd = (String)source.BaseListForm_Text_mnuAdd; 
if (source.IsBaseListForm_Text_mnuEditNull() == false) _baseListForm_Text_mnuEdit = (String)source.BaseListForm_Text_mnuEdit; 
if (source.IsBaseListForm_Text_mnuDeleteNull() == false) _baseListForm_Text_mnuDelete = (String)source.BaseListForm_Text_mnuDelete; 
if (source.IsBaseListForm_Text_cmdAddNull() == false) _baseListForm_Text_cmdAdd = (String)source.BaseListForm_Text_cmdAdd; 
if (source.IsBaseListForm_Text_cmdEditNull() == false) _baseListForm_Text_cmdEdit = (String)source.BaseListForm_Text_cmdEdit; 
if (source.IsBaseListForm_Text_cmdDeleteNull() == false) _baseListForm_Text_cmdDelete = (String)source.BaseListForm_Text_cmdDelete; 
if (source.IsBaseListForm_Text_cmdCloseNull() == false) _baseListForm_Text_cmdClose = (String)source.BaseListForm_Text_cmdClose; 
if (source.IsBaseListForm_Text_cmdViewNull() == false) _baseListForm_Text_cmdView = (String)source.BaseListForm_Text_cmdView; 
// BaseListForm_Text_Text ends in Text twice; both parts belong to the column name. Dropping one
// would name a different, non-existent member and fail to compile. The same double ending appears
// for many forms below, such as frmAbout_Text_Text and frmStaff_Text_Text.
if (source.IsBaseListForm_Text_TextNull() == false) _baseListForm_Text_Text = (String)source.BaseListForm_Text_Text; 
if (source.IsBitmapReport_Set_manualNull() == false) _bitmapReport_Set_manual = (String)source.BitmapReport_Set_manual; 
// The digits at the end of these names are part of each column name only. S1121095 and S1121096
// are unrelated columns as far as this code is concerned. Nothing here loops over them, counts
// them, or relies on their numbers being consecutive; each line stands on its own.
if (source.IsCalendarMain_FTRC1094Null() == false) _calendarMain_FTRC1094 = (String)source.CalendarMain_FTRC1094; 
if (source.IsCalendarMain_S1121095Null() == false) _calendarMain_S1121095 = (String)source.CalendarMain_S1121095; 
if (source.IsCalendarMain_S1121096Null() == false) _calendarMain_S1121096 = (String)source.CalendarMain_S1121096; 
if (source.IsCalendarMain_S1121097Null() == false) _calendarMain_S1121097 = (String)source.CalendarMain_S1121097; 
if (source.IsCalendarMain_S1121098Null() == false) _calendarMain_S1121098 = (String)source.CalendarMain_S1121098; 
if (source.IsCalendarMain_S1121099Null() == false) _calendarMain_S1121099 = (String)source.CalendarMain_S1121099; 
if (source.IsCalendarMain_S1121100Null() == false) _calendarMain_S1121100 = (String)source.CalendarMain_S1121100; 
if (source.IsCalendarMain_S1121101Null() == false) _calendarMain_S1121101 = (String)source.CalendarMain_S1121101; 
if (source.IsCalendarMain_S1121102Null() == false) _calendarMain_S1121102 = (String)source.CalendarMain_S1121102; 
if (source.IsCTimeLine_Set_manualNull() == false) _cTimeLine_Set_manual = (String)source.CTimeLine_Set_manual; 
if (source.IsDataReport_Set_manualNull() == false) _dataReport_Set_manual = (String)source.DataReport_Set_manual; 
// The DayContextMenu columns below, Madd1107 through NMIT1122, follow the same one-line pattern.
// Moving, adding or deleting one line changes only that one field's update and leaves its
// neighbours unaffected.
if (source.IsDayContextMenu_Madd1107Null() == false) _dayContextMenu_Madd1107 = (String)source.DayContextMenu_Madd1107; 
if (source.IsDayContextMenu_Madd1108Null() == false) _dayContextMenu_Madd1108 = (String)source.DayContextMenu_Madd1108; 
if (source.IsDayContextMenu_Madd1109Null() == false) _dayContextMenu_Madd1109 = (String)source.DayContextMenu_Madd1109; 
if (source.IsDayContextMenu_Madd1110Null() == false) _dayContextMenu_Madd1110 = (String)source.DayContextMenu_Madd1110; 
if (source.IsDayContextMenu_NMIT1111Null() == false) _dayContextMenu_NMIT1111 = (String)source.DayContextMenu_NMIT1111; 
if (source.IsDayContextMenu_NMIT1112Null() == false) _dayContextMenu_NMIT1112 = (String)source.DayContextMenu_NMIT1112; 
if (source.IsDayContextMenu_NMIT1113Null() == false) _dayContextMenu_NMIT1113 = (String)source.DayContextMenu_NMIT1113; 
if (source.IsDayContextMenu_NMIT1114Null() == false) _dayContextMenu_NMIT1114 = (String)source.DayContextMenu_NMIT1114; 
if (source.IsDayContextMenu_NMIT1115Null() == false) _dayContextMenu_NMIT1115 = (String)source.DayContextMenu_NMIT1115; 
if (source.IsDayContextMenu_NMIT1116Null() == false) _dayContextMenu_NMIT1116 = (String)source.DayContextMenu_NMIT1116; 
if (source.IsDayContextMenu_NMIT1117Null() == false) _dayContextMenu_NMIT1117 = (String)source.DayContextMenu_NMIT1117; 
if (source.IsDayContextMenu_NMIT1118Null() == false) _dayContextMenu_NMIT1118 = (String)source.DayContextMenu_NMIT1118; 
if (source.IsDayContextMenu_NMIT1119Null() == false) _dayContextMenu_NMIT1119 = (String)source.DayContextMenu_NMIT1119; 
if (source.IsDayContextMenu_NMIT1120Null() == false) _dayContextMenu_NMIT1120 = (String)source.DayContextMenu_NMIT1120; 
if (source.IsDayContextMenu_NMIT1121Null() == false) _dayContextMenu_NMIT1121 = (String)source.DayContextMenu_NMIT1121; 
if (source.IsDayContextMenu_NMIT1122Null() == false) _dayContextMenu_NMIT1122 = (String)source.DayContextMenu_NMIT1122; 
// SMAN0001 has four digits and SMAN002 has three. Each line copies its column's name exactly, and
// the field names match that spelling. Making the two look alike would require renaming the column
// in dsLocal and the field together, or the line would stop compiling.
if (source.IsDayContextMenu_SMAN0001Null() == false) _dayContextMenu_SMAN0001 = (String)source.DayContextMenu_SMAN0001; 
if (source.IsDayContextMenu_SMAN002Null() == false) _dayContextMenu_SMAN002 = (String)source.DayContextMenu_SMAN002; 
if (source.IsDiaryToolbar_ADBU0902Null() == false) _diaryToolbar_ADBU0902 = (String)source.DiaryToolbar_ADBU0902; 
if (source.IsDiaryToolbar_ADBU0903Null() == false) _diaryToolbar_ADBU0903 = (String)source.DiaryToolbar_ADBU0903; 
if (source.IsDiaryToolbar_ADBU0904Null() == false) _diaryToolbar_ADBU0904 = (String)source.DiaryToolbar_ADBU0904; 
if (source.IsDiaryToolbar_ADBU0905Null() == false) _diaryToolbar_ADBU0905 = (String)source.DiaryToolbar_ADBU0905; 
if (source.IsDiaryToolbar_ADBU0906Null() == false) _diaryToolbar_ADBU0906 = (String)source.DiaryToolbar_ADBU0906; 
if (source.IsDiaryToolbar_ADBU0907Null() == false) _diaryToolbar_ADBU0907 = (String)source.DiaryToolbar_ADBU0907; 
if (source.IsDiaryToolbar_ADBU0908Null() == false) _diaryToolbar_ADBU0908 = (String)source.DiaryToolbar_ADBU0908; 
// Several classes have their own Set_manual column, for example ActiveTimeLine, BitmapReport,
// CTimeLine, DataReport, frmAbout, frmRotaHost, MiscUpdater, RotaReport, SectionReport,
// StaffReport and TimesheetReport. Each is a distinct column with a distinct field, so filling one
// of them leaves the others untouched.
if (source.IsfrmAbout_Set_manualNull() == false) _frmAbout_Set_manual = (String)source.frmAbout_Set_manual; 
if (source.IsfrmAbout_Text_label2Null() == false) _frmAbout_Text_label2 = (String)source.frmAbout_Text_label2; 
if (source.IsfrmAbout_Text_button1Null() == false) _frmAbout_Text_button1 = (String)source.frmAbout_Text_button1; 
if (source.IsfrmAbout_Text_label3Null() == false) _frmAbout_Text_label3 = (String)source.frmAbout_Text_label3; 
if (source.IsfrmAbout_Text_linkLabel1Null() == false) _frmAbout_Text_linkLabel1 = (String)source.frmAbout_Text_linkLabel1; 
if (source.IsfrmAbout_Text_linkLabel2Null() == false) _frmAbout_Text_linkLabel2 = (String)source.frmAbout_Text_linkLabel2; 
if (source.IsfrmAbout_Text_TextNull() == false) _frmAbout_Text_Text = (String)source.frmAbout_Text_Text; 
if (source.IsfrmAbsenceReason_S1101131Null() == false) _frmAbsenceReason_S1101131 = (String)source.frmAbsenceReason_S1101131; 
if (source.IsfrmAbsenceReason_S1101132Null() == false) _frmAbsenceReason_S1101132 = (String)source.frmAbsenceReason_S1101132; 
if (source.IsfrmAbsenceReason_Text_label1Null() == false) _frmAbsenceReason_Text_label1 = (String)source.frmAbsenceReason_Text_label1; 
if (source.IsfrmAbsenceReason_Text_TextNull() == false) _frmAbsenceReason_Text_Text = (String)source.frmAbsenceReason_Text_Text; 
// Names with and without the _02 suffix are two separate columns, each with its own guard and its
// own field. A row can supply frmAbsenceReason_Mbox0034 and leave frmAbsenceReason_Mbox0034_02 as
// DBNull, or the reverse. After such a call the two fields can come from different rows.
if (source.IsfrmAbsenceReason_Mbox0034Null() == false) _frmAbsenceReason_Mbox0034 = (String)source.frmAbsenceReason_Mbox0034; 
if (source.IsfrmAbsenceReason_Mbox0034_02Null() == false) _frmAbsenceReason_Mbox0034_02 = (String)source.frmAbsenceReason_Mbox0034_02; 
if (source.IsfrmChangePassword_Text_label3Null() == false) _frmChangePassword_Text_label3 = (String)source.frmChangePassword_Text_label3; 
if (source.IsfrmChangePassword_Text_label2Null() == false) _frmChangePassword_Text_label2 = (String)source.frmChangePassword_Text_label2; 
if (source.IsfrmChangePassword_Text_label1Null() == false) _frmChangePassword_Text_label1 = (String)source.frmChangePassword_Text_label1; 
if (source.IsfrmChangePassword_S1100910Null() == false) _frmChangePassword_S1100910 = (String)source.frmChangePassword_S1100910; 
// The spelling of the button suffix differs between forms, cmdOK here and cmdOk for
// frmColorOptions, frmCopyFrom, frmGetDate and frmLogin. Each line follows its own column's
// spelling. Copying a line from one form to another means checking the case of that part as well
// as the form prefix.
if (source.IsfrmChangePassword_Text_cmdOKNull() == false) _frmChangePassword_Text_cmdOK = (String)source.frmChangePassword_Text_cmdOK; 
if (source.IsfrmChangePassword_Text_TextNull() == false) _frmChangePassword_Text_Text = (String)source.frmChangePassword_Text_Text; 
if (source.IsfrmColorOptions_Text_label1Null() == false) _frmColorOptions_Text_label1 = (String)source.frmColorOptions_Text_label1; 
if (source.IsfrmColorOptions_Text_label2Null() == false) _frmColorOptions_Text_label2 = (String)source.frmColorOptions_Text_label2; 
if (source.IsfrmColorOptions_Text_label3Null() == false) _frmColorOptions_Text_label3 = (String)source.frmColorOptions_Text_label3; 
if (source.IsfrmColorOptions_Text_cmdOkNull() == false) _frmColorOptions_Text_cmdOk = (String)source.frmColorOptions_Text_cmdOk; 
if (source.IsfrmColorOptions_Text_button1Null() == false) _frmColorOptions_Text_button1 = (String)source.frmColorOptions_Text_button1; 
if (source.IsfrmColorOptions_Text_chkDefaultNull() == false) _frmColorOptions_Text_chkDefault = (String)source.frmColorOptions_Text_chkDefault; 
if (source.IsfrmColorOptions_Text_TextNull() == false) _frmColorOptions_Text_Text = (String)source.frmColorOptions_Text_Text; 
if (source.IsfrmComments_Text_TextNull() == false) _frmComments_Text_Text = (String)source.frmComments_Text_Text; 
if (source.IsfrmCopyFrom_Text_label1Null() == false) _frmCopyFrom_Text_label1 = (String)source.frmCopyFrom_Text_label1; 
if (source.IsfrmCopyFrom_S1100911Null() == false) _frmCopyFrom_S1100911 = (String)source.frmCopyFrom_S1100911; 
if (source.IsfrmCopyFrom_Text_cmdOkNull() == false) _frmCopyFrom_Text_cmdOk = (String)source.frmCopyFrom_Text_cmdOk; 
if (source.IsfrmCopyFrom_Text_TextNull() == false) _frmCopyFrom_Text_Text = (String)source.frmCopyFrom_Text_Text; 
if (source.IsfrmDayTemplates_Text_label1Null() == false) _frmDayTemplates_Text_label1 = (String)source.frmDayTemplates_Text_label1; 
if (source.IsfrmDayTemplates_S1100912Null() == false) _frmDayTemplates_S1100912 = (String)source.frmDayTemplates_S1100912; 
if (source.IsfrmDayTemplates_Text_cmdOKNull() == false) _frmDayTemplates_Text_cmdOK = (String)source.frmDayTemplates_Text_cmdOK; 
if (source.IsfrmDayTemplates_Text_TextNull() == false) _frmDayTemplates_Text_Text = (String)source.frmDayTemplates_Text_Text; 
if (source.IsfrmDefineWorkingDays_S1100100Null() == false) _frmDefineWorkingDays_S1100100 = (String)source.frmDefineWorkingDays_S1100100; 
if (source.IsfrmDefineWorkingDays_S1120101Null() == false) _frmDefineWorkingDays_S1120101 = (String)source.frmDefineWorkingDays_S1120101; 
// Long names are handled the same way as short ones. The field
// _frmDefineWorkingDays_Text_chkEnableTimeLine is written only when its own column is non-null,
// independently of the frmStaff_Text_chkEnableTimeLine column further down, which has a similar
// tail.
if (source.IsfrmDefineWorkingDays_Text_chkEnableTimeLineNull() == false) _frmDefineWorkingDays_Text_chkEnableTimeLine = (String)source.frmDefineWorkingDays_Text_chkEnableTimeLine; 
if (source.IsfrmDefineWorkingDays_Text_chkShowOffsetNull() == false) _frmDefineWorkingDays_Text_chkShowOffset = (String)source.frmDefineWorkingDays_Text_chkShowOffset; 
if (source.IsfrmDefineWorkingDays_Text_optWorkingNull() == false) _frmDefineWorkingDays_Text_optWorking = (String)source.frmDefineWorkingDays_Text_optWorking; 
if (source.IsfrmDefineWorkingDays_Text_optHoursNull() == false) _frmDefineWorkingDays_Text_optHours = (String)source.frmDefineWorkingDays_Text_optHours; 
if (source.IsfrmDefineWorkingDays_Text_cmdOKNull() == false) _frmDefineWorkingDays_Text_cmdOK = (String)source.frmDefineWorkingDays_Text_cmdOK; 
if (source.IsfrmDefineWorkingDays_S1100102Null() == false) _frmDefineWorkingDays_S1100102 = (String)source.frmDefineWorkingDays_S1100102; 
if (source.IsfrmDefineWorkingDays_Text_chkRoleColorNull() == false) _frmDefineWorkingDays_Text_chkRoleColor = (String)source.frmDefineWorkingDays_Text_chkRoleColor; 
if (source.IsfrmDefineWorkingDays_Text_TextNull() == false) _frmDefineWorkingDays_Text_Text = (String)source.frmDefineWorkingDays_Text_Text; 
if (source.IsfrmDiary_Text_TextNull() == false) _frmDiary_Text_Text = (String)source.frmDiary_Text_Text; 
if (source.IsfrmDiary_Mbox0913Null() == false) _frmDiary_Mbox0913 = (String)source.frmDiary_Mbox0913; 
if (source.IsfrmDiary_Mbox0913_02Null() == false) _frmDiary_Mbox0913_02 = (String)source.frmDiary_Mbox0913_02; 
if (source.IsfrmEmploymentCategories_S1101134Null() == false) _frmEmploymentCategories_S1101134 = (String)source.frmEmploymentCategories_S1101134; 
if (source.IsfrmEmploymentCategories_S1101135Null() == false) _frmEmploymentCategories_S1101135 = (String)source.frmEmploymentCategories_S1101135; 
if (source.IsfrmEmploymentCategories_Text_label1Null() == false) _frmEmploymentCategories_Text_label1 = (String)source.frmEmploymentCategories_Text_label1; 
if (source.IsfrmEmploymentCategories_Text_label2Null() == false) _frmEmploymentCategories_Text_label2 = (String)source.frmEmploymentCategories_Text_label2; 
if (source.IsfrmEmploymentCategories_Text_label3Null() == false) _frmEmploymentCategories_Text_label3 = (String)source.frmEmploymentCategories_Text_label3; 
if (source.IsfrmEmploymentCategories_Text_TextNull() == false) _frmEmploymentCategories_Text_Text = (String)source.frmEmploymentCategories_Text_Text; 
if (source.IsfrmEmploymentCategories_Mbox0020Null() == false) _frmEmploymentCategories_Mbox0020 = (String)source.frmEmploymentCategories_Mbox0020; 
if (source.IsfrmEmploymentCategories_Mbox0020_02Null() == false) _frmEmploymentCategories_Mbox0020_02 = (String)source.frmEmploymentCategories_Mbox0020_02; 
if (source.IsfrmEmploymentCategories_Mbox0021Null() == false) _frmEmploymentCategories_Mbox0021 = (String)source.frmEmploymentCategories_Mbox0021; 
if (source.IsfrmEmploymentCategories_Mbox0021_02Null() == false) _frmEmploymentCategories_Mbox0021_02 = (String)source.frmEmploymentCategories_Mbox0021_02; 
if (source.IsfrmGetDate_Text_label1Null() == false) _frmGetDate_Text_label1 = (String)source.frmGetDate_Text_label1; 
if (source.IsfrmGetDate_S1100914Null() == false) _frmGetDate_S1100914 = (String)source.frmGetDate_S1100914; 
if (source.IsfrmGetDate_Text_cmdOkNull() == false) _frmGetDate_Text_cmdOk = (String)source.frmGetDate_Text_cmdOk; 
if (source.IsfrmGetDate_Text_TextNull() == false) _frmGetDate_Text_Text = (String)source.frmGetDate_Text_Text; 
if (source.IsfrmLogin_Text_cmdChangePasswordNull() == false) _frmLogin_Text_cmdChangePassword = (String)source.frmLogin_Text_cmdChangePassword; 
if (source.IsfrmLogin_Text_cmdOkNull() == false) _frmLogin_Text_cmdOk = (String)source.frmLogin_Text_cmdOk; 
if (source.IsfrmLogin_S1100915Null() == false) _frmLogin_S1100915 = (String)source.frmLogin_S1100915; 
if (source.IsfrmLogin_Text_label2Null() == false) _frmLogin_Text_label2 = (String)source.frmLogin_Text_label2; 
if (source.IsfrmLogin_Text_label1Null() == false) _frmLogin_Text_label1 = (String)source.frmLogin_Text_label1; 
if (source.IsfrmLogin_Text_TextNull() == false) _frmLogin_Text_Text = (String)source.frmLogin_Text_Text; 
if (source.IsfrmLogin_Mbox0916Null() == false) _frmLogin_Mbox0916 = (String)source.frmLogin_Mbox0916; 
if (source.IsfrmLogin_Mbox0916_02Null() == false) _frmLogin_Mbox0916_02 = (String)source.frmLogin_Mbox0916_02; 
// The frmMiscMaintenanceForm columns from S1070001 to S1100017 are read one after another. No line
// depends on another having run first, so reordering them would not change which fields end up
// with which text.
if (source.IsfrmMiscMaintenanceForm_S1070001Null() == false) _frmMiscMaintenanceForm_S1070001 = (String)source.frmMiscMaintenanceForm_S1070001; 
if (source.IsfrmMiscMaintenanceForm_S1070002Null() == false) _frmMiscMaintenanceForm_S1070002 = (String)source.frmMiscMaintenanceForm_S1070002; 
if (source.IsfrmMiscMaintenanceForm_S1070003Null() == false) _frmMiscMaintenanceForm_S1070003 = (String)source.frmMiscMaintenanceForm_S1070003; 
if (source.IsfrmMiscMaintenanceForm_S1070004Null() == false) _frmMiscMaintenanceForm_S1070004 = (String)source.frmMiscMaintenanceForm_S1070004; 
if (source.IsfrmMiscMaintenanceForm_S1070005Null() == false) _frmMiscMaintenanceForm_S1070005 = (String)source.frmMiscMaintenanceForm_S1070005; 
if (source.IsfrmMiscMaintenanceForm_S1070006Null() == false) _frmMiscMaintenanceForm_S1070006 = (String)source.frmMiscMaintenanceForm_S1070006; 
if (source.IsfrmMiscMaintenanceForm_S1070007Null() == false) _frmMiscMaintenanceForm_S1070007 = (String)source.frmMiscMaintenanceForm_S1070007; 
if (source.IsfrmMiscMaintenanceForm_S1070008Null() == false) _frmMiscMaintenanceForm_S1070008 = (String)source.frmMiscMaintenanceForm_S1070008; 
if (source.IsfrmMiscMaintenanceForm_S1080009Null() == false) _frmMiscMaintenanceForm_S1080009 = (String)source.frmMiscMaintenanceForm_S1080009; 
if (source.IsfrmMiscMaintenanceForm_Text_label1Null() == false) _frmMiscMaintenanceForm_Text_label1 = (String)source.frmMiscMaintenanceForm_Text_label1; 
if (source.IsfrmMiscMaintenanceForm_Text_TextNull() == false) _frmMiscMaintenanceForm_Text_Text = (String)source.frmMiscMaintenanceForm_Text_Text; 
if (source.IsfrmMiscMaintenanceForm_S1100010Null() == false) _frmMiscMaintenanceForm_S1100010 = (String)source.frmMiscMaintenanceForm_S1100010; 
if (source.IsfrmMiscMaintenanceForm_S1100011Null() == false) _frmMiscMaintenanceForm_S1100011 = (String)source.frmMiscMaintenanceForm_S1100011; 
if (source.IsfrmMiscMaintenanceForm_S1100012Null() == false) _frmMiscMaintenanceForm_S1100012 = (String)source.frmMiscMaintenanceForm_S1100012; 
if (source.IsfrmMiscMaintenanceForm_S1100013Null() == false) _frmMiscMaintenanceForm_S1100013 = (String)source.frmMiscMaintenanceForm_S1100013; 
if (source.IsfrmMiscMaintenanceForm_S1100014Null() == false) _frmMiscMaintenanceForm_S1100014 = (String)source.frmMiscMaintenanceForm_S1100014; 
if (source.IsfrmMiscMaintenanceForm_S1100015Null() == false) _frmMiscMaintenanceForm_S1100015 = (String)source.frmMiscMaintenanceForm_S1100015; 
if (source.IsfrmMiscMaintenanceForm_S1100016Null() == false) _frmMiscMaintenanceForm_S1100016 = (String)source.frmMiscMaintenanceForm_S1100016; 
if (source.IsfrmMiscMaintenanceForm_S1100017Null() == false) _frmMiscMaintenanceForm_S1100017 = (String)source.frmMiscMaintenanceForm_S1100017; 
// Pairs such as Mbox0018 and Mbox0018_02 stay independent. The code does not require a pair to be
// filled together, and a call that supplies only half a pair leaves the other field as it was.
if (source.IsfrmMiscMaintenanceForm_Mbox0018Null() == false) _frmMiscMaintenanceForm_Mbox0018 = (String)source.frmMiscMaintenanceForm_Mbox0018; 
if (source.IsfrmMiscMaintenanceForm_Mbox0018_02Null() == false) _frmMiscMaintenanceForm_Mbox0018_02 = (String)source.frmMiscMaintenanceForm_Mbox0018_02; 
if (source.IsfrmMiscMaintenanceForm_Mbox0019Null() == false) _frmMiscMaintenanceForm_Mbox0019 = (String)source.frmMiscMaintenanceForm_Mbox0019; 
if (source.IsfrmMiscMaintenanceForm_Mbox0019_02Null() == false) _frmMiscMaintenanceForm_Mbox0019_02 = (String)source.frmMiscMaintenanceForm_Mbox0019_02; 
if (source.IsfrmNewRotaDialog_Text_button1Null() == false) _frmNewRotaDialog_Text_button1 = (String)source.frmNewRotaDialog_Text_button1; 
if (source.IsfrmNewRotaDialog_Text_button2Null() == false) _frmNewRotaDialog_Text_button2 = (String)source.frmNewRotaDialog_Text_button2; 
if (source.IsfrmNewRotaDialog_Text_label1Null() == false) _frmNewRotaDialog_Text_label1 = (String)source.frmNewRotaDialog_Text_label1; 
if (source.IsfrmNewRotaDialog_Text_label2Null() == false) _frmNewRotaDialog_Text_label2 = (String)source.frmNewRotaDialog_Text_label2; 
if (source.IsfrmNewRotaDialog_Text_TextNull() == false) _frmNewRotaDialog_Text_Text = (String)source.frmNewRotaDialog_Text_Text; 
if (source.IsfrmPayScale_S1101138Null() == false) _frmPayScale_S1101138 = (String)source.frmPayScale_S1101138; 
if (source.IsfrmPayScale_S1101139Null() == false) _frmPayScale_S1101139 = (String)source.frmPayScale_S1101139; 
if (source.IsfrmPayScale_Text_label1Null() == false) _frmPayScale_Text_label1 = (String)source.frmPayScale_Text_label1; 
if (source.IsfrmPayScale_Text_TextNull() == false) _frmPayScale_Text_Text = (String)source.frmPayScale_Text_Text; 
// The _02 column is read before its base column here. Order does not matter, because the two lines
// touch different columns and different fields. The same reversed order occurs for frmRoles,
// frmRotaHost, frmStaff, frmTimelineItem, frmUser, frmWeekTemplates, MainMenuManager,
// RotaRowPainter and Session.
if (source.IsfrmPayScale_Mbox0035_02Null() == false) _frmPayScale_Mbox0035_02 = (String)source.frmPayScale_Mbox0035_02; 
if (source.IsfrmPayScale_Mbox0035Null() == false) _frmPayScale_Mbox0035 = (String)source.frmPayScale_Mbox0035; 
if (source.IsfrmPreferences_Text_label4Null() == false) _frmPreferences_Text_label4 = (String)source.frmPreferences_Text_label4; 
if (source.IsfrmPreferences_Text_label3Null() == false) _frmPreferences_Text_label3 = (String)source.frmPreferences_Text_label3; 
if (source.IsfrmPreferences_Text_button2Null() == false) _frmPreferences_Text_button2 = (String)source.frmPreferences_Text_button2; 
if (source.IsfrmPreferences_Text_button1Null() == false) _frmPreferences_Text_button1 = (String)source.frmPreferences_Text_button1; 
if (source.IsfrmPreferences_Text_label1Null() == false) _frmPreferences_Text_label1 = (String)source.frmPreferences_Text_label1; 
if (source.IsfrmPreferences_Text_TextNull() == false) _frmPreferences_Text_Text = (String)source.frmPreferences_Text_Text; 
if (source.IsfrmPreferences_Mbox0917Null() == false) _frmPreferences_Mbox0917 = (String)source.frmPreferences_Mbox0917; 
if (source.IsfrmPreferences_Mbox0918Null() == false) _frmPreferences_Mbox0918 = (String)source.frmPreferences_Mbox0918; 
if (source.IsfrmRoles_S1101153Null() == false) _frmRoles_S1101153 = (String)source.frmRoles_S1101153; 
if (source.IsfrmRoles_S1101154Null() == false) _frmRoles_S1101154 = (String)source.frmRoles_S1101154; 
if (source.IsfrmRoles_Text_label1Null() == false) _frmRoles_Text_label1 = (String)source.frmRoles_Text_label1; 
if (source.IsfrmRoles_Text_label3Null() == false) _frmRoles_Text_label3 = (String)source.frmRoles_Text_label3; 
if (source.IsfrmRoles_Text_TextNull() == false) _frmRoles_Text_Text = (String)source.frmRoles_Text_Text; 
if (source.IsfrmRoles_Mbox0036Null() == false) _frmRoles_Mbox0036 = (String)source.frmRoles_Mbox0036; 
if (source.IsfrmRoles_Mbox0036_02Null() == false) _frmRoles_Mbox0036_02 = (String)source.frmRoles_Mbox0036_02; 
if (source.IsfrmRoles_Mbox0037_02Null() == false) _frmRoles_Mbox0037_02 = (String)source.frmRoles_Mbox0037_02; 
if (source.IsfrmRoles_Mbox0037Null() == false) _frmRoles_Mbox0037 = (String)source.frmRoles_Mbox0037; 
// frmRotaHost has a Set_manual column, a Text_Text column and three _02 pairs. All of them are
// copied independently. The interleaved order of each pair's base and _02 lines has no effect on
// the result.
if (source.IsfrmRotaHost_Set_manualNull() == false) _frmRotaHost_Set_manual = (String)source.frmRotaHost_Set_manual; 
if (source.IsfrmRotaHost_Text_TextNull() == false) _frmRotaHost_Text_Text = (String)source.frmRotaHost_Text_Text; 
if (source.IsfrmRotaHost_Mbox0919Null() == false) _frmRotaHost_Mbox0919 = (String)source.frmRotaHost_Mbox0919; 
if (source.IsfrmRotaHost_Mbox0919_02Null() == false) _frmRotaHost_Mbox0919_02 = (String)source.frmRotaHost_Mbox0919_02; 
if (source.IsfrmRotaHost_Mbox0920_02Null() == false) _frmRotaHost_Mbox0920_02 = (String)source.frmRotaHost_Mbox0920_02; 
if (source.IsfrmRotaHost_Mbox0920Null() == false) _frmRotaHost_Mbox0920 = (String)source.frmRotaHost_Mbox0920; 
if (source.IsfrmRotaHost_Mbox0921_02Null() == false) _frmRotaHost_Mbox0921_02 = (String)source.frmRotaHost_Mbox0921_02; 
if (source.IsfrmRotaHost_Mbox0921Null() == false) _frmRotaHost_Mbox0921 = (String)source.frmRotaHost_Mbox0921; 
// The frmStaff labels below are listed in no numeric order (15, 16, 12, 9, 10, 5 and so on). Since
// the lines are independent, they can be sorted or grouped without changing behaviour, as long as
// each keeps its own test, getter and field together.
if (source.IsfrmStaff_S1120088Null() == false) _frmStaff_S1120088 = (String)source.frmStaff_S1120088; 
if (source.IsfrmStaff_S1120089Null() == false) _frmStaff_S1120089 = (String)source.frmStaff_S1120089; 
if (source.IsfrmStaff_S1100090Null() == false) _frmStaff_S1100090 = (String)source.frmStaff_S1100090; 
if (source.IsfrmStaff_Text_chkAddAnotherNull() == false) _frmStaff_Text_chkAddAnother = (String)source.frmStaff_Text_chkAddAnother; 
if (source.IsfrmStaff_Text_cmdApplyNull() == false) _frmStaff_Text_cmdApply = (String)source.frmStaff_Text_cmdApply; 
if (source.IsfrmStaff_Text_cmdOKNull() == false) _frmStaff_Text_cmdOK = (String)source.frmStaff_Text_cmdOK; 
if (source.IsfrmStaff_S1100091Null() == false) _frmStaff_S1100091 = (String)source.frmStaff_S1100091; 
if (source.IsfrmStaff_Text_tabGeneralNull() == false) _frmStaff_Text_tabGeneral = (String)source.frmStaff_Text_tabGeneral; 
// The control is named cmdSectionNull, so its test reads IsfrmStaff_Text_cmdSectionNullNull. That
// is the column name followed by the generator's Null suffix, not a repeated typo, and it must
// stay as written to compile.
if (source.IsfrmStaff_Text_cmdSectionNullNull() == false) _frmStaff_Text_cmdSectionNull = (String)source.frmStaff_Text_cmdSectionNull; 
if (source.IsfrmStaff_Text_label15Null() == false) _frmStaff_Text_label15 = (String)source.frmStaff_Text_label15; 
if (source.IsfrmStaff_Text_label16Null() == false) _frmStaff_Text_label16 = (String)source.frmStaff_Text_label16; 
if (source.IsfrmStaff_Text_label12Null() == false) _frmStaff_Text_label12 = (String)source.frmStaff_Text_label12; 
if (source.IsfrmStaff_Text_label9Null() == false) _frmStaff_Text_label9 = (String)source.frmStaff_Text_label9; 
if (source.IsfrmStaff_Text_label10Null() == false) _frmStaff_Text_label10 = (String)source.frmStaff_Text_label10; 
if (source.IsfrmStaff_Text_label5Null() == false) _frmStaff_Text_label5 = (String)source.frmStaff_Text_label5; 
if (source.IsfrmStaff_Text_label4Null() == false) _frmStaff_Text_label4 = (String)source.frmStaff_Text_label4; 
if (source.IsfrmStaff_Text_label3Null() == false) _frmStaff_Text_label3 = (String)source.frmStaff_Text_label3; 
if (source.IsfrmStaff_Text_label1Null() == false) _frmStaff_Text_label1 = (String)source.frmStaff_Text_label1; 
if (source.IsfrmStaff_Text_label11Null() == false) _frmStaff_Text_label11 = (String)source.frmStaff_Text_label11; 
if (source.IsfrmStaff_Text_label8Null() == false) _frmStaff_Text_label8 = (String)source.frmStaff_Text_label8; 
if (source.IsfrmStaff_Text_label7Null() == false) _frmStaff_Text_label7 = (String)source.frmStaff_Text_label7; 
if (source.IsfrmStaff_Text_label6Null() == false) _frmStaff_Text_label6 = (String)source.frmStaff_Text_label6; 
if (source.IsfrmStaff_Text_label2Null() == false) _frmStaff_Text_label2 = (String)source.frmStaff_Text_label2; 
if (source.IsfrmStaff_Text_tabDaysNull() == false) _frmStaff_Text_tabDays = (String)source.frmStaff_Text_tabDays; 
if (source.IsfrmStaff_Text_label17Null() == false) _frmStaff_Text_label17 = (String)source.frmStaff_Text_label17; 
if (source.IsfrmStaff_Text_label14Null() == false) _frmStaff_Text_label14 = (String)source.frmStaff_Text_label14; 
if (source.IsfrmStaff_Text_lblLengthNull() == false) _frmStaff_Text_lblLength = (String)source.frmStaff_Text_lblLength; 
if (source.IsfrmStaff_Text_cmdCopyFromNull() == false) _frmStaff_Text_cmdCopyFrom = (String)source.frmStaff_Text_cmdCopyFrom; 
if (source.IsfrmStaff_Text_chkRoleColorNull() == false) _frmStaff_Text_chkRoleColor = (String)source.frmStaff_Text_chkRoleColor; 
if (source.IsfrmStaff_Text_chkEnableTimeLineNull() == false) _frmStaff_Text_chkEnableTimeLine = (String)source.frmStaff_Text_chkEnableTimeLine; 
if (source.IsfrmStaff_Text_cmdWorkingResetNull() == false) _frmStaff_Text_cmdWorkingReset = (String)source.frmStaff_Text_cmdWorkingReset; 
if (source.IsfrmStaff_Text_lblWorkingDaysCaptionNull() == false) _frmStaff_Text_lblWorkingDaysCaption = (String)source.frmStaff_Text_lblWorkingDaysCaption; 
if (source.IsfrmStaff_Text_tabCommentsNull() == false) _frmStaff_Text_tabComments = (String)source.frmStaff_Text_tabComments; 
if (source.IsfrmStaff_Text_TextNull() == false) _frmStaff_Text_Text = (String)source.frmStaff_Text_Text; 
if (source.IsfrmStaff_S1110092Null() == false) _frmStaff_S1110092 = (String)source.frmStaff_S1110092; 
// The frmStaff Mbox columns come in base and _02 pairs listed in mixed order, sometimes base first
// and sometimes _02 first. As elsewhere, each line only touches its own column and field.
if (source.IsfrmStaff_Mbox0093_02Null() == false) _frmStaff_Mbox0093_02 = (String)source.frmStaff_Mbox0093_02; 
if (source.IsfrmStaff_Mbox0093Null() == false) _frmStaff_Mbox0093 = (String)source.frmStaff_Mbox0093; 
if (source.IsfrmStaff_Mbox0094_02Null() == false) _frmStaff_Mbox0094_02 = (String)source.frmStaff_Mbox0094_02; 
if (source.IsfrmStaff_Mbox0094Null() == false) _frmStaff_Mbox0094 = (String)source.frmStaff_Mbox0094; 
if (source.IsfrmStaff_Mbox0095_02Null() == false) _frmStaff_Mbox0095_02 = (String)source.frmStaff_Mbox0095_02; 
if (source.IsfrmStaff_Mbox0095Null() == false) _frmStaff_Mbox0095 = (String)source.frmStaff_Mbox0095; 
if (source.IsfrmStaff_Mbox0096Null() == false) _frmStaff_Mbox0096 = (String)source.frmStaff_Mbox0096; 
if (source.IsfrmStaff_Mbox0096_02Null() == false) _frmStaff_Mbox0096_02 = (String)source.frmStaff_Mbox0096_02; 
if (source.IsfrmStaff_Mbox0097_02Null() == false) _frmStaff_Mbox0097_02 = (String)source.frmStaff_Mbox0097_02; 
if (source.IsfrmStaff_Mbox0097Null() == false) _frmStaff_Mbox0097 = (String)source.frmStaff_Mbox0097; 
if (source.IsfrmStaff_S1100098Null() == false) _frmStaff_S1100098 = (String)source.frmStaff_S1100098; 
if (source.IsfrmStaff_Mbox0099Null() == false) _frmStaff_Mbox0099 = (String)source.frmStaff_Mbox0099; 
if (source.IsfrmStaff_Mbox0099_02Null() == false) _frmStaff_Mbox0099_02 = (String)source.frmStaff_Mbox0099_02; 
if (source.IsfrmStaffMenu_S1080026Null() == false) _frmStaffMenu_S1080026 = (String)source.frmStaffMenu_S1080026; 
if (source.IsfrmStaffMenu_S1100027Null() == false) _frmStaffMenu_S1100027 = (String)source.frmStaffMenu_S1100027; 
if (source.IsfrmStaffMenu_S1100028Null() == false) _frmStaffMenu_S1100028 = (String)source.frmStaffMenu_S1100028; 
if (source.IsfrmStaffMenu_S1100029Null() == false) _frmStaffMenu_S1100029 = (String)source.frmStaffMenu_S1100029; 
if (source.IsfrmStaffMenu_S1100030Null() == false) _frmStaffMenu_S1100030 = (String)source.frmStaffMenu_S1100030; 
if (source.IsfrmStaffMenu_S1100031Null() == false) _frmStaffMenu_S1100031 = (String)source.frmStaffMenu_S1100031; 
if (source.IsfrmStaffMenu_S1100032Null() == false) _frmStaffMenu_S1100032 = (String)source.frmStaffMenu_S1100032; 
if (source.IsfrmStaffMenu_Text_chkHideNull() == false) _frmStaffMenu_Text_chkHide = (String)source.frmStaffMenu_Text_chkHide; 
if (source.IsfrmStaffMenu_Text_cmdWorkingDaysNull() == false) _frmStaffMenu_Text_cmdWorkingDays = (String)source.frmStaffMenu_Text_cmdWorkingDays; 
if (source.IsfrmStaffMenu_Text_TextNull() == false) _frmStaffMenu_Text_Text = (String)source.frmStaffMenu_Text_Text; 
if (source.IsfrmStaffMenu_Mbox0033Null() == false) _frmStaffMenu_Mbox0033 = (String)source.frmStaffMenu_Mbox0033; 
if (source.IsfrmStaffMenu_Mbox0033_02Null() == false) _frmStaffMenu_Mbox0033_02 = (String)source.frmStaffMenu_Mbox0033_02; 
// frmStartup_Text__sbar has two underscores before sbar, and the field _frmStartup_Text__sbar
// keeps both. Removing one would name a different member.
if (source.IsfrmStartup_Text__sbarNull() == false) _frmStartup_Text__sbar = (String)source.frmStartup_Text__sbar; 
if (source.IsfrmStartup_Text_TextNull() == false) _frmStartup_Text_Text = (String)source.frmStartup_Text_Text; 
if (source.IsfrmStatus_S1101141Null() == false) _frmStatus_S1101141 = (String)source.frmStatus_S1101141; 
if (source.IsfrmStatus_S1101142Null() == false) _frmStatus_S1101142 = (String)source.frmStatus_S1101142; 
if (source.IsfrmStatus_Text_groupBox1Null() == false) _frmStatus_Text_groupBox1 = (String)source.frmStatus_Text_groupBox1; 
if (source.IsfrmStatus_Text_showFilledONull() == false) _frmStatus_Text_showFilledO = (String)source.frmStatus_Text_showFilledO; 
if (source.IsfrmStatus_Text_showONull() == false) _frmStatus_Text_showO = (String)source.frmStatus_Text_showO; 
if (source.IsfrmStatus_Text_showXNull() == false) _frmStatus_Text_showX = (String)source.frmStatus_Text_showX; 
if (source.IsfrmStatus_Text_showTextNull() == false) _frmStatus_Text_showText = (String)source.frmStatus_Text_showText; 
if (source.IsfrmStatus_Text_label1Null() == false) _frmStatus_Text_label1 = (String)source.frmStatus_Text_label1; 
if (source.IsfrmStatus_Text_chkWorkingNull() == false) _frmStatus_Text_chkWorking = (String)source.frmStatus_Text_chkWorking; 
if (source.IsfrmStatus_Text_chkPaidNull() == false) _frmStatus_Text_chkPaid = (String)source.frmStatus_Text_chkPaid; 
if (source.IsfrmStatus_Text_label2Null() == false) _frmStatus_Text_label2 = (String)source.frmStatus_Text_label2; 
if (source.IsfrmStatus_Text_label3Null() == false) _frmStatus_Text_label3 = (String)source.frmStatus_Text_label3; 
if (source.IsfrmStatus_Text_chkHolidayNull() == false) _frmStatus_Text_chkHoliday = (String)source.frmStatus_Text_chkHoliday; 
if (source.IsfrmStatus_Text_label4Null() == false) _frmStatus_Text_label4 = (String)source.frmStatus_Text_label4; 
if (source.IsfrmStatus_Text_chkAllDayNull() == false) _frmStatus_Text_chkAllDay = (String)source.frmStatus_Text_chkAllDay; 
if (source.IsfrmStatus_Text_TextNull() == false) _frmStatus_Text_Text = (String)source.frmStatus_Text_Text; 
if (source.IsfrmStatus_Mbox0023Null() == false) _frmStatus_Mbox0023 = (String)source.frmStatus_Mbox0023; 
if (source.IsfrmStatus_Mbox0023_02Null() == false) _frmStatus_Mbox0023_02 = (String)source.frmStatus_Mbox0023_02; 
if (source.IsfrmStatus_Mbox0024Null() == false) _frmStatus_Mbox0024 = (String)source.frmStatus_Mbox0024; 
if (source.IsfrmStatus_Mbox0024_02Null() == false) _frmStatus_Mbox0024_02 = (String)source.frmStatus_Mbox0024_02; 
if (source.IsfrmStatus_Mbox0025_02Null() == false) _frmStatus_Mbox0025_02 = (String)source.frmStatus_Mbox0025_02; 
if (source.IsfrmStatus_Mbox0025Null() == false) _frmStatus_Mbox0025 = (String)source.frmStatus_Mbox0025; 
if (source.IsfrmTimelineItem_Text_label1Null() == false) _frmTimelineItem_Text_label1 = (String)source.frmTimelineItem_Text_label1; 
if (source.IsfrmTimelineItem_Text_label2Null() == false) _frmTimelineItem_Text_label2 = (String)source.frmTimelineItem_Text_label2; 
if (source.IsfrmTimelineItem_Text_label4Null() == false) _frmTimelineItem_Text_label4 = (String)source.frmTimelineItem_Text_label4; 
if (source.IsfrmTimelineItem_Text_cmdOKNull() == false) _frmTimelineItem_Text_cmdOK = (String)source.frmTimelineItem_Text_cmdOK; 
if (source.IsfrmTimelineItem_S1100922Null() == false) _frmTimelineItem_S1100922 = (String)source.frmTimelineItem_S1100922; 
if (source.IsfrmTimelineItem_Text_chkPlus1Null() == false) _frmTimelineItem_Text_chkPlus1 = (String)source.frmTimelineItem_Text_chkPlus1; 
if (source.IsfrmTimelineItem_Text_label3Null() == false) _frmTimelineItem_Text_label3 = (String)source.frmTimelineItem_Text_label3; 
if (source.IsfrmTimelineItem_Text_label5Null() == false) _frmTimelineItem_Text_label5 = (String)source.frmTimelineItem_Text_label5; 
// cmdSetToNull is another control name ending in Null, so the generated test carries a doubled
// Null, as in IsSetToNullNull further up.
if (source.IsfrmTimelineItem_Text_cmdSetToNullNull() == false) _frmTimelineItem_Text_cmdSetToNull = (String)source.frmTimelineItem_Text_cmdSetToNull; 
if (source.IsfrmTimelineItem_Text_lblSectionNull() == false) _frmTimelineItem_Text_lblSection = (String)source.frmTimelineItem_Text_lblSection; 
if (source.IsfrmTimelineItem_Text_TextNull() == false) _frmTimelineItem_Text_Text = (String)source.frmTimelineItem_Text_Text; 
// frmTimelineItem_Mbox0924 has four related columns, _02, _03, _04 and the base, each copied on
// its own. A row may fill any combination of them, and only the filled ones replace their fields.
if (source.IsfrmTimelineItem_Mbox0923_02Null() == false) _frmTimelineItem_Mbox0923_02 = (String)source.frmTimelineItem_Mbox0923_02; 
if (source.IsfrmTimelineItem_Mbox0923Null() == false) _frmTimelineItem_Mbox0923 = (String)source.frmTimelineItem_Mbox0923; 
if (source.IsfrmTimelineItem_Mbox0924_02Null() == false) _frmTimelineItem_Mbox0924_02 = (String)source.frmTimelineItem_Mbox0924_02; 
if (source.IsfrmTimelineItem_Mbox0924_03Null() == false) _frmTimelineItem_Mbox0924_03 = (String)source.frmTimelineItem_Mbox0924_03; 
if (source.IsfrmTimelineItem_Mbox0924_04Null() == false) _frmTimelineItem_Mbox0924_04 = (String)source.frmTimelineItem_Mbox0924_04; 
if (source.IsfrmTimelineItem_Mbox0924Null() == false) _frmTimelineItem_Mbox0924 = (String)source.frmTimelineItem_Mbox0924; 
if (source.IsfrmTimelineItem_Mbox0925Null() == false) _frmTimelineItem_Mbox0925 = (String)source.frmTimelineItem_Mbox0925; 
if (source.IsfrmTimelineItem_Mbox0925_02Null() == false) _frmTimelineItem_Mbox0925_02 = (String)source.frmTimelineItem_Mbox0925_02; 
// Here _04 is read before _03. The order is irrelevant to the outcome because the two columns and
// fields are separate.
if (source.IsfrmTimelineItem_Mbox0925_04Null() == false) _frmTimelineItem_Mbox0925_04 = (String)source.frmTimelineItem_Mbox0925_04; 
if (source.IsfrmTimelineItem_Mbox0925_03Null() == false) _frmTimelineItem_Mbox0925_03 = (String)source.frmTimelineItem_Mbox0925_03; 
if (source.IsfrmTimelineItem_Mbox0926Null() == false) _frmTimelineItem_Mbox0926 = (String)source.frmTimelineItem_Mbox0926; 
if (source.IsfrmTimelineItem_Mbox0926_02Null() == false) _frmTimelineItem_Mbox0926_02 = (String)source.frmTimelineItem_Mbox0926_02; 
if (source.IsfrmTimelineItem_Mbox0927_02Null() == false) _frmTimelineItem_Mbox0927_02 = (String)source.frmTimelineItem_Mbox0927_02; 
if (source.IsfrmTimelineItem_Mbox0927Null() == false) _frmTimelineItem_Mbox0927 = (String)source.frmTimelineItem_Mbox0927; 
// frmTimelineItem2 and frmTimelineItem are different prefixes. Columns such as
// frmTimelineItem2_Text_label1 and frmTimelineItem_Text_label1 feed different fields. When copying
// a line between the two groups, all three names on it have to change, or the wrong field will
// receive the text.
if (source.IsfrmTimelineItem2_Text_label1Null() == false) _frmTimelineItem2_Text_label1 = (String)source.frmTimelineItem2_Text_label1; 
if (source.IsfrmTimelineItem2_Text_label2Null() == false) _frmTimelineItem2_Text_label2 = (String)source.frmTimelineItem2_Text_label2; 
if (source.IsfrmTimelineItem2_Text_label4Null() == false) _frmTimelineItem2_Text_label4 = (String)source.frmTimelineItem2_Text_label4; 
if (source.IsfrmTimelineItem2_Text_cmdOKNull() == false) _frmTimelineItem2_Text_cmdOK = (String)source.frmTimelineItem2_Text_cmdOK; 
if (source.IsfrmTimelineItem2_S1100928Null() == false) _frmTimelineItem2_S1100928 = (String)source.frmTimelineItem2_S1100928; 
if (source.IsfrmTimelineItem2_Text_chkPlus1EndNull() == false) _frmTimelineItem2_Text_chkPlus1End = (String)source.frmTimelineItem2_Text_chkPlus1End; 
if (source.IsfrmTimelineItem2_Text_chkPlus1StartNull() == false) _frmTimelineItem2_Text_chkPlus1Start = (String)source.frmTimelineItem2_Text_chkPlus1Start; 
if (source.IsfrmTimelineItem2_Text_label3Null() == false) _frmTimelineItem2_Text_label3 = (String)source.frmTimelineItem2_Text_label3; 
if (source.IsfrmTimelineItem2_Text_label5Null() == false) _frmTimelineItem2_Text_label5 = (String)source.frmTimelineItem2_Text_label5; 
if (source.IsfrmTimelineItem2_Text_TextNull() == false) _frmTimelineItem2_Text_Text = (String)source.frmTimelineItem2_Text_Text; 
if (source.IsfrmTimelineItem2_Mbox0929Null() == false) _frmTimelineItem2_Mbox0929 = (String)source.frmTimelineItem2_Mbox0929; 
if (source.IsfrmTimelineItem2_Mbox0929_02Null() == false) _frmTimelineItem2_Mbox0929_02 = (String)source.frmTimelineItem2_Mbox0929_02; 
if (source.IsfrmTimelineItem2_Mbox0930Null() == false) _frmTimelineItem2_Mbox0930 = (String)source.frmTimelineItem2_Mbox0930; 
if (source.IsfrmTimelineItem2_Mbox0930_02Null() == false) _frmTimelineItem2_Mbox0930_02 = (String)source.frmTimelineItem2_Mbox0930_02; 
if (source.IsfrmTimelineItem2_Mbox0931_02Null() == false) _frmTimelineItem2_Mbox0931_02 = (String)source.frmTimelineItem2_Mbox0931_02; 
if (source.IsfrmTimelineItem2_Mbox0931Null() == false) _frmTimelineItem2_Mbox0931 = (String)source.frmTimelineItem2_Mbox0931; 
if (source.IsfrmUser_S1101146Null() == false) _frmUser_S1101146 = (String)source.frmUser_S1101146; 
if (source.IsfrmUser_S1101147Null() == false) _frmUser_S1101147 = (String)source.frmUser_S1101147; 
if (source.IsfrmUser_Text_label1Null() == false) _frmUser_Text_label1 = (String)source.frmUser_Text_label1; 
if (source.IsfrmUser_Text_label2Null() == false) _frmUser_Text_label2 = (String)source.frmUser_Text_label2; 
if (source.IsfrmUser_Text_label3Null() == false) _frmUser_Text_label3 = (String)source.frmUser_Text_label3; 
if (source.IsfrmUser_Text_label4Null() == false) _frmUser_Text_label4 = (String)source.frmUser_Text_label4; 
if (source.IsfrmUser_Text_TextNull() == false) _frmUser_Text_Text = (String)source.frmUser_Text_Text; 
if (source.IsfrmUser_Mbox0038_02Null() == false) _frmUser_Mbox0038_02 = (String)source.frmUser_Mbox0038_02; 
if (source.IsfrmUser_Mbox0038Null() == false) _frmUser_Mbox0038 = (String)source.frmUser_Mbox0038; 
if (source.IsfrmUser_Mbox0039_02Null() == false) _frmUser_Mbox0039_02 = (String)source.frmUser_Mbox0039_02; 
if (source.IsfrmUser_Mbox0039Null() == false) _frmUser_Mbox0039 = (String)source.frmUser_Mbox0039; 
if (source.IsfrmUser_Mbox0040_02Null() == false) _frmUser_Mbox0040_02 = (String)source.frmUser_Mbox0040_02; 
if (source.IsfrmUser_Mbox0040Null() == false) _frmUser_Mbox0040 = (String)source.frmUser_Mbox0040; 
if (source.IsfrmUser_Mbox0041Null() == false) _frmUser_Mbox0041 = (String)source.frmUser_Mbox0041; 
if (source.IsfrmUser_Mbox0041_02Null() == false) _frmUser_Mbox0041_02 = (String)source.frmUser_Mbox0041_02; 
if (source.IsfrmUser_Mbox0042Null() == false) _frmUser_Mbox0042 = (String)source.frmUser_Mbox0042; 
if (source.IsfrmUser_Mbox0042_02Null() == false) _frmUser_Mbox0042_02 = (String)source.frmUser_Mbox0042_02; 
// frmWeekTemplates follows the same layout as the other list forms above: two S-coded columns,
// labels, a Text_Text caption and an Mbox pair. Each is copied only when present in the row.
if (source.IsfrmWeekTemplates_S1101160Null() == false) _frmWeekTemplates_S1101160 = (String)source.frmWeekTemplates_S1101160; 
if (source.IsfrmWeekTemplates_S1101161Null() == false) _frmWeekTemplates_S1101161 = (String)source.frmWeekTemplates_S1101161; 
if (source.IsfrmWeekTemplates_Text_label1Null() == false) _frmWeekTemplates_Text_label1 = (String)source.frmWeekTemplates_Text_label1; 
if (source.IsfrmWeekTemplates_Text_label3Null() == false) _frmWeekTemplates_Text_label3 = (String)source.frmWeekTemplates_Text_label3; 
if (source.IsfrmWeekTemplates_Text_TextNull() == false) _frmWeekTemplates_Text_Text = (String)source.frmWeekTemplates_Text_Text; 
if (source.IsfrmWeekTemplates_Mbox0022_02Null() == false) _frmWeekTemplates_Mbox0022_02 = (String)source.frmWeekTemplates_Mbox0022_02; 
if (source.IsfrmWeekTemplates_Mbox0022Null() == false) _frmWeekTemplates_Mbox0022 = (String)source.frmWeekTemplates_Mbox0022; 
// The MainMenuManager AMIT columns run from 0939 to 0989, each on its own guarded line. The
// numbers are part of the names and carry no meaning in this method.
if (source.IsMainMenuManager_AMIT0939Null() == false) _mainMenuManager_AMIT0939 = (String)source.MainMenuManager_AMIT0939; 
if (source.IsMainMenuManager_AMIT0940Null() == false) _mainMenuManager_AMIT0940 = (String)source.MainMenuManager_AMIT0940; 
if (source.IsMainMenuManager_AMIT0941Null() == false) _mainMenuManager_AMIT0941 = (String)source.MainMenuManager_AMIT0941; 
if (source.IsMainMenuManager_AMIT0942Null() == false) _mainMenuManager_AMIT0942 = (String)source.MainMenuManager_AMIT0942; 
if (source.IsMainMenuManager_AMIT0944Null() == false) _mainMenuManager_AMIT0944 = (String)source.MainMenuManager_AMIT0944; 
if (source.IsMainMenuManager_AMIT0945Null() == false) _mainMenuManager_AMIT0945 = (String)source.MainMenuManager_AMIT0945; 
if (source.IsMainMenuManager_AMIT0947Null() == false) _mainMenuManager_AMIT0947 = (String)source.MainMenuManager_AMIT0947; 
if (source.IsMainMenuManager_AMIT0948Null() == false) _mainMenuManager_AMIT0948 = (String)source.MainMenuManager_AMIT0948; 
if (source.IsMainMenuManager_AMIT0950Null() == false) _mainMenuManager_AMIT0950 = (String)source.MainMenuManager_AMIT0950; 
if (source.IsMainMenuManager_AMIT0951Null() == false) _mainMenuManager_AMIT0951 = (String)source.MainMenuManager_AMIT0951; 
if (source.IsMainMenuManager_AMIT0952Null() == false) _mainMenuManager_AMIT0952 = (String)source.MainMenuManager_AMIT0952; 
if (source.IsMainMenuManager_AMIT0953Null() == false) _mainMenuManager_AMIT0953 = (String)source.MainMenuManager_AMIT0953; 
if (source.IsMainMenuManager_AMIT0954Null() == false) _mainMenuManager_AMIT0954 = (String)source.MainMenuManager_AMIT0954; 
if (source.IsMainMenuManager_AMIT0955Null() == false) _mainMenuManager_AMIT0955 = (String)source.MainMenuManager_AMIT0955; 
if (source.IsMainMenuManager_AMIT0957Null() == false) _mainMenuManager_AMIT0957 = (String)source.MainMenuManager_AMIT0957; 
if (source.IsMainMenuManager_AMIT0959Null() == false) _mainMenuManager_AMIT0959 = (String)source.MainMenuManager_AMIT0959; 
if (source.IsMainMenuManager_AMIT0960Null() == false) _mainMenuManager_AMIT0960 = (String)source.MainMenuManager_AMIT0960; 
if (source.IsMainMenuManager_AMIT0961Null() == false) _mainMenuManager_AMIT0961 = (String)source.MainMenuManager_AMIT0961; 
if (source.IsMainMenuManager_AMIT0962Null() == false) _mainMenuManager_AMIT0962 = (String)source.MainMenuManager_AMIT0962; 
if (source.IsMainMenuManager_AMIT0964Null() == false) _mainMenuManager_AMIT0964 = (String)source.MainMenuManager_AMIT0964; 
if (source.IsMainMenuManager_AMIT0965Null() == false) _mainMenuManager_AMIT0965 = (String)source.MainMenuManager_AMIT0965; 
if (source.IsMainMenuManager_AMIT0966Null() == false) _mainMenuManager_AMIT0966 = (String)source.MainMenuManager_AMIT0966; 
if (source.IsMainMenuManager_AMIT0967Null() == false) _mainMenuManager_AMIT0967 = (String)source.MainMenuManager_AMIT0967; 
if (source.IsMainMenuManager_AMIT0968Null() == false) _mainMenuManager_AMIT0968 = (String)source.MainMenuManager_AMIT0968; 
if (source.IsMainMenuManager_AMIT0969Null() == false) _mainMenuManager_AMIT0969 = (String)source.MainMenuManager_AMIT0969; 
if (source.IsMainMenuManager_AMIT0970Null() == false) _mainMenuManager_AMIT0970 = (String)source.MainMenuManager_AMIT0970; 
if (source.IsMainMenuManager_AMIT0971Null() == false) _mainMenuManager_AMIT0971 = (String)source.MainMenuManager_AMIT0971; 
if (source.IsMainMenuManager_AMIT0972Null() == false) _mainMenuManager_AMIT0972 = (String)source.MainMenuManager_AMIT0972; 
if (source.IsMainMenuManager_AMIT0973Null() == false) _mainMenuManager_AMIT0973 = (String)source.MainMenuManager_AMIT0973; 
if (source.IsMainMenuManager_AMIT0974Null() == false) _mainMenuManager_AMIT0974 = (String)source.MainMenuManager_AMIT0974; 
if (source.IsMainMenuManager_AMIT0976Null() == false) _mainMenuManager_AMIT0976 = (String)source.MainMenuManager_AMIT0976; 
if (source.IsMainMenuManager_AMIT0977Null() == false) _mainMenuManager_AMIT0977 = (String)source.MainMenuManager_AMIT0977; 
if (source.IsMainMenuManager_AMIT0978Null() == false) _mainMenuManager_AMIT0978 = (String)source.MainMenuManager_AMIT0978; 
if (source.IsMainMenuManager_AMIT0979Null() == false) _mainMenuManager_AMIT0979 = (String)source.MainMenuManager_AMIT0979; 
if (source.IsMainMenuManager_AMIT0980Null() == false) _mainMenuManager_AMIT0980 = (String)source.MainMenuManager_AMIT0980; 
if (source.IsMainMenuManager_AMIT0982Null() == false) _mainMenuManager_AMIT0982 = (String)source.MainMenuManager_AMIT0982; 
if (source.IsMainMenuManager_AMIT0983Null() == false) _mainMenuManager_AMIT0983 = (String)source.MainMenuManager_AMIT0983; 
if (source.IsMainMenuManager_AMIT0984Null() == false) _mainMenuManager_AMIT0984 = (String)source.MainMenuManager_AMIT0984; 
if (source.IsMainMenuManager_AMIT0985Null() == false) _mainMenuManager_AMIT0985 = (String)source.MainMenuManager_AMIT0985; 
if (source.IsMainMenuManager_AMIT0986Null() == false) _mainMenuManager_AMIT0986 = (String)source.MainMenuManager_AMIT0986; 
if (source.IsMainMenuManager_AMIT0987Null() == false) _mainMenuManager_AMIT0987 = (String)source.MainMenuManager_AMIT0987; 
if (source.IsMainMenuManager_AMIT0988Null() == false) _mainMenuManager_AMIT0988 = (String)source.MainMenuManager_AMIT0988; 
if (source.IsMainMenuManager_AMIT0989Null() == false) _mainMenuManager_AMIT0989 = (String)source.MainMenuManager_AMIT0989; 
// The same letter-and-digit suffix style, ADBU here, also appears on the DiaryToolbar columns
// above. Different prefixes make them different columns: MainMenuManager_ADBU0990 and
// DiaryToolbar_ADBU0902 have no connection in this code.
if (source.IsMainMenuManager_ADBU0990Null() == false) _mainMenuManager_ADBU0990 = (String)source.MainMenuManager_ADBU0990; 
if (source.IsMainMenuManager_ADBU0991Null() == false) _mainMenuManager_ADBU0991 = (String)source.MainMenuManager_ADBU0991; 
if (source.IsMainMenuManager_ADBU0992Null() == false) _mainMenuManager_ADBU0992 = (String)source.MainMenuManager_ADBU0992; 
if (source.IsMainMenuManager_ADBU0993Null() == false) _mainMenuManager_ADBU0993 = (String)source.MainMenuManager_ADBU0993; 
if (source.IsMainMenuManager_ADBU0994Null() == false) _mainMenuManager_ADBU0994 = (String)source.MainMenuManager_ADBU0994; 
if (source.IsMainMenuManager_ADBU0995Null() == false) _mainMenuManager_ADBU0995 = (String)source.MainMenuManager_ADBU0995; 
if (source.IsMainMenuManager_ADBU0996Null() == false) _mainMenuManager_ADBU0996 = (String)source.MainMenuManager_ADBU0996; 
if (source.IsMainMenuManager_ADBU0997Null() == false) _mainMenuManager_ADBU0997 = (String)source.MainMenuManager_ADBU0997; 
if (source.IsMainMenuManager_ADBU0998Null() == false) _mainMenuManager_ADBU0998 = (String)source.MainMenuManager_ADBU0998; 
if (source.IsMainMenuManager_Mbox0999_02Null() == false) _mainMenuManager_Mbox0999_02 = (String)source.MainMenuManager_Mbox0999_02; 
if (source.IsMainMenuManager_Mbox0999Null() == false) _mainMenuManager_Mbox0999 = (String)source.MainMenuManager_Mbox0999; 
if (source.IsMainMenuManager_Mbox1000Null() == false) _mainMenuManager_Mbox1000 = (String)source.MainMenuManager_Mbox1000; 
if (source.IsMainMenuManager_Mbox1000_02Null() == false) _mainMenuManager_Mbox1000_02 = (String)source.MainMenuManager_Mbox1000_02; 
if (source.IsMiscUpdater_Set_manualNull() == false) _miscUpdater_Set_manual = (String)source.MiscUpdater_Set_manual; 
if (source.IsProcessing_Text_TextNull() == false) _processing_Text_Text = (String)source.Processing_Text_Text; 
// PRTT-suffixed columns occur for ReportBase, RotaReport, SectionReport and TimesheetReport, and
// FTRC-suffixed ones for CalendarMain, RotaAllocation and RotaStaff. In each case the prefix makes
// the column unique, and each feeds its own field.
if (source.IsReportBase_PRTT1002Null() == false) _reportBase_PRTT1002 = (String)source.ReportBase_PRTT1002; 
if (source.IsRotaAllocation_FTRC1004Null() == false) _rotaAllocation_FTRC1004 = (String)source.RotaAllocation_FTRC1004; 
if (source.IsRotaAllocation_FTRC1005Null() == false) _rotaAllocation_FTRC1005 = (String)source.RotaAllocation_FTRC1005; 
if (source.IsRotaAllocation_FTRC1006Null() == false) _rotaAllocation_FTRC1006 = (String)source.RotaAllocation_FTRC1006; 
if (source.IsRotaAllocation_FTRC1007Null() == false) _rotaAllocation_FTRC1007 = (String)source.RotaAllocation_FTRC1007; 
if (source.IsRotaAllocation_FTRC1008Null() == false) _rotaAllocation_FTRC1008 = (String)source.RotaAllocation_FTRC1008; 
if (source.IsRotaAllocation_FTRC1009Null() == false) _rotaAllocation_FTRC1009 = (String)source.RotaAllocation_FTRC1009; 
if (source.IsRotaAllocation_NMIT1010Null() == false) _rotaAllocation_NMIT1010 = (String)source.RotaAllocation_NMIT1010; 
if (source.IsRotaAllocation_NMIT1011Null() == false) _rotaAllocation_NMIT1011 = (String)source.RotaAllocation_NMIT1011; 
if (source.IsRotaAllocation_NMIT1012Null() == false) _rotaAllocation_NMIT1012 = (String)source.RotaAllocation_NMIT1012; 
if (source.IsRotaColumnMenu_NMIT1013Null() == false) _rotaColumnMenu_NMIT1013 = (String)source.RotaColumnMenu_NMIT1013; 
if (source.IsRotaReport_Set_manualNull() == false) _rotaReport_Set_manual = (String)source.RotaReport_Set_manual; 
if (source.IsRotaReport_PRTT1022Null() == false) _rotaReport_PRTT1022 = (String)source.RotaReport_PRTT1022; 
if (source.IsRotaReport_PRTT1023Null() == false) _rotaReport_PRTT1023 = (String)source.RotaReport_PRTT1023; 
if (source.IsRotaReportColor_Set_manualNull() == false) _rotaReportColor_Set_manual = (String)source.RotaReportColor_Set_manual; 
// RotaRowPainter_Ptxt_Windows_02 is read before RotaRowPainter_Ptxt_Windows. Both are guarded
// independently, so a row may set either one alone.
if (source.IsRotaRowPainter_Ptxt_Windows_02Null() == false) _rotaRowPainter_Ptxt_Windows_02 = (String)source.RotaRowPainter_Ptxt_Windows_02; 
if (source.IsRotaRowPainter_Ptxt_WindowsNull() == false) _rotaRowPainter_Ptxt_Windows = (String)source.RotaRowPainter_Ptxt_Windows; 
if (source.IsRotaStaff_FTRC1025Null() == false) _rotaStaff_FTRC1025 = (String)source.RotaStaff_FTRC1025; 
if (source.IsRotaStaff_FTRC1042Null() == false) _rotaStaff_FTRC1042 = (String)source.RotaStaff_FTRC1042; 
if (source.IsRotaStaff_FTRC1043Null() == false) _rotaStaff_FTRC1043 = (String)source.RotaStaff_FTRC1043; 
if (source.IsRotaStaff_FTRC1044Null() == false) _rotaStaff_FTRC1044 = (String)source.RotaStaff_FTRC1044; 
if (source.IsSectionReport_Set_manualNull() == false) _sectionReport_Set_manual = (String)source.SectionReport_Set_manual; 
if (source.IsSectionReport_PRTT1047Null() == false) _sectionReport_PRTT1047 = (String)source.SectionReport_PRTT1047; 
if (source.IsSectionReport_PRTT1048Null() == false) _sectionReport_PRTT1048 = (String)source.SectionReport_PRTT1048; 
// The Session columns are split between this block and the Session_ lines near the top of the
// method. Both groups write separate fields, and a change to one group does not touch the other.
if (source.IsSession_Mbox1050_02Null() == false) _session_Mbox1050_02 = (String)source.Session_Mbox1050_02; 
if (source.IsSession_Mbox1050Null() == false) _session_Mbox1050 = (String)source.Session_Mbox1050; 
if (source.IsSession_Mbox1051_02Null() == false) _session_Mbox1051_02 = (String)source.Session_Mbox1051_02; 
if (source.IsSession_Mbox1051Null() == false) _session_Mbox1051 = (String)source.Session_Mbox1051; 
if (source.IsSession_Mbox1052Null() == false) _session_Mbox1052 = (String)source.Session_Mbox1052; 
if (source.IsSession_Mbox1053Null() == false) _session_Mbox1053 = (String)source.Session_Mbox1053; 
if (source.IsSession_Mbox1053_02Null() == false) _session_Mbox1053_02 = (String)source.Session_Mbox1053_02; 
if (source.IsSession_Mbox1054_02Null() == false) _session_Mbox1054_02 = (String)source.Session_Mbox1054_02; 
if (source.IsSession_Mbox1054Null() == false) _session_Mbox1054 = (String)source.Session_Mbox1054; 
if (source.IsStaffReport_Set_manualNull() == false) _staffReport_Set_manual = (String)source.StaffReport_Set_manual; 
if (source.IsTimesheetReport_Set_manualNull() == false) _timesheetReport_Set_manual = (String)source.TimesheetReport_Set_manual; 
if (source.IsTimesheetReport_PRTT1056Null() == false) _timesheetReport_PRTT1056 = (String)source.TimesheetReport_PRTT1056; 
// This is the last copy. The method then returns without signalling which fields changed, so a
// caller that needs to know has to compare the fields before and after the call. A row in which
// every column is DBNull runs through every test and leaves every field as it was.
if (source.IsTimesheetReport_PRTT1057Null() == false) _timesheetReport_PRTT1057 = (String)source.TimesheetReport_PRTT1057; 
}

}

}
