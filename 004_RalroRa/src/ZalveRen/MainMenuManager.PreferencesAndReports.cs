/*
 * Handles the main menu's preference, colour, password, window-layout and report commands for the
 * application's main form. The preferences handler copies every value from the preferences dialog
 * into the Session singleton as named options or properties. Many options store the negation of
 * their checkbox. The report handlers each build a report object and pass it to Report. Most build
 * it from the active rota's RotaEngine; the pattern reports use the session's StaffEngine.
 * Handlers that show a modal dialog call Session SuspendEvents before it and ResumeEvents after
 * it, and dispose the dialog themselves.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RotaData;
using RalroRa;
using DateAndTimeFormats = RalroRa.DateAndTimeFormats;
using RotaReports;

namespace ZalveRen
{
	public partial class MainMenuManager : Component
	{
        /// <summary>
        /// Runs when Preferences is chosen from the menu. On OK it writes the dialog's state into
        /// the session, saves the data updater settings, and updates the cached toolbar flags. It
        /// then disposes the dialog, resumes session events and refreshes the rota menu. On any
        /// other result it does only the cleanup steps, so nothing the user changed in the dialog
        /// reaches the session.
        /// </summary>
        private void preferences(object sender, EventArgs e)
        {

            // Paired with ResumeEvents on both exit paths below. Any new early return must also
            // call ResumeEvents and RefreshMenuAllRotas, or the session stays suspended.
            Session.GetInstance().SuspendEvents();

            frmPreferences frm = new frmPreferences();

            // Any result other than OK, such as Cancel or closing the window, counts as cancel.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                // cancelled - quit!
                frm.Dispose();
                // The cancel path does the same resume and menu refresh as the end of the OK path,
                // so the menu is rebuilt either way.
                Session.GetInstance().ResumeEvents();
                RefreshMenuAllRotas();
                return;
            }

            Session sess = Session.GetInstance();
            // The comparison runs before the assignment below, so the message box appears only
            // when the first day of the week actually changes. The new value is assigned whether
            // or not the message was shown.
            if (sess.FirstDayOfWeek != frm.FirstDayOfWeek)
            {
                DialogResult msg = MessageBox.Show(RotaText.Local.Get().MainMenuManager_Mbox0999, RotaText.Local.Get().MainMenuManager_Mbox0999_02);
            }
            sess.FirstDayOfWeek = frm.FirstDayOfWeek;

            // The dialog's StartWindow and EndWindow become the session's StartHour and EndHour.
            sess.StartHour = frm.StartWindow;
            sess.EndHour = frm.EndWindow;

            Session.GetInstance().SetOptionState("OPT_UPDATEFROMROTA", frm.UpdateStaff);
            Session.GetInstance().SetOptionState("OPT_AUTOUPDATEROTA", frm.SyncRota);
            // The option is stored as the inverse of the checkbox: ticking chkPromptOnOld writes
            // false to OPT_PROMPTONOLD. Many later lines use the same `!` pattern. When adding or
            // moving an option, check whether the checkbox and the option name have opposite
            // senses.
            Session.GetInstance().SetOptionState("OPT_PROMPTONOLD", !frm.chkPromptOnOld.Checked);
            Session.GetInstance().SetOptionState("OPT_NEVERSYNCONOLD", frm.chkNeverSyncOld.Checked);
            Session.GetInstance().SetOptionState("OPT_OPENNEXTWEEK", frm.OpenNextWeek);
            Session.GetInstance().SetOptionState("OPT_OPENCURRENTWEEK", frm.OpenCurrentWeek);
            Session.GetInstance().SetOptionState("OPT_LARGERFONTSIZE", frm.LargerFontSize);
            Session.GetInstance().SetOptionState("OPT_MAXFONTSIZE", frm.MaxFontSize);
            // OPT_NOWELCOME is a negative option, so a ticked chkWelcome stores false.
            Session.GetInstance().SetOptionState("OPT_NOWELCOME", !frm.chkWelcome.Checked);
            Session.GetInstance().SetOptionState("OPT_MAXIMISE", frm.chkMaximise.Checked);
            Session.GetInstance().SetOptionState("OPT_MAXIMISEROTA", frm.chkMaximiseRota.Checked);
            Session.GetInstance().SetOptionState("OPT_STATUSTOOLBAR", frm.chkStatusToolbar.Checked);
            Session.GetInstance().SetOptionState("OPT_ROLESTOOLBAR", frm.chkRolesToolbar.Checked);
            Session.GetInstance().SetOptionState("OPT_TEMPLATESTOOLBAR", frm.chkTemplateToolbar.Checked);
            Session.GetInstance().SetOptionState("OPT_USETIMELINE", frm.chkEnableTimeline.Checked);
            // The ruler and graph checkboxes feed negatively named options, so both are stored
            // inverted.
            Session.GetInstance().SetOptionState("OPT_NOTIMELINERULER", !frm.chkRuler.Checked);
            Session.GetInstance().SetOptionState("OPT_NOTIMELINEGRAPHS", !frm.chkGraphs.Checked);
            Session.GetInstance().SetOptionState("OPT_CAPTIONS", frm.chkCaptions.Checked);
            Session.GetInstance().SetOptionState("OPT_ROLESHOWCAPTIONS", frm.chkRolesViewCaption.Checked);
            // These four caption options store the negation of their checkboxes.
            // OPT_ROLESHOWSTATUS is inverted as well, even though its name is not negative.
            Session.GetInstance().SetOptionState("OPT_DONTSHOWROLENAME", !frm.chkRolesViewName.Checked);
            Session.GetInstance().SetOptionState("OPT_NOROLECAPTION", !frm.chkRoleCaption.Checked);
            Session.GetInstance().SetOptionState("OPT_NOSTATUSCAPTION", !frm.chkStatusCaption.Checked);
            Session.GetInstance().SetOptionState("OPT_ROLESHOWSTATUS", !frm.chkRolesViewStatusCaption.Checked);
            Session.GetInstance().SetOptionState("OPT_SHOWADVANCEDCAPTION", frm.chkAdvancedCaption.Checked);
            Session.GetInstance().SetOptionState("OPT_ROLEREPINDICATE", frm.chkShiftCaption.Checked);
            Session.GetInstance().SetOptionState("OPT_ROLEREPFULLCOLOR", frm.chkRoleColor.Checked);
            Session.GetInstance().SetOptionState("OPT_ROLEROLECOLORS", frm.chkRoleRoleColors.Checked);
            Session.GetInstance().SetOptionState("OPT_INDICATEROLES", frm.chkIndicateRoles.Checked);
            Session.GetInstance().SetOptionState("OPT_ALLOWEDROLES", frm.chkAllowedRoles.Checked);
            Session.GetInstance().SetOptionState("OPT_ALLROLECOLORS", frm.chkAllRoleColors.Checked);
            // OPT_ADDLOGOTOREP is stored as the negation of chkReportLogo, so a ticked box stores
            // false.
            Session.GetInstance().SetOptionState("OPT_ADDLOGOTOREP", !frm.chkReportLogo.Checked);
            Session.GetInstance().SetOptionState("OPT_PRINTFIRST", frm.chkReportReprint.Checked);
            Session.GetInstance().SetOptionState("OPT_ADDDATETOREP", frm.chkAddDateToReport.Checked);
            Session.GetInstance().SetOptionState("OPT_ADDPAYROLLID", frm.chkAddPayrollID.Checked);
            Session.GetInstance().SetOptionState("OPT_EXCLUDERATEPERC", frm.chkExcludePercentages.Checked);
            // Both of these options are written as the inverse of their checkboxes.
            Session.GetInstance().SetOptionState("OPT_FIXEDPATTERNS", !frm.chkFixedPatterns.Checked);
            Session.GetInstance().SetOptionState("OPT_ALWAYSALLSTAFF", !frm.chkAlwaysAllStaff.Checked);
            Session.GetInstance().SetOptionState("OPT_USDATES", frm.chkUSDates.Checked);
            Session.GetInstance().SetOptionState("OPT_DISABLE12HOUR", frm.chk12HourClock.Checked);
            // Called directly after OPT_USDATES and OPT_DISABLE12HOUR are written, so any formats
            // it builds from those two options see the new values. Moving it above them would
            // change that.
            DateAndTimeFormats.RebuildFormats();
            Session.GetInstance().SetOptionState("OPT_ADDCOMMENTSTOREP", frm.chkReportComments.Checked);

            // inclusion of Role added to Availability report etc.
            if (Session.GetInstance().GetOptionState("OPT_ALWAYSSHOWALLOWEDROLES") != frm.chkAlwaysShowAllowedRoles.Checked)
            {
                // Written only when the value differs from the stored one. That way
                // NotifyStaticDataChanged runs only on a real change, not every time OK is
                // pressed.
                Session.GetInstance().SetOptionState("OPT_ALWAYSSHOWALLOWEDROLES", frm.chkAlwaysShowAllowedRoles.Checked);
                Session.GetInstance().NotifyStaticDataChanged();
            }
            Session.GetInstance().SetOptionState("OPT_ROLESHOWSUBMENUS", frm.chkRolesViewSubMenus.Checked);

            // Plain session properties rather than named options.
            Session.GetInstance().RefreshInterval = frm.RefreshInterval;
            Session.GetInstance().StaffNameFormat = frm.NameFormat;

            // Uses the "OPTION_" prefix and SetOptionValueObject with an int, unlike the
            // string-valued OPT_ entries. Readers must use this exact key and expect a number.
            Session.GetInstance().SetOptionValueObject("OPTION_ROTALENGTH", (int)frm.txtRotaLength.Value);
            // This key also uses the "OPTION_" prefix. Code that reads it must spell it the same
            // way.
            Session.GetInstance().SetOptionState("OPTION_UPDATEHOURSONABSENCE", frm.chkUpdateHoursOnAbsence.Checked);

            // Margins are stored as strings under the category passed as the third argument. The
            // categories below differ ("MISC", "ROTAS", "ROTA"), and code that reads a value back
            // must name the same one.
            Session.GetInstance().SetOptionValue("OPT_MARGINTOP", frm.TopMargin.ToString(), "MISC");
            Session.GetInstance().SetOptionValue("OPT_MARGINLEFT", frm.LeftMargin.ToString(), "MISC");
            Session.GetInstance().SetOptionValue("OPT_MARGINBOTTOM", frm.BottomMargin.ToString(), "MISC");
            Session.GetInstance().SetOptionValue("OPT_MARGINRIGHT", frm.RightMargin.ToString(), "MISC");
            Session.GetInstance().SetOptionValue("OPT_ROTASORTORDER", frm.DefaultSortOrder.ToString(), "ROTAS");
            Session.GetInstance().SetOptionValue("OPT_ROTASPLITBY", frm.DefaultSplitBy.ToString(), "ROTA");

            // OPT_GLOBALREADONLY is stored inverted. The other global options in this block follow
            // their checkboxes directly.
            Session.GetInstance().SetOptionState("OPT_GLOBALREADONLY", !frm.chkGlobalRead.Checked);
            Session.GetInstance().SetOptionState("OPT_GLOBALROLES", frm.chkGlobalRoles.Checked);
            Session.GetInstance().SetOptionState("OPT_GLOBALSTATUS", frm.chkGlobalStatus.Checked);
            Session.GetInstance().SetOptionState("OPT_GLOBALHOURS", frm.chkGlobalHours.Checked);
            Session.GetInstance().SetOptionState("OPT_GLOBALATTENDANCE", frm.chkGlobalAttendance.Checked);
            Session.GetInstance().SetOptionState("OPT_GLOBALCOMMENTS", frm.chkGlobalComments.Checked);
            Session.GetInstance().SetOptionState("OPT_GLOBALTIMELINES", frm.chkGlobalTimelines.Checked);

            Session.GetInstance().SetOptionState("OPT_ADVANCEDTIMESTAMP", frm.chkAdvancedTimeStamp.Checked);
            // Stored as the inverse of chkSkipWorking.
            Session.GetInstance().SetOptionState("OPT_SKIPWORKING", !frm.chkSkipWorking.Checked);
            Session.GetInstance().SetOptionState("OPT_Advanced-Beta", frm.chkAdvancedBeta.Checked);
            Session.GetInstance().SetOptionState("OPT_RESETUSEPOP", frm.chkResetDefaultOnly.Checked);

            // Auto-preview is stored inverted; the date range option is not.
            Session.GetInstance().SetOptionState("OPT_REPORT_AUTOPREVIEW", !frm.chkReportPreview.Checked);
            Session.GetInstance().SetOptionState("OPT_REPORT_RANGEDATES", frm.chkReportDateRange.Checked);

            // Each weekday option stores the negation of its checkbox, so a ticked Monday box
            // writes false to OPT_ROTAREPORT_MON. All seven days follow this pattern.
            Session.GetInstance().SetOptionState("OPT_ROTAREPORT_MON", !frm.chkRotaReportMon.Checked);
            Session.GetInstance().SetOptionState("OPT_ROTAREPORT_TUE", !frm.chkRotaReportTue.Checked);
            Session.GetInstance().SetOptionState("OPT_ROTAREPORT_WED", !frm.chkRotaReportWed.Checked);
            Session.GetInstance().SetOptionState("OPT_ROTAREPORT_THU", !frm.chkRotaReportThu.Checked);
            Session.GetInstance().SetOptionState("OPT_ROTAREPORT_FRI", !frm.chkRotaReportFri.Checked);
            Session.GetInstance().SetOptionState("OPT_ROTAREPORT_SAT", !frm.chkRotaReportSat.Checked);
            Session.GetInstance().SetOptionState("OPT_ROTAREPORT_SUN", !frm.chkRotaReportSun.Checked);

            Session.GetInstance().SetOptionState("OPT_ROTAFILELOCK", frm.chkLockRotaFiles.Checked);

            Session.GetInstance().SetOptionState("OPT_STAFFPERHOUR", frm.chkStaffPerHour.Checked);

            Session.GetInstance().SetOptionState("OPT_HIDEUNUSEDROLES", frm.chkHideUnusedRoles.Checked);
            Session.GetInstance().SetOptionState("OPT_HIGHLIGHTMODIFIED", frm.chkHighlightChangedShifts.Checked);

            // Stored as the inverse of chkHideRoleLevelGraphs.
            Session.GetInstance().SetOptionState("OPT_HIDEZEROROLEGRAPHS", !frm.chkHideRoleLevelGraphs.Checked);

            Session.GetInstance().SetOptionState("OPT_ADVANCEDLOGS", frm.chkLogWindow.Checked);

            Session.GetInstance().SetOptionState("OPT_BHWHENABSENT", frm.chkBHWhenAbsent.Checked);
            Session.GetInstance().SetOptionState("OPT_BHINCLUDEALLHOURS", frm.chkBHIncludeAllHours.Checked);
            Session.GetInstance().SetOptionState("OPT_OTINCLUDEALLHOURS", frm.chkOTIncludeAllHours.Checked);
            Session.GetInstance().SetOptionState("OPT_ADDSHIFTMENU", frm.chkAddShiftMenu.Checked);

            Session.GetInstance().SetOptionState("OPT_SHOWWEEKENDING", frm.chkShowWeekEnding.Checked);

            Session.GetInstance().SetOptionState("OPT_REPORT_NEWPAGEFORENDGROUP", frm.chkNewPageBetweenGroupWeeks.Checked);

            Session.GetInstance().SetOptionState("OPT_ADDMODESHIFTTOOLBAR", frm.chkAddModeShiftToolbar.Checked);
            Session.GetInstance().SetOptionState("OPT_SHIFTROLEAUTOSCHEDULER", frm.chkShiftRoleAutoScheduler.Checked);
            Session.GetInstance().SetOptionState("OPT_ROTABYROLEALPHASORTING", frm.chkRotaByRoleAlphaSorting.Checked);
            Session.GetInstance().SetOptionState("OPT_SHORTSTAFFNAMES", frm.chkUseShortNamesOnReports.Checked);
            Session.GetInstance().SetOptionState("OPT_ROTABYROLENOSTATUS", frm.chkRotaByRoleExcludeStatuses.Checked);

            Session.GetInstance().SetOptionState("OPT_REFRESHROTAREADONLY", frm.chkRefreshReadOnlyRota.Checked);

            Session.GetInstance().SetOptionState("OPT_STATUSVIEW_ALLDAY", frm.chkStatusViewAllDay.Checked);
            Session.GetInstance().SetOptionState("OPT_STATUSVIEW_NOTWORKING", frm.chkStatusViewNotWorking.Checked);

            // The mixed colour mode and attendance indication options use negative names and are
            // written inverted.
            Session.GetInstance().SetOptionState("OPT_NOMIXEDCOLORMODE", !frm.chkMixedColorMode.Checked);

            Session.GetInstance().SetOptionState("OPT_NOATTENDANCEINDICATION", !frm.chkIndicateAttendance.Checked);

            // The data-file backup flag is inverted, and the redundant-copy flag is not. The
            // backup folder is taken from the label's text, and no category argument is passed.
            Session.GetInstance().SetOptionState("OPT_MISDATAUPDATER_AUTOBACKUPFLG", !frm.chkAutoBackupDatFile.Checked);
            Session.GetInstance().SetOptionState("OPT_MISDATAUPDATER_REDUNDANTDATCOPYFLG", frm.chkDatFileRedundantCopy.Checked);
            Session.GetInstance().SetOptionValue("OPT_MISDATAUPDATER_BACKUPDIRPATH", frm.lblDataBackup.Text.ToString());


            // Stored as the inverse of chkAutoBackupRota, matching the data-file backup flag
            // above.
            Session.GetInstance().SetOptionState("OPT_MISDATAUPDATER_AUTOBACKUPROTAFLG", !frm.chkAutoBackupRota.Checked);

            Session.GetInstance().SetOptionState("OPT_MISDATAUPDATER_REDUNDANTROTACOPYFLG", frm.chkRedundantRota.Checked);
            // The rota backup folder comes from the label's text, like the data backup path.
            Session.GetInstance().SetOptionValue("OPT_MISDATAUPDATER_ROTABACKUPDIRPATH", frm.lblRotaBackupDir.Text.ToString());

            //Data analy flg and stamp on off flg
            Session.GetInstance().SetOptionValue_ct("OPT_MISDATAUPDATER_DataAnlyFlg", frm.chkDataAnlyFlg.Checked, "");
            // Each numeric up-down value is converted to a string and passed with an empty third
            // argument and "0" as the fourth.
            Session.GetInstance().SetOptionValue_ct("OPT_MISDATAUPDATER_DataAnlyStampHours", frm.nudHours.Value.ToString(), "", "0");
            Session.GetInstance().SetOptionValue_ct("OPT_MISDATAUPDATER_DataAnlyStampMnth", frm.nudMnth.Value.ToString(), "", "0");
            Session.GetInstance().SetOptionValue_ct("OPT_MISDATAUPDATER_DataAnlyStampday", frm.nudday.Value.ToString(), "", "0");
            Session.GetInstance().SetOptionValue_ct("OPT_MISDATAUPDATER_DataKeepAnlyMnths", frm.nudNoMnths.Value.ToString(), "", "0");

            // Called once, after every OPT_MISDATAUPDATER_ option above has been written to the
            // session.
            int iCcode = Session.GetInstance().MiscUpdater.SaveData();


            // Copies the three toolbar checkboxes into the class's cached fields.
            // Compare-then-assign has the same effect as assigning directly.
            if (frm.chkStatusToolbar.Checked != _statusToolbar)
                _statusToolbar = frm.chkStatusToolbar.Checked;
            if (frm.chkRolesToolbar.Checked != _rolesToolbar)
                _rolesToolbar = frm.chkRolesToolbar.Checked;
            if (frm.chkTemplateToolbar.Checked != _templatesToolbar)
                _templatesToolbar = frm.chkTemplateToolbar.Checked;

            // The comparison ignores case, so "C:\Data" and "c:\data" count as the same location
            // and the setter is not called. The setter runs only when the path really differs.
            if (frm.DataLocation.ToLower() != Session.GetInstance().DataLocation.ToLower())
            {
                Session.GetInstance().DataLocation = frm.DataLocation;
            }

            // Disposed only after every dialog value above has been read. The dialog must not be
            // used after this line.
            frm.Dispose();

            // Same closing pair as the cancel path: resume session events, then rebuild the rota
            // menu.
            Session.GetInstance().ResumeEvents();
            RefreshMenuAllRotas();


        }

        /// <summary>
        /// Lays out the main form's MDI child windows; ArrangeIcons tidies the icons of minimised
        /// children.
        /// </summary>
        private void arrange_icons(object sender, EventArgs e)
        {
            _mainForm.LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Cascades the main form's MDI child windows.
        /// </summary>
        private void cascade(object sender, EventArgs e)
        {
            _mainForm.LayoutMdi(MdiLayout.Cascade);
        }

        /// <summary>
        /// Shows the colour options dialog with the session instance. The dialog's result is not
        /// read, so any change has to be applied by the dialog itself.
        /// </summary>
        private void colors(object sender, EventArgs e)
        {
            // Events stay suspended for as long as the modal dialog is open.
            Session.GetInstance().SuspendEvents();

            frmColorOptions frm = new frmColorOptions(Session.GetInstance());

            frm.ShowDialog();

            frm.Dispose();

            Session.GetInstance().ResumeEvents();

        }

        private void change_password(object sender, EventArgs e)
        {
            // Passes the name of the currently logged-in user, so this command only changes that
            // user's password.
            int rc = Session.GetInstance().ChangePassword(Session.GetInstance().User.Username);
        }

        private void tile(object sender, EventArgs e)
        {
            // Tiles the MDI children horizontally.
            _mainForm.LayoutMdi(MdiLayout.TileHorizontal);
        }

        /// <summary>
        /// set up by the template manager, to refresh the menu if changes are made
        /// </summary>
        private void _activeRota_RefreshMenu(object sender, EventArgs e)
        {
            // Rebuilds the menu state after the active rota reports a change.
            ConfigureMenu();
        }



        private void preview(object sender, EventArgs e)
        {
            // Only toggles the check mark. Code that reads mnuPreview.Checked decides what it
            // means.
            mnuPreview.Checked = !mnuPreview.Checked;
        }

        // New Function for defaulting Filter Reports to Calendar Dates

        private void filterdates(object sender, EventArgs e)
        {
            // Only toggles the check mark on the filter-dates menu item.
            mnuFilterDates.Checked = !mnuFilterDates.Checked;
        }

        private void overtime(object sender, EventArgs e)
        {
            // Overtime report
            Report(new RalroRa.Reports.OvertimeReport(_activeRota.RotaEngine));
        }

        private void hourly_rota(object sender, EventArgs e)
        {
            // Hourly rota report
            Report(new RalroRa.Reports.HourlyRota(_activeRota.RotaEngine, false));
        }

        /// <summary>
        /// The payroll handlers differ only in PayrollReport's five arguments. The second flag is
        /// true exactly for handlers with "staff" in the name. The third flag is true exactly for
        /// those with "day". The last flag is true exactly for the "month" ones. The first flag is
        /// false only for the staff-only variants. The int is 0 for plain handlers, 1 for those
        /// ending in 2, and 2 for the "mixed" ones.
        /// </summary>
        private void payroll_by_month(object sender, EventArgs e)
        {
            // Payroll report - by month
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, false, false, 0, true));
        }

        /// <summary>
        /// Same flags as payroll_by_month, with the int argument set to 1.
        /// </summary>
        private void payroll_by_month2(object sender, EventArgs e)
        {
            // Payroll report - by month
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, false, false, 1, true));
        }

        /// <summary>
        /// Same flags as payroll_by_month, with the int argument set to 2.
        /// </summary>
        private void payroll_mixed_month(object sender, EventArgs e)
        {
            // Payroll report - by month
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, false, false, 2, true));
        }

        /// <summary>
        /// Staff-only variant: first flag false, second true, monthly flag false, int 2.
        /// </summary>
        private void payroll_mixed_staff(object sender, EventArgs e)
        {
            // Payroll report - by staff
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, false, true, false, 2, false));
        }

        /// <summary>
        /// Weekly variant: same as payroll_by_week, except the int argument is 2.
        /// </summary>
        private void payroll_mixed_week(object sender, EventArgs e)
        {
            // Payroll report - by week
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, false, false, 2, false));
        }

        /// <summary>
        /// Month plus staff: both first flags true, monthly flag true, int 0.
        /// </summary>
        private void payroll_by_staff_month(object sender, EventArgs e)
        {
            // Payroll report - by month + staff
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, true, false, 0, true));
        }

        private void payroll_by_staff_month2(object sender, EventArgs e)
        {
            // Payroll report - by month
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, true, false, 1, true));
        }

        /// <summary>
        /// Month plus day: the third flag is true; the monthly flag is true.
        /// </summary>
        private void payroll_by_month_day(object sender, EventArgs e)
        {
            // Payroll report - by month + day
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, false, true, 0, true));
        }

        private void payroll_by_month_day2(object sender, EventArgs e)
        {
            // Payroll report - by month + day
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, false, true, 1, true));
        }

        /// <summary>
        /// Only the staff flag is set, and the monthly flag is false.
        /// </summary>
        private void payroll_by_staff(object sender, EventArgs e)
        {
            // Payroll report - by staff
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, false, true, false, 0, false));
        }

        /// <summary>
        /// Weekly reports are the month arguments with the last flag false.
        /// </summary>
        private void payroll_by_week(object sender, EventArgs e)
        {
            // Payroll report - by week
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, false, false, 0, false));
        }

        private void payroll_by_week_day(object sender, EventArgs e)
        {
            // Payroll report - by week + day
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, false, true, 0, false));
        }

        private void payroll_by_staff_week(object sender, EventArgs e)
        {
            // Payroll report - by week + staff
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, true, false, 0, false));
        }

        /// <summary>
        /// The int argument is 0 here and 1 in scheduled_pay_by_role2.
        /// </summary>
        private void scheduled_pay_by_role(object sender, EventArgs e)
        {
            // Scheduled pay by role

            Report(new RalroRa.Reports.PayByRole(_activeRota.RotaEngine, 0));
        }

        /// <summary>
        /// Same as payroll_by_staff, with the int argument set to 1.
        /// </summary>
        private void payroll_by_staff2(object sender, EventArgs e)
        {
            // Payroll report - by staff
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, false, true, false, 1, false));
        }

        /// <summary>
        /// The "2" weekly handlers mirror their plain versions, with the int argument 1 in place of
        /// 0.
        /// </summary>
        private void payroll_by_week2(object sender, EventArgs e)
        {
            // Payroll report - by week
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, false, false, 1, false));
        }

        private void payroll_by_week_day2(object sender, EventArgs e)
        {
            // Payroll report - by week + day
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, false, true, 1, false));
        }

        private void payroll_by_staff_week2(object sender, EventArgs e)
        {
            // Payroll report - by week + staff
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, true, false, 1, false));
        }

        /// <summary>
        /// Week plus day with int 2.
        /// </summary>
        private void payroll_mixed_week_day(object sender, EventArgs e)
        {
            // Payroll report - by week + day
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, false, true, 2, false));
        }

        private void payroll_mixed_staff_week(object sender, EventArgs e)
        {
            // Payroll report - by week + staff
            Report(new RalroRa.Reports.PayrollReport(_activeRota.RotaEngine, true, true, false, 2, false));
        }

        /// <summary>
        /// Same report as scheduled_pay_by_role, with 1 in place of 0.
        /// </summary>
        private void scheduled_pay_by_role2(object sender, EventArgs e)
        {
            // Scheduled pay by role

            Report(new RalroRa.Reports.PayByRole(_activeRota.RotaEngine, 1));
        }

        /// <summary>
        /// Built directly from the active rota's engine, without an options dialog.
        /// </summary>
        private void sign_in_sign_out(object sender, EventArgs e)
        {
            // Sign-in / sign-out report

            Report(new RalroRa.Reports.SignInSignOutReport(_activeRota.RotaEngine));
        }

        /// <summary>
        /// Shows the staff report options dialog and builds the report only on OK, using its dates
        /// and staff list. The two trailing flags are false/false here. compact_calendar passes
        /// true/false and calendar_with_hours passes false/true.
        /// </summary>
        private void staff_calendar(object sender, EventArgs e)
        {
            // Staff calendar

            RalroRa.frmStaffReportOptions frm = new frmStaffReportOptions(_activeRota.RotaEngine);

            // Suspended after the dialog is constructed and resumed before it is disposed. This
            // differs from preferences, but the pair still encloses the modal dialog.
            Session.GetInstance().SuspendEvents();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Report(new RalroRa.Reports.StaffCalendarReport(_activeRota.RotaEngine, frm.StartDate, frm.EndDate, frm.StaffList, false, false));
            }

            Session.GetInstance().ResumeEvents();

            frm.Dispose();
        }

        /// <summary>
        /// The dialog is shown again after each report until the user closes it with anything other
        /// than OK. The same dialog instance is reused on every pass, and events stay suspended for
        /// the whole loop.
        /// </summary>
        private void custom_analysis(object sender, EventArgs e)
        {
            // custom analysis report

            RalroRa.frmAnalysisReportOptions frm = new frmAnalysisReportOptions(_activeRota.RotaEngine);

            Session.GetInstance().SuspendEvents();

            while (frm.ShowDialog() == DialogResult.OK)
            {
                // The dialog builds the report object itself from its current settings.
                Report(frm.GetReport());
            }

            Session.GetInstance().ResumeEvents();

            frm.Dispose();
        }

        /// <summary>
        /// Same flow as staff_calendar, with the first trailing flag set to true.
        /// </summary>
        private void compact_calendar(object sender, EventArgs e)
        {
            // Staff calendar - compressed

            RalroRa.frmStaffReportOptions frm = new frmStaffReportOptions(_activeRota.RotaEngine);

            Session.GetInstance().SuspendEvents();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Report(new RalroRa.Reports.StaffCalendarReport(_activeRota.RotaEngine, frm.StartDate, frm.EndDate, frm.StaffList, true, false));
            }

            Session.GetInstance().ResumeEvents();

            frm.Dispose();
        }

        /// <summary>
        /// Same flow as staff_calendar, with the second trailing flag set to true.
        /// </summary>
        private void calendar_with_hours(object sender, EventArgs e)
        {
            // Staff calendar - with hours

            RalroRa.frmStaffReportOptions frm = new frmStaffReportOptions(_activeRota.RotaEngine);

            Session.GetInstance().SuspendEvents();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Report(new RalroRa.Reports.StaffCalendarReport(_activeRota.RotaEngine, frm.StartDate, frm.EndDate, frm.StaffList, false, true));
            }

            Session.GetInstance().ResumeEvents();

            frm.Dispose();
        }

        /// <summary>
        /// Uses the same options dialog as the calendars but builds a StaffSummaryReport, which
        /// takes no trailing flags.
        /// </summary>
        private void staff_summary(object sender, EventArgs e)
        {
            // Staff summary

            RalroRa.frmStaffReportOptions frm = new frmStaffReportOptions(_activeRota.RotaEngine);

            Session.GetInstance().SuspendEvents();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Report(new RalroRa.Reports.StaffSummaryReport(_activeRota.RotaEngine, frm.StartDate, frm.EndDate, frm.StaffList));
            }

            Session.GetInstance().ResumeEvents();

            frm.Dispose();
        }

        /// <summary>
        /// true selects the half-hourly form of HourlyRota.
        /// </summary>
        private void half_hourly_rota(object sender, EventArgs e)
        {
            // Half hourly rota report
            Report(new RalroRa.Reports.HourlyRota(_activeRota.RotaEngine, true));
        }

        /// <summary>
        /// Builds an hourly rota for the role the user picks. The dialog's HalfHourly choice is
        /// passed straight into HourlyRotaBase, so one report type covers both granularities.
        /// </summary>
        private void hourly_rota_by_role(object sender, EventArgs e)
        {
            // Hourly rota report by role

            RalroRa.frmSkillSearchReportOptions frm = new frmSkillSearchReportOptions(_activeRota.RotaEngine);
            // Configures the dialog before it is shown, so it must come before ShowDialog.
            frm.SetupForHourlyRota();

            Session.GetInstance().SuspendEvents();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Report(new RalroRa.Reports.HourlyRotaBase(_activeRota.RotaEngine, frm.StartDate, frm.EndDate, frm.ObjectRoleID, frm.StartWindow, frm.EndWindow, frm.HalfHourly));
            }

            Session.GetInstance().ResumeEvents();

            frm.Dispose();
        }

        /// <summary>
        /// Built straight from the engine with no options dialog, unlike staff_levels_advanced.
        /// </summary>
        private void staff_levels(object sender, EventArgs e)
        {
            // Staff levels

            Report(new RalroRa.Reports.StaffLevelReportFiltered(_activeRota.RotaEngine));
        }

        /// <summary>
        /// Unlike the hourly rota, the HalfHourly choice here selects between two report classes.
        /// Both receive the same dates, role and time window.
        /// </summary>
        private void staff_levels_advanced(object sender, EventArgs e)
        {
            // Staff levels - Advanced

            RalroRa.frmSkillSearchReportOptions frm = new frmSkillSearchReportOptions(_activeRota.RotaEngine);
            // Must run before ShowDialog, like SetupForHourlyRota above.
            frm.SetupForStaffLevels();

            Session.GetInstance().SuspendEvents();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.HalfHourly)
                {
                    Report(new RalroRa.Reports.HalfHourlyLevels(_activeRota.RotaEngine, frm.StartDate, frm.EndDate, frm.ObjectRoleID, frm.StartWindow, frm.EndWindow));
                }
                else
                {
                    Report(new RalroRa.Reports.StaffLevelReport(_activeRota.RotaEngine, frm.StartDate, frm.EndDate, frm.ObjectRoleID, frm.StartWindow, frm.EndWindow));
                }
            }

            Session.GetInstance().ResumeEvents();

            frm.Dispose();
        }

        /// <summary>
        /// The dialog is shown without a Setup call. The report reads RoleID, GroupID and AllStaff
        /// rather than ObjectRoleID and the time window.
        /// </summary>
        private void staff_availability(object sender, EventArgs e)
        {
            // Staff availability 

            RalroRa.frmSkillSearchReportOptions frm = new frmSkillSearchReportOptions(_activeRota.RotaEngine);

            Session.GetInstance().SuspendEvents();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Report(new RalroRa.Reports.AvailabilityReport(_activeRota.RotaEngine, frm.StartDate, frm.EndDate, frm.RoleID, frm.GroupID, frm.AllStaff));
            }

            Session.GetInstance().ResumeEvents();

            frm.Dispose();
        }

        /// <summary>
        /// false here; timesheet_by_group passes true to the same constructor.
        /// </summary>
        private void timesheet(object sender, EventArgs e)
        {
            Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, false));
        }

        private void timesheet_by_group(object sender, EventArgs e)
        {
            Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, true));
        }


        /// <summary>
        /// Pattern reports use the session's StaffEngine instead of the active rota's engine. The
        /// offset variant differs only in its last flag.
        /// </summary>
        private void pattern_report(object sender, EventArgs e)
        {
            Report(new RotaReports.PatternReport(Session.GetInstance().StaffEngine, true, false, true, true, false));
        }

        private void pattern_report_offset(object sender, EventArgs e)
        {
            Report(new RotaReports.PatternReport(Session.GetInstance().StaffEngine, true, false, true, true, true));
        }

        /// <summary>
        /// Uses the same arguments as pattern_report_offset, but with the preview report class.
        /// </summary>
        private void pattern_report_preview(object sender, EventArgs e)
        {
            Report(new RotaReports.PatternReportPreview(Session.GetInstance().StaffEngine, true, false, true, true, true));
        }

        /// <summary>
        /// The base rota report. The other RotaReport handlers change the fourth and fifth flags or
        /// add a grouping key.
        /// </summary>
        private void rota_report(object sender, EventArgs e)
        {
            Report(new RotaReports.RotaReport(_activeRota.RotaEngine, true, false, true, false, false));
        }

        private void rota_report_shift_names(object sender, EventArgs e)
        {
            // The extra arguments are a null grouping key and a trailing true. The next handler
            // passes "GROUP" in place of null.
            Report(new RotaReports.RotaReport(_activeRota.RotaEngine, true, false, true, false, false, null, true));
        }

        private void rota_report_shift_names_by_group(object sender, EventArgs e)
        {
            Report(new RotaReports.RotaReport(_activeRota.RotaEngine, true, false, true, false, false, "GROUP", true));
        }

        /// <summary>
        /// Colour version with the same five flags as rota_report.
        /// </summary>
        private void rota_report_color(object sender, EventArgs e)
        {
            Report(new RotaReports.RotaReportColor(_activeRota.RotaEngine, true, false, true, false, false));
        }


        private void rota_role_color(object sender, EventArgs e)
        {
            // Adds true and a null grouping key. The next two handlers set the fourth flag or pass
            // "GROUP".
            Report(new RotaReports.RotaReportColor(_activeRota.RotaEngine, true, false, true, false, false, true, null));
        }

        private void rota_role_color_with_roles(object sender, EventArgs e)
        {
            Report(new RotaReports.RotaReportColor(_activeRota.RotaEngine, true, false, true, true, false, true, null));
        }

        private void rota_role_color_by_group(object sender, EventArgs e)
        {
            Report(new RotaReports.RotaReportColor(_activeRota.RotaEngine, true, false, true, false, false, true, "GROUP"));
        }

        /// <summary>
        /// SectionReport variants use null, "GROUP" or "STYP" as the grouping key. The fourth flag
        /// is true for the status handlers, the third for allowed_section_report, and the second
        /// for section_report_color.
        /// </summary>
        private void section_report(object sender, EventArgs e)
        {
            Report(new RotaReports.SectionReport(_activeRota.RotaEngine, true, false, false, false, null));
        }

        private void section_by_group_report(object sender, EventArgs e)
        {
            Report(new RotaReports.SectionReport(_activeRota.RotaEngine, true, false, false, false, "GROUP"));
        }

        private void section_by_employee_type(object sender, EventArgs e)
        {
            Report(new RotaReports.SectionReport(_activeRota.RotaEngine, true, false, false, false, "STYP"));
        }

        private void status_rota_report(object sender, EventArgs e)
        {
            Report(new RotaReports.SectionReport(_activeRota.RotaEngine, true, false, false, true, null));
        }

        private void status_rota_by_group_report(object sender, EventArgs e)
        {
            Report(new RotaReports.SectionReport(_activeRota.RotaEngine, true, false, false, true, "GROUP"));
        }

        private void status_rota_by_employee_type(object sender, EventArgs e)
        {
            Report(new RotaReports.SectionReport(_activeRota.RotaEngine, true, false, false, true, "STYP"));
        }

        private void allowed_section_report(object sender, EventArgs e)
        {
            Report(new RotaReports.SectionReport(_activeRota.RotaEngine, true, false, true, false, null));
        }

        /// <summary>
        /// The bool is false here and true in section_report_altb.
        /// </summary>
        private void section_report_alt(object sender, EventArgs e)
        {
            Report(new RotaReports.SectionReportAlt(_activeRota.RotaEngine, false));
        }

        private void section_report_altb(object sender, EventArgs e)
        {
            Report(new RotaReports.SectionReportAlt(_activeRota.RotaEngine, true));
        }

        private void section_report_color(object sender, EventArgs e)
        {
            Report(new RotaReports.SectionReport(_activeRota.RotaEngine, true, true, false, false, null));
        }

        /// <summary>
        /// The fourth flag is true for every "with roles" handler. The fifth flag is true only in
        /// the "by staff" variant.
        /// </summary>
        private void rota_with_roles(object sender, EventArgs e)
        {
            Report(new RotaReports.RotaReport(_activeRota.RotaEngine, true, false, true, true, false));
        }

        private void rota_with_roles_by_staff(object sender, EventArgs e)
        {
            Report(new RotaReports.RotaReport(_activeRota.RotaEngine, true, false, true, true, true));
        }

        private void rota_with_roles_by_staff_group(object sender, EventArgs e)
        {
            Report(new RotaReports.RotaReport(_activeRota.RotaEngine, true, false, true, true, false, "GROUP"));
        }

        private void rota_with_roles_by_employee_type(object sender, EventArgs e)
        {
            Report(new RotaReports.RotaReport(_activeRota.RotaEngine, true, false, true, true, false, "STYP"));
        }

        /// <summary>
        /// The fifth flag is true here. rota_by_staff_group passes false with "GROUP" instead.
        /// </summary>
        private void rota_by_staff(object sender, EventArgs e)
        {
            Report(new RotaReports.RotaReport(_activeRota.RotaEngine, true, false, true, false, true));
        }

        private void rota_by_staff_group(object sender, EventArgs e)
        {
            Report(new RotaReports.RotaReport(_activeRota.RotaEngine, true, false, true, false, false, "GROUP"));
        }


    }
}
