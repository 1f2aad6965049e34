/*
 * Event handlers for the auto-allocate form. The Load handler wires the calendar and table events.
 * The option handlers show or hide each requirement panel. Calendar cell edits are turned into
 * StaffRules and Requirements rows in _ruleData, all keyed to the current profile row _ruleRow.
 * Run starts the RuleProcessor on a worker thread, Save writes the profile dataset to XML, and
 * Report builds a print preview with its own print menu. LockAndLoad is called first in run, save
 * and report, before the rule data is used.
 */
using System;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;

using System.Resources;
using System.IO;

using RotaControls;
using ZalveRen;
using RalroRa.Rules;
using XPTable;
using XPTable.Models;

namespace RalroRa
{
	public partial class frmAutoAllocate : System.Windows.Forms.Form
	{
		//*******
		private void optSelectedStaffOnly_CheckedChanged(object sender, System.EventArgs e)
		{
            //	Toggle the visibility of the selected staff filter.
            xptStaff.Visible = optSelectedStaffOnly.Checked;

            // The labels and the include checkboxes follow the same flag as the staff table, so
            // the whole filter block appears and disappears together.
            lblInclude1.Visible = optSelectedStaffOnly.Checked;
            lblInclude2.Visible = optSelectedStaffOnly.Checked;
            chkIncludeGroup.Visible = optSelectedStaffOnly.Checked;
            chkIncludeEveryone.Visible = optSelectedStaffOnly.Checked;
		}
		//***************
		#region Setup...
		//***************
		private void frmAutoAllocate_Load(object sender, System.EventArgs e)
		{
			//	Setup event handlers here...
			optSelectedStaffOnly.CheckedChanged += 
				new EventHandler(optSelectedStaffOnly_CheckedChanged);

			// calStaff has three handlers: CellValueChanged for the numeric columns,
			// StatusChangeByUI for the weekday status columns, and RotaResizeRedraw, which refills
			// the control only after a numeric edit has set _dirty.
			calStaff.CellValueChanged +=
				new RotaControls.CalendarCellEventHandler(calStaff_CellValueChanged);
			calStaff.StatusChangeByUI +=
				new RotaControls.CalendarCellEventHandler(calStaff_StatusChangeByUI);
			calStaff.RotaResizeRedraw +=
				new System.EventHandler(calStaff_RotaResizeRedraw);

			//	Statuses
			calStatuses.CellValueChanged += 
				new RotaControls.CalendarCellEventHandler(calStatuses_CellValueChanged);
			// Statuses, roles and shifts each get an edit handler and a redraw handler of the same
			// shape.
			calStatuses.RotaResizeRedraw += 
				new EventHandler(calStatuses_RotaResizeRedraw);

			//	Roles
			calRoles.CellValueChanged +=
				new RotaControls.CalendarCellEventHandler(calRoles_CellValueChanged);
			calRoles.RotaResizeRedraw += 
				new EventHandler(calRoles_RotaResizeRedraw);

			//	Shifts
			calShifts.CellValueChanged +=
				new RotaControls.CalendarCellEventHandler(calShifts_CellValueChanged);
			calShifts.RotaResizeRedraw += 
				new EventHandler(calShifts_RotaResizeRedraw);

			// The selection handler is attached here with the others, after the form's controls
			// exist.
			xptStaff.SelectionChanged +=
				new XPTable.Events.SelectionEventHandler(xptStaff_SelectionChanged);

			// Selecting index 0 needs the combo to hold at least one item; on an empty list this
			// assignment throws.
			cboHoursBasis.SelectedIndex = 0;
		}
		#endregion

		//*********
		#region Shift Requirement event handlers...
		//*********

		private void chkShiftSplitDay_CheckedChanged(object sender, System.EventArgs e)
		{
			// The shift calendar is rebuilt so its row layout follows the split checkboxes; the
			// group and role splits below do the same.
			FillShiftControl();
		}

		private void chkShiftSplitGroup_CheckedChanged(object sender, System.EventArgs e)
		{
			FillShiftControl();
		}

		private void chkShiftSplitRole_CheckedChanged(object sender, System.EventArgs e)
		{
			FillShiftControl();
		}

