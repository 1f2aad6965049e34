/*
 * Tests a rule processor that fills a one-week rota from a rules profile, and the auto-allocate
 * wizard that edits, saves and runs such profiles. Each test restarts the session, adds roles,
 * one-item day templates used as shifts, and staff to the session's staff data, then adds
 * requirement and staff-rule rows to the in-memory profile. It builds a RotaEngine2 from Monday to
 * Sunday, runs CheckRequirements, and counts who holds each shift on each day. The wizard tests
 * reach private fields and handlers by reflection, close its message boxes with a timer, and read
 * RulesProfile.xml back from the fixture's folder.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RalroRa.Rules;
using RalroRa.Tests.Rota;
using RotaData;
using Xunit;

namespace RalroRa.Tests.Rules
{
	/// <summary>
	/// As a SessionTest it joins the "Session" collection, so these tests run one at a time with
	/// the fixture's folder as the current directory, which is where the wizard's RulesProfile.xml
	/// is read back from.
	/// </summary>
	public class RuleProcessorTests : SessionTest
	{
		/// <summary>
		/// 4 March 2024 is a Monday, and the rotas below span it plus six days.
		/// </summary>
		private static readonly DateTime Monday = new DateTime(2024, 3, 4);
		private readonly Session _session;
		private readonly dsRules _rules = new dsRules();
		private readonly dsRules.RuleProfilesRow _profile;

		/// <summary>
		/// Restart drops the session left by the previous test, so roles, shifts and staff made
		/// there don't show up here.
		/// </summary>
		public RuleProcessorTests(SessionFixture fixture) : base(fixture)
		{
			_session = SessionFixture.Restart();
			_session.FirstDayOfWeek = 1;
			_profile = _rules.RuleProfiles.AddRuleProfilesRow("Test");
			dsRules.Settings1Row settings = _rules.Settings1.NewSettings1Row();
			settings.ProfileID = _profile.ID;
			// Every listed option starts false, so a run acts only on the rows each test adds; the
			// indexer writes by column name, so a name missing from Settings1 throws here.
			foreach (string option in new string[] { "IncludeRestOfGroup", "IncludeEveryone", "ClearScheduleBeforeProcessing", "Speed", "Accuracy", "SameShiftAllWeek",
				"DaysFromPattern", "KeepFixedPatterns", "UseRandomizedFixedPatterns", "MostExpensive", "MostExperience", "LeastExpensive", "LeastExperience" })
				settings[option] = false;
			// ASecondRunThatClearsTheRotaFillsItAgain later reaches this row as Settings1[0], so
			// it must be the only settings row.
			_rules.Settings1.AddSettings1Row(settings);
		}

		private int NewRole(string name)
		{
			dsStaff.RolesRow role = _session.StaffEngine.StaffData.Roles.NewRolesRow();
			role.Description = name;
			_session.StaffEngine.StaffData.Roles.AddRolesRow(role);
			// The ID is read only after the row is added, once the table has given it one.
			return role.ID;
		}

		/// <summary>
		/// A day template of one working item.
		/// </summary>
		private int NewShift(string name, int startHour, float hours)
		{
			// For example, NewShift("Early", 7, 8F) gives one paid working item from 07:00 for 8
			// hours, and the template ID it returns is what requirements and RotaStaff.ShiftID
			// compare with.
			dsStaff data = _session.StaffEngine.StaffData;
			dsStaff.DayTemplatesRow template = data.DayTemplates.NewDayTemplatesRow();
			template.Description = name;
			data.DayTemplates.AddDayTemplatesRow(template);
			dsStaff.DayTemplateHoursRow item = data.DayTemplateHours.NewDayTemplateHoursRow();
			item.DayTemplateID = template.ID;
			item.StartHour = startHour;
			item.StartMinute = 0;
			item.Hours = hours;
			item.UnpaidHours = 0;
			item.Status = 1;
			data.DayTemplateHours.AddDayTemplateHoursRow(item);
			return template.ID;
		}

		/// <summary>
		/// A staff member in the role who works no day of their pattern.
		/// </summary>
		private dsStaff.StaffRow NewStaff(string name, int roleID)
		{
			// The seven pattern days get no items, so any shift such a staff member gets comes
			// from the processor and not from the pattern.
			dsStaff.StaffRow staff = _session.StaffEngine.GetNewStaff();
			staff.CommonName = name;
			staff.StartDate = Monday.AddYears(-1);
			staff.PatternStartDate = Monday;
			staff.RoleID = roleID;
			staff.EmploymentCategoryID = 1;
			_session.TemplateEngine.SetupStaffDays(_session.StaffEngine.StaffData, staff, 7);
			staff.PatternLength = 7;
			return staff;
		}

		/// <summary>
		/// The role is an object so that DBNull.Value can be stored, giving a requirement with no
		/// role.
		/// </summary>
		private dsRules.RequirementsRow NewRequirement(int shiftID, object roleID, int required)
		{
			dsRules.RequirementsRow requirement = _rules.Requirements.NewRequirementsRow();
			requirement.ProfileID = _profile.ID;
			requirement.ShiftID = shiftID;
			requirement["ShiftRoleID"] = roleID;
			requirement.Requirement = required;
			_rules.Requirements.AddRequirementsRow(requirement);
			return requirement;
		}

		private static int CountOnShift(RotaEngine2 re, DateTime date, int shiftID, int roleID)
		{
			int count = 0;
			// Counts rows whose shift matches and whose first hours row has the role; it assumes
			// the date lies in the rota and that every row with a shift has at least one hours
			// row, or it throws.
			foreach (dsRota2.RotaStaffRow day in re.RotaData.Days.FindBydDate(date).GetRotaStaffRows())
				if (!day.IsShiftIDNull() && day.ShiftID == shiftID && day.GetRotaStaffHoursRows()[0].RoleID == roleID)
					count++;
			return count;
		}

		[Fact]
		public void ARunFillsEachDayWithTheStaffTheRequirementsAskFor()
		{
			int nurse = NewRole("Nurse");
			int porter = NewRole("Porter");
			int early = NewShift("Early", 7, 8F);
			for (int i = 0; i < 3; i++)
				NewStaff("Staff " + i, nurse);
			// This porter has no employment category but a StaffRoles row for the porter role, and
			// still must be given the porter shift each day.
			dsStaff.StaffRow other = NewStaff("Porter with no employment type", porter);
			other.SetEmploymentCategoryIDNull();
			_session.StaffEngine.StaffData.StaffRoles.AddStaffRolesRow(other, porter, other.StartDate, 0);
			NewRequirement(early, nurse, 1);
			NewRequirement(early, porter, 1);
			RotaEngine2 re = new RotaEngine2(Monday, Monday.AddDays(6), true, true, false, false);

			RuleProcessor processor = new RuleProcessor(re, new TemplateEngine(re), _profile, Monday, Monday.AddDays(6), false);
			bool completed = false;
			// The flag is checked right after CheckRequirements returns, so the test expects
			// UpdateComplete to be raised before that call ends.
			processor.UpdateComplete += delegate { completed = true; };
			processor.CheckRequirements();

			Assert.True(completed);
			for (DateTime date = Monday; date <= Monday.AddDays(6); date = date.AddDays(1))
			{
				Assert.Equal(1, CountOnShift(re, date, early, nurse));
				Assert.Equal(1, CountOnShift(re, date, early, porter));
			}
		}
	
		private RuleProcessor Run(RotaEngine2 re)
		{
			// Same construction as the first test but with no handlers attached; the caller reads
			// the rota afterwards.
			RuleProcessor processor = new RuleProcessor(re, new TemplateEngine(re), _profile, Monday, Monday.AddDays(6), false);
			processor.CheckRequirements();
			return processor;
		}

		[Fact]
		public void AShiftWithoutARoleIsAskedForOnTheDaysOfTheWeekItNames()
		{
			int nurse = NewRole("Nurse");
			int early = NewShift("Early", 7, 8F);
			for (int i = 0; i < 4; i++)
				NewStaff("Staff " + i, nurse);
			dsRules.RequirementsRow requirement = NewRequirement(early, DBNull.Value, 0);
			// With the single count cleared, the per-day columns say how many are needed: two on
			// Monday, one on Wednesday, and none on Tuesday, where Tuesday is left unset.
			requirement.SetRequirementNull();
			requirement.Monday = 2;
			requirement.Wednesday = 1;
			RotaEngine2 re = new RotaEngine2(Monday, Monday.AddDays(6), true, true, false, false);

			Run(re);

			Assert.Equal(2, CountOnShift(re, Monday, early, nurse));
			Assert.Equal(0, CountOnShift(re, Monday.AddDays(1), early, nurse));
			Assert.Equal(1, CountOnShift(re, Monday.AddDays(2), early, nurse));
		}

		[Fact]
		public void StaffRulesKeepEachStaffMemberToTheirHoursAndDaysOff()
		{
			int nurse = NewRole("Nurse");
			int early = NewShift("Early", 7, 8F);
			dsStaff.StaffRow[] staff = { NewStaff("Monday off", nurse), NewStaff("B", nurse), NewStaff("C", nurse) };
			NewRequirement(early, DBNull.Value, 2);
			dsRules.StaffRulesRow everyone = _rules.StaffRules.NewStaffRulesRow();
			everyone.ProfileID = _profile.ID;
			// With 8-hour shifts, 24 hours allow each staff member three shifts; this row names no
			// staff member, and the assertions expect it to hold for all three.
			everyone.MaxHours = 24F;
			_rules.StaffRules.AddStaffRulesRow(everyone);
			dsRules.StaffRulesRow mondayOff = _rules.StaffRules.NewStaffRulesRow();
			mondayOff.ProfileID = _profile.ID;
			mondayOff.StaffID = staff[0].ID;
			// The test expects this value to keep the first staff member off Monday, while they
			// still reach their three shifts on other days.
			mondayOff.CanWorkMonday = 3;
			_rules.StaffRules.AddStaffRulesRow(mondayOff);
			RotaEngine2 re = new RotaEngine2(Monday, Monday.AddDays(6), true, true, false, false);

			Run(re);

			// 14 shifts are asked for, and three staff of 24 hours a week can work nine.
			foreach (dsStaff.StaffRow member in staff)
				Assert.Equal(3, re.RotaData.RotaStaff.Select("StaffID = " + member.ID + " AND ShiftID = " + early).Length);
			Assert.True(re.RotaData.RotaStaff.FindByStaffIDDayID(staff[0].ID, re.RotaData.Days.FindBydDate(Monday).ID).IsShiftIDNull());
		}

		[Fact]
		public void ASecondRunThatClearsTheRotaFillsItAgain()
		{
			int nurse = NewRole("Nurse");
			int early = NewShift("Early", 7, 8F);
			for (int i = 0; i < 3; i++)
				NewStaff("Staff " + i, nurse);
			NewRequirement(early, DBNull.Value, 2);
			RotaEngine2 re = new RotaEngine2(Monday, Monday.AddDays(6), true, true, false, false);
			Run(re);

			// Had the first run's allocations stayed, a second run could only add to them; exactly
			// two per day shows they were cleared first.
			_rules.Settings1[0]["ClearScheduleBeforeProcessing"] = true;
			Run(re);

			for (DateTime date = Monday; date <= Monday.AddDays(6); date = date.AddDays(1))
				Assert.Equal(2, CountOnShift(re, date, early, nurse));
		}

		[Fact]
		public void AStaffMemberWhoCannotWorkMorningsGetsTheLateShift()
		{
			int nurse = NewRole("Nurse");
			int early = NewShift("Early", 7, 8F);
			int late = NewShift("Late", 14, 8F);
			dsStaff.StaffRow noMornings = NewStaff("No mornings", nurse);
			NewStaff("Any time", nurse);
			foreach (int shift in new int[] { early, late })
			{
				dsRules.RequirementsRow requirement = NewRequirement(shift, DBNull.Value, 0);
				requirement.SetRequirementNull();
				// Both shifts need one person on Monday only, so the two staff must split Monday
				// between early and late.
				requirement.Monday = 1;
			}
			dsRules.StaffRulesRow rule = _rules.StaffRules.NewStaffRulesRow();
			rule.ProfileID = _profile.ID;
			rule.StaffID = noMornings.ID;
			// The test expects this value to bar mornings, which leaves the 14:00 Late shift as
			// the only one this staff member can take.
			rule.CanWorkMonday = 2;
			_rules.StaffRules.AddStaffRulesRow(rule);
			RotaEngine2 re = new RotaEngine2(Monday, Monday.AddDays(6), true, true, false, false);

			Run(re);

			Assert.Equal(late, re.RotaData.RotaStaff.FindByStaffIDDayID(noMornings.ID, re.RotaData.Days.FindBydDate(Monday).ID).ShiftID);
			Assert.Equal(1, CountOnShift(re, Monday, early, nurse));
		}

		[Fact]
		public void ACancelledRunStopsBeforeItAllocates()
		{
			int nurse = NewRole("Nurse");
			int early = NewShift("Early", 7, 8F);
			NewStaff("Staff", nurse);
			NewRequirement(early, DBNull.Value, 1);
			RotaEngine2 re = new RotaEngine2(Monday, Monday.AddDays(6), true, true, false, false);
			RuleProcessor processor = new RuleProcessor(re, new TemplateEngine(re), _profile, Monday, Monday.AddDays(6), false);
			bool cancelled = false;
			processor.UpdateCancelled += delegate { cancelled = true; };

			// Cancelling before the run starts must raise UpdateCancelled, leave InProgress false
			// and allocate no Early shift.
			processor.UserCancel = true;
			processor.CheckRequirements();

			Assert.True(cancelled);
			Assert.False(processor.InProgress);
			Assert.Equal(0, re.RotaData.RotaStaff.Select("ShiftID = " + early).Length);
		}

		/// <summary>
		/// A yearly date rule on 29 February skips the years without one; a yearly range over the
		/// year end holds on both sides of it in later years.
		/// </summary>
		[Fact]
		public void YearlyDateRulesComeBackEachYear()
		{
			DateTime leapDay = new DateTime(2024, 2, 29), christmas = new DateTime(2023, 12, 20);
			Rule onLeapDay = new Rule(1, RuleAppliesTo.Everyone, 1).ApplyToDate(leapDay).ApplyEveryNthYear(1, leapDay);
			Assert.Equal(new[] { false, true }, new[] { onLeapDay.DoesRuleApply(new DateTime(2025, 2, 28)), onLeapDay.DoesRuleApply(new DateTime(2028, 2, 29)) });
			Rule overChristmas = new Rule(2, RuleAppliesTo.Everyone, 1).ApplyToDateRange(christmas, new DateTime(2024, 1, 5)).ApplyEveryNthYear(1, christmas);
			// The range runs from 20 December to 5 January, so 25 December 2024 and 2 January 2025
			// fall in the next year's copy and 1 June 2025 does not.
			Assert.Equal(new[] { true, true, false }, new[] { overChristmas.DoesRuleApply(new DateTime(2024, 12, 25)),
				overChristmas.DoesRuleApply(new DateTime(2025, 1, 2)), overChristmas.DoesRuleApply(new DateTime(2025, 6, 1)) });
		}

		private static object Member(frmAutoAllocate wizard, string name)
		{
			// A misspelt field name makes GetField return null, and GetValue then throws a
			// NullReferenceException.
			return typeof(frmAutoAllocate).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
		}

		private static void Call(frmAutoAllocate wizard, string name, params object[] arguments)
		{
			// An exception thrown by the invoked handler comes out wrapped in a
			// TargetInvocationException.
			typeof(frmAutoAllocate).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, arguments);
		}

		/// <summary>
		/// Closes the message box that the wizard is about to show.
		/// </summary>
		private static void CloseMessageBox()
		{
			// The timer ticks only while messages are pumped, for example inside the message box's
			// own modal loop, so it must be started before the call that shows the box.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
					if (form.GetType().Name.Contains("MessageBox"))
					{
						timer.Stop();
						form.Close();
						return;
					}
			};
			timer.Start();
		}

		[Fact]
		public void TheWizardKeepsTheLimitsTypedForAStaffMemberAGroupAndAnEmploymentType()
		{
			int nurse = NewRole("Nurse");
			dsStaff.StaffGroupsRow group = _session.StaffEngine.StaffData.StaffGroups.NewStaffGroupsRow();
			group.Description = "Ward";
			_session.StaffEngine.StaffData.StaffGroups.AddStaffGroupsRow(group);
			NewStaff("Grouped", nurse).GroupID = group.ID;
			dsStaff.StaffRow alone = NewStaff("Alone", nurse);
			dsStaff.EmploymentCategoriesRow type = _session.StaffEngine.StaffData.EmploymentCategories.NewEmploymentCategoriesRow();
			type.Description = "Full time";
			_session.StaffEngine.StaffData.EmploymentCategories.AddEmploymentCategoriesRow(type);
			RotaEngine2 re = new RotaEngine2(Monday, Monday.AddDays(6), true, true, false, false);
			frmAutoAllocate wizard = new frmAutoAllocate(re, new TemplateEngine(re));
			wizard.Show();
			// Ticking these three boxes makes the staff calendar list groups, employment types and
			// single staff as rows.
			foreach (string box in new string[] { "chkStaffShowGroups", "chkStaffShowEC", "chkStaffShowStaff" })
				((CheckBox)Member(wizard, box)).Checked = true;
			RotaControls.CalendarMain staffSettings = (RotaControls.CalendarMain)Member(wizard, "calStaff");
			// Each ID sits at the same index as its limit, so for example the row "GR" plus the
			// group's ID gets 30 hours.
			string[] rows = { "STAFF" + alone.ID, "GR" + group.ID, "GR-1", "EC" + type.ID };
			float[] limits = { 24F, 30F, 28F, 20F };
			// The loop walks a copy of Rows, so it is unaffected if a handler changes the
			// calendar's rows; rows not named in the array are skipped.
			foreach (RotaControls.CalendarRow row in new System.Collections.ArrayList(staffSettings.Rows))
				if (Array.IndexOf(rows, row.ID) >= 0)
				{
					row[0].FloatValue = limits[Array.IndexOf(rows, row.ID)];
					Call(wizard, "calStaff_CellValueChanged", staffSettings, new RotaControls.CalendarCellEventArgs(row, 0));
				}

			// Refilling rebuilds the calendar from what the handlers stored, so equal values show
			// each limit was kept for its own row.
			Call(wizard, "FillStaffSettingsControl");
			float[] shown = new float[rows.Length];
			foreach (RotaControls.CalendarRow row in staffSettings.Rows)
				if (Array.IndexOf(rows, row.ID) >= 0)
					shown[Array.IndexOf(rows, row.ID)] = row[0].FloatValue;
			wizard.Close();
			Assert.Equal(limits, shown);
		}

		[Fact]
		public void TheWizardSavesTheShiftsAndStaffLimitsSetOnItsCalendarsAndRunsThem()
		{
			int nurse = NewRole("Nurse");
			int early = NewShift("Early", 7, 8F);
			for (int i = 0; i < 5; i++)
				NewStaff("Staff " + i, nurse);
			RotaEngine2 re = new RotaEngine2(Monday, Monday.AddDays(6), true, true, false, false);
			frmAutoAllocate wizard = new frmAutoAllocate(re, new TemplateEngine(re));
			wizard.Show();

			((RadioButton)Member(wizard, "optRequirement")).Checked = true;
			RotaControls.CalendarMain shifts = (RotaControls.CalendarMain)Member(wizard, "calShifts");
			foreach (RotaControls.CalendarRow row in shifts.Rows)
				if (row.ID == "ShiftID = " + early)
				{
					row[0].IntegerValue = 2;
					Call(wizard, "calShifts_CellValueChanged", shifts, new RotaControls.CalendarCellEventArgs(row, 0));
				}
			((RadioButton)Member(wizard, "optRoleRequirements")).Checked = true;
			RotaControls.CalendarMain roles = (RotaControls.CalendarMain)Member(wizard, "calRoles");
			foreach (RotaControls.CalendarRow row in roles.Rows)
			{
				row[0].IntegerValue = 2;
				Call(wizard, "calRoles_CellValueChanged", roles, new RotaControls.CalendarCellEventArgs(row, 0));
			}
			RotaControls.CalendarMain staffSettings = (RotaControls.CalendarMain)Member(wizard, "calStaff");
			foreach (RotaControls.CalendarRow row in staffSettings.Rows)
				if (row.ID == "")
				{
					row[0].FloatValue = 32F;
					Call(wizard, "calStaff_CellValueChanged", staffSettings, new RotaControls.CalendarCellEventArgs(row, 0));
				}
			((TextBox)Member(wizard, "txtProfileName")).Text = "Two a day";
			// The save shows a message box and Invoke blocks until it closes, so the closing timer
			// has to be running first.
			CloseMessageBox();
			Call(wizard, "cmdSave_Click", null, EventArgs.Empty);
			Call(wizard, "cmdRun_Click", null, EventArgs.Empty);
			// The run goes on while messages are pumped and clears _processor when it ends; after
			// 30 seconds the test moves on and its assertions judge whatever the run has done.
			for (DateTime until = DateTime.Now.AddSeconds(30); Member(wizard, "_processor") != null && DateTime.Now < until; )
				Application.DoEvents();
			wizard.Close();

			dsRules saved = new dsRules();
			// The working directory is the fixture's folder, so the saved profile is read from
			// there.
			saved.ReadXml(Path.Combine(Fixture.Folder, "RulesProfile.xml"));
			Assert.Equal(2, ((dsRules.RequirementsRow)saved.Requirements.Select("ShiftID = " + early)[0]).Requirement);
			// This is the 32-hour limit typed on the staff calendar above.
			Assert.Equal(32F, saved.StaffRules[0].MaxHours);
			for (DateTime date = Monday; date <= Monday.AddDays(6); date = date.AddDays(1))
				Assert.Equal(2, CountOnShift(re, date, early, nurse));
			foreach (dsRota2.StaffRow member in re.RotaData.Staff)
				Assert.True(re.RotaData.RotaStaff.Select("StaffID = " + member.ID + " AND ShiftID = " + early).Length <= 4);

			// The next week's rota runs the saved profile, picked from the wizard's list.
			RotaEngine2 next = new RotaEngine2(Monday.AddDays(7), Monday.AddDays(13), true, true, false, false);
			wizard = new frmAutoAllocate(next, new TemplateEngine(next));
			wizard.Show();
			LinkLabel profiles = (LinkLabel)Member(wizard, "linkLoad");
			// The first link is taken to be the profile just saved, the only one in this folder.
			Call(wizard, "linkLoad_LinkClicked", profiles, new LinkLabelLinkClickedEventArgs(profiles.Links[0]));
			// the role page shows the requirement that the profile keeps for the role
			Call(wizard, "wizRoles_AfterPageDisplayed", null, null);
			Assert.Equal(2, ((RotaControls.CalendarMain)Member(wizard, "calRoles")).Rows[0][0].IntegerValue);
			Call(wizard, "cmdRun_Click", null, EventArgs.Empty);
			for (DateTime until = DateTime.Now.AddSeconds(30); Member(wizard, "_processor") != null && DateTime.Now < until; )
				Application.DoEvents();
			wizard.Close();
			// The loaded profile still asks for two nurses on Early, so the next week's Monday
			// gets two.
			Assert.Equal(2, CountOnShift(next, Monday.AddDays(7), early, nurse));
		}
	}
}
