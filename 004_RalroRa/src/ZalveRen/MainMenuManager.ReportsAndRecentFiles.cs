using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using RotaData;
using RalroRa;

namespace ZalveRen
{
	public partial class MainMenuManager : Component
	{
		/// <summary>
		/// The last write time of each read-only rota's file, as RotaFileRefreshCheck last saw it.
		/// </summary>
		private Hashtable _rotaFileTimes = new Hashtable();

		/// <summary>
		/// Set while _mainForm_MdiChildActivate activates the active rota's window.
		/// </summary>
		private bool _activatingChild = false;

		/// <summary>
		/// Shows a report in the print preview while Reports › Preview is ticked (it starts
		/// unticked when the DisableReportPreview option is set), else prints it through the
		/// print dialog. Session events stay suspended while either is open.
		/// </summary>
		private void Report(PrintDocument doc)
		{
			// With Select Date Range ticked, a report that can be limited to dates asks for them.
			RalroRa.IReportWithDates dated = doc as RalroRa.IReportWithDates;
			if (mnuFilterDates.Checked && dated != null)
			{
				frmGetDate from = new frmGetDate();
				frmGetDate to = new frmGetDate();
				from.Text = RotaText.Local.NotImp("Report from");
				to.Text = RotaText.Local.NotImp("Report to");
				from.Date = dated.StartDate;
				to.Date = dated.EndDate;
				bool chosen = from.ShowDialog(_mainForm) == DialogResult.OK && to.ShowDialog(_mainForm) == DialogResult.OK;
				if (chosen)
				{
					dated.StartDate = from.Date;
					dated.EndDate = to.Date;
				}
				from.Dispose();
				to.Dispose();
				if (!chosen)
				{
					doc.Dispose();
					return;
				}
			}
			Session.GetInstance().SuspendEvents();
			if (mnuPreview.Checked)
			{
				PrintPreviewDialog dlg = new PrintPreviewDialog();
				dlg.Document = doc;
				dlg.WindowState = FormWindowState.Maximized;
				dlg.ShowDialog(_mainForm);
				dlg.Dispose();
			}
			else
			{
				PrintDialog dlg = new PrintDialog();
				dlg.Document = doc;
				if (dlg.ShowDialog(_mainForm) == DialogResult.OK) doc.Print();
				dlg.Dispose();
			}
			doc.Dispose();
			Session.GetInstance().ResumeEvents();
		}

		/// <summary>
		/// After the options have changed: every open rota takes them up again, and the menu
		/// follows.
		/// </summary>
		private void RefreshMenuAllRotas()
		{
			foreach (Form F in _mainForm.MdiChildren)
			{
				if (F as IRotaHost != null) (F as IRotaHost).Refresh();
			}
			ConfigureMenu();
		}

		// recent files

		private void mru1(object sender, EventArgs e)
		{
			OpenRecent(1);
		}

		private void mru2(object sender, EventArgs e)
		{
			OpenRecent(2);
		}

		private void mru3(object sender, EventArgs e)
		{
			OpenRecent(3);
		}

		private void mru4(object sender, EventArgs e)
		{
			OpenRecent(4);
		}

		private void OpenRecent(int i)
		{
			if (OpenRota(Session.GetInstance().GetMRU(i)) < 0)
			{
				MessageBox.Show(RotaText.Local.Get().MainMenuManager_CouldntOpen, RotaText.Local.Get().Error);
			}
			ConfigureMenu();
		}

		// staff groups

		/// <summary>
		/// Complete Staff Pool shows every staff member, Ungrouped Staff (tagged DBNull) those in
		/// no group, and a group's item (tagged with its row) that group.
		/// </summary>
		private void select_group(object sender, EventArgs e)
		{
			if (_activeRota == null) return;
			object group = null;
			if (sender != mnuEntireStaffPool)
			{
				group = (sender as TaggedMenuItem).Tag;
				if (group is dsRota2.GroupsRow) group = ((dsRota2.GroupsRow)group).ID;
			}
			_activeRota.RotaEngine.SelectedStaffGroup = group;
			_activeRota.Refresh();
			ConfigureMenu();
		}