		private void optRequirement_CheckedChanged(object sender, System.EventArgs e)
		{
			//	Display the shift calendar.
			calShifts.Visible = optRequirement.Checked || optRequirementPrototype.Checked;

			//	Display role and group splits only if Required.
			chkShiftSplitRole.Visible = optRequirement.Checked || optRequirementPrototype.Checked;
			// The split checkboxes and their label share one condition, so they show for both the
			// plain and the prototype requirement options.
			chkShiftSplitGroup.Visible = optRequirement.Checked || optRequirementPrototype.Checked;
			chkShiftSplitDay.Visible = optRequirement.Checked || optRequirementPrototype.Checked;
			lblShiftSplit.Visible = optRequirement.Checked || optRequirementPrototype.Checked;

			//	Display options to use prototype if required.
			chkDaysFromPattern.Visible = optRequirement.Checked;
			// The pattern and same-shift options show only for the plain requirement option, not
			// for the prototype one.
			chkSameShiftAllWeek.Visible = optRequirement.Checked;

			//	Only open options are to replace current or do nothing
			chkClearCurrent.Visible = !optKeepFixed.Checked;
		}	

		#endregion

		//************
		#region Role Requirement event handlers...
		//************

		private void chkRoleSplitEC_CheckedChanged(object sender, System.EventArgs e)
		{
			// The role calendar is rebuilt whenever the employment-type split changes.
			FillRoleControl();
		}

		private void optNoRoles_CheckedChanged(object sender, System.EventArgs e)
		{
			//	Display the role calendar.
			calRoles.Visible = optRoleRequirements.Checked;

			//	Display splits only if required.
			chkRoleSplitEC.Visible = optRoleRequirements.Checked;
			// All three split options and their label follow the role requirement flag, as the
			// role calendar does.
			chkRoleSplitGroup.Visible = optRoleRequirements.Checked;
			chkRoleSplitDay.Visible = optRoleRequirements.Checked;
			lblRoleSplit.Visible = optRoleRequirements.Checked;
		}
		#endregion
		
		//***************
		#region Status Requirement event handlers...
		//***************

		private void chkStatusSplitEC_CheckedChanged(object sender, System.EventArgs e)
		{
			// The status calendar is rebuilt whenever the employment-type split changes.
			FillStatusControl();
		}

		private void optStatusRequirements_CheckedChanged(object sender, System.EventArgs e)
		{
			//	Display the status calendar.
			calStatuses.Visible = optStatusRequirements.Checked;

			//	Display splits only if required.
			chkStatusSplitEC.Visible = optStatusRequirements.Checked;
			// All three split options and their label follow the status requirement flag, as the
			// status calendar does.
			chkStatusSplitGroup.Visible = optStatusRequirements.Checked;
			chkStatusSplitDay.Visible = optStatusRequirements.Checked;
			lblStatusSplit.Visible = optStatusRequirements.Checked;
		}
		#endregion

		//**********
		#region Staff conditions event handlers...
		//**********

		private void chkStaffShowStaff_CheckedChanged(object sender, System.EventArgs e)
		{
			// Refills the staff settings calendar so it shows or hides staff rows.
			FillStaffSettingsControl();
		}
		#endregion

		private void chkLeastExpensive_CheckedChanged(object sender, System.EventArgs e)
		{	
			// Passes the opposing pair and the sender to ToggleCheckBoxes; the weekend, experience
			// and speed options below use the same helper.
			ToggleCheckBoxes(chkMostExpensive, chkLeastExpensive, sender);
		}

		private void chkAlternateWeekends_CheckedChanged(object sender, System.EventArgs e)
		{	
			ToggleCheckBoxes(chkAlternateWeekends, chkOneWeekendDay, sender);
		}

		private void chkMostExperience_CheckedChanged(object sender, System.EventArgs e)
		{	
			ToggleCheckBoxes(chkMostExperience, chkLeastExperience, sender);
		}

		//***********
		#region Run and Save...
		//***********
		
