namespace RalroRa
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Collections;
	using System.Windows.Forms;
	using DevComponents.DotNetBar;
	using RalroRa.Rules;
	using RotaControls;
	using RotaData;
	using XPTable.Events;
	using XPTable.Models;
	
	public partial class frmAutoAllocate : Form
	{
		#region Private Members
		private void UpdateRequirementDay(RalroRa.Rules.dsRules.RequirementsRow update, int newValue, int column)
		{
			if (!update.IsRequirementNull())
			{
				
				// First we need to override the day requirement and make it match.
				
				update.Monday = update.Requirement;
				update.Tuesday = update.Requirement;
				update.Wednesday = update.Requirement;
				update.Thursday = update.Requirement;
				update.Friday = update.Requirement;
				update.Saturday = update.Requirement;
				update.Sunday = update.Requirement;
				
				update.SetRequirementNull();
				
			}
			
			switch (column)
			{
					
				case 0:
					update["Monday"] = ZN(newValue);
					break;
					
				case 1:
					update["Tuesday"] = ZN(newValue);
					break;
					
				case 2:
					update["Wednesday"] = ZN(newValue);
					break;
					
				case 3:
					update["Thursday"] = ZN(newValue);
					break;
					
				case 4:
					update["Friday"] = ZN(newValue);
					break;
					
				case 5:
					update["Saturday"] = ZN(newValue);
					break;
					
				case 6:
					update["Sunday"] = ZN(newValue);
					break;
			}
		}
		private void calStatuses_RotaResizeRedraw(object sender, EventArgs e)
		{
			if (_statusDirty)
			{
				_statusDirty = false;
				FillStatusControl();
			}
		}
		private void calRoles_CellValueChanged(object sender, CalendarCellEventArgs e)
		{
			object originalRoleID = DBNull.Value;
			if (e.Row.ID.IndexOf(" ") > -1)
				originalRoleID = Convert.ToInt32(e.Row.ID.Substring(e.Row.ID.LastIndexOf(" ") + 1));
			else
				originalRoleID = Convert.ToInt32(e.Row.ID);
			
			string select = " AND RoleID = " + originalRoleID;
			
			RequirementUpdate(select, "RoleID", originalRoleID, e, chkRoleSplitDay.Checked);
			_rolesDirty = true;
		}

		private void calRoles_RotaResizeRedraw(object sender, EventArgs e)
		{
			if (!_rolesDirty)
				return;
			
			_rolesDirty = false;
			FillRoleControl();
		}
		private void calShifts_CellValueChanged(object sender, CalendarCellEventArgs e)
		{
			object originalShiftID = DBNull.Value;
			if (e.Row.ID.IndexOf(" ") > -1)
				originalShiftID = Convert.ToInt32(e.Row.ID.Substring(e.Row.ID.LastIndexOf(" ") + 1));
			else
				originalShiftID = Convert.ToInt32(e.Row.ID);
			
			string select = " AND ShiftID = " + originalShiftID;
			
			RequirementUpdate(select, "ShiftID", originalShiftID, e, chkShiftSplitDay.Checked);
			_shiftsDirty = true;
		}

		private void calShifts_RotaResizeRedraw(object sender, EventArgs e)
		{
			if (!_shiftsDirty)
				return;
			
			_shiftsDirty = false;
			FillShiftControl();
		}
		private void xptStaff_SelectionChanged(object sender, XPTable.Events.SelectionEventArgs e)
		{
			_groupVisible = true;
			int lastGroupID = -2;
			foreach (int i in e.NewSelectedIndicies)
			{
				Row r = xptStaff.TableModel.Rows[i];
				if (!(r.Tag is RotaData.dsRota2.GroupsRow))
				{
					if (r.Tag is RotaData.dsRota2.StaffRow)
					{
						if (lastGroupID == -2 /* Init */)
							lastGroupID = NZ(((RotaData.dsRota2.StaffRow)r.Tag)["GroupID"], -1);
						else
						{
							if (lastGroupID != NZ(((RotaData.dsRota2.StaffRow)r.Tag)["GroupID"], -1))
							{
								_groupVisible = false;
								break;
							}
						}
					}
					else
					{
						_groupVisible = false;
						break;
					}
				}
				else
				{
					_groupVisible = false;
					break;
				}
			}
			chkIncludeGroup.Visible = _groupVisible;
		}
		private void chkIncludeEveryone_CheckedChanged(object sender, EventArgs e)
		{
			ToggleCheckBoxes(chkIncludeEveryone, chkIncludeGroup, sender);
		}
		
		/// <summary>
		/// Given a sender, uncheck the other box when the sender is checked.
		/// </summary>
		private void ToggleCheckBoxes(CheckBox box1, CheckBox box2, object sender)
		{
			CheckBox sendChk = sender as CheckBox;
			CheckBox otherChk = null;
			if (sendChk == box1)
				otherChk = box2;
			else
				otherChk = box1;
			
			// We want to make sure that if a box is checked that the other box is
			// unchecked. However, if the box is unchecked we will leave it alone,
			// since both boxes can be unchecked.
			if (!sendChk.Checked)
				return;
			
			otherChk.Checked = false;
		}
		
		/// <summary>
		/// Simple locking of controls to prevent user changes.
		/// </summary>
		private void LockAndLoad()
		{
			if (_locked)
				return;
			
			dtpStart.Enabled = false;
			dtpEnd.Enabled = false;
			linkLoad.Enabled = false;
			
			optAllStaff.Enabled = false;
			optSelectedStaffOnly.Enabled = false;
			xptStaff.Enabled = false;
			chkIncludeGroup.Enabled = false;
			chkIncludeEveryone.Enabled = false;

			// First we need to save the "inclusion rule" stance. We have to clear out
			// all inclusions.
			
			DataRow[] rows = _ruleData.Inclusion.Select("ProfileID = " + _ruleRow.ID);
			
			foreach (DataRow dr in rows)
				dr.Delete();
			
			RalroRa.Rules.dsRules.Settings1Row settings1 = _ruleData.Settings1.FindByProfileID(_ruleRow.ID);
			if (settings1 == null)
			{
				settings1 = _ruleData.Settings1.NewSettings1Row();
				settings1.ProfileID = _ruleRow.ID;
				_ruleData.Settings1.AddSettings1Row(settings1);
			}
			
			if (optAllStaff.Checked == false)
			{
				foreach (Row r in xptStaff.SelectedItems)
				{
					if (r.Tag is RotaData.dsRota2.GroupsRow)
					{
						RalroRa.Rules.dsRules.InclusionRow include = _ruleData.Inclusion.NewInclusionRow();
						include.GroupID = ((RotaData.dsRota2.GroupsRow)r.Tag).ID;
						
						include.ProfileID = _ruleRow.ID;
						_ruleData.Inclusion.AddInclusionRow(include);
					}
					else if (r.Tag is RotaData.dsRota2.StaffRow)
					{
						RalroRa.Rules.dsRules.InclusionRow include = _ruleData.Inclusion.NewInclusionRow();
						include.StaffID = ((RotaData.dsRota2.StaffRow)r.Tag).ID;
						
						include.ProfileID = _ruleRow.ID;
						_ruleData.Inclusion.AddInclusionRow(include);
					}
					else
					{
						// This is a Virtual Group Row! (The local member of the group)
						RalroRa.Rules.dsRules.InclusionRow include = _ruleData.Inclusion.NewInclusionRow();
						include.GroupID = -1;
						
						include.ProfileID = _ruleRow.ID;
						_ruleData.Inclusion.AddInclusionRow(include);
					}
				}
				
				settings1.IncludeRestOfGroup = chkIncludeGroup.Checked && _groupVisible;
				
				settings1.IncludeEveryone = chkIncludeEveryone.Checked;
			}
			else
			{
				settings1.IncludeRestOfGroup = false;
				settings1.IncludeEveryone = false;
			}
			
			// Now set locking of control pages.
			
			// Shifts
			optRequirement.Enabled = false;
			optKeepFixed.Enabled = false;
			optEvenPrototype.Enabled = false;
			optRequirementPrototype.Enabled = false;
			calShifts.ReadOnly = true;
			chkShiftSplitDay.Enabled = false;
			chkShiftSplitRole.Enabled = false;
			chkShiftSplitGroup.Enabled = false;
			chkClearCurrent.Enabled = false;
			cboHoursBasis.Enabled = false;
			settings1.KeepFixedPatterns = optKeepFixed.Checked;
			settings1.UseRandomizedFixedPatterns = optEvenPrototype.Checked || optRequirementPrototype.Checked;
			
			if (cboHoursBasis.SelectedIndex >= 0)
				settings1.MaxHoursBasis = cboHoursBasis.SelectedIndex;
			else
				settings1.SetMaxHoursBasisNull();
			
			if (optKeepFixed.Checked || optEvenPrototype.Checked)
			{
				DeleteRequirements("(ShiftID is null or ShiftID = -2)");
				settings1.ClearScheduleBeforeProcessing = chkClearCurrent.Checked && optEvenPrototype.Checked;
			}
			else
			{
				if (!chkShiftSplitRole.Checked)
				{
					DeleteRequirements("(ShiftID is null or ShiftID = -1 or RoleID is null or RoleID = -1)");
				}
				
				if (!chkShiftSplitGroup.Checked)
					DeleteRequirements("(ShiftID is null or ShiftID = -1 or GroupID is null or GroupID = -1)");
				else
					DeleteRequirements("(ShiftID is null or ShiftID = -1 or GroupID is not null or GroupID != -1)");
				
				settings1.ClearScheduleBeforeProcessing = chkClearCurrent.Checked;
			}
			
			// Roles
			optRoleRequirements.Enabled = false;
			optNoRoles.Enabled = false;
			calRoles.ReadOnly = true;
			chkRoleSplitDay.Enabled = false;
			chkRoleSplitGroup.Enabled = false;
			chkRoleSplitEC.Enabled = false;
			
			if (optNoRoles.Checked)
				DeleteRequirements("RoleID is null or RoleID = -1");
			else
			{
				if (!chkRoleSplitEC.Checked)
				{
					DeleteRequirements("RoleID is null or RoleID = -1 or EmploymentCategoryID is null or EmploymentCategoryID = -1");
				}
				else
				{
					DeleteRequirements("RoleID is null or RoleID = -1 or EmploymentCategoryID is not null or EmploymentCategoryID != -1");
				}
				
				if (!chkRoleSplitGroup.Checked)
				{
					DeleteRequirements("RoleID is null or RoleID = -1 or GroupID is null or GroupID = -1");
				}
				else
					DeleteRequirements("RoleID is null or RoleID = -1 or GroupID is not null or GroupID != -1");
			}
			
			// Status
			optStatusRequirements.Enabled = false;
			optNoStatuses.Enabled = false;
			calStatuses.ReadOnly = true;
			chkStatusSplitDay.Enabled = false;
			chkStatusSplitGroup.Enabled = false;
			chkStatusSplitEC.Enabled = false;
			
			if (optNoStatuses.Checked)
				DeleteRequirements("Status is null");
			else
			{
				if (!chkStatusSplitEC.Checked)
				{
					DeleteRequirements("Status is null or EmploymentCategoryID is null or EmploymentCategoryID = -1");
				}
				else
				{
					DeleteRequirements("Status is null or EmploymentCategoryID is not null or EmploymentCategoryID != -1");
				}
				
				if (!chkStatusSplitGroup.Checked)
				{
					DeleteRequirements("Status is null or GroupID is null or GroupID = -1");
				}
				else
					DeleteRequirements("Status is null or GroupID is not null or GroupID != -1");
			}

			// Meta-Solver
			calStaff.ReadOnly = true;
			chkStaffShowGroups.Enabled = false;
			chkStaffShowEC.Enabled = false;
			chkStaffShowStaff.Enabled = false;
			chkOneWeekendDay.Enabled = false;
			chkAlternateWeekends.Enabled = false;
			chkSpeed.Enabled = false;
			chkAccuracy.Enabled = false;
			chkMostExperience.Enabled = false;
			chkLeastExperience.Enabled = false;
			chkMostExpensive.Enabled = false;
			chkLeastExpensive.Enabled = false;
			
			// Now merge saved data.
			settings1.OneWeekendDay = chkOneWeekendDay.Checked;
			settings1.AlternateWeekends = chkAlternateWeekends.Checked;
			settings1.Speed = chkSpeed.Checked;
			settings1.Accuracy = chkAccuracy.Checked;
			settings1.MostExpensive = chkMostExpensive.Checked;
			settings1.MostExperience = chkMostExperience.Checked;
			settings1.LeastExpensive = chkLeastExpensive.Checked;
			settings1.LeastExperience = chkLeastExperience.Checked;
			settings1.SameShiftAllWeek = chkSameShiftAllWeek.Checked;
			settings1.DaysFromPattern = chkDaysFromPattern.Checked;
			_ruleData.AcceptChanges();
		}
		/// <summary>
		/// Delete any "Requirements rows" of the profile that don't match the select string: it
		/// names the rows outside a page's part, or those of the layout chosen on it.
		/// </summary>
		private void DeleteRequirements(string select)
		{
			dsRules.RequirementsDataTable rt = _ruleData.Requirements;
			DataRow[] rows = rt.Select("ProfileID = " + _ruleRow.ID + " and not (" + select + ")");
			
			if (rows.Length > 0)
			{
				foreach (DataRow dr in rows)
					dr.Delete();
			}
		}
		
		/// <summary>
		/// Populates the current window with data from the profiles choosen from the list. If false is returned then the
		/// profile wasn't properly loaded.
		/// </summary>
		private bool LoadSavedProfile(int id)
		{
			dsRules.RuleProfilesRow profileRow = _ruleData.RuleProfiles.FindByID(id);
			if (profileRow == null)
			{
				DialogResult dgr = MessageBox.Show(this, "Error loading profile. It appears that the profile doesn't exist (anymore).", "ERROR");
				return false;
			}
			
			// First we must delete any old 'cruft'.
			DataRow[] rows = _ruleData.Requirements.Select("ProfileID = " + _ruleRow.ID);
			
			if (rows.Length > 0)
			{
				foreach (DataRow dr in rows)
					dr.Delete();
			}
			
			rows = _ruleData.StaffRules.Select("ProfileID = " + _ruleRow.ID);
			
			if (rows.Length > 0)
			{
				foreach (DataRow dr in rows)
					dr.Delete();
			}
			
			// Now we must copy the data from the dataset.
			foreach (RalroRa.Rules.dsRules.Settings1Row fetch in profileRow.GetSettings1Rows())
			{
				chkClearCurrent.Checked = fetch.ClearScheduleBeforeProcessing;
				chkSpeed.Checked = fetch.Speed;
				chkAccuracy.Checked = fetch.Accuracy;
				if (chkAlternateWeekends.Enabled)
					chkAlternateWeekends.Checked = fetch.AlternateWeekends;
				if (chkOneWeekendDay.Enabled)
					chkOneWeekendDay.Checked = fetch.OneWeekendDay;
				chkMostExperience.Checked = fetch.MostExperience;
				chkMostExpensive.Checked = fetch.MostExpensive;
				chkLeastExpensive.Checked = fetch.LeastExpensive;
				chkLeastExperience.Checked = fetch.LeastExperience;
				chkIncludeEveryone.Checked = fetch.IncludeEveryone;
				chkIncludeGroup.Checked = fetch.IncludeRestOfGroup;
				if (fetch.KeepFixedPatterns)
					optKeepFixed.Checked = true;
				else
				{
					if (fetch.UseRandomizedFixedPatterns)
					{
						if (_ruleData.Requirements.Select("ProfileID = " + profileRow.ID + " and (ShiftID is null or ShiftID=-2)").Length > 0)
							optRequirementPrototype.Checked = true;
						else
							optEvenPrototype.Checked = true;
					}
					else
						optRequirement.Checked = true;
				}
				
				if (!fetch.IsDaysFromPatternNull())
					chkDaysFromPattern.Checked = fetch.DaysFromPattern;
				
				if (!fetch.IsSameShiftAllWeekNull())
					chkSameShiftAllWeek.Checked = fetch.SameShiftAllWeek;
				
				// See if the MaxHoursBasis is a valid index, if it is, then assign it.
				if (!fetch.IsMaxHoursBasisNull())
				{
					if (fetch.MaxHoursBasis < cboHoursBasis.Items.Count)
						cboHoursBasis.SelectedIndex = fetch.MaxHoursBasis;
				}
			}
			
			// Now figure out if we're looking at specific staff, or everyone.
			
			if (profileRow.GetInclusionRows().Length > 0)
			{
				optSelectedStaffOnly.Checked = true;
				ArrayList groupIDs = new ArrayList(), staffIDs = new ArrayList();
				foreach (RalroRa.Rules.dsRules.InclusionRow dirtyVariableName in profileRow.GetInclusionRows())
				{
					if (!(dirtyVariableName.IsStaffIDNull()))
						staffIDs.Add(dirtyVariableName.StaffID);
					else
					{
						if (!(dirtyVariableName.IsGroupIDNull()))
							groupIDs.Add(dirtyVariableName.GroupID);
					}
				}
				
				// Do a traversal.
				foreach (Row r in xptStaff.TableModel.Rows)
				{
					if (r.Tag is RotaData.dsRota2.StaffRow)
					{
						if (staffIDs.Contains(((RotaData.dsRota2.StaffRow)r.Tag).ID))
						{
							xptStaff.TableModel.Selections.AddCell(r.Index, 1);
						}
					}
					else
					{
						if (r.Tag is RotaData.dsRota2.GroupsRow)
						{
							if (groupIDs.Contains(((RotaData.dsRota2.GroupsRow)r.Tag).ID))
							{
								xptStaff.TableModel.Selections.AddCell(r.Index, 1);
							}
						}
						else
						{
							// This must be a "virtual group", since an ID of -1 is possible.
							if (groupIDs.Contains(-1))
							{
								xptStaff.TableModel.Selections.AddCell(r.Index, 1);
							}
						}
					}
				}
			}
			else
			{
				optAllStaff.Checked = true;
			}
			
			foreach (RalroRa.Rules.dsRules.StaffRulesRow fetch in profileRow.GetStaffRulesRows())
			{
				RalroRa.Rules.dsRules.StaffRulesRow neu = _ruleData.StaffRules.NewStaffRulesRow();
				ItemArrayCopyTo(fetch, neu);
				neu.ProfileID = _ruleRow.ID;
				_ruleData.StaffRules.AddStaffRulesRow(neu);
				if (!(neu.IsStaffIDNull()))
				{
					if (!(chkStaffShowStaff.Checked))
						chkStaffShowStaff.Checked = true;
				}
				if (!(neu.IsGroupIDNull()))
				{
					if (!(chkStaffShowGroups.Checked))
						chkStaffShowGroups.Checked = true;
				}
				if (!(neu.IsEmploymentCategoryIDNull()))
				{
					if (!(chkStaffShowEC.Checked))
						chkStaffShowEC.Checked = true;
				}
			}
			
			// Now Requirements.
			optNoStatuses.Checked = true;
			optNoRoles.Checked = true;
			
			foreach (RalroRa.Rules.dsRules.RequirementsRow fetch in profileRow.GetRequirementsRows())
			{
				RalroRa.Rules.dsRules.RequirementsRow neu = _ruleData.Requirements.NewRequirementsRow();
				ItemArrayCopyTo(fetch, neu);
				neu.ProfileID = _ruleRow.ID;
				_ruleData.Requirements.AddRequirementsRow(neu);
				
				// Figure out if this is a RoleID or Status requirement row or shift requirement row.
				if (!(neu.IsRoleIDNull()))
				{
					if (!(optRoleRequirements.Checked))
						optRoleRequirements.Checked = true;
					
					if (!(neu.IsGroupIDNull()))
					{
						if (!(chkRoleSplitGroup.Checked))
							chkRoleSplitGroup.Checked = true;
					}
					
					if (!(neu.IsEmploymentCategoryIDNull()))
					{
						if (!(chkRoleSplitEC.Checked))
							chkRoleSplitEC.Checked = true;
					}
					
					if (neu.IsRequirementNull())
					{
						if (!(chkRoleSplitDay.Checked))
							chkRoleSplitDay.Checked = true;
					}
				}
				if (!(neu.IsStatusNull()))
				{
					if (!(optStatusRequirements.Checked))
						optStatusRequirements.Checked = true;
					
					if (!(neu.IsGroupIDNull()))
					{
						if (!(chkStatusSplitGroup.Checked))
							chkStatusSplitGroup.Checked = true;
					}
					
					if (!(neu.IsEmploymentCategoryIDNull()))
						if (!(chkStatusSplitEC.Checked))
							chkStatusSplitEC.Checked = true;
					
					if (neu.IsRequirementNull())
					{
						if (!(chkStatusSplitDay.Checked))
							chkStatusSplitDay.Checked = true;
					}
				}
				if (!(neu.IsShiftIDNull()))
				{
					if (!(neu.IsShiftRoleIDNull()))
						if (!(chkShiftSplitRole.Checked))
							chkShiftSplitRole.Checked = true;
					
					if (!(neu.IsGroupIDNull()))
					{
						if (!(chkShiftSplitGroup.Checked))
							chkShiftSplitGroup.Checked = true;
					}
					
					if (neu.IsRequirementNull())
					{
						if (!(chkShiftSplitDay.Checked))
							chkShiftSplitDay.Checked = true;
					}
				}
			}

			_ruleRow["Name"] = profileRow["Name"];
			txtProfileName.Text = _ruleRow["Name"].ToString();
			_ruleData.AcceptChanges();
			return true;
		}
		private void linkLoad_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (!(e.Link.LinkData is int))
				return;
			
			if (!LoadSavedProfile((int)e.Link.LinkData))
			{
				DialogResult dgr = MessageBox.Show(this, "\' " + _ruleRow["Name"].ToString() + " \' cannot be found.", "Load Error");
			}
		}
		private void wizShifts_AfterPageDisplayed(object sender, WizardPageChangeEventArgs e)
		{
			FillShiftControl();
		}
		private void wizRoles_AfterPageDisplayed(object sender, WizardPageChangeEventArgs e)
		{
			FillRoleControl();
		}
		private void wizStatus_AfterPageDisplayed(object sender, WizardPageChangeEventArgs e)
		{
			FillStatusControl();
		}
		private void wizStaffSettings_AfterPageDisplayed(object sender, WizardPageChangeEventArgs e)
		{
			FillStaffSettingsControl();
		}
		
		private void ItemArrayCopyTo(DataRow source, DataRow destination)
		{
			for (int i = 0; i < source.ItemArray.Length; i++)
			{
				destination[i] = source[i];
			}
		}
		private void wizStaff_NextButtonClick(object sender, CancelEventArgs e)
		{
			if (xptStaff.Visible && xptStaff.SelectedItems.Length == 0)
			{
				DialogResult dr = MessageBox.Show("You must fill in the \'Individually selected staff\' option.", "Stuff Required");
				e.Cancel = true;
			}
		}
		
		private void wizStatus_BeforePageDisplayed(object sender, WizardCancelPageChangeEventArgs e)
		{
			if (!_advancedBeta)
			{
				e.NewPage = wizStaffSettings;
			}
		}
		
		private void wizTuning_BeforePageDisplayed(object sender, WizardCancelPageChangeEventArgs e)
		{
			if (_advancedBeta)
				return;
			e.NewPage = wizProcess;
		}
		private void _processor_SetupProgressBar(object sender, UpdaterEventArgs e)
		{
		}
		private void _processor_UpdateProgressBar(object sender, UpdaterEventArgs e)
		{
			// The processor raises its events on its own thread, under its Sync lock, which the Cancel
			// button also takes: the handlers are posted to the form's thread, not waited for. Once the
			// dialog's window is gone nothing can be posted to it, and they run where they are raised.
			if (InvokeRequired && IsHandleCreated)
			{
				BeginInvoke(new UpdaterEventHandler(_processor_UpdateProgressBar), sender, e);
				return;
			}
			lblProgress.Text = e.ProgressCaption;
			if (_lastUpdate.AddMilliseconds(711d) < DateTime.Now)
			{
				_lastUpdate = DateTime.Now;
				_rotaProgress.Invalidate();
			}
		}
		private void CommonWrapUp()
		{
			this.wizard1.FinishButtonText = "Close";
			this.wizard1.CancelButtonText = "Close";
			this.wizProcess.CancelButtonVisible = eWizardButtonState.True;
			this.wizProcess.BackButtonEnabled = eWizardButtonState.Auto;
			this.wizProcess.FinishButtonEnabled = eWizardButtonState.Auto;
		}
		private void _processor_UpdateComplete(object sender, UpdaterEventArgs e)
		{
			if (InvokeRequired && IsHandleCreated)
			{
				BeginInvoke(new UpdaterEventHandler(_processor_UpdateComplete), sender, e);
				return;
			}
			CommonWrapUp();
			_processor = null;
			cmdReport.Enabled = true;
		}
		private void _processor_UpdateCancelled(object sender, UpdaterEventArgs e)
		{
			if (InvokeRequired && IsHandleCreated)
			{
				BeginInvoke(new UpdaterEventHandler(_processor_UpdateCancelled), sender, e);
				return;
			}
			CommonWrapUp();
			if (!_processor.UserCancel)
				return;
			
			_re.RotaData.RejectChanges();
			DialogResult = DialogResult.Cancel;
		}
		private void wizProcess_FinishButtonClick(object sender, CancelEventArgs e)
		{
			DialogResult = DialogResult.OK;
		}
		#endregion
	}
}
