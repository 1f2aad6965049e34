/*
 * Builds the main menu bar, the main toolbar and three hidden secondary toolbars, and stores every
 * item in a field of MainMenuManager so the rest of the class can check, enable or relabel it.
 * Setup first creates menuBar1 and fills it one top-level menu at a time through AddMenu, binding
 * each command item to an EventHandler method of this class. It then assigns keyboard shortcuts
 * and decides how each shortcut is displayed, and builds toolBar1 through AddButton and
 * AddSeparator. Only after every item exists does it call SetRestrictions, and last it subscribes
 * to events of the staff search and multiple-criteria search forms.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Microsoft.Win32;


namespace ZalveRen
{
	public partial class MainMenuManager : System.ComponentModel.Component
	{
		/// <summary>
		/// Creates every menu, menu item and toolbar held by this component; the fields it fills
		/// are assigned nowhere else in this method's class part, so it has to run before anything
		/// reads them. Each call builds a fresh menuBar1 and fresh toolbars. It also adds the event
		/// subscriptions at the end again, so calling it twice would attach every handler twice.
		/// </summary>
		private void Setup() 
		{
			// Main menus

			menuBar1 = new MainMenu();
		
			// File menu. A call with only a caption builds a top-level menu, and a call with a
			// parent and a caption adds a child. A third EventHandler argument makes the child a
			// clickable command. Most captions come from RotaText.Local.Get(), so they follow the
			// active language; the rest are fixed English strings.
			mnuFile = AddMenu(RotaText.Local.Get().MainMenuManager_AMIT0939);
				mnuNewRota = AddMenu(mnuFile, RotaText.Local.Get().MainMenuManager_AMIT0940, new EventHandler(new_rota));
				mnuOpenRota = AddMenu(mnuFile, RotaText.Local.Get().MainMenuManager_AMIT0941, new EventHandler(open_rota));
				mnuCloseRota = AddMenu(mnuFile, RotaText.Local.Get().MainMenuManager_AMIT0942, new EventHandler(close_rota));
				// A caption of "-" is the WinForms way of drawing a separator line between groups
				// of items.
				mnuSep1 = AddMenu(mnuFile, "-");
				// An & in a caption marks the next letter as the item's access key, so Save Rota
				// uses the first letter of its first word. Save Rota As puts the & before its
				// second word instead, so the two items do not compete for the same letter.
				mnuSaveRota = AddMenu(mnuFile, "&" + RotaText.Local.Get().Save + " " + RotaText.Local.Get().Rota, new EventHandler(save_rota));
				mnuSaveRotaAs = AddMenu(mnuFile, RotaText.Local.Get().Save + " &" + RotaText.Local.Get().As + "...", new EventHandler(save_rota_as));
				mnuRotaProperties = AddMenu(mnuFile, RotaText.Local.Get().RotaProperties + "...", new EventHandler(properties));
				mnuRotaExport = AddMenu(mnuFile, RotaText.Local.Get().ExportRota + "...", new EventHandler(export_rota));
				mnuSep4 = AddMenu(mnuFile, "-");
				mnuPrint = AddMenu(mnuFile, RotaText.Local.Get().MainMenuManager_AMIT0945, new EventHandler(print));
				mnuPrintEx = AddMenu(mnuFile, RotaText.Local.Get().PrintComplete, new EventHandler(print_ex));
				mnuSep2 = AddMenu(mnuFile, "-");
				mnuDiscard = AddMenu(mnuFile, RotaText.Local.Get().MainMenuManager_AMIT0947, new EventHandler(discard));
				mnuReset = AddMenu(mnuFile, RotaText.Local.Get().MainMenuManager_AMIT0948, new EventHandler(reset));
				mnuResetAll = AddMenu(mnuFile, RotaText.Local.Get().ResetWholeRota, new EventHandler(reset_all));
				mnuResetFromHere = AddMenu(mnuFile, RotaText.Local.Get().ResetFromHere, new EventHandler(reset_from));
				mnuSep3 = AddMenu(mnuFile, "-");
				// The four recent-file slots are created with empty captions, and this method
				// never sets them. Each slot has its own handler, mru1 to mru4, so the slot that
				// was picked is known without inspecting the sender.
				mnuMRU1 = AddMenu(mnuFile, "", new EventHandler(mru1));
				mnuMRU2 = AddMenu(mnuFile, "", new EventHandler(mru2));
				mnuMRU3 = AddMenu(mnuFile, "", new EventHandler(mru3));
				mnuMRU4 = AddMenu(mnuFile, "", new EventHandler(mru4));
				MenuItem mnuSep15 = AddMenu(mnuFile, "-");
				mnuExit = AddMenu(mnuFile, RotaText.Local.Get().MainMenuManager_AMIT0950, new EventHandler(exit));
            
			// View menu. The first group switches the span the rota shows, from one day up to six
			// weeks plus a calendar month. Their shortcuts are bound further down but displayed
			// through text appended to the captions.
			mnuView = AddMenu(RotaText.Local.Get().MainMenuManager_AMIT0951);
				mnu1Day = AddMenu(mnuView, RotaText.Local.Get().OneDayView, new EventHandler(set1day));
				mnu3Day = AddMenu(mnuView, RotaText.Local.Get().ThreeDayView, new EventHandler(set3day));
				mnu1Week = AddMenu(mnuView, RotaText.Local.Get().MainMenuManager_AMIT0952, new EventHandler(set1week));
				mnu2Week = AddMenu(mnuView, RotaText.Local.Get().MainMenuManager_AMIT0953, new EventHandler(set2week));
				// This caption comes from RotaText.Local.NotImp rather than Get(), as do a few
				// others in this method; the item still gets a handler and the Ctrl+3 shortcut
				// below.
				mnu3Week = AddMenu(mnuView, RotaText.Local.NotImp("3"), new EventHandler(set3week));
				mnu4Week = AddMenu(mnuView, RotaText.Local.Get().MainMenuManager_AMIT0954, new EventHandler(set4week));
				mnu6Week = AddMenu(mnuView, RotaText.Local.Get().MainMenuManager_AMIT0955, new EventHandler(set6week));
				mnuCalendarMonth = AddMenu(mnuView, "Calendar Month", new EventHandler(setCalendarMonthView));
				mnuViewSep1 = AddMenu(mnuView, "-");
				mnuActiveTimeLine = AddMenu(mnuView, RotaText.Local.Get().MainMenuManager_AMIT0957, new EventHandler(enable));
				MenuItem mnuViewSep2 = AddMenu(mnuView, "-");
				mnuShowRuler = AddMenu(mnuView, RotaText.Local.Get().MainMenuManager_AMIT0959, new EventHandler(show_ruler));
				// Headings is a submenu container with no handler of its own. Each of the eight
				// items under it has its own show_*_caption handler. WinForms does not uncheck
				// sibling items by itself, so any one-of-many behaviour among them has to come
				// from those handlers.
				mnuCaptions = AddMenu(mnuView, "Headings");
					mnuBasicCaption = AddMenu(mnuCaptions, "Basic Heading", new EventHandler(show_caption));
					mnuRoleCaption = AddMenu(mnuCaptions, "Role Heading", new EventHandler(show_role_caption));
					mnuRolesViewCaption = AddMenu(mnuCaptions, "Roles Heading", new EventHandler(show_rolesview_caption));
					mnuRolesViewStatusCaption = AddMenu(mnuCaptions, "Roles & Status Heading", new EventHandler(show_rolesview_status_caption));
					mnuRolesViewNames = AddMenu(mnuCaptions, "Staff Names Heading", new EventHandler(show_staffname_caption));
					mnuStatusCaption = AddMenu(mnuCaptions, "Status Heading", new EventHandler(show_status_caption));
					mnuShiftCaption = AddMenu(mnuCaptions, "Working Pattern Heading", new EventHandler(show_shift_caption));
					mnuStartEndTimeCaption = AddMenu(mnuCaptions, "Start/End Times Heading", new EventHandler(show_startendtime_caption));
				mnuShowGraphs = AddMenu(mnuView, RotaText.Local.Get().MainMenuManager_AMIT0961, new EventHandler(show_graphs));
				mnuMixedColorMode = AddMenu(mnuView, "Mixed Role Colors", new EventHandler(mixed_color_mode));
				mnuRoleColor = AddMenu(mnuView, RotaText.Local.Get().MainMenuManager_AMIT0962, new EventHandler(show_role_color));
				mnuAllRoles = AddMenu(mnuView, RotaText.Local.Get().ShowAllRoleColors, new EventHandler(all_role_colors));
				mnuHighlightRoles = AddMenu(mnuView, RotaText.Local.Get().IndicateRoleColor, new EventHandler(highlight_roles));
				mnuAllowedRoles = AddMenu(mnuView, "Highlight Selected Role", new EventHandler(allowed_roles));
				mnuHideUnusedRoles = AddMenu(mnuView, "Show All Roles", new EventHandler(hide_unused_roles));
				mnuHighlightChangedShifts = AddMenu(mnuView, "Highlight Plan Compliant Shifts", new EventHandler(highlight_changed));
				// Field names, captions and handlers don't always agree here:
				// mnuShowRoleLevelGraphs runs hide_role_level_graphs, and mnuHideUnusedRoles is
				// captioned Show All Roles. What a check mark on these items means has to be read
				// from the handler.
				mnuShowRoleLevelGraphs = AddMenu(mnuView, "Show Role Level Graphs", new EventHandler(hide_role_level_graphs));
				mnuIndicateAttendance = AddMenu(mnuView, "Attendance Indicators", new EventHandler(indicate_attendance));
				mnuOverlayOptions = AddMenu(mnuView, "Overlays...", new EventHandler(configure_overlay));
				mnuLogWindow = AddMenu(mnuView, RotaText.Local.Get().MainMenuManager_ShowLogWindow, new EventHandler(log));
				mnuGotoDate = AddMenu(mnuView, RotaText.Local.Get().DiaryToolbar_ADBU0908, new EventHandler(goto_date));
				mnuAddStaffForm = AddMenu(mnuView, "Staff Searc&h", new EventHandler(add_staff_window));
				mnuSkillSearch = AddMenu(mnuView, "Multiple Criteria Searc&h", new EventHandler(skill_search_window));
			 
				// Sort By submenu with nine sort orders, each with its own handler. The first two
				// reuse the localized label frmStaff_Text_label15 and append " & Name" or " &
				// Alphabetical", so both share the first part of the caption.
				mnuSortBy = AddMenu(mnuView, RotaText.Local.Get().SortBy);
					mnuSortDefaultRole = AddMenu(mnuSortBy, RotaText.Local.Get().frmStaff_Text_label15 + " & Name", new EventHandler(sort_role));
					mnuSortDefaultRoleAlpha = AddMenu(mnuSortBy, RotaText.Local.Get().frmStaff_Text_label15 + " & Alphabetical", new EventHandler(sort_role_alpha));
					mnuSortEmploymentCategory = AddMenu(mnuSortBy, RotaText.Local.Get().frmStaff_Text_label10, new EventHandler(sort_employee));
					mnuSortSeniority = AddMenu(mnuSortBy, "Seniority", new EventHandler(sort_seniority));
					mnuSortPayScale = AddMenu(mnuSortBy, RotaText.Local.Get().frmStaff_Text_label12, new EventHandler(sort_payscale));
					mnuSortPayRollID = AddMenu(mnuSortBy, RotaText.Local.Get().frmStaff_Text_label16, new EventHandler(sort_payroll));
					mnuSortStaffGroup = AddMenu(mnuSortBy, "Staff Group", new EventHandler(sort_group));
					mnuSortInitialStartTime = AddMenu(mnuSortBy, "Initial Shift Start Time", new EventHandler(sort_initialStart));
					mnuSortEarliestStartTime = AddMenu(mnuSortBy, "Earliest Shift Start Time", new EventHandler(sort_earliestStart));
						
				// Split by submenu with five groupings, each with its own handler and a fixed
				// English caption.
				mnuSplitBy = AddMenu(mnuView, "Split by...");
					mnuSplitEmploymentCategory = AddMenu(mnuSplitBy, "Employee Type", new EventHandler(split_employee));
					mnuSplitPayScale = AddMenu(mnuSplitBy, "Pay Scale", new EventHandler(split_payscale));
					mnuSplitRole = AddMenu(mnuSplitBy, "Role", new EventHandler(split_role));
					mnuSplitStaffGroup = AddMenu(mnuSplitBy, "Staff Group", new EventHandler(split_group));
					mnuSplitStatus = AddMenu(mnuSplitBy, "Status", new EventHandler(split_status));
						
				MenuItem mnuViewSep4 = AddMenu(mnuView, "-");
				// These three items use the same localized captions as the tbbRoleToolbar,
				// tbbStatusToolbar and tbbTemplateToolbar buttons on toolBar1, and are bound to
				// F5, F6 and F7 below.
				mnuRoleToolbar = AddMenu(mnuView, RotaText.Local.Get().ShowRolesToolbar, new EventHandler(roles_toolbar));
				mnuStatusToolbar = AddMenu(mnuView, RotaText.Local.Get().ShowStatusToolbar, new EventHandler(status_toolbar));
				mnuTemplateToolbar = AddMenu(mnuView, RotaText.Local.Get().ShowTemplatesToolbar, new EventHandler(templates_toolbar));
				MenuItem mnuViewSep5 = AddMenu(mnuView, "-");
				// Attendance, Roles and the status view end the View menu. They are bound to
				// Ctrl+Y, Ctrl+R and Ctrl+J below.
				mnuAttendance = AddMenu(mnuView, RotaText.Local.Get().MainMenuManager_AMIT0964, new EventHandler(attendance));
				mnuRoles = AddMenu(mnuView, RotaText.Local.Get().MainMenuManager_AMIT0965, new EventHandler(roles));
				mnuStatusView = AddMenu(mnuView, RotaText.Local.NotImp("I"), new EventHandler(status_view));
			
			// Reports menu. Every item from here down to the date-range item goes straight into
			// mnuReports or into one of its four submenus. The extra indentation of the Rota
			// variants is only layout in the source and does not nest them under mnuRota.
			mnuReports = AddMenu(RotaText.Local.Get().MainMenuManager_AMIT0966);
                
			mnuRota = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0967, new EventHandler(rota_report));
				mnuRotaByStaff = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0967 + " by &Staff", new EventHandler(rota_by_staff));
				mnuRotaByGroup = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0967 + " by Staff &Group", new EventHandler(rota_by_staff_group));
				mnuRotaEmployeeType = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0967 + " by &Employee Type", new EventHandler(rota_by_employee_type));
				mnuRotaWithRoles = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0969, new EventHandler(rota_with_roles));
				mnuRotaWithRolesByStaff = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0969 + " by &Staff", new EventHandler(rota_with_roles_by_staff));
				mnuRotaWithRolesByStaffGroup = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0969 + " by Staff &Group", new EventHandler(rota_with_roles_by_staff_group));
				mnuRotaWithRolesEmployeeType = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0969 + " by &Employee Type", new EventHandler(rota_with_roles_by_employee_type));
				mnuHourlyRotaReport = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0967 + " by &Hour", new EventHandler(hourly_rota));
				mnuRotaSplitRole = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0967 + " by Ro&le", new EventHandler(rota_split_role));
				mnuRotaSplitStatus = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0967 + " by S&tatus", new EventHandler(rota_split_status));
			mnuSectionRota = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0971, new EventHandler(section_report));
				mnuRotaByRoleByGroup = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0971 + " by Staff &Group", new EventHandler(section_by_group_report));
				mnuRotaByRoleEmployeeType = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0971 + " by &Employee Type", new EventHandler(section_by_employee_type));
				mnuSectionRotaAltb = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0971 + " by Status", new EventHandler(section_report_altb));
			mnuRotaByStatus = AddMenu(mnuReports, RotaText.Local.Get().RotaUFull + " by &Status", new EventHandler(status_rota_report));
			mnuRotaByStatusByGroup = AddMenu(mnuReports, RotaText.Local.Get().RotaUFull + " by Status & Staff &Group", new EventHandler(status_rota_by_group_report));
			mnuRotaByStatusEmployeeType = AddMenu(mnuReports, RotaText.Local.Get().RotaUFull + " by Status & &Employee Type", new EventHandler(status_rota_by_employee_type));
			mnuStaffCalendarReport = AddMenu(mnuReports, "Staff Timeline", new EventHandler(staff_calendar));
			mnuCustomAnalysis = AddMenu(mnuReports, "Custom Analysis", new EventHandler(custom_analysis));

			// The four submenu containers are created before their items because each AddMenu call
			// below needs its parent to exist. More Attendance Reports is added to mnuReports
			// itself, not to mnuTimesheetReports, so it shows as a sibling of Attendance Reports
			// rather than inside it.
			mnuMoreReports = AddMenu(mnuReports, "More " + RotaText.Local.Get().RotaUFull + " Reports");
			
			mnuTimesheetReports = AddMenu(mnuReports, "Attendance Reports");
					mnuMoreTimesheets = AddMenu(mnuReports, "More Attendance Reports");

			mnuStaffReports = AddMenu(mnuReports, "Staff Reports");

			mnuAnalysisReports = AddMenu(mnuReports, "Analysis Reports");
			// From here on, items go into the four report submenus in interleaved order. Within
			// each submenu the display order is the order of these calls, not the grouping in the
			// source. For example, Analysis Reports lists the two absence analyses first, then the
			// role, template, capacity and status analyses, and Rules Overview last.
			mnuAbsenceAnalysis = AddMenu(mnuAnalysisReports, RotaText.Local.Get().AbsenceAnalysis, new EventHandler(absence_analysis_report));
			mnuAbsenceAnalysis2 = AddMenu(mnuAnalysisReports, RotaText.Local.Get().AbsenceAnalysisAlt, new EventHandler(absence_analysis_report2));

			// Overtime is the first entry of Attendance Reports because it is added before every
			// other attendance item. Its caption comes through NotImp.
			mnuOvertimeReport = AddMenu(mnuTimesheetReports, RotaText.Local.NotImp("C"), new EventHandler(overtime));
		
			mnuColorRota = AddMenu(mnuMoreReports, RotaText.Local.Get().MainMenuManager_AMIT0968, new EventHandler(rota_report_color));
			mnuRotaShiftNames = AddMenu(mnuMoreReports, RotaText.Local.Get().MainMenuManager_AMIT0967 + " by Working Pattern", new EventHandler(rota_report_shift_names));
			mnuRotaShiftNamesByGroup = AddMenu(mnuMoreReports, RotaText.Local.Get().MainMenuManager_AMIT0967 + " by Working Pattern &Group", new EventHandler(rota_report_shift_names_by_group));
			mnuRoleColorRota = AddMenu(mnuMoreReports, RotaText.Local.Get().MainMenuManager_AMIT0967 + " by Role Color", new EventHandler(rota_role_color));
			mnuRoleColorRotaByGroup = AddMenu(mnuMoreReports, RotaText.Local.Get().MainMenuManager_AMIT0967 + " by Role &Color & Staff Group", new EventHandler(rota_role_color_by_group));
			mnuRotaSplitRoleColor = AddMenu(mnuMoreReports, RotaText.Local.Get().MainMenuManager_AMIT0967 + " - Color by Ro&le - Structure by Group", new EventHandler(rota_split_role_color));
			mnuRotaSplitStatusColor = AddMenu(mnuMoreReports, RotaText.Local.Get().MainMenuManager_AMIT0967 + " - Color by S&tatus - Structure by Rotas", new EventHandler(rota_split_status_color));
			mnuHalfHourlyRotaReport = AddMenu(mnuMoreReports, RotaText.Local.Get().MainMenuManager_AMIT0967 + " by &Half Hour", new EventHandler(half_hourly_rota));
			mnuHourlyRotaByRoleReport = AddMenu(mnuMoreReports, RotaText.Local.Get().MainMenuManager_AMIT0967 + " by H&our & Role", new EventHandler(hourly_rota_by_role));
			mnuRotaByStaffContinuous = AddMenu(mnuMoreReports, RotaText.Local.Get().RotaUFull + " by Staff Continuous", new EventHandler(rota_by_staff_continuous));
			mnuRotaByStaffWithHours = AddMenu(mnuMoreReports, RotaText.Local.Get().RotaUFull + " by Staff with Total Hours", new EventHandler(rota_by_staff_with_hours));
			mnuRotaWithRolesByStaffWithHours = AddMenu(mnuMoreReports, RotaText.Local.Get().RotaUFull + " by Staff with Total Hours & Roles", new EventHandler(rota_with_roles_by_staff_with_hours));
			mnuColorRotaWithRoles = AddMenu(mnuMoreReports, RotaText.Local.Get().MainMenuManager_AMIT0970, new EventHandler(rota_with_roles_color));
			mnuRoleColorRotaWithRoles = AddMenu(mnuMoreReports, RotaText.Local.Get().MainMenuManager_AMIT0970 + " &Colorized", new EventHandler(rota_role_color_with_roles));
			mnuSectionRotaColor = AddMenu(mnuMoreReports, RotaText.Local.Get().MainMenuManager_AMIT0972, new EventHandler(section_report_color));
			mnuSectionRotaAllowed = AddMenu(mnuMoreReports, RotaText.Local.Get().MainMenuManager_AMIT0971 + " Colorized", new EventHandler(allowed_section_report));
			mnuSectionRotaAlt = AddMenu(mnuMoreReports, RotaText.Local.Get().MainMenuManager_AMIT0971 + " &Alt.", new EventHandler(section_report_alt));
			mnuSignInSignOut = AddMenu(mnuMoreReports, "Sign In/Out", new EventHandler(sign_in_sign_out));
			mnuCompactCalendar = AddMenu(mnuMoreReports, "Staff Timeline (Compact)", new EventHandler(compact_calendar));
			mnuCalendarWithHours = AddMenu(mnuMoreReports, "Staff Timeline (with Hours)", new EventHandler(calendar_with_hours));

			mnuRoleAnalysis = AddMenu(mnuAnalysisReports, RotaText.Local.Get().RoleAnalysis, new EventHandler(role_analysis_report));
			mnuRoleAnalysis2 = AddMenu(mnuAnalysisReports, RotaText.Local.Get().RoleAnalysisAlt, new EventHandler(role_analysis_report2));

			mnuTemplateAnalysis = AddMenu(mnuAnalysisReports, "Template A&nalysis", new EventHandler(template_analysis_report));
			mnuTemplateAnalysis2 = AddMenu(mnuAnalysisReports, "Template Analysis &Alt.", new EventHandler(template_analysis_report2));

			// Staff Availability goes into More Rota Reports after the items already added there,
			// even though it sits among analysis items in the source.
			mnuStaffAvailability = AddMenu(mnuMoreReports, "Staff &Availability", new EventHandler(staff_availability));
				
			mnuStaffLevelReport = AddMenu(mnuAnalysisReports, "Capacity Analysis", new EventHandler(staff_levels));
			mnuStaffLevelReportAdvanced = AddMenu(mnuAnalysisReports, "Capacity Analysis (Detailed)", new EventHandler(staff_levels_advanced));
			// Attendance Reports gets a plain and an (Alt.) variant of each report, each with a
			// separate handler, followed by two mixed reports. The timesheet items added further
			// down are appended after these in the same submenu.
			mnuPayByRole = AddMenu(mnuTimesheetReports, "Scheduled Attendance by &Role", new EventHandler(scheduled_pay_by_role));
			mnuStaffPayByStaff = AddMenu(mnuTimesheetReports, "Attendance by Staff", new EventHandler(payroll_by_staff));
			mnuStaffPayByWeek = AddMenu(mnuTimesheetReports, "Attendance by Week", new EventHandler(payroll_by_week));
			mnuStaffPayByWeekDay = AddMenu(mnuTimesheetReports, "Attendance by Week and Day", new EventHandler(payroll_by_week_day));
			mnuStaffPayByStaffWeek = AddMenu(mnuTimesheetReports, "Attendance by Staff and Day", new EventHandler(payroll_by_staff_week));
			mnuPayByRole2 = AddMenu(mnuTimesheetReports, "Scheduled Attendance by Role (Alt.)", new EventHandler(scheduled_pay_by_role2));
			mnuStaffPayByStaff2 = AddMenu(mnuTimesheetReports, "Attendance by Staff (Alt.)", new EventHandler(payroll_by_staff2));
			mnuStaffPayByWeek2 = AddMenu(mnuTimesheetReports, "Attendance by Week (Alt.)", new EventHandler(payroll_by_week2));
			mnuStaffPayByWeekDay2 = AddMenu(mnuTimesheetReports, "Attendance by Week and Day (Alt.)", new EventHandler(payroll_by_week_day2));
			mnuStaffPayByStaffWeek2 = AddMenu(mnuTimesheetReports, "Attendance by Staff and Day (Alt.)", new EventHandler(payroll_by_staff_week2));
			mnuPayrollMixedByWeekAndDay = AddMenu(mnuTimesheetReports, "Mixed Attendance Report by Week and &Day", new EventHandler(payroll_mixed_week_day));
			mnuPayrollMixedByStaffWeek = AddMenu(mnuTimesheetReports, "Mixed Attendance Report by S&taff and Day", new EventHandler(payroll_mixed_staff_week));
			
			mnuStaffSummaryReport = AddMenu(mnuMoreReports, "Staff Summary", new EventHandler(staff_summary));
			mnuStatusAnalysis = AddMenu(mnuAnalysisReports, RotaText.Local.Get().StatusAnalysis, new EventHandler(status_analysis_report));
			mnuStatusAnalysis2 = AddMenu(mnuAnalysisReports, RotaText.Local.Get().StatusAnalysisAlt, new EventHandler(status_analysis_report2));
			
			// Rules Overview uses the same auto_schedule handler as the Automatic Scheduling item
			// in the Setup menu, so both entries run the same code.
			mnuRulesReport = AddMenu(mnuAnalysisReports, "Rules Overview", new EventHandler(auto_schedule));
			// Staff Reports holds the staff list and mail-merge export; the three working-pattern
			// reports are appended to it further down.
			mnuStaffList = AddMenu(mnuStaffReports, RotaText.Local.Get().MainMenuManager_AMIT0973, new EventHandler(staff_list));
			mnuStaffMailMergeExport = AddMenu(mnuStaffReports, "Staff Mail Merge Export", new EventHandler(staff_export));
			// Timesheet variants append a grouping suffix to one localized base caption; the &
			// characters inside the suffixes mark access-key letters. Each variant has its own
			// handler, so adding a new grouping means adding both a caption and a handler.
			mnuTimesheet = AddMenu(mnuTimesheetReports, RotaText.Local.Get().MainMenuManager_AMIT0974, new EventHandler(timesheet));
			mnuTimesheetByGroup = AddMenu(mnuTimesheetReports, RotaText.Local.Get().MainMenuManager_AMIT0974 + " by Staff &Group", new EventHandler(timesheet_by_group));
			mnuTimesheetExRole = AddMenu(mnuTimesheetReports, RotaText.Local.Get().MainMenuManager_AMIT0974 + " by Ro&le", new EventHandler(timesheet_ex_role));
			mnuTimesheetExStatus = AddMenu(mnuTimesheetReports, RotaText.Local.Get().MainMenuManager_AMIT0974 + " by S&tatus", new EventHandler(timesheet_ex_status));
			mnuTimesheetExRoleThenStatus = AddMenu(mnuTimesheetReports, RotaText.Local.Get().MainMenuManager_AMIT0974 + " By Ro&le Then S&tatus", new EventHandler(timesheet_ex_role_status));
			mnuTimesheetExStatusAndRole = AddMenu(mnuTimesheetReports, RotaText.Local.Get().MainMenuManager_AMIT0974 + " by S&tatus Then Ro&le", new EventHandler(timesheet_ex_status_role));
			mnuTimesheetExRoleByGroup = AddMenu(mnuTimesheetReports, RotaText.Local.Get().MainMenuManager_AMIT0974 + " by Ro&le & Staff &Group", new EventHandler(timesheet_ex_role_group));
			mnuTimesheetExStatusByGroup = AddMenu(mnuTimesheetReports, RotaText.Local.Get().MainMenuManager_AMIT0974 + " by S&tatus & Staff &Group", new EventHandler(timesheet_ex_status_group));
			mnuTimesheetExRoleThenStatusByGroup = AddMenu(mnuTimesheetReports, RotaText.Local.Get().MainMenuManager_AMIT0974 + " By Ro&le/S&tatus & Staff &Group", new EventHandler(timesheet_ex_role_status_group));
			mnuTimesheetExStatusAndRoleByGroup = AddMenu(mnuTimesheetReports, RotaText.Local.Get().MainMenuManager_AMIT0974 + " by S&tatus/Ro&le Then Staff &Group", new EventHandler(timesheet_ex_status_role_group));
			// More Attendance Reports receives the employee-type and per-staff timesheet variants
			// and then the month-based and mixed attendance reports, in call order.
			mnuTimesheetEmployeeType = AddMenu(mnuMoreTimesheets, RotaText.Local.Get().MainMenuManager_AMIT0974 + " by &Employee Type", new EventHandler(timesheet_by_employee_type));
			mnuTimesheetExRoleEmployeeType = AddMenu(mnuMoreTimesheets, RotaText.Local.Get().MainMenuManager_AMIT0974 + " by Ro&le & Staff Employee &Type", new EventHandler(timesheet_ex_role_employee_type));
			mnuTimesheetExStatusEmployeeType = AddMenu(mnuMoreTimesheets, RotaText.Local.Get().MainMenuManager_AMIT0974 + " by S&tatus & Staff Employee &Type", new EventHandler(timesheet_ex_status_employee_type));
			mnuTimesheetExRoleThenStatusEmployeeType = AddMenu(mnuMoreTimesheets, RotaText.Local.Get().MainMenuManager_AMIT0974 + " By Ro&le Then S&tatus & Staff Employee &Type", new EventHandler(timesheet_ex_role_status_employee_type));
			mnuTimesheetExStatusAndRoleEmployeeType = AddMenu(mnuMoreTimesheets, RotaText.Local.Get().MainMenuManager_AMIT0974 + " by S&tatus Then Ro&le & Staff Employee &Type", new EventHandler(timesheet_ex_status_role_employee_type));
			mnuTimesheetByStaff = AddMenu(mnuMoreTimesheets, RotaText.Local.Get().MainMenuManager_AMIT0974 + " by &Staff", new EventHandler(timesheet_by_staff));
			mnuTimesheetExRoleByStaff = AddMenu(mnuMoreTimesheets, RotaText.Local.Get().MainMenuManager_AMIT0974 + " by Ro&le & Staff", new EventHandler(timesheet_ex_role_staff));
			mnuTimesheetExStatusByStaff = AddMenu(mnuMoreTimesheets, RotaText.Local.Get().MainMenuManager_AMIT0974 + " by S&tatus & Staff", new EventHandler(timesheet_ex_status_staff));
			mnuTimesheetExRoleThenStatusByStaff = AddMenu(mnuMoreTimesheets, RotaText.Local.Get().MainMenuManager_AMIT0974 + " By Ro&le Then S&tatus & Staff", new EventHandler(timesheet_ex_role_status_staff));
			mnuTimesheetExStatusAndRoleByStaff = AddMenu(mnuMoreTimesheets, RotaText.Local.Get().MainMenuManager_AMIT0974 + " by S&tatus Then Ro&le & Staff", new EventHandler(timesheet_ex_status_role_staff));
			mnuPayrollByMonth = AddMenu(mnuMoreTimesheets, "Attendance Report by Month", new EventHandler(payroll_by_month));
			mnuPayrollByMonth2 = AddMenu(mnuMoreTimesheets, "Attendance Report by Month (Alt.)", new EventHandler(payroll_by_month2));
			mnuPayrollByStaffMonth = AddMenu(mnuMoreTimesheets, "Attendance Report by Staff & Month", new EventHandler(payroll_by_staff_month));
			mnuPayrollByStaffMonth2 = AddMenu(mnuMoreTimesheets, "Attendance Report by Staff & Month (Alt.)", new EventHandler(payroll_by_staff_month2));
			mnuPayrollByMonthDay = AddMenu(mnuMoreTimesheets, "Attendance Report by Month and Day", new EventHandler(payroll_by_month_day));
			mnuPayrollByMonthDay2 = AddMenu(mnuMoreTimesheets, "Attendance Report by Month and Day (Alt.)", new EventHandler(payroll_by_month_day2));
			mnuPayrollMixedByWeek = AddMenu(mnuMoreTimesheets, "Mixed Attendance Report by Week and &Day", new EventHandler(payroll_mixed_week));
			mnuPayrollMixedByStaff = AddMenu(mnuMoreTimesheets, "Mixed Attendance Report by S&taff and Day", new EventHandler(payroll_mixed_staff));
			mnuPayrollMixedByMonth = AddMenu(mnuMoreTimesheets, "Mixed Attendance Report by M&onth", new EventHandler(payroll_mixed_month));

			// The pattern report captions join two localized strings with a space, so their
			// wording depends entirely on the active language table.
			mnuPatternReport1 = AddMenu(mnuStaffReports, RotaText.Local.Get().frmDefineWorkingDays_Text_optWorking, new EventHandler(pattern_report));
			mnuPatternReport2 = AddMenu(mnuStaffReports, RotaText.Local.Get().frmDefineWorkingDays_Text_optWorking + " " + RotaText.Local.Get().StaffReport_Offset, new EventHandler(pattern_report_offset));
			mnuPatternReport3 = AddMenu(mnuStaffReports, RotaText.Local.Get().frmDefineWorkingDays_Text_optWorking + " " + RotaText.Local.Get().StaffReport_Preview, new EventHandler(pattern_report_preview));
			MenuItem mnuSep35 = AddMenu(mnuReports, "-");
			mnuPreview = AddMenu(mnuReports, RotaText.Local.Get().MainMenuManager_AMIT0976, new EventHandler(preview));
			// The check marks start from session options. Preview is checked when
			// OPT_REPORT_AUTOPREVIEW is off, because the ! inverts the value. Any code that writes
			// the option back from this item has to apply the same inversion, or the mark and the
			// stored option will disagree.
			mnuPreview.Checked = ! RotaData.Session.GetInstance().GetOptionState("OPT_REPORT_AUTOPREVIEW");
			mnuFilterDates = AddMenu(mnuReports, RotaText.Local.Get().SelectDateRange, new EventHandler(filterdates));
			// Unlike Preview, Select Date Range is checked exactly when OPT_REPORT_RANGEDATES is
			// on.
			mnuFilterDates.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_REPORT_RANGEDATES");
		
			mnuStaffGroups = AddMenu("S&taff Groups");
				// Complete Staff Pool and Ungrouped Staff share the select_group handler, so that
				// handler has to tell them apart from the sender it receives.
				mnuEntireStaffPool = AddMenu(mnuStaffGroups, "Complete Staff &Pool", new EventHandler(select_group));
				MenuItem mnuSep21 = AddMenu(mnuStaffGroups, "-");
				// Ungrouped Staff is built directly as a TaggedMenuItem whose tag is DBNull.Value,
				// the value ADO.NET uses for a database null, and added through MenuItems.Add
				// instead of AddMenu.
				mnuUngroupedStaff = new TaggedMenuItem("Un&grouped Staff", DBNull.Value, new EventHandler(select_group));
				// MenuItems.Add returns the new item's position in mnuStaffGroups. With the pool
				// item and a separator added first, and AddMenu appending to MenuItems, that
				// position is 2.
				int lastItem = mnuStaffGroups.MenuItems.Add(mnuUngroupedStaff);	
				MenuItem mnuSep22 = AddMenu(mnuStaffGroups, "-");
				mnuManageGroups = AddMenu(mnuStaffGroups, "&Organize...", new EventHandler(manage_groups));
				
			// Setup menu. Staff, System and Diary are bound to F2, F3 and F4 below and mirrored by
			// the first three toolBar1 buttons, which use the same captions.
			mnuSetup = AddMenu(RotaText.Local.Get().MainMenuManager_AMIT0977);
			mnuStaff = AddMenu(mnuSetup, RotaText.Local.Get().MainMenuManager_AMIT0979, new EventHandler(staff_details));
			mnuSystem = AddMenu(mnuSetup, RotaText.Local.Get().MainMenuManager_AMIT0980, new EventHandler(system_details));
			mnuDiary = AddMenu(mnuSetup, RotaText.Local.Get().MainMenuManager_AMIT0978, new EventHandler(diary));
			mnuRotaOptionsSep = AddMenu(mnuSetup, "-");
			mnuCopyStaffDaysFromRota = AddMenu(mnuSetup, RotaText.Local.NotImp("` " + RotaText.Local.Get().RotaUFull + " &Data Update..."), new EventHandler(copy_days_from_rota));
			// This item and Rules Overview in the Analysis Reports submenu both run auto_schedule.
			mnuAutoSchedule = AddMenu(mnuSetup, "Auto&matic Scheduling...", new EventHandler(auto_schedule));
			MenuItem mnuRotaOptionsSep2 = AddMenu(mnuSetup, "-");
			mnuImportStaff = AddMenu(mnuSetup, RotaText.Local.NotImp("U"), new EventHandler(import_staff));
			mnuBulkUpdate = AddMenu(mnuSetup, RotaText.Local.NotImp("V"), new EventHandler(bulk_update));
			MenuItem mnuRotaOptionsSep3 = AddMenu(mnuSetup, "-");
			// The Change Password caption is borrowed from the login form's button text in the
			// localized table.
			mnuChangePassword = AddMenu(mnuSetup, RotaText.Local.Get().frmLogin_Text_cmdChangePassword, new EventHandler(change_password));
			mnuColors = AddMenu(mnuSetup, RotaText.Local.Get().MainMenuManager_AMIT0982, new EventHandler(colors));
			mnuPreferences = AddMenu(mnuSetup, RotaText.Local.Get().MainMenuManager_AMIT0983, new EventHandler(preferences));

			mnuWindow = AddMenu(RotaText.Local.Get().MainMenuManager_AMIT0984);
				// list the open MDI child windows in this menu
				mnuWindow.MdiList = true;

				// With MdiList set, WinForms appends the open child windows after these three
				// layout commands, so items added to mnuWindow stay above the window list.
				mnuArrange = AddMenu(mnuWindow, RotaText.Local.Get().MainMenuManager_AMIT0985, new EventHandler(arrange_icons));
				mnuCascade = AddMenu(mnuWindow, RotaText.Local.Get().MainMenuManager_AMIT0986, new EventHandler(cascade));
				mnuTile = AddMenu(mnuWindow, RotaText.Local.Get().MainMenuManager_AMIT0987, new EventHandler(tile));
		
			mnuHelp = AddMenu(RotaText.Local.Get().MainMenuManager_AMIT0988);
				// The command item reuses the top-level Help menu's caption. Only mnuShowHelp and
				// mnuAbout are kept in fields; the online and license items are locals, so no
				// other code in the class can reach them through a field after Setup returns.
				mnuShowHelp = AddMenu(mnuHelp, RotaText.Local.Get().MainMenuManager_AMIT0988, new EventHandler(help));
				MenuItem mnuSepHelp1 = AddMenu(mnuHelp, "-");
				MenuItem mnuCysariaOnline = AddMenu(mnuHelp, "Goto " + RotaText.Local.ProductNameExternal + " Online...", new EventHandler(goto_cysaria_online));
				MenuItem mnuForumOnline = AddMenu(mnuHelp, "Visit " + RotaText.Local.ProductNameExternal + " Forum...", new EventHandler(forum_online));
				MenuItem mnuFeedbackOnline = AddMenu(mnuHelp, "Send Feedback...", new EventHandler(feedback_online));
				MenuItem mnuHelpOnline = AddMenu(mnuHelp, "Online Help...", new EventHandler(help_online));
				MenuItem mnuBuyOnline = AddMenu(mnuHelp, "Buy " + RotaText.Local.ProductNameExternal + " License Online...", new EventHandler(buy_online));
				MenuItem mnuLicenseSep = AddMenu(mnuHelp, "-");
				MenuItem mnuLicenseKey = AddMenu(mnuHelp, "License Key...", new EventHandler(license_key));
				mnuAbout = AddMenu(mnuHelp, RotaText.Local.Get().MainMenuManager_AMIT0989, new EventHandler(about));

			// assign shortcuts

			mnuShowHelp.Shortcut = Shortcut.F1;
            
			// Shortcut only binds the key. Whether the key name is drawn beside the item depends
			// on ShowShortcut, which is set in the next block.
			mnuNewRota.Shortcut = Shortcut.CtrlN;
			mnuOpenRota.Shortcut = Shortcut.CtrlO;
			mnuCloseRota.Shortcut = Shortcut.CtrlW;
			mnuSaveRota.Shortcut = Shortcut.CtrlS;
			mnuRotaExport.Shortcut = Shortcut.CtrlE;

			// note: The displayed key is for the toolbar, not the main menu (which is ctrl-P)
			mnuPrint.Shortcut = Shortcut.CtrlP;

			// The view spans pair a modifier with a digit for the span: 1 and 3 days use
			// Ctrl+Shift with 1 and 3, the weeks use Ctrl with the week count (1, 2, 3, 4, 6), and
			// the calendar month takes Ctrl+7.
			mnu1Day.Shortcut = Shortcut.CtrlShift1;
			mnu3Day.Shortcut = Shortcut.CtrlShift3;
			mnu1Week.Shortcut = Shortcut.Ctrl1;
			mnu2Week.Shortcut = Shortcut.Ctrl2;
			mnu3Week.Shortcut = Shortcut.Ctrl3;
			mnu4Week.Shortcut = Shortcut.Ctrl4;
			mnu6Week.Shortcut = Shortcut.Ctrl6;
			mnuCalendarMonth.Shortcut = Shortcut.Ctrl7;
			mnuActiveTimeLine.Shortcut = Shortcut.CtrlT;
			mnuRoles.Shortcut = Shortcut.CtrlR;
			mnuAttendance.Shortcut = Shortcut.CtrlY;
			mnuStatusView.Shortcut = Shortcut.CtrlJ;
			mnuRoleToolbar.Shortcut = Shortcut.F5;
			mnuStatusToolbar.Shortcut = Shortcut.F6;
			mnuTemplateToolbar.Shortcut = Shortcut.F7;
			mnuSkillSearch.Shortcut = Shortcut.CtrlF;
			mnuGotoDate.Shortcut = Shortcut.CtrlG;
			mnuAddStaffForm.Shortcut = Shortcut.CtrlI;
			// Only the two fixed entries of Staff Groups get shortcuts; the groups added between
			// them at run time have none here.
			mnuEntireStaffPool.Shortcut = Shortcut.CtrlShiftE;
			mnuUngroupedStaff.Shortcut = Shortcut.CtrlShiftU;

			// The F-keys cover the Setup items (F2 to F4), Preferences (F10) and Rota Properties
			// (F9), alongside F1 for help.
			mnuStaff.Shortcut = Shortcut.F2;
			mnuSystem.Shortcut = Shortcut.F3;
			mnuDiary.Shortcut = Shortcut.F4;
			mnuPreferences.Shortcut = Shortcut.F10;
			mnuRotaProperties.Shortcut = Shortcut.F9;
	
			// shortcut display
			
			mnuShowHelp.ShowShortcut = true;

			mnuNewRota.ShowShortcut = true;
			mnuOpenRota.ShowShortcut = true;
			mnuCloseRota.ShowShortcut = true;
			mnuSaveRota.ShowShortcut = true;
			mnuRotaExport.ShowShortcut = true;
			// Ctrl+P stays bound to Print but its key name is not drawn on the item.
			mnuPrint.ShowShortcut = false;

			// The eight view-span items hide WinForms' own shortcut text and append the key names
			// to their captions instead, after a tab that WinForms menus use to right-align the
			// rest of a caption. For 1 Week the result is its localized caption, a tab, then "
			// Ctrl and 1". Because += relies on the caption already set at creation, these lines
			// must stay after the items are built, and any later change to these captions has to
			// re-add the suffix.
			mnu1Day.ShowShortcut = false;
			mnu3Day.ShowShortcut = false;
			mnu1Week.ShowShortcut = false;
			mnu2Week.ShowShortcut = false;
			mnu3Week.ShowShortcut = false;
			mnu4Week.ShowShortcut = false;
			mnu6Week.ShowShortcut = false;
			mnuCalendarMonth.ShowShortcut = false;
			mnu1Day.Text += "\t Ctrl+Shift and 1";
			mnu3Day.Text += "\t Ctrl+Shift and 3";
			mnu1Week.Text += "\t Ctrl and 1";
			mnu2Week.Text += "\t Ctrl and 2";
			mnu3Week.Text += "\t Ctrl and 3";
			mnu4Week.Text += "\t Ctrl and 4";
			mnu6Week.Text += "\t Ctrl and 6";
			mnuCalendarMonth.Text += "\t Ctrl and 7";
			// The remaining items let WinForms draw the bound key name itself.
			mnuActiveTimeLine.ShowShortcut = true;
			mnuRoles.ShowShortcut = true;
			mnuAttendance.ShowShortcut = true;
			mnuRoleToolbar.ShowShortcut = true;
			mnuStatusToolbar.ShowShortcut = true;
			mnuTemplateToolbar.ShowShortcut = true;
			mnuSkillSearch.ShowShortcut = true;
			mnuGotoDate.ShowShortcut = true;
			mnuAddStaffForm.ShowShortcut = true;
			mnuEntireStaffPool.ShowShortcut = true;
			mnuUngroupedStaff.ShowShortcut = true;

			mnuStaff.ShowShortcut = true;
			mnuSystem.ShowShortcut = true;
			mnuDiary.ShowShortcut = true;
			mnuPreferences.ShowShortcut = true;
			mnuRotaProperties.ShowShortcut = true;
			
			// toolbars

			toolBar1 = new ToolBar();
			// Main toolbar: flat buttons drawn from the _imgs image list. TextAlign Right places
			// any caption to the right of its image, and Wrappable false keeps every button on one
			// row even when the window is narrow.
			toolBar1.Appearance = ToolBarAppearance.Flat;
			toolBar1.ImageList = _imgs;
			toolBar1.TextAlign = ToolBarTextAlign.Right;
			toolBar1.Wrappable = false;

			// Each button is created from a caption and a number, and most then get Text set to
			// null so only the image shows. The numbers are not in on-screen order: Staff uses 10
			// while New uses 0.
			tbbStaff = AddButton(RotaText.Local.Get().MainMenuManager_AMIT0979, 10);
				tbbStaff.Text = null;
			tbbSystem = AddButton(RotaText.Local.Get().MainMenuManager_AMIT0980, 11);
				tbbSystem.Text = null;
			tbbDiary = AddButton(RotaText.Local.Get().MainMenuManager_AMIT0978, 9);
				tbbDiary.Text = null;
			ToolBarButton tbbSepSetup = AddSeparator();
			tbbRoleToolbar = AddButton(RotaText.Local.Get().ShowRolesToolbar, 14);
				tbbRoleToolbar.Text = null;
			tbbStatusToolbar = AddButton(RotaText.Local.Get().ShowStatusToolbar, 13);
				tbbStatusToolbar.Text = null;
			tbbTemplateToolbar = AddButton(RotaText.Local.Get().ShowTemplatesToolbar, 15);
				tbbTemplateToolbar.Text = null;
			// tbbSep0 and tbbSep1 are kept in fields while the other separators are locals, so
			// only these two can be reached again after Setup returns.
			tbbSep0 = AddSeparator();
			tbbNew = AddButton(RotaText.Local.Get().MainMenuManager_ADBU0990, 0);
				tbbNew.Text = null;
			tbbOpen = AddButton(RotaText.Local.Get().MainMenuManager_ADBU0991, 1);
				tbbOpen.Text = null;
			tbbSave = AddButton(RotaText.Local.Get().MainMenuManager_ADBU0992, 2);
				tbbSave.Text = null;
			tbbPrint = AddButton(RotaText.Local.Get().MainMenuManager_ADBU0993, 3);
				tbbPrint.Text = null;
			ToolBarButton tbbSep2 = AddSeparator();
			// Discard and Reset keep their captions, so the text is drawn beside their icons.
			tbbDiscard = AddButton(RotaText.Local.Get().MainMenuManager_ADBU0994, 4);
			tbbReset = AddButton(RotaText.Local.Get().MainMenuManager_ADBU0995, 5);
			tbbGotoDate = AddButton(RotaText.Local.Get().DiaryToolbar_ADBU0908, 12);
				tbbGotoDate.Text = null;
			tbbAddStaff = AddButton("Staff Searc&h", 16);
				tbbAddStaff.Text = null;
			tbbSkillSearch = AddButton("Multiple Criteria Search", 17);
				tbbSkillSearch.Text = null;
			tbbSep1 = AddSeparator();
			tbbEnable = AddButton(RotaText.Local.Get().MainMenuManager_ADBU0996, 6);
					// ToggleButton style keeps a button pushed after a click until it is clicked
					// again. The Pushed state of these four buttons therefore holds an on/off mode
					// rather than firing a one-off command, and they keep their captions too.
					tbbEnable.Style = ToolBarButtonStyle.ToggleButton;
			tbbView = AddButton(RotaText.Local.Get().MainMenuManager_ADBU0997, 7);
					tbbView.Style = ToolBarButtonStyle.ToggleButton;
			tbbRoles = AddButton(RotaText.Local.Get().MainMenuManager_ADBU0998, 8);
					tbbRoles.Style = ToolBarButtonStyle.ToggleButton;
			tbbStatus = AddButton("Status", 18);
					tbbStatus.Style = ToolBarButtonStyle.ToggleButton;
			// Every toolBar1 click goes through this one handler, which receives the clicked
			// button in the event arguments' Button property. The tbb fields assigned above are
			// what it can compare that button against.
			toolBar1.ButtonClick += new ToolBarButtonClickEventHandler(toolBar1_ButtonClick);

			// The three secondary toolbars share one layout: flat, captions to the right, and
			// wrappable so their buttons can flow onto more rows. Each has its own image list and
			// click handler, no buttons are added here, and each starts hidden.
			tbrRoles = new ToolBar();
			tbrRoles.Appearance = ToolBarAppearance.Flat;
			tbrRoles.TextAlign = ToolBarTextAlign.Right;
			tbrRoles.Wrappable = true;
			tbrRoles.ImageList = _imgsRoles;
			tbrRoles.ButtonClick += new ToolBarButtonClickEventHandler(tbrRoles_ButtonClick);
			tbrRoles.Visible = false;

			tbrStatus = new ToolBar();
			tbrStatus.Appearance = ToolBarAppearance.Flat;
			tbrStatus.TextAlign = ToolBarTextAlign.Right;
			tbrStatus.Wrappable = true;
			tbrStatus.ImageList = _imgsStatus;
			tbrStatus.ButtonClick += new ToolBarButtonClickEventHandler(tbrStatus_ButtonClick);
			tbrStatus.Visible = false;

			tbrTemplates = new ToolBar();
			tbrTemplates.Appearance = ToolBarAppearance.Flat;
			tbrTemplates.TextAlign = ToolBarTextAlign.Right;
			tbrTemplates.Wrappable = true;
			tbrTemplates.ImageList = _imgsTemplates;
			tbrTemplates.ButtonClick += new ToolBarButtonClickEventHandler(tbrTemplates_ButtonClick);
			tbrTemplates.Visible = false;

			// apply restrictions

			SetRestrictions();

			// connect to other events

			RalroRa.frmAddStaffToRota.EditStaffDetails += new EventHandler(frmAddStaffToRota_EditStaffDetails);
			// These events are reached through the form type names, so they are static. Each
			// subscription keeps this MainMenuManager referenced while its handler stays attached,
			// and a second Setup call would attach every handler a second time.
			RalroRa.frmAddStaffToRota.AddStaffWindowChanged += new System.EventHandler(frmAddStaffToRota_AddStaffWindowChanged);
			// OpenReport uses the RotaControls.ReportEventHandler delegate rather than
			// EventHandler, so its handler takes that delegate's signature.
			RalroRa.frmSkillSearch.OpenReport += new RotaControls.ReportEventHandler(frmSkillSearch_OpenReport);
			RalroRa.frmSkillSearch.SkillSearchWindowChanged += new System.EventHandler(frmSkillSearch_SkillSearchWindowChanged);
		}
	}
}