		private void cmdRun_Click(object sender, System.EventArgs e)
		{
			// The buttons are disabled before the thread starts, so a second run can't be started
			// from them while one is in progress.
			LockAndLoad();
			bool brc = _rotaProgress.Focus();

			//	Disable the controls while we run.
			cmdReport.Enabled = false;
			cmdRun.Enabled = false;
			lblProgress.Text = Strings.Allocating;

			// Rota changes are accepted before the processor is built from _re.
			_re.AcceptRotaChanges();

			//	setup the rule processor
			_processor =
				new RalroRa.Rules.RuleProcessor(_re, _te, _ruleRow, dtpStart.Value, dtpEnd.Value, false);

			// All four progress handlers are attached before the thread starts, so no event raised
			// by CheckRequirements is missed.
			_processor.SetupProgressBar +=
				new UpdaterEventHandler(_processor_SetupProgressBar);

			_processor.UpdateProgressBar +=
				new UpdaterEventHandler(_processor_UpdateProgressBar);

			_processor.UpdateComplete +=
				new UpdaterEventHandler(_processor_UpdateComplete);

			_processor.UpdateCancelled +=
				new UpdaterEventHandler(_processor_UpdateCancelled);

			// CheckRequirements runs on a new thread, and events raised inside it fire on that
			// thread, not the UI thread. The last constructor argument is false here and true in
			// the report path.
			ThreadStart updater = new ThreadStart(_processor.CheckRequirements);
			Thread updaterThread = new Thread(updater);
			updaterThread.Start();
		}

		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			//	Have to save rule being cancelled, or edited.
			if (txtProfileName.Text == string.Empty)
			{
				System.Windows.Forms.MessageBox.Show(this, Strings.NoRuleName,
					Strings.NullRuleNameCaption);
				return;
			}

			//	Delete any old rule.
			dsRules.RuleProfilesRow oldRule = null;
			// Only a different profile with the same name triggers the prompt; the check against
			// _ruleRow lets the current profile be saved again under its own name. Yes marks that
			// profile for deletion and stops the scan; No abandons the whole save.
			foreach (dsRules.RuleProfilesRow rule in _ruleData.RuleProfiles)
			{
				if (rule[Strings.Name].ToString() == txtProfileName.Text &&
					rule != _ruleRow)
				{
					if (MessageBox.Show(this, Strings.RuleReplaceText, Strings.RuleReplaceCaption, 
						MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						oldRule = rule;
						break;
					}
					else
						return;
				}
			}
			// The old profile is deleted before AcceptChanges, so the deletion is committed and
			// the row is left out of the written XML.
			if (oldRule != null)
				oldRule.Delete();
			LockAndLoad();
			_ruleRow.Name = txtProfileName.Text;
			// AcceptChanges commits every pending edit in _ruleData, including the staff rule and
			// requirement rows built by the calendar handlers. WriteXml then writes the whole
			// dataset to the rules file.
			_ruleData.AcceptChanges();
			_ruleData.WriteXml(Strings.RuleFilename);
			System.Windows.Forms.MessageBox.Show(this, 
				Strings.RuleSavedConfirmation + txtProfileName.Text + Strings.RuleSavedConfirmation2,
				Strings.RuleSavedCaption);

			//	Move on...
			bool brc = cmdReport.Focus();

			// Once saved, the name and the save button are locked and focus moves on to the
			// report.
			cmdSave.Enabled = false;
			txtProfileName.Enabled = false;
		}
		#endregion

		//***************
		#region Reporting...
		//***************
		private void cmdReport_Click(object sender, System.EventArgs e)
		{
			LockAndLoad();
			// The report builds its own processor, with true as the last argument, separate from
			// any run in progress. The second table of the result is sorted by Staff before the
			// report document is created.
			DataSet ds = new RalroRa.Rules.RuleProcessor(_re, _te, _ruleRow, dtpStart.Value, dtpEnd.Value, true).GetRuleReport();
			ds.Tables[1].DefaultView.Sort = "Staff";
			RalroRa.Rules.RuleReport doc = new RalroRa.Rules.RuleReport(ds, dtpStart.Value, dtpEnd.Value, _re);
			PreviewReport(doc);
		}

