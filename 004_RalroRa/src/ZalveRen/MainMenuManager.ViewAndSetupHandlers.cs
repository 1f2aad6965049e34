/*
 * Menu handlers for the rota main window that change how the active rota is sorted, split and
 * viewed, and that open the modal maintenance, import, export and settings dialogs. The sort and
 * split handlers each pass one RotaStaffSort value to UpdateSort or UpdateSplit. Choosing the
 * option already in force turns it off, and ConfigureMenu is then called. Most dialog handlers
 * follow one sequence: suspend session events, try to take a session lock for an access role, show
 * the dialog, save static data and clear the lock if it was taken, then resume events.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using RotaData;
using RotaText;
using v4HelperControls;
using RalroRa;

namespace ZalveRen
{
	public partial class MainMenuManager : System.ComponentModel.Component
	{
        /// <summary>
        /// Shows the skill search window for the main form and active rota if it is hidden,
        /// otherwise hides it; ConfigureMenu runs after the toggle so it sees the new shown state.
        /// </summary>
        private void skill_search_window(object sender, System.EventArgs e)
        {
            if (!frmSkillSearch.IsShown)
            {
                frmSkillSearch.ShowForm(_mainForm, _activeRota);
            }
            else
            {
                frmSkillSearch.HideForm();
            }
            this.ConfigureMenu();
        }

        /// <summary>
        /// Each sort handler passes a single RotaStaffSort value to UpdateSort; picking the sort
        /// already in force clears it instead.
        /// </summary>
        private void sort_role(object sender, EventArgs e)
        {
            UpdateSort(RalroRa.RotaStaffSort.DefaultRole);
        }

        private void sort_role_alpha(object sender, EventArgs e)
        {
            UpdateSort(RalroRa.RotaStaffSort.DefaultRoleAlpha);
        }

        private void sort_employee(object sender, EventArgs e)
        {
            UpdateSort(RalroRa.RotaStaffSort.EmploymentCategory);
        }

        private void sort_payscale(object sender, EventArgs e)
        {
            UpdateSort(RalroRa.RotaStaffSort.PayScale);
        }

        private void sort_payroll(object sender, EventArgs e)
        {
            UpdateSort(RalroRa.RotaStaffSort.PayRollID);
        }

        private void sort_group(object sender, EventArgs e)
        {
            UpdateSort(RalroRa.RotaStaffSort.StaffGroup);
        }

        private void sort_initialStart(object sender, EventArgs e)
        {
            UpdateSort(RalroRa.RotaStaffSort.FirstStartTime);
        }

        private void sort_earliestStart(object sender, EventArgs e)
        {
            UpdateSort(RalroRa.RotaStaffSort.EarliestStartTime);
        }

        private void sort_seniority(object sender, EventArgs e)
        {
            UpdateSort(RalroRa.RotaStaffSort.Seniority);
        }

		/// <summary>
		/// Toggles the active rota's sort: the same value twice resets SortBy to None, any other
		/// value replaces it. For example, with SortBy = PayScale, choosing PayScale gives None and
		/// choosing Seniority gives Seniority. With no active rota nothing changes and
		/// ConfigureMenu is not called.
		/// </summary>
		private void UpdateSort(RalroRa.RotaStaffSort sort)
		{
            if (_activeRota != null)
			{
                if (sort == _activeRota.SortBy)
                {
                    _activeRota.SortBy = RalroRa.RotaStaffSort.None;
                }
                else
                {
                    _activeRota.SortBy = sort;
                }
                this.ConfigureMenu();
			}
		}

        private void goto_date(object sender, EventArgs e)
        {
            this.SetDate();
        }

        /// <summary>
        /// Session events are suspended while the modal date picker is open. The rota date changes
        /// only when the dialog returns OK, and the dialog is disposed before events resume.
        /// </summary>
        private void SetDate()
        {
            Session.GetInstance().SuspendEvents();
            frmGetDate getDate = new frmGetDate();
            if (getDate.ShowDialog() == DialogResult.OK)
            {
                _activeRota.SetDate(getDate.Date);
            }
            getDate.Dispose();
            Session.GetInstance().ResumeEvents();
        }

        /// <summary>
        /// Each split handler passes a single RotaStaffSort value to UpdateSplit, which applies the
        /// toggle and Role/Status rules there.
        /// </summary>
        private void split_employee(object sender, EventArgs e)
        {
            UpdateSplit(RalroRa.RotaStaffSort.EmploymentCategory);
        }

        private void split_payscale(object sender, EventArgs e)
        {
            UpdateSplit(RalroRa.RotaStaffSort.PayScale);
        }

        private void split_role(object sender, EventArgs e)
        {
            UpdateSplit(RalroRa.RotaStaffSort.Role);
        }

        private void split_status(object sender, EventArgs e)
        {
            UpdateSplit(RalroRa.RotaStaffSort.Status);
        }

        /// <summary>
        /// Relies on the sender being a MenuItem whose Checked state is read before anything
        /// changes. If it is checked, None is passed, and UpdateSplit turns that into SplitBy =
        /// None whatever the current split is. If it is unchecked, StaffGroup is passed and toggled
        /// as usual.
        /// </summary>
        private void split_group(object sender, EventArgs e)
        {
            if ((sender as MenuItem).Checked)
            {
                UpdateSplit(RalroRa.RotaStaffSort.None);
                return;
            }
            else
            {
                UpdateSplit(RalroRa.RotaStaffSort.StaffGroup);
            }
        }

		/// <summary>
		/// Picking the current split clears it. Role and Status are handled as a pair: if one is in
		/// force and the other is chosen, the split is cleared rather than switched. For example,
		/// SplitBy = Role and choosing Status gives None, while SplitBy = PayScale and choosing
		/// Status gives Status. Every other value simply replaces the current split.
		/// </summary>
		private void UpdateSplit(RalroRa.RotaStaffSort split)
		{
            if (_activeRota != null)
			{
                if (split == _activeRota.SplitBy)
                {
                    _activeRota.SplitBy = RalroRa.RotaStaffSort.None;
                }
                else
                {
                    if (split == RalroRa.RotaStaffSort.Role || split == RalroRa.RotaStaffSort.Status)
                    {
                        if (_activeRota.SplitBy == RalroRa.RotaStaffSort.Status || _activeRota.SplitBy == RalroRa.RotaStaffSort.Role)
                        {
                            // lose any other split option as grouping on role gives sections for status and vice versa
                            _activeRota.SplitBy = RalroRa.RotaStaffSort.None;
                        }
                        else
                        {
                            _activeRota.SplitBy = split;
                        }
                    }
                    else
                    {
                        _activeRota.SplitBy = split;
                    }
                }
                this.ConfigureMenu();
			}
		}

        /// <summary>
        /// Each toolbar handler flips its own flag before ConfigureMenu runs, so each click
        /// alternates the flag between true and false.
        /// </summary>
        private void roles_toolbar(object sender, EventArgs e)
        {
            _rolesToolbar = !_rolesToolbar;
            this.ConfigureMenu();
        }

        private void status_toolbar(object sender, EventArgs e)
        {
            _statusToolbar = !_statusToolbar;
            this.ConfigureMenu();
        }

        private void templates_toolbar(object sender, EventArgs e)
        {
            _templatesToolbar = !_templatesToolbar;
            this.ConfigureMenu();
        }
		/// <summary>
		/// Unsubscribes itself after updating the menu, so the handler runs once for each time it
		/// is attached to Log.LogClosed.
		/// </summary>
		private void Log_LogClosed(object sender, EventArgs e)
		{
            this.ConfigureMenu();
			Log.LogClosed -= new System.EventHandler(Log_LogClosed);
		}
		
        /// <summary>
        /// Flips the attendance view flag on the active rota.
        /// </summary>
        private void attendance(object sender, System.EventArgs e)
        {
            _activeRota.AttendanceView = !_activeRota.AttendanceView;
        }

        /// <summary>
        /// Flips the roles view flag on the active rota.
        /// </summary>
        private void roles(object sender, System.EventArgs e)
        {
            _activeRota.RolesView = !_activeRota.RolesView;
        }

        /// <summary>
        /// The UpdateStaff lock is requested only for users at or above that level. When no lock is
        /// held, the diary form is put into its locked state before it is shown. The lock is
        /// cleared only if it was obtained, and this happens even when no form was shown because
        /// the session user is null.
        /// </summary>
        private void diary(object sender, System.EventArgs e)
        {
            Session.GetInstance().SuspendEvents();
            // Users below UpdateStaff still reach the diary, but with locked left false.
            bool insert = (Session.GetInstance().User.UserLevel >= (int)AccessRoles.UpdateStaff);
            bool locked = false;
            if (insert)
            {
                locked = Session.GetInstance().GetLock((int)AccessRoles.UpdateStaff);
            }
            if (!Session.GetInstance().IsUserNull)
            {
                frmDiary diaryForm = new frmDiary();
                if (!locked)
                {
                    diaryForm.Lock();
                }
                diaryForm.ShowDialog();
                diaryForm.Dispose();
            }
            if (locked)
            {
                Session.GetInstance().ClearLock();
            }
            Session.GetInstance().ResumeEvents();
        }

        /// <summary>
        /// Users below UpdateStaff return before events are suspended, so past this check insert is
        /// always true and a lock is always requested.
        /// </summary>
        private void staff_details(object sender, System.EventArgs e)
        {
            if (Session.GetInstance().User.UserLevel < (int)AccessRoles.UpdateStaff)
            {
                return;
            }
            Session.GetInstance().SuspendEvents();
            bool insert = (Session.GetInstance().User.UserLevel >= (int)AccessRoles.UpdateStaff);
            bool locked = false;
            if (insert)
            {
                locked = Session.GetInstance().GetLock((int)AccessRoles.UpdateStaff);
            }
            if (!Session.GetInstance().IsUserNull)
            {
                frmStaffMenu staffList = new frmStaffMenu();

                if (!locked)
                {
                    staffList.Lock();
                }
                // The staff form starts on the rota's selected staff group only when an active
                // rota exists and its engine reports Syncronised.
                if (_activeRota != null)
                {
                    if (_activeRota.RotaEngine.Syncronised)
                    {
                        staffList.StartGroup = _activeRota.RotaEngine.SelectedStaffGroup;
                    }
                }

                DialogResult result = staffList.ShowDialog();
                staffList.Dispose();
            }
            // Static data is saved while the lock is still held, and the lock is cleared
            // afterwards.
            if (locked)
            {
                bool success = Session.GetInstance().SaveStaticData();
                Session.GetInstance().ClearLock();
            }
            Session.GetInstance().ResumeEvents();
        }

        /// <summary>
        /// Runs only when the user's level equals BulkDataFunctions exactly and a rota is active.
        /// Without the lock, a message box is shown instead of the copy dialog. A held lock leads
        /// to a save of static data before it is cleared.
        /// </summary>
        private void copy_days_from_rota(object sender, System.EventArgs e)
        {
            if ((Session.GetInstance().User.UserLevel == (int)AccessRoles.BulkDataFunctions) && _activeRota != null)
            {
                Session.GetInstance().SuspendEvents();
                bool locked = Session.GetInstance().GetLock((int)AccessRoles.BulkDataFunctions);
                if (!Session.GetInstance().IsUserNull)
                {
                    if (locked)
                    {
                        frmCopyDaysFromRota f = new frmCopyDaysFromRota(_activeRota.RotaEngine);
                        f.ShowDialog();
                        f.Dispose();
                    }
                    else
                    {
                        // The message text and caption are both translated through the local
                        // translator.
                        MessageBox.Show(Translator.Local.Translate(Phrases.FunctionUnavailable), Translator.Local.Translate(Phrases.CaptionSorryFunction));
                    }
                }
                if (locked)
                {
                    bool success = Session.GetInstance().SaveStaticData();
                    Session.GetInstance().ClearLock();
                }
                Session.GetInstance().ResumeEvents();
            }
        }

        /// <summary>
        /// Same gate and lock sequence as the copy handler, but the lock is cleared without saving
        /// static data.
        /// </summary>
        private void import_staff(object sender, System.EventArgs e)
        {
            if (Session.GetInstance().User.UserLevel == (int)AccessRoles.BulkDataFunctions)
            {
                Session.GetInstance().SuspendEvents();
                bool locked = Session.GetInstance().GetLock((int)AccessRoles.BulkDataFunctions);
                if (!Session.GetInstance().IsUserNull)
                {
                    if (locked)
                    {
                        frmExcelImport f = new frmExcelImport();
                        DialogResult dlg = f.ShowDialog();
                        f.Dispose();
                    }
                    else
                    {
                        MessageBox.Show(Translator.Local.Translate(Phrases.FunctionUnavailable), Translator.Local.Translate(Phrases.CaptionSorryFunction));
                    }
                }
                if (locked)
                {
                    Session.GetInstance().ClearLock();
                }
                Session.GetInstance().ResumeEvents();
            }
        }

        /// <summary>
        /// Returns unless the user's level equals BulkDataFunctions. Without the lock the user gets
        /// a message instead of the dialog, and no static data is saved afterwards.
        /// </summary>
        private void bulk_update(object sender, System.EventArgs e)
        {
            if (Session.GetInstance().User.UserLevel != (int)AccessRoles.BulkDataFunctions)
            {
                return;
            }
            Session.GetInstance().SuspendEvents();
            bool locked = Session.GetInstance().GetLock((int)AccessRoles.BulkDataFunctions);
            if (!Session.GetInstance().IsUserNull)
            {
                if (locked)
                {
                    frmBulkUpdate f = new frmBulkUpdate();
                    DialogResult dlg = f.ShowDialog();
                    f.Dispose();
                }
                else
                {
                    MessageBox.Show(Translator.Local.Translate(Phrases.FunctionUnavailable), Translator.Local.Translate(Phrases.CaptionSorryFunction));
                }
            }
            if (locked)
            {
                Session.GetInstance().ClearLock();
            }
            Session.GetInstance().ResumeEvents();
        }

        /// <summary>
        /// Does nothing without an active rota. The auto-allocate dialog works on the rota and
        /// template engines, and the rota is refreshed only after events have resumed.
        /// </summary>
        private void auto_schedule(object sender, System.EventArgs e)
        {
            if (_activeRota == null)
            {
                return;
            }
            Session.GetInstance().SuspendEvents();
            frmAutoAllocate fAuto = new frmAutoAllocate(_activeRota.RotaEngine, _activeRota.TemplateEngine);
            fAuto.ShowDialog();
            fAuto.Dispose();
            Session.GetInstance().ResumeEvents();
            _activeRota.Refresh();
        }

        /// <summary>
        /// A null start_menu leaves the maintenance form on its default list; any other value is
        /// passed to SelectList. Without the lock the form is opened in its locked state. A held
        /// lock leads to a save of static data before it is cleared.
        /// </summary>
        private void OpenSystemDetails(string start_menu)
        {
            if (Session.GetInstance().User.UserLevel != (int)AccessRoles.BulkDataFunctions)
            {
                return;
            }
            Session.GetInstance().SuspendEvents();
            bool locked = Session.GetInstance().GetLock((int)AccessRoles.BulkDataFunctions);
            if (!Session.GetInstance().IsUserNull)
            {
                frmMiscMaintenanceForm fList = new frmMiscMaintenanceForm();
                if (!locked) fList.Lock();
                if (start_menu != null) fList.SelectList(start_menu);
                fList.ShowDialog();
                fList.Dispose();
            }
            if (locked)
            {
                bool success = Session.GetInstance().SaveStaticData();
                Session.GetInstance().ClearLock();
            }
            Session.GetInstance().ResumeEvents();
        }

        /// <summary>
        /// Opens the maintenance form without choosing a starting list.
        /// </summary>
        private void system_details(object sender, System.EventArgs e)
        {
            OpenSystemDetails(null);
        }

        /// <summary>
        /// Shows the export options for the active rota's engine while session events are
        /// suspended.
        /// </summary>
        private void export_rota(object sender, System.EventArgs e)
        {
            if (_activeRota != null)
            {
                Session.GetInstance().SuspendEvents();
                frmExportOptions fExport = new frmExportOptions(_activeRota.RotaEngine);
                fExport.ShowDialog();
                Session.GetInstance().ResumeEvents();
            }
        }

        /// <summary>
        /// Changes are applied only on OK, and events are resumed whether the dialog was accepted
        /// or not. The first-day, site window, permission and password values are written both to
        /// the first Settings row and, where the engine has matching members, to the engine.
        /// </summary>
        private void properties(object sender, System.EventArgs e)
		{
            if (_activeRota != null)
            {
                Session.GetInstance().SuspendEvents();
                frmRotaPreferences props = new frmRotaPreferences(_activeRota.RotaEngine);
                if (props.ShowDialog() == DialogResult.OK)
                {
                    // Uses the first Settings row of the rota data; all settings below are written
                    // to this row.
                    dsRota2.SettingsRow settings = _activeRota.RotaEngine.RotaData.Settings[0];
                    settings.FirstDayOfWeek = props.FirstDayOfWeek;
                    settings.SiteStart = props.StartWindow;
                    settings.SiteEnd = props.EndWindow;
                    // ResetFirstDay runs only when the first day actually changes, after the
                    // engine's FirstDayOfWeek has been updated.
                    if (_activeRota.RotaEngine.FirstDayOfWeek != props.FirstDayOfWeek)
                    {
                        _activeRota.RotaEngine.FirstDayOfWeek = props.FirstDayOfWeek;
                        _activeRota.RotaEngine.ResetFirstDay();
                    }
                    _activeRota.RotaEngine.SiteStart = props.StartWindow;
                    _activeRota.RotaEngine.SiteEnd = props.EndWindow;
                    settings.GlobalRead = props.CanRead;
                    settings.GlobalRoles = props.CanUpdateRoles;
                    settings.GlobalStatus = props.CanUpdateStatus;
                    settings.GlobalHours = props.CanUpdateHours;
                    settings.GlobalComments = props.CanUpdateComments;
                    settings.GlobalAttendance = props.CanUpdateAttendance;
                    settings.GlobalTimelines = props.CanChangeTimelines;
                    // An empty password is stored as a null column rather than an empty string;
                    // the write password below follows the same rule.
                    if (props.ReadPassword != string.Empty)
                    {
                        settings.ReadPassword = props.ReadPassword;
                    }
                    else
                    {
                        settings.SetReadPasswordNull();
                    }
                    if (props.WritePassword != string.Empty)
                    {
                        settings.WritePassword = props.WritePassword;
                    }
                    else
                    {
                        settings.SetWritePasswordNull();
                    }
                    // Date range changes are applied only when the dialog reports that the range
                    // changed.
                    if (props.DateRangeChanged)
                    {
                        bool saveAsInterim = false;
                        // The interim prompt appears only when switching from a full rota to a
                        // partial one. For example, IsPartialRota false and NewPartialRota true
                        // asks the user, and Yes sets saveAsInterim; partial to full never asks
                        // and passes false.
                        if (props.NewPartialRota != _activeRota.RotaEngine.IsPartialRota)
                        {
                            if (props.NewPartialRota)
                            {
                                if (MessageBox.Show(Translator.Local.Translate(Phrases.ConfirmRotaChange) + RotaText.Local.Get().RotaUFull + Translator.Local.Translate(Phrases.ConfirmRotaChange2), Translator.Local.Translate(Phrases.TitleConfirmRotaChange) + RotaText.Local.Get().RotaUFull + Translator.Local.Translate(Phrases.TitleConfirmRotaChange2), MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    saveAsInterim = true;
                                }
                            }
                        }
                        // The fourth argument is the inverse of the partial flag, so true means a
                        // full rota.
                        _activeRota.RotaEngine.ChangeDateRange(props.NewStartDate, props.NewEndDate, props.NewFixedPatterns, !props.NewPartialRota, saveAsInterim);
                        RalroRa.frmAddStaffToRota.RefreshForm();
                    }
                    _activeRota.Refresh();
                }
                Session.GetInstance().ResumeEvents();
            }
		}

        /// <summary>
        /// On OK, the four overlay checkbox states are saved as session options under fixed keys.
        /// RefreshMenuAllRotas runs even after Cancel, once events have resumed.
        /// </summary>
        private void configure_overlay(object sender, System.EventArgs e)
        {
            Session.GetInstance().SuspendEvents();
            RalroRa.frmOverlayOptions f = new RalroRa.frmOverlayOptions();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // save settings
                Session ses = Session.GetInstance();
                ses.SetOptionState("ShowStatusViewOverlay", f.chkStatusViewOverlay.Checked);
                ses.SetOptionState("ShowRolesViewOverlay", f.chkRolesViewOverlay.Checked);
                ses.SetOptionState("ShowOverlayLines", f.chkOverlayLines.Checked);
                ses.SetOptionState("ExpandOverlayToEdge", f.chkOverlayExpand.Checked);
            }
            f.Dispose();
            Session.GetInstance().ResumeEvents();
            this.RefreshMenuAllRotas();
        }
	}
}
