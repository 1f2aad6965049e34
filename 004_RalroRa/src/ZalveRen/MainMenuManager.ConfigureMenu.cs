/*
 * Brings the main menu and toolbars into line with the active rota (or with no rota) and is meant
 * to be called again after any change that affects them. It first works out three flags: whether a
 * rota is open, whether it can be edited, and whether timelines can be changed. It then rebuilds
 * the dynamic staff-group menu items and, when needed, the role, status and template toolbars.
 * After that it sets the visibility, enabled and checked state of the fixed items, and last it
 * fills the recent-file entries from the session. Several items are set more than once, so the
 * last assignment in the method decides their state. The toolbars keep in their Tag what they were
 * built for, and their image lists are trimmed back to their fixed images before each rebuild.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRen
{
	/// <summary>
	/// Summary description for MainMenuManager.
	/// </summary>
	public partial class MainMenuManager : System.ComponentModel.Component
	{
		/// <summary>
		/// Rebuilds menus and toolbars from _activeRota. Called with
		/// no rota open, it hides the rota items and leaves only the New/Open captions and the
		/// recent-file list.
		/// </summary>
		private void ConfigureMenu() {
			// Check menu availability
			bool rotaOpen = false; bool canEdit = true; bool canChangeTimelines = false;
			// canEdit starts true, so with no rota the edit branch further down still runs, but it
			// only writes rotaOpen (false) into those items.
			if (_activeRota != null) {
				rotaOpen = true;
				// A read-only rota is never editable. A writable but unsynchronised rota is
				// editable only if at least one of the six partial-update rights is granted. A
				// writable, synchronised rota keeps canEdit true.
				if (_activeRota.RotaEngine.ReadOnly) {
					canEdit = false;
				} else if (! _activeRota.RotaEngine.Syncronised) {
					canEdit = false;
					if (_activeRota.RotaEngine.CanUpdateAttendance || _activeRota.RotaEngine.CanUpdateComments
						|| _activeRota.RotaEngine.CanUpdateHours || _activeRota.RotaEngine.CanChangeTimelines
						|| _activeRota.RotaEngine.CanUpdateStatus || _activeRota.RotaEngine.CanUpdateRoles) {
						canEdit = true;
					}
				}
				// The timeline right is read from the TemplateEngine, not the RotaEngine, so it is
				// independent of canEdit.
				if (_activeRota.TemplateEngine.CanChangeTimelines) {
					canChangeTimelines = true;
				}

				// Remove all extra menuitems
				while (mnuStaffGroups.MenuItems.Count > 5) {
					// Each pass removes the item just above mnuUngroupedStaff. Group items are
					// inserted directly above it (see below), so they are peeled off from the
					// bottom up until five items remain.
					int n = mnuStaffGroups.MenuItems.IndexOf(mnuUngroupedStaff);
					if (n > 0) {
						// Is this a dynamically added menu item?
						MenuItem mi = (MenuItem) mnuStaffGroups.MenuItems[n - 1];
						// The item carrying the localised UnsortedGroups caption is never removed.
						if (mi.Text != RotaText.Local.Get().UnsortedGroups) {
							// Nope, so it must have been one of our dynamically created buddies
							mnuStaffGroups.MenuItems.Remove(mi);
						}
					}
				}

				// Now do the actual menu
				this.mnuEntireStaffPool.Checked = _activeRota.RotaEngine.IsStaffGroupNull();
				// DBNull.Value is a single shared instance, so the reference comparison is true
				// exactly when the engine holds DBNull as the selected group.
				this.mnuUngroupedStaff.Checked = (_activeRota.RotaEngine.SelectedStaffGroup == DBNull.Value);

				// Configure groups menu
				int m;
				// Each group is inserted at the current index of mnuUngroupedStaff, which pushes
				// that item down. Groups therefore end up in CurrentGroups order, directly above
				// it. Example: with Ungrouped at 2, G1 goes in at 2 and Ungrouped moves to 3; G2
				// then goes in at 3, giving ..., G1, G2, Ungrouped.
				foreach (RotaData.dsRota2.GroupsRow r in _activeRota.RotaEngine.CurrentGroups) {
					m = mnuStaffGroups.MenuItems.IndexOf(mnuUngroupedStaff);
					// IndexOf returns -1 when the item is absent, and the value is clamped so the
					// insert goes to the top instead of failing.
					if (m <= 0) m = 0;
					mnuStaffGroups.MenuItems.Add(m,
						new TaggedMenuItem(r["Description"].ToString(), r, new EventHandler(this.select_group)));
					// A group is ticked only when a specific group is selected and ungrouped staff
					// is not. It is matched on its ID, as the rota engine keeps the group shown.
					if ((! _activeRota.RotaEngine.IsStaffGroupNull()
						&& ! mnuUngroupedStaff.Checked)
						&& _activeRota.RotaEngine.SelectedStaffGroup.Equals(r["ID"])) {
						// m is the index the new group item was just inserted at, so this ticks
						// that item.
						mnuStaffGroups.MenuItems[m].Checked = true;
					}
				}

				// Check toolbar availability
				if (_rolesToolbar) {
					// Tag remembers which rota the buttons were built for. The toolbar is rebuilt
					// only on first use or after the active rota changes, and the reference
					// comparison makes an equal but different rota object also trigger a rebuild.
					if (tbrRoles.Tag != _activeRota) {
						tbrRoles.Tag = _activeRota;
						tbrRoles.Buttons.Clear();
						// Images are removed from the end and disposed until the two fixed images
						// used by the cycle and toggle buttons (ImageIndex 0 and 1) are left.
						while (_imgsRoles.Images.Count > 2) {
							Image img = _imgsRoles.Images[_imgsRoles.Images.Count - 1];
							_imgsRoles.Images.RemoveAt(_imgsRoles.Images.Count - 1);
							img.Dispose();
						}

						// Create role cycle & toggle
						tbrRoles.Buttons.Add(RotaText.Local.Get().RoleCycle);
						tbrRoles.Buttons[0].Tag = "cycle";
						tbrRoles.Buttons[0].Style = ToolBarButtonStyle.ToggleButton;
						tbrRoles.Buttons[0].ImageIndex = 0;
						int tmpndx = tbrRoles.Buttons.Add(RotaText.Local.Get().Toggle);
						tbrRoles.Buttons[1].Tag = "toggle";
						tbrRoles.Buttons[1].Style = ToolBarButtonStyle.ToggleButton;
						tbrRoles.Buttons[1].ImageIndex = 1;
						tmpndx = tbrRoles.Buttons.Add(new ToolBarButton());
						tbrRoles.Buttons[2].Style = ToolBarButtonStyle.Separator;

						// Create role layout
						MenuBuilder menuBuilder = new MenuBuilder();
						// The per-role buttons are added after the separator by MenuBuilder, using
						// the rota's Roles table and the same image list.
						menuBuilder.SetupMenu(tbrRoles, _imgsRoles, _activeRota.RotaEngine.RotaData.Roles);
					}

					// Configure role menu
					object tmp = null;
					// An int or string ActiveRole is used as-is for matching. Any other non-null
					// value becomes DBNull.Value (role cycle mode). A null ActiveRole leaves tmp
					// null, so no button matches.
					if (_activeRota.ActiveRole != null) {
						if (_activeRota.ActiveRole is int) {
							tmp = _activeRota.ActiveRole;
						} else if (_activeRota.ActiveRole is string) {
							tmp = _activeRota.ActiveRole;
						} else {
							// Role cycle
							tmp = DBNull.Value;
						}
					}
					// The separator has a null Tag and is skipped. For boxed values, Equals checks
					// type as well as value, so an int ActiveRole of 5 matches only a button whose
					// Tag holds an int 5.
					foreach (ToolBarButton tbarbtn in tbrRoles.Buttons) {
						if (tbarbtn.Tag != null) {
							if (tbarbtn.Tag.Equals(tmp)) {
								// Selected
								tbarbtn.Pushed = true;
							} else {
								tbarbtn.Pushed = false;
							}

							// The toggle button is pushed whenever ToggleRole is set, whatever the
							// match above decided.
							if (_activeRota.ToggleRole && tbarbtn.Tag.Equals("toggle")) {
								tbarbtn.Pushed = true;
							}
						}
					}

				} else if (_activeRota.ActiveRole != null) {
					// Clear out the active role
					_activeRota.ActiveRole = null;
				}

				// Check toolbar availability
				if (_statusToolbar) {
					// Same rebuild-on-rota-change rule as the roles toolbar, this time with the
					// cycle and whole-day buttons at indices 0 and 1 and the separator at 2.
					if (tbrStatus.Tag != _activeRota) {
						tbrStatus.Tag = _activeRota;
						tbrStatus.Buttons.Clear();
						while (_imgsStatus.Images.Count > 2) {
							Image img = _imgsStatus.Images[_imgsStatus.Images.Count - 1];
							_imgsStatus.Images.RemoveAt(_imgsStatus.Images.Count - 1);
							img.Dispose();
						}

						// Create status cycle & whole day
						int tmpndx = tbrStatus.Buttons.Add(RotaText.Local.Get().StatusCycle);
						tbrStatus.Buttons[0].Tag = "cycle";
						tbrStatus.Buttons[0].Style = ToolBarButtonStyle.ToggleButton;
						tbrStatus.Buttons[0].ImageIndex = 0;
						tmpndx = tbrStatus.Buttons.Add(RotaText.Local.Get().WholeDay);
						tbrStatus.Buttons[1].Tag = "wholeday";
						tbrStatus.Buttons[1].Style = ToolBarButtonStyle.ToggleButton;
						tbrStatus.Buttons[1].ImageIndex = 1;
						tmpndx = tbrStatus.Buttons.Add(new ToolBarButton());
						tbrStatus.Buttons[2].Style = ToolBarButtonStyle.Separator;

						// Create status layout
						MenuBuilder menuBuilder = new MenuBuilder();
						// The per-status buttons come from the rota's Status table.
						menuBuilder.SetupMenu(tbrStatus, _imgsStatus, _activeRota.RotaEngine.RotaData.Status);
					}

					// Configure status menu
					object tmp = null;
					// Unlike the roles toolbar, an ActiveStatus that is neither int nor string
					// leaves tmp null, so no status button is pushed.
					if (_activeRota.ActiveStatus != null) {
						if (_activeRota.ActiveStatus is int) {
							tmp = _activeRota.ActiveStatus;
						} else if (_activeRota.ActiveStatus is string) {
							tmp = _activeRota.ActiveStatus;
						}
					}
					foreach (ToolBarButton tbarbtn in tbrStatus.Buttons) {
						if (tbarbtn.Tag != null) {
							if (tbarbtn.Tag.Equals(tmp)) {
								// Selected
								tbarbtn.Pushed = true;
							} else {
								tbarbtn.Pushed = false;
							}

							// The whole-day button is pushed whenever WholeDayStatus is set,
							// independent of the selected status.
							if (_activeRota.WholeDayStatus && tbarbtn.Tag.Equals("wholeday")) {
								tbarbtn.Pushed = true;
							}
						}
					}

				} else if (_activeRota.ActiveStatus != null) {
					// Clear out the active status
					_activeRota.ActiveStatus = null;
				}

				if (_templatesToolbar) {
					// The template buttons come from session-wide DayTemplates, not from the rota.
					// The Tag is therefore only used as a built-once marker (set to 0), and
					// switching rota does not rebuild this toolbar.
					if (tbrTemplates.Tag == null) {
						tbrTemplates.Tag = 0;
						tbrTemplates.Buttons.Clear();
						// Only one fixed image is kept here, for the single cycle button.
						while (_imgsTemplates.Images.Count > 1) {
							Image img = _imgsTemplates.Images[_imgsTemplates.Images.Count - 1];
							_imgsTemplates.Images.RemoveAt(_imgsTemplates.Images.Count - 1);
							img.Dispose();
						}

						// Create template cycle
						tbrTemplates.Buttons.Add(RotaText.Local.Get().TemplateCycle);
						tbrTemplates.Buttons[0].Tag = "cycle";
						tbrTemplates.Buttons[0].Style = ToolBarButtonStyle.ToggleButton;
						tbrTemplates.Buttons[0].ImageIndex = 0;
						int tmpndx = tbrTemplates.Buttons.Add(new ToolBarButton());
						// With no toggle button, the separator sits at index 1.
						tbrTemplates.Buttons[1].Style = ToolBarButtonStyle.Separator;

						// Create template layout
						MenuBuilder menuBuilder = new MenuBuilder();
						menuBuilder.SetupMenu(tbrTemplates, _imgsTemplates, RotaData.Session.GetInstance().MiscUpdater.MiscData.DayTemplates);
					}

					// Configure template menu
					object tmp = null;
					if (_activeRota.ActiveTemplate != null) {
						if (_activeRota.ActiveTemplate is int) {
							tmp = _activeRota.ActiveTemplate;
						} else if (_activeRota.ActiveTemplate is string) {
							tmp = _activeRota.ActiveTemplate;
						}
					}
					foreach (ToolBarButton tbarbtn in tbrTemplates.Buttons) {
						if (tbarbtn.Tag != null) {
							if (tbarbtn.Tag.Equals(tmp)) {
								// Selected
								tbarbtn.Pushed = true;
							} else {
								tbarbtn.Pushed = false;
							}
						}
					}

				} else if (_activeRota.ActiveTemplate != null) {
					// Clear out the active template
					_activeRota.ActiveTemplate = null;
				}
			} else {
				// With no rota open, the log window is hidden through v4HelperControls.Log.Hide.
				v4HelperControls.Log.Hide();
			}

			// CheckHeights runs only when a toolbar's visibility is about to change, and it runs
			// before the new value is assigned. It can therefore run up to three times in one
			// call, once per toolbar that changes.
			if (tbrRoles.Visible != (_rolesToolbar && rotaOpen)) {
				CheckHeights();
			}
			tbrRoles.Visible = (_rolesToolbar && rotaOpen);
			if (tbrStatus.Visible != (_statusToolbar && rotaOpen)) {
				CheckHeights();
			}
			tbrStatus.Visible = (_statusToolbar && rotaOpen);
			if (tbrTemplates.Visible != (_templatesToolbar && rotaOpen)) {
				CheckHeights();
			}
			tbrTemplates.Visible = (_templatesToolbar && rotaOpen);
		
			// Check rota-specific potential controls
			if (_activeRota != null) {
				// Templates, copying staff days and auto-schedule are only enabled while the rota
				// is synchronised. This is independent of canEdit.
				tbrTemplates.Enabled = _activeRota.RotaEngine.Syncronised;
				mnuCopyStaffDaysFromRota.Enabled = _activeRota.RotaEngine.Syncronised;
				mnuAutoSchedule.Enabled = _activeRota.RotaEngine.Syncronised;
			}


			// ALL of the menu items that are production-specific
			mnuStaffGroups.Visible = rotaOpen;

			// Some items set here are overwritten later in the method. mnuSep2 is set again in the
			// edit branch, mnuSep3 in the recent-file section, and mnuAddStaffForm, tbbAddStaff
			// and the pay reports in the rota-open block.
			mnuCloseRota.Visible = rotaOpen;
			mnuRotaExport.Visible = rotaOpen;
			mnuSep1.Visible = rotaOpen;
			mnuSep2.Visible = rotaOpen;
			mnuSep3.Visible = rotaOpen;
			mnuSep4.Visible = rotaOpen;
			mnuPrint.Visible = rotaOpen;
			mnuPrintEx.Visible = rotaOpen;

			mnuView.Enabled = rotaOpen;
			mnuView.Visible = rotaOpen;
			mnuRotaProperties.Visible = rotaOpen;
			mnuCopyStaffDaysFromRota.Visible = rotaOpen;
			mnuRotaOptionsSep.Visible = rotaOpen;
			mnuAutoSchedule.Visible = rotaOpen;

			mnuRota.Visible = rotaOpen;
			mnuRotaByStaff.Visible = rotaOpen;
			mnuRotaByStaffWithHours.Visible = rotaOpen;
			mnuColorRota.Visible = rotaOpen;
			mnuRotaWithRoles.Visible = rotaOpen;
			mnuRotaWithRolesByStaff.Visible = rotaOpen;
			mnuRotaWithRolesByStaffWithHours.Visible = rotaOpen;
			mnuColorRotaWithRoles.Visible = rotaOpen;
			mnuSectionRota.Visible = rotaOpen;
			mnuSectionRotaColor.Visible = rotaOpen;
			mnuSectionRotaAllowed.Visible = rotaOpen;
			mnuSectionRotaAlt.Visible = rotaOpen;
			mnuSectionRotaAltb.Visible = rotaOpen;
			mnuStatusAnalysis.Visible = rotaOpen;
			mnuStatusAnalysis2.Visible = rotaOpen;
			mnuRoleAnalysis.Visible = rotaOpen;
			mnuRoleAnalysis2.Visible = rotaOpen;
			mnuAbsenceAnalysis.Visible = rotaOpen;
			mnuAbsenceAnalysis2.Visible = rotaOpen;
			mnuTemplateAnalysis.Visible = rotaOpen;
			mnuTemplateAnalysis2.Visible = rotaOpen;
			mnuOvertimeReport.Visible = rotaOpen;
			mnuStaffAvailability.Visible = rotaOpen;
			mnuStaffLevelReport.Visible = rotaOpen;
			mnuStaffLevelReportAdvanced.Visible = rotaOpen;
			mnuHourlyRotaReport.Visible = rotaOpen;
			mnuHalfHourlyRotaReport.Visible = rotaOpen;
			mnuHourlyRotaByRoleReport.Visible = rotaOpen;
			mnuStaffSummaryReport.Visible = rotaOpen;
			mnuStaffCalendarReport.Visible = rotaOpen;
			mnuCalendarWithHours.Visible = rotaOpen;
			mnuStaffPayByStaff.Visible = rotaOpen;
			mnuStaffPayByWeek.Visible = rotaOpen;
			mnuStaffPayByWeekDay.Visible = rotaOpen;
			mnuStaffPayByStaffWeek.Visible = rotaOpen;
			mnuPayByRole.Visible = rotaOpen;
			mnuStaffPayByStaff2.Visible = rotaOpen;
			mnuStaffPayByWeek2.Visible = rotaOpen;
			mnuStaffPayByWeekDay2.Visible = rotaOpen;
			mnuStaffPayByStaffWeek2.Visible = rotaOpen;
			mnuSignInSignOut.Visible = rotaOpen;
			mnuPayrollMixedByWeekAndDay.Visible = rotaOpen;
			mnuPayrollMixedByStaffWeek.Visible = rotaOpen;
			mnuPayByRole2.Visible = rotaOpen;
			mnuCompactCalendar.Visible = rotaOpen;
			mnuTimesheet.Visible = rotaOpen;
			mnuTimesheetByGroup.Visible = rotaOpen;
			mnuMoreReports.Visible = rotaOpen;
			mnuAnalysisReports.Visible = rotaOpen;
			mnuTimesheetReports.Visible = rotaOpen;
			mnuRotaByStatus.Visible = rotaOpen;
			mnuRoleColorRota.Visible = rotaOpen;
			mnuRotaByGroup.Visible = rotaOpen;
			mnuRoleColorRotaByGroup.Visible = rotaOpen;
			mnuRotaWithRolesByStaffGroup.Visible = rotaOpen;
			mnuRotaByRoleByGroup.Visible = rotaOpen;
			mnuRotaByStatusByGroup.Visible = rotaOpen;
			mnuCustomAnalysis.Visible = rotaOpen;
			mnuRotaSplitRole.Visible = rotaOpen;
			mnuRotaSplitRoleColor.Visible = rotaOpen;
			mnuRotaSplitStatus.Visible = rotaOpen;
			mnuRotaSplitStatusColor.Visible = rotaOpen;
			tbbGotoDate.Visible = rotaOpen;
			mnuTimesheetExRole.Visible = rotaOpen;
			mnuTimesheetExStatus.Visible = rotaOpen;
			mnuTimesheetExRoleThenStatus.Visible = rotaOpen;
			mnuTimesheetExStatusAndRole.Visible = rotaOpen;
			mnuTimesheetExRoleByGroup.Visible = rotaOpen;
			mnuTimesheetExStatusByGroup.Visible = rotaOpen;
			mnuTimesheetExRoleThenStatusByGroup.Visible = rotaOpen;
			mnuTimesheetExStatusAndRoleByGroup.Visible = rotaOpen;
			mnuRotaShiftNames.Visible = rotaOpen;
			mnuRotaShiftNamesByGroup.Visible = rotaOpen;
			mnuRoleColorRotaWithRoles.Visible = rotaOpen;
			mnuRulesReport.Visible = rotaOpen;
			mnuMoreTimesheets.Visible = rotaOpen;
			mnuRotaEmployeeType.Visible = rotaOpen;
			mnuRotaWithRolesEmployeeType.Visible = rotaOpen;
			mnuRotaByRoleEmployeeType.Visible = rotaOpen;
			mnuRotaByStatusEmployeeType.Visible = rotaOpen;

			// In the editable case each item follows rotaOpen. Timeline and reset items
			// additionally need canChangeTimelines or CanReset.
			if (canEdit) {
				mnuSaveRota.Visible = rotaOpen;
				mnuSaveRotaAs.Visible = rotaOpen;
				tbbSave.Visible = rotaOpen;
				if (canChangeTimelines) {
					tbbEnable.Visible = rotaOpen;
					mnuViewSep1.Visible = rotaOpen;
					mnuActiveTimeLine.Visible = rotaOpen;
				} else {
					tbbEnable.Visible = false;
					mnuViewSep1.Visible = false;
					mnuActiveTimeLine.Visible = false;
				}
				mnuSep2.Visible = rotaOpen;
				// The null check matters because canEdit is also true when no rota is open.
				if (_activeRota != null && _activeRota.RotaEngine.CanReset) {
					mnuReset.Visible = rotaOpen;
					tbbReset.Visible = rotaOpen;
					mnuResetAll.Visible = rotaOpen;
					mnuResetFromHere.Visible = rotaOpen;
				} else {
					mnuReset.Visible = false;
					tbbReset.Visible = false;
					mnuResetAll.Visible = false;
					mnuResetFromHere.Visible = false;
				}
				mnuDiscard.Visible = rotaOpen;
				tbbDiscard.Visible = rotaOpen;
				mnuAddStaffForm.Visible = rotaOpen;
				tbbAddStaff.Visible = rotaOpen;
			} else {
				mnuSaveRota.Visible = false;
				mnuSaveRotaAs.Visible = false;
				// Even when editing is not allowed, Save As stays available if the engine reports
				// the file as in use, so the rota can still be written elsewhere.
				if (_activeRota != null && _activeRota.RotaEngine.FileInUse) {
					// We have to offer this option to the user
					mnuSaveRotaAs.Visible = true;
				}
				tbbSave.Visible = false;
				tbbEnable.Visible = false;
				mnuActiveTimeLine.Visible = false;
				mnuViewSep1.Visible = false;
				mnuSep2.Visible = false;
				mnuReset.Visible = false;
				mnuResetAll.Visible = false;
				mnuResetFromHere.Visible = false;
				tbbReset.Visible = false;
				mnuDiscard.Visible = false;
				tbbDiscard.Visible = false;
				mnuAddStaffForm.Visible = false;
				tbbAddStaff.Visible = false;
			}

			// Toolbar specific menus
			if (rotaOpen) {
				// With a rota open, the New and Open buttons show icons only. Otherwise they
				// borrow the menu captions with the '&' accelerator markers removed, so "&Open"
				// becomes "Open".
				tbbNew.Text = null;
				tbbOpen.Text = null;
			} else {
				tbbNew.Text = mnuNewRota.Text.Replace("&", "");
				tbbOpen.Text = mnuOpenRota.Text.Replace("&", "");
			}
			tbbRoleToolbar.Visible = rotaOpen;
			tbbStatusToolbar.Visible = rotaOpen;
			tbbTemplateToolbar.Visible = rotaOpen;
			// Pushed state mirrors the toolbar flags even while these buttons are hidden.
			tbbRoleToolbar.Pushed = _rolesToolbar;
			tbbStatusToolbar.Pushed = _statusToolbar;
			tbbTemplateToolbar.Pushed = _templatesToolbar;
			
			tbbPrint.Visible = rotaOpen;
			// This separator follows the same timeline right as tbbEnable.
			if (canChangeTimelines) {
				tbbSep1.Visible = rotaOpen;
			} else {
				tbbSep1.Visible = false;
			}
			tbbView.Visible = rotaOpen;
			tbbRoles.Visible = rotaOpen;
			tbbStatus.Visible = rotaOpen;
			tbbSep0.Visible = rotaOpen;
			// This overrides the edit branch above. It is overwritten again below when a rota is
			// open, so this value stands only when no rota is open.
			tbbAddStaff.Visible = rotaOpen;
			tbbSkillSearch.Visible = rotaOpen;

			if (rotaOpen) {
				// Only the exact sizes 1, 3, 7, 14, 21, 28 and 42 tick an item. A DaysShown of 10,
				// for example, leaves every day item unticked.
				int days = _activeRota.DaysShown;
				mnu1Day.Checked		= (days == 1);
				mnu3Day.Checked		= (days == 3);
				mnu1Week.Checked	= (days == 7);
				mnu2Week.Checked	= (days == 14);
				mnu3Week.Checked	= (days == 21);
				mnu4Week.Checked	= (days == 28);
				mnu6Week.Checked	= (days == 42);
				mnuCalendarMonth.Checked = _activeRota.CalendarMonthView;
				// Calendar-month view takes precedence, so every day-count tick is cleared even if
				// DaysShown matched one.
				if (mnuCalendarMonth.Checked) {
					mnu1Day.Checked		= false;
					mnu3Day.Checked		= false;
					mnu1Week.Checked	= false;
					mnu2Week.Checked	= false;
					mnu3Week.Checked	= false;
					mnu4Week.Checked	= false;
					mnu6Week.Checked	= false;
				}
				mnuActiveTimeLine.Checked = _activeRota.ActiveTimeLine;
				mnuShowRuler.Checked	= _activeRota.ShowRuler;
				mnuBasicCaption.Checked	= _activeRota.BasicCaption;
				mnuStartEndTimeCaption.Checked = _activeRota.AdvancedCaption;
				mnuRoleCaption.Checked	= _activeRota.RoleCaption;
				mnuStatusCaption.Checked = _activeRota.StatusCaption;
				mnuRolesViewStatusCaption.Checked = _activeRota.RolesViewStatusCaption;
				mnuRolesViewCaption.Checked	= _activeRota.RolesViewCaption;
				mnuShiftCaption.Checked	= _activeRota.ShiftCaption;
				mnuRolesViewNames.Checked	= _activeRota.RolesViewNames;
				// The menu item is worded positively, so the Hide flag is inverted.
				mnuShowRoleLevelGraphs.Checked	= (! _activeRota.HideRoleLevelGraphs);
				mnuHideUnusedRoles.Checked    = _activeRota.HideUnusedRoles;
				mnuHighlightChangedShifts.Checked    = _activeRota.HighlightChangedShifts;
				mnuShowGraphs.Checked	= _activeRota.ShowGraphs;
				mnuRoleColor.Checked	= _activeRota.RoleColor;
				mnuAllRoles.Checked		= _activeRota.AllRoleColors;
				mnuHighlightRoles.Checked		= _activeRota.HighlightRoles;
				mnuAllowedRoles.Checked		= _activeRota.AllowedRoles;
				mnuLogWindow.Checked	= v4HelperControls.Log.IsAvailable;
				mnuRoleToolbar.Checked	= _rolesToolbar;
				mnuStatusToolbar.Checked	= _statusToolbar;
				mnuTemplateToolbar.Checked	= _templatesToolbar;
				mnuAttendance.Checked	= _activeRota.AttendanceView;
				mnuRoles.Checked		= _activeRota.RolesView;
				tbbEnable.Pushed		= _activeRota.ActiveTimeLine;
				tbbView.Pushed				= _activeRota.AttendanceView;
				tbbRoles.Pushed				= _activeRota.RolesView;
				tbbStatus.Pushed				= _activeRota.StatusView;
				mnuStatusView.Checked				= _activeRota.StatusView;
				mnuIndicateAttendance.Checked = _activeRota.IndicateAttendance;
				mnuMixedColorMode.Checked = _activeRota.MixedColorMode;

				// y is true only in the plain view, that is neither the roles view nor the status
				// view. Items driven by y belong to the plain view, and items driven by !y belong
				// to the roles/status overlay.
				bool y = (! _activeRota.RolesView && ! _activeRota.StatusView);
				tbbView.Enabled		= y;
				mnu1Day.Enabled = y;
				mnu3Day.Enabled = y;
				mnu1Week.Enabled = y;
				mnu2Week.Enabled = y;
				mnu3Week.Enabled = y;
				mnu4Week.Enabled = y;
				mnu6Week.Enabled = y;
				mnuCalendarMonth.Enabled = y;
				mnu1Day.Visible = y;
				mnu3Day.Visible = y;
				mnu2Week.Visible = y;
				mnu3Week.Visible = y;
				mnu4Week.Visible = y;
				mnu6Week.Visible = y;
				mnuCalendarMonth.Enabled = y;
				mnuAttendance.Enabled	= y;
				// Showing all role colours only makes sense while role colouring is on, so it is
				// enabled from RoleColor.
				mnuAllRoles.Enabled		= _activeRota.RoleColor;
				mnuAllRoles.Visible		= (! y);
				mnuHighlightRoles.Visible		= (! y);
				mnuAllowedRoles.Visible		= (! y);
				mnuHideUnusedRoles.Visible = (! y);
				mnuHighlightChangedShifts.Visible = (y);
				mnuShowRoleLevelGraphs.Visible	= (! y);
				mnuBasicCaption.Visible	= y;
				mnuStartEndTimeCaption.Visible = y;
				mnuRoleCaption.Visible	= y;
				mnuRolesViewCaption.Visible	= (! y);
				mnuShiftCaption.Visible	= y;
				mnuRolesViewNames.Visible	= (! y);
				mnuStatusCaption.Visible = y;
				mnuRolesViewStatusCaption.Visible = (! y);
				mnuOverlayOptions.Visible	= (! y);
				// Extended printing is disabled in the roles view only. The status view still
				// allows it.
				mnuPrintEx.Enabled	= (! _activeRota.RolesView);
				mnuSortBy.Enabled = y;
				mnuSortBy.Visible = y;
				// Pay-scale sorting, pay-scale splitting and all pay reports depend on GUIDMatch.
				// This overrides their rotaOpen visibility set earlier.
				mnuSortPayScale.Visible = _activeRota.RotaEngine.GUIDMatch;
				// Exactly one sort item is ticked when SortBy matches one of the listed values.
				// Any other value leaves none ticked.
				RalroRa.RotaStaffSort rss = _activeRota.SortBy;
				mnuSortPayScale.Checked = (rss == RalroRa.RotaStaffSort.PayScale);
				mnuSortPayRollID.Checked = (rss == RalroRa.RotaStaffSort.PayRollID);
				mnuSortEmploymentCategory.Checked = (rss == RalroRa.RotaStaffSort.EmploymentCategory);
				mnuSortDefaultRole.Checked = (rss == RalroRa.RotaStaffSort.DefaultRole);
				mnuSortDefaultRoleAlpha.Checked = (rss == RalroRa.RotaStaffSort.DefaultRoleAlpha);
				mnuSortStaffGroup.Checked = (rss == RalroRa.RotaStaffSort.StaffGroup);
				mnuSortSeniority.Checked = (rss == RalroRa.RotaStaffSort.Seniority);
				mnuSortInitialStartTime.Checked = (rss == RalroRa.RotaStaffSort.FirstStartTime);
				mnuSortEarliestStartTime.Checked = (rss == RalroRa.RotaStaffSort.EarliestStartTime);
				mnuSplitBy.Enabled = ! y;
				mnuSplitBy.Visible = ! y;
				mnuSplitPayScale.Visible = _activeRota.RotaEngine.GUIDMatch;
				mnuPayByRole.Visible = _activeRota.RotaEngine.GUIDMatch;
				mnuStaffPayByStaff.Visible = _activeRota.RotaEngine.GUIDMatch;
				mnuStaffPayByWeek.Visible = _activeRota.RotaEngine.GUIDMatch;
				mnuStaffPayByStaffWeek.Visible = _activeRota.RotaEngine.GUIDMatch;
				mnuPayByRole2.Visible = _activeRota.RotaEngine.GUIDMatch;
				mnuStaffPayByStaff2.Visible = _activeRota.RotaEngine.GUIDMatch;
				mnuStaffPayByWeek2.Visible = _activeRota.RotaEngine.GUIDMatch;
				mnuStaffPayByStaffWeek2.Visible = _activeRota.RotaEngine.GUIDMatch;
				mnuStaffPayByWeekDay2.Visible = _activeRota.RotaEngine.GUIDMatch;
				mnuStaffPayByWeekDay.Visible = _activeRota.RotaEngine.GUIDMatch;
				mnuPayrollMixedByWeekAndDay.Visible = _activeRota.RotaEngine.GUIDMatch;
				mnuPayrollMixedByStaffWeek.Visible = _activeRota.RotaEngine.GUIDMatch;
				rss = _activeRota.SplitBy;
				mnuSplitPayScale.Checked = (rss == RalroRa.RotaStaffSort.PayScale);
				mnuSplitEmploymentCategory.Checked = (rss == RalroRa.RotaStaffSort.EmploymentCategory);
				// The staff-group split is also ticked when the split falls back to
				// StaffGroupDefault and no specific staff group is selected.
				mnuSplitStaffGroup.Checked = (rss == RalroRa.RotaStaffSort.StaffGroup || (rss == RalroRa.RotaStaffSort.StaffGroupDefault && _activeRota.RotaEngine.IsStaffGroupNull()));
				// Role and Status split share one tick condition, but only one of them is visible.
				// The role item shows in the status view and the status item in the other views.
				mnuSplitRole.Checked = (rss == RalroRa.RotaStaffSort.Role || rss == RalroRa.RotaStaffSort.Status);
				mnuSplitStatus.Checked = (rss == RalroRa.RotaStaffSort.Role || rss == RalroRa.RotaStaffSort.Status);
				mnuSplitRole.Visible = _activeRota.StatusView;
				mnuSplitStatus.Visible = ! _activeRota.StatusView;
				// Adding staff is only offered for a synchronised, writable, partial rota. Enabled
				// and the toolbar button follow this, which replaces the values set by the edit
				// branch.
				mnuAddStaffForm.Visible = (_activeRota.RotaEngine.Syncronised && ! _activeRota.RotaEngine.ReadOnly 
					&& _activeRota.RotaEngine.IsPartialRota);
				mnuAddStaffForm.Enabled = mnuAddStaffForm.Visible;
				// The tick reflects whether the add-staff form is currently shown, not a setting
				// stored on the rota.
				mnuAddStaffForm.Checked = (RalroRa.frmAddStaffToRota.IsShown);
				tbbAddStaff.Visible = mnuAddStaffForm.Visible;
				tbbAddStaff.Pushed = mnuAddStaffForm.Checked;
				mnuSkillSearch.Checked = (RalroRa.frmSkillSearch.IsShown);
				tbbSkillSearch.Pushed = mnuSkillSearch.Checked;
			}

			// Now configure the no. of mru files
			RotaData.Session s = RotaData.Session.GetInstance();
			// All recent-file items and their separator are hidden first, then re-shown up to the
			// session count. This section is last in the method, so the early return skips nothing
			// else.
			int i = s.GetMRUCount();
			mnuMRU1.Visible = false;
			mnuMRU2.Visible = false;
			mnuMRU3.Visible = false;
			mnuMRU4.Visible = false;
			// This is the final state of mnuSep3, which replaces the rotaOpen value set earlier.
			mnuSep3.Visible = false;
			if (i <= 0) {
				return;
			}
			mnuSep3.Visible = true;
			mnuMRU1.Visible = true;
			// Entries are fetched 1-based, and the "&n " prefix makes the digit the keyboard
			// accelerator. With a count of 2, the first two items are shown and items 3 and 4 stay
			// hidden. With a count of 6, only the first four are shown.
			mnuMRU1.Text = "&1 " + s.GetMRU(1);
			if (i > 1) {
				mnuMRU2.Visible = true;
				mnuMRU2.Text = "&2 " + s.GetMRU(2);
				if (i > 2) {
					mnuMRU3.Visible = true;
					mnuMRU3.Text = "&3 " + s.GetMRU(3);
					if (i > 3) {
						mnuMRU4.Visible = true;
						mnuMRU4.Text = "&4 " + s.GetMRU(4);
					}
				}
			}
		}
	}
}