		/// <summary>
		/// Shows the document at 100% zoom, in a dialog placed 5 pixels inside this form. A File
		/// menu holds two TaggedMenuItems, and each one carries the preview dialog so the print
		/// handlers can reach its document and preview control.
		/// </summary>
		private void PreviewReport(PrintDocument doc)
		{
			//	Setup and preview the report...
			PrintPreviewDialog ppvw = new PrintPreviewDialog();
			ppvw.Document = doc;
			if (ppvw.Controls[0] is PrintPreviewControl)
				((PrintPreviewControl)ppvw.Controls[0]).Zoom = 1.0;
			
			//	Finish sizing the print preview dialog.
			ppvw.FindForm().Icon = this.Icon;

			ppvw.FindForm().StartPosition = FormStartPosition.Manual;
			ppvw.FindForm().Location = new Point(this.Location.X + 5, this.Location.Y + 5);
			// The height is computed after Location is set, so ppvw.Top is already this.Top + 5.
			// For example, with a form at Y=100 and a height of 600, Bottom is 700, Top becomes
			// 105, and the height is 700 - 105 - 5 = 590.
			ppvw.FindForm().Height = this.Bottom - ppvw.Top - 5;
			ppvw.FindForm().Width = this.Right - ppvw.Left - 5;

			//	Add a print button...
			MainMenu mm = new MainMenu();
			MenuItem file = mm.MenuItems.Add(Strings.File);
			// The first item added sits at index 0 and gets the Ctrl+P shortcut below.
			int rc = mm.MenuItems[0].MenuItems.Add(new ZalveRen.TaggedMenuItem(
				Strings.PrintMenu, ppvw, new EventHandler(previewPrintDialog)));
			mm.MenuItems[0].MenuItems[0].Shortcut = Shortcut.CtrlP;
			mm.MenuItems[0].MenuItems[0].ShowShortcut = true;
			// The second item prints the visible pages straight away, through
			// previewPrintCurrentPage, with no print dialog.
			rc = mm.MenuItems[0].MenuItems.Add(new ZalveRen.TaggedMenuItem(
				Strings.PrintPreviewMenu, ppvw, new EventHandler(previewPrintCurrentPage)));
			ppvw.FindForm().Menu = mm;

			//	Finally, show the dialog.
			DialogResult r = ppvw.ShowDialog();
		}


		/// <summary>
		/// Opens a print dialog whose page range starts as the pages visible in the preview.
		/// StartPage is zero-based and Rows * Columns pages are shown. For example, with StartPage
		/// 2 and a 1x2 layout, endPage is 4 and startPage becomes 3, which gives pages 3 to 4.
		/// </summary>
		internal void previewPrintDialog(object sender, System.EventArgs e)
		{
			if (sender is TaggedMenuItem)
			{
				if ((sender as TaggedMenuItem).Tag is PrintPreviewDialog)
				{
					//	Setup the print dialog...
					PrintDialog pd = new PrintDialog();
					pd.AllowSomePages = true;
					pd.Document = ((sender as TaggedMenuItem).Tag as PrintPreviewDialog).Document;

					PrintPreviewControl control =
						((sender as TaggedMenuItem).Tag as PrintPreviewDialog).Controls[0] as PrintPreviewControl;
					int startPage = control.StartPage;
					int endPage = startPage + control.Rows * control.Columns;
					startPage++;
				
					pd.PrinterSettings.FromPage = startPage;
					pd.PrinterSettings.ToPage = endPage;
					pd.PrinterSettings.MinimumPage = 1;

					// Cancelling the dialog returns without printing.
					if (pd.ShowDialog() != DialogResult.OK)
						return;
		
					//	All done, go print...
					pd.Document.Print();
				}
			}
		}

		/// <summary>
		/// Prints the pages visible in the preview without a dialog. The range is worked out as in
		/// previewPrintDialog, and PrintRange is set to SomePages so FromPage and ToPage take
		/// effect.
		/// </summary>
		internal void previewPrintCurrentPage(object sender, System.EventArgs e)
		{
			if (sender is TaggedMenuItem)
			{
				if ((sender as TaggedMenuItem).Tag is PrintPreviewDialog)
				{
					PrintDocument doc =
							((sender as TaggedMenuItem).Tag as PrintPreviewDialog).Document;

					PrintPreviewControl control =
						((sender as TaggedMenuItem).Tag as PrintPreviewDialog).Controls[0] as PrintPreviewControl;
					int pageToPrint = control.StartPage;
					int lastPage = pageToPrint + control.Rows * control.Columns;
					pageToPrint++;
				
					doc.PrinterSettings.FromPage = pageToPrint;
					doc.PrinterSettings.ToPage = lastPage;
					doc.PrinterSettings.PrintRange = PrintRange.SomePages;

					doc.Print();
				}
			}
		}
        //*************
        #endregion