		private void manage_groups(object sender, EventArgs e)
		{
			OpenSystemDetails("StaffGroups");
		}

		// side toolbars

		/// <summary>
		/// A role button makes its role the one that a click on the rota gives (again: none), the
		/// cycle button does so for the cycle, and Toggle switches taking a role off again.
		/// </summary>
		private void tbrRoles_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			if (_activeRota == null || e.Button.Tag == null) return;
			if (e.Button.Tag.Equals("toggle"))
				_activeRota.ToggleRole = !_activeRota.ToggleRole;
			else
				_activeRota.ActiveRole = e.Button.Tag.Equals(_activeRota.ActiveRole) ? null : e.Button.Tag;
		}

		/// <summary>
		/// A status button makes its status the one that a click on the rota gives (again: none);
		/// Whole Day switches giving it to the whole day.
		/// </summary>
		private void tbrStatus_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			if (_activeRota == null || e.Button.Tag == null) return;
			if (e.Button.Tag.Equals("wholeday"))
				_activeRota.WholeDayStatus = !_activeRota.WholeDayStatus;
			else
				_activeRota.ActiveStatus = e.Button.Tag.Equals(_activeRota.ActiveStatus) ? null : e.Button.Tag;
		}

		private void tbrTemplates_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			if (_activeRota == null || e.Button.Tag == null) return;
			_activeRota.ActiveTemplate = e.Button.Tag.Equals(_activeRota.ActiveTemplate) ? null : e.Button.Tag;
		}

		// main form and session events

		/// <summary>
		/// Under Mono no MdiChildActivate follows when the active rota's window closes, so the
		/// menu follows the window that is active once it has gone.
		/// </summary>
		private void _activeRota_Closed(object sender, EventArgs e)
		{
			_mainForm.BeginInvoke(new EventHandler(ActiveRotaClosed), new object[] { sender, e });
		}

		private void ActiveRotaClosed(object sender, EventArgs e)
		{
			if (sender == _activeRota) _mainForm_MdiChildActivate(_mainForm, e);
		}

		private void _mainForm_Deactivate(object sender, EventArgs e)
		{
			if (_activeRota != null) _activeRota.LosingFocus();
		}

		/// <summary>
		/// The static data has changed here: the open rotas are brought up to date with it.
		/// </summary>
		private void MainMenuManager_StaticDataChanged(object sender, EventArgs e)
		{
			SynchroniseAllRotas();
		}

		/// <summary>
		/// Another user has saved the static data, which the session has read again: the open
		/// rotas are brought up to date with it, or close when they can no longer be read.
		/// </summary>
		private void MainMenuManager_RefreshOrDie(object sender, EventArgs e)
		{
			SynchroniseAllRotas();
		}

		private void SynchroniseAllRotas()
		{
			foreach (Form F in _mainForm.MdiChildren)
			{
				IRotaHost host = F as IRotaHost;
				if (host == null) continue;
				if (host.RotaEngine.Syncronised && !host.RotaEngine.ReadOnly)
				{
					if (!host.RotaEngine.ValidateAndSynchronise(false, host)) continue;
				}
				host.Refresh();
			}
			// The side toolbars are built again from the lists as they are now.
			tbrRoles.Tag = null;
			tbrStatus.Tag = null;
			tbrTemplates.Tag = null;
			ConfigureMenu();
		}

		/// <summary>
		/// With the option OPT_REFRESHROTAREADONLY, a rota open read only is read again when
		/// someone has saved its file since.
		/// </summary>
		private void MainMenuManager_RotaFileRefreshCheck(object sender, EventArgs e)
		{
			if (!Session.GetInstance().GetOptionState("OPT_REFRESHROTAREADONLY")) return;
			foreach (Form F in _mainForm.MdiChildren)
			{
				IRotaHost host = F as IRotaHost;
				if (host == null || !host.RotaEngine.ReadOnly || host.RotaEngine.FileName == null
					|| !File.Exists(host.RotaEngine.FileName)) continue;
				DateTime written = File.GetLastWriteTimeUtc(host.RotaEngine.FileName);
				if (_rotaFileTimes.Contains(host) && !written.Equals(_rotaFileTimes[host])
					&& host.RotaEngine.Reload() == 0)
					host.Refresh();
				_rotaFileTimes[host] = written;
			}
		}

		// tool windows

		private void frmAddStaffToRota_AddStaffWindowChanged(object sender, EventArgs e)
		{
			ConfigureMenu();
		}

		/// <summary>
		/// The add-staff window's Edit Staff: the staff list, then the window shows the changes.
		/// </summary>
		private void frmAddStaffToRota_EditStaffDetails(object sender, EventArgs e)
		{
			staff_details(sender, e);
			frmAddStaffToRota.RefreshForm();
		}

		private void frmSkillSearch_OpenReport(object sender, RotaControls.ReportEventArgs e)
		{
			Report(e.Report as PrintDocument);
		}

		private void frmSkillSearch_SkillSearchWindowChanged(object sender, EventArgs e)
		{
			ConfigureMenu();
		}

		// welcome window

		private void _welcomeForm_NewRota(object sender, EventArgs e)
		{
			NewRota();
		}

		private void _welcomeForm_OpenRota(object sender, EventArgs e)
		{
			OpenRota();
		}

		/// <summary>
		/// The sample rota ships beside the program.
		/// </summary>
		private void _welcomeForm_SampleRota(object sender, EventArgs e)
		{
			OpenSample(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleRota.xml"));
		}

		private void _welcomeForm_StaffDetails(object sender, EventArgs e)
		{
			staff_details(sender, e);
		}

		private void _welcomeForm_SystemDetails(object sender, EventArgs e)
		{
			system_details(sender, e);
		}

		private void _welcomeForm_ImportStaff(object sender, EventArgs e)
		{
			import_staff(sender, e);
		}

		private void _welcomeForm_Closed(object sender, EventArgs e)
		{
			_welcomeForm = null;
		}

		// reports

		private void rota_by_employee_type(object sender, EventArgs e)
		{
			Report(new RotaReports.RotaReport(_activeRota.RotaEngine, true, false, true, false, false, "STYP"));
		}

		private void rota_split_role(object sender, EventArgs e)
		{
			// A split by role or status gives each role or status of a day its own line.
			Report(new RotaReports.RotaReport(_activeRota.RotaEngine, true, false, true, false, false, "RoleID"));
		}

		private void rota_split_status(object sender, EventArgs e)
		{
			Report(new RotaReports.RotaReport(_activeRota.RotaEngine, true, false, true, false, false, "Status"));
		}

		private void rota_split_role_color(object sender, EventArgs e)
		{
			Report(new RotaReports.RotaReportColor(_activeRota.RotaEngine, true, false, true, false, false, true, "RoleID"));
		}

		private void rota_split_status_color(object sender, EventArgs e)
		{
			Report(new RotaReports.RotaReportColor(_activeRota.RotaEngine, true, false, true, false, false, false, "Status"));
		}

		/// <summary>
		/// The rota report has no continuous or total-hours layout: these items give the rota by
		/// staff, with or without the roles.
		/// </summary>
		private void rota_by_staff_continuous(object sender, EventArgs e)
		{
			Report(new RotaReports.RotaReport(_activeRota.RotaEngine, true, false, true, false, true));
		}

		private void rota_by_staff_with_hours(object sender, EventArgs e)
		{
			Report(new RotaReports.RotaReport(_activeRota.RotaEngine, true, false, true, false, true));
		}

		private void rota_with_roles_by_staff_with_hours(object sender, EventArgs e)
		{
			Report(new RotaReports.RotaReport(_activeRota.RotaEngine, true, false, true, true, true));
		}

		private void rota_with_roles_color(object sender, EventArgs e)
		{
			Report(new RotaReports.RotaReportColor(_activeRota.RotaEngine, true, false, true, true, false));
		}

		private void absence_analysis_report(object sender, EventArgs e)
		{
			// The analysis handlers differ in the type analysed; the "2" forms pass true for the
			// alternative layout.
			Report(new RotaReports.AnalysisReport(_activeRota.RotaEngine, RotaReports.AnalysisReport.AnalType.Absence, false));
		}

		private void absence_analysis_report2(object sender, EventArgs e)
		{
			Report(new RotaReports.AnalysisReport(_activeRota.RotaEngine, RotaReports.AnalysisReport.AnalType.Absence, true));
		}

		private void role_analysis_report(object sender, EventArgs e)
		{
			Report(new RotaReports.AnalysisReport(_activeRota.RotaEngine, RotaReports.AnalysisReport.AnalType.Role, false));
		}

		private void role_analysis_report2(object sender, EventArgs e)
		{
			Report(new RotaReports.AnalysisReport(_activeRota.RotaEngine, RotaReports.AnalysisReport.AnalType.Role, true));
		}

		private void template_analysis_report(object sender, EventArgs e)
		{
			Report(new RotaReports.AnalysisReport(_activeRota.RotaEngine, RotaReports.AnalysisReport.AnalType.Template, false));
		}

		private void template_analysis_report2(object sender, EventArgs e)
		{
			Report(new RotaReports.AnalysisReport(_activeRota.RotaEngine, RotaReports.AnalysisReport.AnalType.Template, true));
		}

		private void status_analysis_report(object sender, EventArgs e)
		{
			Report(new RotaReports.AnalysisReport(_activeRota.RotaEngine, RotaReports.AnalysisReport.AnalType.Status, false));
		}

		private void status_analysis_report2(object sender, EventArgs e)
		{
			Report(new RotaReports.AnalysisReport(_activeRota.RotaEngine, RotaReports.AnalysisReport.AnalType.Status, true));
		}

		private void staff_list(object sender, EventArgs e)
		{
			// Like the pattern reports, the staff list reads the static data and needs no rota.
			Report(new RotaReports.StaffReport());
		}

		/// <summary>
		/// Writes the staff's details for a mail merge to a file that the user names.
		/// </summary>
		private void staff_export(object sender, EventArgs e)
		{
			Session.GetInstance().SuspendEvents();
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.DefaultExt = ".xls";
			dlg.Filter = "Excel|*.xls|" + RotaText.Local.Get().MainMenuManager_AllFiles + "|*.*";
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				ReportEngine re = new ReportEngine();
				new RalroRa.Export.ItemizedExport().Export(dlg.FileName, re.GetStaffMailMerge(Session.GetInstance().StaffEngine.StaffData));
				re.Dispose();
			}
			dlg.Dispose();
			Session.GetInstance().ResumeEvents();
		}

		/// <summary>
		/// The timesheet report splits one way, staff member by staff member (true), as
		/// timesheet_by_group asks; the by-group and by-staff items take that split, the others the
		/// plain timesheet.
		/// </summary>
		private void timesheet_by_employee_type(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, false));
		}

		private void timesheet_by_staff(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, true));
		}

		private void timesheet_ex_role(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, false));
		}

		private void timesheet_ex_status(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, false));
		}

		private void timesheet_ex_role_status(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, false));
		}

		private void timesheet_ex_status_role(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, false));
		}

		private void timesheet_ex_role_group(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, true));
		}

		private void timesheet_ex_status_group(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, true));
		}

		private void timesheet_ex_role_status_group(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, true));
		}

		private void timesheet_ex_status_role_group(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, true));
		}

		private void timesheet_ex_role_employee_type(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, false));
		}

		private void timesheet_ex_status_employee_type(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, false));
		}

		private void timesheet_ex_role_status_employee_type(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, false));
		}

		private void timesheet_ex_status_role_employee_type(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, false));
		}

		private void timesheet_ex_role_staff(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, true));
		}

		private void timesheet_ex_status_staff(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, true));
		}

		private void timesheet_ex_role_status_staff(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, true));
		}

		private void timesheet_ex_status_role_staff(object sender, EventArgs e)
		{
			Report(new RotaReports.TimesheetReport(_activeRota.RotaEngine, true));
		}
	}
}
