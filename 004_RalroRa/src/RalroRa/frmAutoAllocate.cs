/*
 * Builds the auto-build wizard for a rota engine, filling its pages from the engine's date range,
 * staff, groups and saved rule profiles. The constructor reads saved profiles from
 * RulesProfile.xml into clickable links and adds a fresh "Last Run" profile row. It then
 * configures and fills each page's grid in turn, and adds a progress control to the processing
 * page. The staff-settings grid shows an Everyone row, then groups, employment categories and
 * staff, filtered by what is selected in the staff table. GetInclusions and
 * GetExplicitGroupInclusions turn that selection into ID lists, with -1 and DBNull standing for
 * ungrouped staff.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using RotaData;
using RotaControls;
using RotaConstants;
using XPTable;
using XPTable.Models;
using RalroRa.Reports;
using RalroRa.Images;
using DevComponents.DotNetBar;
using RalroRa.Rules;

namespace RalroRa
{
	public partial class frmAutoAllocate : System.Windows.Forms.Form
	{
		private Wizard wizard1;
		private DevComponents.DotNetBar.WizardPage wizardPage1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.LinkLabel linkLoad;
		private System.Windows.Forms.DateTimePicker dtpStart;
		private System.Windows.Forms.DateTimePicker dtpEnd;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private DevComponents.DotNetBar.WizardPage wizStaff;
		private XPTable.Models.Table xptStaff;
		private XPTable.Models.ColumnModel columnModel1;
		private XPTable.Models.TableModel tblStaffList;
		private System.Windows.Forms.RadioButton optAllStaff;
		private System.Windows.Forms.RadioButton optSelectedStaffOnly;
		private NameFormatter _namer;
		private XPTable.Models.ImageColumn imageColumn1;
		private XPTable.Models.TextColumn textColumn5;
		private XPTable.Models.TextColumn textColumn6;
		private XPTable.Models.TextColumn textColumn4;
		private XPTable.Models.TextColumn textColumn8;
		private DevComponents.DotNetBar.WizardPage wizShifts;
		private ImageCollection _imgs = new ImageCollection();
		private RadioButton optKeepFixed;
		private RadioButton optEvenPrototype;
		private RadioButton optRequirementPrototype;
		private RadioButton optRequirement;
		private CheckBox chkShiftSplitDay;
		private CheckBox chkShiftSplitGroup;
		private CheckBox chkShiftSplitRole;
		private Label lblShiftSplit;
		private System.ComponentModel.Container components = null;
     
		/// <summary>
		/// Placed on the processing page by the constructor at (96, 50) with size 400x100.
		/// </summary>
		private PreparingRotaControl _rotaProgress = new PreparingRotaControl();
		private RuleProcessor    _processor;
		/// <summary>
		/// Filled from RulesProfile.xml when that file exists; the constructor always adds a "Last
		/// Run" row to it afterwards.
		/// </summary>
		private dsRules _ruleData = new dsRules();
		/// <summary>
		/// Set in the constructor to the newly added "Last Run" profile row.
		/// </summary>
		private dsRules.RuleProfilesRow _ruleRow = null;

		private CheckBox chkClearCurrent;
		private RotaControls.CalendarMain calShifts;
		private RotaData.RotaEngine2 _re;
		private DevComponents.DotNetBar.WizardPage wizRoles;
		private RotaControls.CalendarMain calRoles;
		private CheckBox chkRoleSplitEC;
		private CheckBox chkRoleSplitGroup;
		private CheckBox chkRoleSplitDay;
		private RadioButton optRoleRequirements;
		private RadioButton optNoRoles;
		private Label lblRoleSplit;
		private DevComponents.DotNetBar.WizardPage wizStatus;
		private RotaControls.CalendarMain calStatuses;
		private Label lblStatusSplit;
		private CheckBox chkStatusSplitEC;
		private CheckBox chkStatusSplitGroup;
		private CheckBox chkStatusSplitDay;
		private RadioButton optStatusRequirements;
		private RadioButton optNoStatuses;
		private TemplateEngine _te;
		private DevComponents.DotNetBar.WizardPage wizStaffSettings;
		private RotaControls.CalendarMain calStaff;
		private Label label8;
		private CheckBox chkStaffShowStaff;
		private CheckBox chkStaffShowEC;
		private CheckBox chkStaffShowGroups;
		private DevComponents.DotNetBar.WizardPage wizTuning;
		private CheckBox chkOneWeekendDay;
		private CheckBox chkAlternateWeekends;
		private CheckBox chkIncludeGroup;
		private Label label9;
		private CheckBox chkLeastExpensive;
		private CheckBox chkMostExpensive;
		private CheckBox chkLeastExperience;
		private CheckBox chkMostExperience;
		private DevComponents.DotNetBar.WizardPage wizProcess;
		private Label label10;
		private DevComponents.DotNetBar.ButtonX cmdRun;
		private ButtonX cmdReport;
		private ButtonX cmdSave;
		private bool _dirty = false;
		private bool _statusDirty = false;
		private bool _rolesDirty = false;
		private bool _shiftsDirty = false;
		private bool _locked = false;
		private bool _groupVisible = true;
		private bool _advancedBeta = false;
		private CheckBox chkIncludeEveryone;
		private Label lblInclude1;
		private Label lblInclude2;
		private TextBox txtProfileName;
		private DateTime _lastUpdate = DateTime.MinValue;
		private CheckBox chkSpeed;
		private CheckBox chkAccuracy;
		private Label lblProgress;
		private CheckBox chkDaysFromPattern;
		private CheckBox chkSameShiftAllWeek;
		private ComboBox cboHoursBasis;
		private Label label11;
		private Label label12;

		public frmAutoAllocate(RotaEngine2 re, TemplateEngine te)
		{
			InitializeComponent();

            // The wording uses the localised full name for a rota from RotaText.
            label4.Text = "Please select the settings for the Autobuild feature that will create a " + RotaText.Local.Get().RotaLFull + " based on your requirements.";
            wizardPage1.Style.BackColor = Color.White;
            wizardPage1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;

            // The wizard's first page gets its background from an image embedded in the assembly.
            Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("RalroRa.Reports.16celleBackground.jpg");
            wizardPage1.Style.BackgroundImage = System.Drawing.Image.FromStream(stream);
            stream.Close();

			_imgs.AddImage("Clear");
			_imgs.AddImage("Shading");

			_re = re;
			_te = te;

			// Both pickers start on the engine's range, and the Min/Max settings below keep any
			// later choice inside that same Start..End range.
			dtpStart.Value = _re.Start;
			dtpEnd.Value   = _re.End;

            _advancedBeta = RotaData.Session.GetInstance().GetOptionState("AUTOBUILDADVANCED");

            chkOneWeekendDay.Visible = false;
            chkAlternateWeekends.Visible = false;

            dtpStart.MinDate = _re.Start;
            dtpStart.MaxDate = _re.End;

            dtpEnd.MinDate = _re.Start;
            dtpEnd.MaxDate = _re.End;

			_namer = new NameFormatter(RotaData.Session.GetInstance().StaffNameFormat, _re.RotaData);

            // This is a relative path, so it resolves against the process's current directory. A
            // read failure is published and construction carries on with whatever rows were
            // loaded.
            if (File.Exists(@"RulesProfile.xml"))
            {
                try
                {
                    _ruleData.ReadXml(@"RulesProfile.xml");
                }
                catch (Exception ex)
                {
                    RotaErrors.ExceptionManager.GetInstance().Publish(ex);
                }

                if (_ruleData.RuleProfiles.Count > 0)
                {
                    linkLoad.Visible = true;
                    linkLoad.Links.Clear();
                    linkLoad.Text = "Profiles: ";

                    int curPos = 0;
						
                    // An empty filter returns every profile, ordered by the session's
                    // display-order sort expression.
                    foreach (dsRules.RuleProfilesRow iter in _ruleData.RuleProfiles.Select("", RotaData.Session.GetInstance().CompareSortByDisplayOrder))
                    {
                        // The counter is checked before each link is added, so at most 31 profiles
                        // (curPos 0 to 30) become links.
                        if (curPos > 30) { break; }
                        // "Profiles: " already ends with a space, so the first name follows it
                        // directly and later names get one space in front.
                        if (!linkLoad.Text.EndsWith(" ")) { linkLoad.Text += " "; }

                        // The link covers exactly the name just appended. For example, "Profiles:
                        // " is 10 characters, so "Night" becomes a link at 10 with length 5. The
                        // text becomes "Profiles: Night", a space is added, and the next name
                        // starts at offset 16. The profile ID is stored as the link's data.
                        int loc    = linkLoad.Text.Length;
                        int length = iter.Name.ToString().Length;
                        linkLoad.Text += iter.Name;

                        linkLoad.Links.Add(loc, length, iter.ID);
                        curPos ++;
                    }
                }
            }
 
            // Added after the link list is built, so this row is not among the links. It is added
            // even when no profile file exists.
            _ruleRow = _ruleData.RuleProfiles.AddRuleProfilesRow("Last Run");

			// Each grid is configured, then filled, then hidden; the staff-settings grid is the
			// only one left visible.
			StaffTableConfig();
			RefreshStaffList();
			xptStaff.Visible = false;

			ShiftControlConfig();
			FillShiftControl();
			calShifts.Visible = false;

			RoleControlConfig();
			FillRoleControl();
			calRoles.Visible = false;

			StatusControlConfig();
			FillStatusControl();
			calStatuses.Visible = false;

			StaffSettingsControlConfig();
			FillStaffSettingsControl();

			_rotaProgress.Location = new Point(96, 50);
			_rotaProgress.Size = new Size(400, 100);
			_rotaProgress.Configure(15, 40);
			this.wizProcess.Controls.Add(_rotaProgress);
		}

		private void StaffSettingsControlConfig()
		{
			// Configures the calendar header
			calStaff.HeaderRows = 2;
			calStaff.ShowHeader = true;
			calStaff.ShowFooter = false;
			calStaff.AutoUpdateColumnWidth = true;
			calStaff.CalculateCaptionWidth = true;
			calStaff.SkipValueUpdateIfUnchanged = true;

			// Defines the statuses, or "modes", that can be applied to a cell
			int idxRequired = calStaff.Statuses.Add(new RotaControls.Status("R", "R", 0, 'o', Color.LightYellow, Color.DarkBlue, "", false, false, false, false));
			// Status 0 is the R status added just above, which is shown with a tick.
			calStaff.Statuses[0].ShowTick = true;

			int idxIgnored  = calStaff.Statuses.Add(new RotaControls.Status("I", "I", 1, 'o', Color.LightYellow, Color.DarkGreen, "I", true, false, false, false));
			int idxPrevious = calStaff.Statuses.Add(new RotaControls.Status("#", "#", 2, 'o', Color.LightYellow, Color.Blue, "#", true, false, false, false));

            if (!_advancedBeta)
            {
                calStaff.Statuses[idxIgnored].CycleTo = false;
                calStaff.Statuses[idxPrevious].CycleTo = false;
            }

			int idxXData = calStaff.Statuses.Add(new RotaControls.Status("X", "X", 3, 'o', Color.LightYellow, Color.DarkRed, "", false, true, false, false));

			// The calendar will cycle between statuses when the user clicks on a cell
			calStaff.CycleOnClick = true;
		}

		/// <summary>
		/// Rebuilds every row between BeginUpdate and EndUpdate, so it can be called again after
		/// the inclusion or show checkboxes change.
		/// </summary>
		private void FillStaffSettingsControl()
		{
			calStaff.BeginUpdate();
			calStaff.Rows.Clear();
			calStaff.ShowRowTotals = false;
			
			// The grid is laid out from a fixed date with 10 columns, and its columns are looked
			// up by their number as a string.
			calStaff.Configure(calendarStyle.BasicGrid, new DateTime(2001, 1, 1), 10);
			calStaff.CycleOnClick = true;

			int curCol = 1;  // Skip column 0
            // "Day Identifiers"
			calStaff.Columns[curCol.ToString()].Caption1 = "Day";
			calStaff.Columns[curCol.ToString()].Caption2 = "Identifiers";

            // "Day Part/Split"
			curCol++;
			calStaff.Columns[curCol.ToString()].Caption1 = "Day";
			calStaff.Columns[curCol.ToString()].Caption2 = "Part/Split";

			curCol++;
			calStaff.Columns[curCol.ToString()].Caption1 = "Alt";
			calStaff.Columns[curCol.ToString()].Caption2 = "Calendar";

			// Columns 4 to 10 are the Monday to Sunday tuning columns with values hidden. Column 4
			// is flagged as the first day of the week, and column 8 has that flag cleared
			// explicitly.
			curCol = 4;
			calStaff.Columns[curCol.ToString()].Caption1 = "MON";
			calStaff.Columns[curCol.ToString()].Caption2 = "Tuning";
			calStaff.Columns[curCol.ToString()].ShowValues = false;
			calStaff.Columns[curCol.ToString()].FirstDayOfWeek = true;

			curCol ++;
			calStaff.Columns[curCol.ToString()].Caption1 = "TUE";
			calStaff.Columns[curCol.ToString()].Caption2 = "Tuning";
			calStaff.Columns[curCol.ToString()].ShowValues = false;

			curCol ++;
			calStaff.Columns[curCol.ToString()].Caption1 = "WED";
			calStaff.Columns[curCol.ToString()].Caption2 = "Tuning";
			calStaff.Columns[curCol.ToString()].ShowValues = false;

			curCol ++;
			calStaff.Columns[curCol.ToString()].Caption1 = "THU";
			calStaff.Columns[curCol.ToString()].Caption2 = "Tuning";
			calStaff.Columns[curCol.ToString()].ShowValues = false;

			curCol ++;
			calStaff.Columns[curCol.ToString()].FirstDayOfWeek = false;
			calStaff.Columns[curCol.ToString()].Caption1 = "FRI";
			calStaff.Columns[curCol.ToString()].Caption2 = "Tuning";
			calStaff.Columns[curCol.ToString()].ShowValues = false;

			curCol ++;
			calStaff.Columns[curCol.ToString()].Caption1 = "SAT";
			calStaff.Columns[curCol.ToString()].Caption2 = "Tuning";
			calStaff.Columns[curCol.ToString()].ShowValues = false;

			curCol ++;
			calStaff.Columns[curCol.ToString()].Caption1 = "SUN";
			calStaff.Columns[curCol.ToString()].Caption2 = "Tuning";
			calStaff.Columns[curCol.ToString()].ShowValues = false;

            // "Everyone Category Group Staff"
			ArrayList selGroup = new ArrayList();
			ArrayList selStaff = new ArrayList();

			GetInclusions(selGroup, selStaff);

			// Everything is included only when no selection produced any ID and "selected staff
			// only" is not chosen. With "all staff" checked, GetInclusions adds nothing, so this
			// is true unless optSelectedStaffOnly is checked.
			bool includeAll = ((selGroup.Count == 0) && (selStaff.Count == 0) && !optSelectedStaffOnly.Checked);

			// Add "everyone" row
			calStaff.Rows.Add(ConfigureRow(new CalendarRow("< Everyone >", ""),
				null, null, null));

			if (chkStaffShowGroups.Checked)
            {
                DataRow[] Groups = _re.RotaData.Groups.Select("", RotaConstants.AtmozConstants.ATMOZ_NAME);
				foreach (RotaData.dsRota2.GroupsRow group in Groups)
				{
					// A group is listed if it was selected directly or holds a selected staff
					// member, because GetInclusions adds each selected person's group.
					if (!selGroup.Contains(group.ID) && !includeAll)
						continue;
					calStaff.Rows.Add(ConfigureRow(new CalendarRow(group[RotaConstants.AtmozConstants.ATMOZ_NAME].ToString(), Strings.GroupID + group.ID.ToString()),
						null, group.ID, null));
					
				}

				// The Ungrouped row uses group ID -1, the same marker GetInclusions adds for
				// ungrouped or other selections.
				if (selGroup.Contains(-1) || includeAll)
				{
					calStaff.Rows.Add(ConfigureRow(new CalendarRow("< Ungrouped >", Strings.GroupID + "-1"),
						null, -1, null));
				}

			}

			// Employment categories are not filtered by the staff selection; every category is
			// listed when the box is checked.
			if (chkStaffShowEC.Checked)
			{
				DataRow[] ecs = RotaData.Session.GetInstance().StaffEngine.StaffData.EmploymentCategories.Select(String.Empty, RotaConstants.AtmozConstants.ATMOZ_NAME);
				foreach (RotaData.dsStaff.EmploymentCategoriesRow ec in ecs)
				{
					calStaff.Rows.Add(ConfigureRow(new CalendarRow(ec[RotaConstants.AtmozConstants.ATMOZ_NAME].ToString(), "EC" + ec.ID.ToString()),
						null, null, ec));
				}
			}

			if (chkStaffShowStaff.Checked)
			{
				// Unlike selGroup, this list holds only groups selected as rows themselves. A
				// person therefore appears when picked individually, when their group row was
				// picked, or when everything is included.
				ArrayList explicitGroups = GetExplicitGroupInclusions();

				DataRow[] people = _re.RotaData.Staff.Select("", RotaData.Session.GetInstance().CompareSortByNameUp);
				foreach (RotaData.dsRota2.StaffRow person in people)
				{
                    // Staff whose end date falls before the rota start are skipped; a null end
                    // date means they are kept.
                    if (!(person.IsEndDateNull()))
                    {
                        if (person.EndDate < _re.Start)
                        {
                            continue;
                        }
                    }

					// A null group column reads as DBNull.Value, which Contains matches against
					// the DBNull entries from GetExplicitGroupInclusions.
					if (!(selStaff.Contains(person.ID) || 
						  explicitGroups.Contains(person[RotaConstants.AtmozConstants.ATMOZ_GROUP]) || 
						  includeAll))
						continue;
					calStaff.Rows.Add(ConfigureRow(new CalendarRow(_namer.GetStaffName(person), 
						Strings.StaffID + person.ID.ToString()), 
						person, null, null));
				}
			}
				
			calStaff.EndUpdate();
		}

		/// <summary>
		/// Returns an empty list when "all staff" is checked. Otherwise it returns the IDs of
		/// selected group rows, plus DBNull.Value for each selected row that is neither a group nor
		/// a staff row.
		/// </summary>
		private ArrayList GetExplicitGroupInclusions()
		{
			ArrayList groups = new ArrayList();

			if (!optAllStaff.Checked)
			{
				foreach (Row row in xptStaff.SelectedItems)
				{
					if (row.Tag is RotaData.dsRota2.GroupsRow)
					{
						groups.Add((row.Tag as RotaData.dsRota2.GroupsRow).ID);
					}
					else if (!(row.Tag is RotaData.dsRota2.StaffRow))
					{
						groups.Add(DBNull.Value);
					}
				}
			}

			return groups;
		}

		/// <summary>
		/// Appends to the caller's lists and adds nothing when "all staff" is checked. Selected
		/// staff add their own ID and their group (or -1) without duplicates; selected group rows
		/// add their ID directly.
		/// </summary>
		private void GetInclusions(ArrayList groups, ArrayList staff)
		{
			if (optAllStaff.Checked)
				return;

			foreach (Row row in xptStaff.SelectedItems)
			{
				if (row.Tag is RotaData.dsRota2.GroupsRow)
				{
					groups.Add((row.Tag as RotaData.dsRota2.GroupsRow).ID);
				}
				else if (row.Tag is RotaData.dsRota2.StaffRow)
				{
					staff.Add((row.Tag as RotaData.dsRota2.StaffRow).ID);
					// A staff member with no group contributes the -1 marker so the Ungrouped row
					// is shown.
					if (!(row.Tag as RotaData.dsRota2.StaffRow).IsGroupIDNull())
					{
						if (!groups.Contains((row.Tag as RotaData.dsRota2.StaffRow).GroupID))
							groups.Add((row.Tag as RotaData.dsRota2.StaffRow).GroupID);
					}
					else
					{
						if (!groups.Contains(-1))
							groups.Add(-1);
					}
				}
				else
				{
					// Any other selected row counts as the ungrouped entry and is recorded once as
					// -1.
					if (!groups.Contains(-1))
						groups.Add(-1);
				}
			}
		}
	}
}