        private void chkSpeed_CheckedChanged(object sender, EventArgs e)
        {
            // Speed and accuracy are handled as an opposing pair through the same helper.
            ToggleCheckBoxes(chkSpeed, chkAccuracy, sender);
        }
        #region Staff settings calendar event handlers...
        //********

        private void calStaff_CellValueChanged(object sender, CalendarCellEventArgs e)
        {
            //	Find or add a rule row for this cell...
            string selectString = null;
            // Row IDs encode the filter. An empty ID is the profile-wide row, a staff prefix is
            // followed by the staff number, a group prefix by the group number (-1 for no group),
            // "EC" by the employment type's number, and anything else is a bare role number. The
            // substrings assume a five-character staff prefix and a two-character group prefix.
            object groupID = DBNull.Value;
            // Each filter column starts as DBNull and only the one matching the row ID is set, so
            // a new row carries at most one filter.
            object roleID = DBNull.Value;
            object staffID = DBNull.Value;
            object ecID = DBNull.Value;
            if (e.Row.ID == string.Empty)
                selectString = Strings.DetailRuleProfileID + _ruleRow.ID;
            else if (e.Row.ID.StartsWith(Strings.StaffID))
            {
                //	Staff filter
                selectString = Strings.DetailStaffID + e.Row.ID.Substring(5) + Strings.DetailSelectWhereProfileIs + _ruleRow.ID;
                staffID = Convert.ToInt32(e.Row.ID.Substring(5));
            }
            else if (e.Row.ID.StartsWith(Strings.GroupID))
            {
                //	Group filter
                selectString = Strings.DetailGroupID + e.Row.ID.Substring(2) + Strings.DetailGroupSelectWhereProfileIs + _ruleRow.ID;
                groupID = Convert.ToInt32(e.Row.ID.Substring(2));
            }
            else if (e.Row.ID.StartsWith("EC"))
            {
                //	Employment type filter
                selectString = Strings.EmploymentCategoryID + " = " + e.Row.ID.Substring(2) + Strings.DetailSelectWhereProfileIs + _ruleRow.ID;
                ecID = Convert.ToInt32(e.Row.ID.Substring(2));
            }
            else
            {
                //	Role filter
                selectString = Strings.DetailRoleClause + e.Row.ID + Strings.DetailRoleSelectWhereProfileIs + _ruleRow.ID;
                roleID = Convert.ToInt32(e.Row.ID);
            }
            dsRules.StaffRulesRow ruleRow = null;
            // Only the first matching rule row is used, even if the select returns more than one.
            foreach (DataRow row in _ruleData.StaffRules.Select(selectString))
            {
                ruleRow = row as dsRules.StaffRulesRow;
                break;
            }

            //	Create a whole new row...
            if (ruleRow == null)
            {
                // A new row gets the profile ID and the filter values; its setting columns stay
                // null until the switch below fills one.
                ruleRow = _ruleData.StaffRules.NewStaffRulesRow();
                ruleRow.ProfileID = _ruleRow.ID;
                ruleRow[Strings.Staff] = staffID;
                ruleRow[Strings.Group] = groupID;
                ruleRow[Strings.Role] = roleID;
                ruleRow[Strings.EmploymentCategoryID] = ecID;
                _ruleData.StaffRules.AddStaffRulesRow(ruleRow);
            }

            // Column 0 is maximum hours, 1 is maximum consecutive days and 2 is minimum hours
            // between work. Through ZN, a value of zero stores DBNull, which clears that setting.
            switch (e.Column)
            {
                case 0:
                    ruleRow[Strings.MaxHours] = ZN(e.Row[(int)e.Column].FloatValue);
                    break;
                case 2:
                    ruleRow[Strings.MinHoursBetweenWork] = ZN(e.Row[(int)e.Column].FloatValue);
                    break;
                case 1:
                    ruleRow[Strings.MaxConsecutiveDays] = ZN(e.Row[(int)e.Column].IntegerValue);
                    break;
            }

            //	If the row has no settings, delete it...
            if (!CheckRow(ruleRow))
                ruleRow.Delete();

            // The flag makes the next RotaResizeRedraw refill the staff control, not this handler.
            _dirty = true;
        }

        /// <summary>
        /// Handles weekday status changes on the staff calendar. A cell with notes causes only a
        /// refill; no rule row is touched.
        /// </summary>
        private void calStaff_StatusChangeByUI(object sender, CalendarCellEventArgs e)
        {
            //	An allocation status has changed through the UI.
            //	Only interested if the status has no notes...
            if (e.Row[e.Column].HasNotes)
            {
                FillStaffSettingsControl();
                return;
            }

            string selectString = null;
            object groupID = DBNull.Value;
            object roleID = DBNull.Value;
            object staffID = DBNull.Value;
            object ecID = DBNull.Value;
            // offSet stays 0, so the switch compares the column number itself.
            int offSet = 0;

            //	Copied from above...
            if (e.Row.ID == string.Empty)
                selectString = Strings.DetailRuleProfileID + _ruleRow.ID;
            else if (e.Row.ID.StartsWith(Strings.StaffID))
            {
                //	Staff filter
                selectString = Strings.DetailStaffID + e.Row.ID.Substring(5) + Strings.DetailSelectWhereProfileIs + _ruleRow.ID;
                staffID = Convert.ToInt32(e.Row.ID.Substring(5));
            }
            else if (e.Row.ID.StartsWith(Strings.GroupID))
            {
                //	Group filter
                selectString = Strings.DetailGroupID + e.Row.ID.Substring(2) + Strings.DetailGroupSelectWhereProfileIs + _ruleRow.ID;
                groupID = Convert.ToInt32(e.Row.ID.Substring(2));
            }
            else if (e.Row.ID.StartsWith("EC"))
            {
                //	Employment type filter
                selectString = Strings.EmploymentCategoryID + " = " + e.Row.ID.Substring(2) + Strings.DetailSelectWhereProfileIs + _ruleRow.ID;
                ecID = Convert.ToInt32(e.Row.ID.Substring(2));
            }
            else
            {
                //	Role filter
                selectString = Strings.DetailRoleClause + e.Row.ID + Strings.DetailRoleSelectWhereProfileIs + _ruleRow.ID;
                roleID = Convert.ToInt32(e.Row.ID);
            }
            dsRules.StaffRulesRow ruleRow = null;
            foreach (DataRow dsRow in _ruleData.StaffRules.Select(selectString))
            {
                ruleRow = dsRow as dsRules.StaffRulesRow;
                break;
            }

            //	Create a whole new row...
            if (ruleRow == null)
            {
                ruleRow = _ruleData.StaffRules.NewStaffRulesRow();
                ruleRow.ProfileID = _ruleRow.ID;
                ruleRow[Strings.Staff] = staffID;
                ruleRow[Strings.Group] = groupID;
                ruleRow[Strings.Role] = roleID;
                ruleRow[Strings.EmploymentCategoryID] = ecID;
                _ruleData.StaffRules.AddStaffRulesRow(ruleRow);
            }

            // Columns 3 to 9 map in order to Monday through Sunday. A status value of 0 becomes
            // DBNull through ZN.
            switch (e.Column + offSet)
            {
                case 3:
                    ruleRow[Strings.CanWorkMonday] = ZN(e.Row[e.Column].Status.Value);
                    break;
                case 4:
                    ruleRow[Strings.CanWorkTuesday] = ZN(e.Row[e.Column].Status.Value);
                    break;
                case 5:
                    ruleRow[Strings.CanWorkWednesday] = ZN(e.Row[e.Column].Status.Value);
                    break;
                case 6:
                    ruleRow[Strings.CanWorkThursday] = ZN(e.Row[e.Column].Status.Value);
                    break;
                case 7:
                    ruleRow[Strings.CanWorkFriday] = ZN(e.Row[e.Column].Status.Value);
                    break;
                case 8:
                    ruleRow[Strings.CanWorkSaturday] = ZN(e.Row[e.Column].Status.Value);
                    break;
                case 9:
                    ruleRow[Strings.CanWorkSunday] = ZN(e.Row[e.Column].Status.Value);
                    break;
            }

            //	If the row has no settings, delete it...
            if (!CheckRow(ruleRow))
                ruleRow.Delete();

            // Unlike the numeric handler, this one refills the control at once instead of setting
            // _dirty.
            FillStaffSettingsControl();
        }

        /// <summary>
        /// Maps 0 to DBNull so an unset integer cell clears its column; any other value is returned
        /// boxed.
        /// </summary>
        private object ZN(int value)
        {
            if (value == 0)
                return DBNull.Value;
            else
                return value;
        }

        /// <summary>
        /// Returns defaultValue for null, DBNull or any value that is not a boxed int. A boxed long
        /// also falls through, so NZ(5L, 0) returns 0.
        /// </summary>
        private int NZ(object value, int defaultValue)
        {
            if (value == null || value.Equals(DBNull.Value))
                return defaultValue;

            if (value is int)
                return (int)value;

            return defaultValue;
        }

        /// <summary>
        /// The float version of ZN: 0f becomes DBNull and other values are returned boxed.
        /// </summary>
        private object ZN(float value)
        {
            if (value == 0f)
                return DBNull.Value;
            else
                return value;
        }

        /// <summary>
        /// Returns true if any of the ten setting columns is non-null. The profile and filter
        /// columns are not counted, so a row with only its keys set counts as empty.
        /// </summary>
        private bool CheckRow(dsRules.StaffRulesRow row)
        {
            if (!row.IsMaxHoursNull())
                return true;
            if (!row.IsMinHoursBetweenWorkNull())
                return true;
            if (!row.IsMaxConsecutiveDaysNull())
                return true;

            if (!row.IsCanWorkFridayNull())
                return true;
            if (!row.IsCanWorkMondayNull())
                return true;
            if (!row.IsCanWorkSundayNull())
                return true;
            if (!row.IsCanWorkSaturdayNull())
                return true;
            if (!row.IsCanWorkThursdayNull())
                return true;
            if (!row.IsCanWorkTuesdayNull())
                return true;
            if (!row.IsCanWorkWednesdayNull())
                return true;

            return false;
        }

        /// <summary>
        /// This check also changes the row. When Requirement is null and all seven days hold the
        /// same value, the days are folded into Requirement. For example, all days set to 3 end up
        /// as Requirement = 3 with the days null, and the method returns true. A row that already
        /// has a Requirement returns true without its days being looked at.
        /// </summary>
        private bool CheckRow(dsRules.RequirementsRow row)
        {
            if (!row.IsRequirementNull())
                return true;

            if (!row.IsMondayNull())
            {
                //	Do the all week thang...
                bool allSame = true;
                int firstValue = row.Monday;
                if (row.IsTuesdayNull() || row.Tuesday != firstValue)
                    allSame = false;
                if (row.IsWednesdayNull() || row.Wednesday != firstValue)
                    allSame = false;
                if (row.IsThursdayNull() || row.Thursday != firstValue)
                    allSame = false;
                if (row.IsFridayNull() || row.Friday != firstValue)
                    allSame = false;
                if (row.IsSaturdayNull() || row.Saturday != firstValue)
                    allSame = false;
                if (row.IsSundayNull() || row.Sunday != firstValue)
                    allSame = false;
                if (allSame)
                {
                    row.SetMondayNull();
                    row.SetTuesdayNull();
                    row.SetWednesdayNull();
                    row.SetThursdayNull();
                    row.SetFridayNull();
                    row.SetSaturdayNull();
                    row.SetSundayNull();
                    row.Requirement = firstValue;
                    return true;
                }
            }

            // The fold was not possible, so the row is significant if any single day still holds a
            // value.
            if (!row.IsMondayNull())
                return true;
            if (!row.IsTuesdayNull())
                return true;
            if (!row.IsWednesdayNull())
                return true;
            if (!row.IsThursdayNull())
                return true;
            if (!row.IsFridayNull())
                return true;
            if (!row.IsSundayNull())
                return true;
            if (!row.IsSaturdayNull())
                return true;

            return false;
        }
        #endregion

		//**************
		#region Requirement calendar event handlers...
		//**************
        
        private void calStaff_RotaResizeRedraw(object sender, System.EventArgs e)
		{
			//	Only execute if data changed...
			if (_dirty == false)
				return;

			_dirty = false;
			FillStaffSettingsControl();
		}

		private void calStatuses_CellValueChanged(object sender, RotaControls.CalendarCellEventArgs e)
		{	
			//	Status split.
			object status = DBNull.Value;
			// Status rows carry the status number after the last space ("Status = 2"); a row key
			// that is a number alone is read as it is.
			int period = e.Row.ID.IndexOf(" ");
			if (period > -1)
				status = Convert.ToInt32(e.Row.ID.Substring(e.Row.ID.LastIndexOf(" ") + 1));
			else
				status = Convert.ToInt32(e.Row.ID);
			// The status clause is passed as the extra filter, and the status number as the value
			// to store on a new row.
			string selectString = Strings.DayStatusClause + status;

			//	Deal with day split at this point...
			RequirementUpdate(selectString, Strings.Status, status, e, chkStatusSplitDay.Checked);
			// The flag records a pending status edit.
			_statusDirty = true;
		}

		/// <summary>
		/// Finds or creates the Requirements row for a calendar cell and stores the cell value
		/// either as the whole-week total or on one day. The select always starts with the current
		/// profile's ID, then adds any staff, group and role filters found in the row ID.
		/// </summary>
		private void RequirementUpdate(string select, string column, object value, RotaControls.CalendarCellEventArgs e, bool daySplit)
		{
			select = Strings.FILTERRuleProfileIDEquals + _ruleRow.ID + select;
			object staff = DBNull.Value;
			object group = DBNull.Value;
			object role = DBNull.Value;

			//	Get staff/group/role filters (from calendar not this class) from ID...
			int location = -1;
			// Each filter segment in the row ID runs from its prefix to the next "~". The prefix
			// lengths used are 5 for staff, 2 for group and 4 for role. A prefix with no closing
			// "~" adds no filter.
			location = e.Row.ID.IndexOf(Strings.StaffID);
			if (location > -1)
			{
				int endOfID = e.Row.ID.IndexOf("~", location);
				if (endOfID > -1)
				{
					staff = Convert.ToInt32(e.Row.ID.Substring(location + 5, endOfID - (location + 5)));
					select = select += Strings.CALSELECTClauseEquals + staff;
				}
			}
			location = e.Row.ID.IndexOf(Strings.GroupID);
			if (location > -1)
			{
				int endOfID = e.Row.ID.IndexOf("~", location);
				if (endOfID > -1)
				{
					group = Convert.ToInt32(e.Row.ID.Substring(location + 2, endOfID - (location + 2)));
					select = select += Strings.CALSELECTGroupClauseEqual + group;
				}
			}
			location = e.Row.ID.IndexOf(Strings.RoleID);
			if (location > -1)
			{
				int endOfID = e.Row.ID.IndexOf("~", location);
				if (endOfID > -1)
				{
					// For example, a role prefix at position 10 with "~" at 16 reads Substring(14,
					// 2), the two digits between them.
					role = Convert.ToInt32(e.Row.ID.Substring(location + 4, endOfID - (location + 4)));
					select = select += Strings.CALSELECTRoleClauseEqual + role;
				}
			}
			else
			{
				//	no role specified, don't save any day splits...
				select += Strings.CALSELECTRoleClauseNull;
			}

			dsRules.RequirementsRow reqRow = null;
			// The first matching row is reused. Otherwise a new row is built with the filters and
			// with the split column (such as Status) set to value.
			DataRow[] requirements = _ruleData.Requirements.Select(select);
			if (requirements.Length > 0)
			{
				reqRow = requirements[0] as dsRules.RequirementsRow;
			}
			else
			{
				reqRow = _ruleData.Requirements.NewRequirementsRow();

				reqRow.ProfileID = _ruleRow.ID;
				reqRow[Strings.Staff] = staff;
				reqRow[Strings.Group] = group;
				reqRow[Strings.RequirementRole] = role;
				reqRow[column] = value;

				_ruleData.Requirements.AddRequirementsRow(reqRow);
			}

			//	Full Week requirement
			if (daySplit == false)
				UpdateRequirement(reqRow, e.Row[e.Column].IntegerValue);
			else
				UpdateRequirementDay(reqRow, e.Row[e.Column].IntegerValue, e.Column);

			//	Test to see if the row contains significant data.
			//	If not, delete it.
			if (CheckRow(reqRow))
				return;
			else
				reqRow.Delete();
		}		

        /// <summary>
        /// Writes the week total and clears all seven day columns. A new value of 0 stores DBNull,
        /// so the row can then fail CheckRow and be deleted.
        /// </summary>
        private void UpdateRequirement(dsRules.RequirementsRow update, int newValue)
        {
            update[Strings.Requirement] = ZN(newValue);
            update.SetMondayNull();
            update.SetTuesdayNull();
            update.SetWednesdayNull();
            update.SetThursdayNull();
            update.SetFridayNull();
            update.SetSaturdayNull();
            update.SetSundayNull();
        }
		#endregion
	}
}
