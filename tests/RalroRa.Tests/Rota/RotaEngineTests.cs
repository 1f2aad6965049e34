/*
 * Creates staff in a restarted session and checks how RotaEngine2 lays their patterns onto rota
 * days, resets edited days and applies file passwords. It also checks how TemplateEngine adds,
 * edits, splits and deletes timeline items and applies statuses and templates. Each test creates
 * its staff before building the engine it checks. Day finds a staff member's rota day by date, and
 * ShiftHours sums that day's timeline rows. Saved files go to the fixture's shared folder, so each
 * test uses its own file name.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using RotaData;
using Xunit;

namespace RalroRa.Tests.Rota
{
	public class RotaEngineTests : SessionTest
	{
		private static readonly DateTime Monday = new DateTime(2024, 3, 4);
		private readonly Session _session;

		public RotaEngineTests(SessionFixture fixture) : base(fixture)
		{
			_session = SessionFixture.Restart();
			_session.FirstDayOfWeek = 1;
		}

		/// <summary>
		/// A new staff member, as the staff list makes one, working 09:00 for 8 hours on the
		/// given days of a pattern that starts on a Monday.
		/// </summary>
		private dsStaff.StaffRow NewStaff(string name, int patternLength, params int[] workingDays)
		{
			dsStaff.StaffRow staff = _session.StaffEngine.GetNewStaff();
			staff.CommonName = name;
			staff.StartDate = Monday.AddYears(-1);
			// The pattern starts a week before the rota, so for a 14-day pattern the rota's first
			// week is pattern days 8 to 14 and its second week is days 1 to 7.
			staff.PatternStartDate = Monday.AddDays(-7);
			_session.TemplateEngine.SetupStaffDays(_session.StaffEngine.StaffData, staff, patternLength);
			staff.PatternLength = patternLength;
			foreach (int day in workingDays)
				_session.TemplateEngine.AddTimeLineItem(_session.StaffEngine.StaffData.StaffDays.FindByStaffIDDay(staff.ID, day), 9, 0, 8F, 7.5F, 1, DBNull.Value);
			return staff;
		}

		private static dsRota2.RotaStaffRow Day(RotaEngine2 re, int staffID, DateTime date)
		{
			// The day is found through the Days row for the date, whose ID is the key together
			// with the staff ID.
			return re.RotaData.RotaStaff.FindByStaffIDDayID(staffID, re.RotaData.Days.FindBydDate(date).ID);
		}

		private static float ShiftHours(RotaEngine2 re, int staffID, DateTime date)
		{
			float hours = 0;
			// Total hours are summed, not paid hours. A day with no rows gives 0.
			foreach (dsRota2.RotaStaffHoursRow row in Day(re, staffID, date).GetRotaStaffHoursRows()) hours += row.Hours;
			return hours;
		}

		private string SaveAndReopen(RotaEngine2 re, string name)
		{
			string file = Path.Combine(Fixture.Folder, name);
			// The file is only saved here. Each caller opens the returned path with RotaEngine2.
			new FileManager().SaveRota(re.RotaData, file);
			return file;
		}

		/// <summary>
		/// Answers the rota password dialog that opening a file is about to show.
		/// </summary>
		private static void AnswerPassword(string password)
		{
			// A Windows Forms timer ticks through the message loop, which keeps running while the
			// modal password dialog is shown. This lets it reach a dialog that the RotaEngine2
			// constructor opens and waits on.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
					if (form is frmRotaPassword)
					{
						// The timer stops first, so the dialog is answered only once.
						timer.Stop();
						form.Controls["txtPassword"].Text = password;
						((Button)form.Controls["cmdOK"]).PerformClick();
						return;
					}
			};
			// The timer must start before the call that shows the dialog, because that call blocks
			// until the dialog closes.
			timer.Start();
		}

		[Fact]
		public void ANewRotaGetsThePatternsShiftsOnTheRightDays()
		{
			dsStaff.StaffRow weekdays = NewStaff("Weekdays", 7, 1, 2, 3, 4, 5);
			dsStaff.StaffRow fortnight = NewStaff("Fortnight", 14, 2, 9, 10);
			RotaEngine2 re = new RotaEngine2(Monday, Monday.AddDays(13), true, true, false, false);

			Assert.Equal(Monday, re.Start);
			Assert.Equal(Monday.AddDays(13), re.End);
			Assert.True(re.Syncronised && re.GUIDMatch && re.CanRead && !re.ReadOnly);
			// The staff data keeps a colour by its number in the colour list, the rota by its name.
			Assert.Equal("LightGreen", re.RotaData.Status.FindByStatus(1).BGColor);
			Assert.Equal(8F, ShiftHours(re, weekdays.ID, Monday));
			// Monday plus 11 is the second Friday, pattern day 5.
			Assert.Equal(8F, ShiftHours(re, weekdays.ID, Monday.AddDays(11)));
			// Pattern day 6 is not worked, so that day gets status -1 and no timeline rows.
			Assert.Equal(-1, Day(re, weekdays.ID, Monday.AddDays(5)).Status);
			Assert.Equal(0F, ShiftHours(re, weekdays.ID, Monday.AddDays(5)));
			Assert.Equal(7.5F, Day(re, weekdays.ID, Monday).ForecastHours);
			// The pattern started a week before the rota, so the rota's first week is its second.
			Assert.Equal(0F, ShiftHours(re, fortnight.ID, Monday));
			Assert.Equal(8F, ShiftHours(re, fortnight.ID, Monday.AddDays(1)));
			Assert.Equal(8F, ShiftHours(re, fortnight.ID, Monday.AddDays(2)));
			// Day keeps the pattern day number. The first Wednesday is day 10 of the fortnight.
			Assert.Equal(10, Day(re, fortnight.ID, Monday.AddDays(2)).Day);
			// Monday plus 8 is pattern day 2 of the next cycle, which is worked. Monday plus 9 is
			// day 3, which is not.
			Assert.Equal(8F, ShiftHours(re, fortnight.ID, Monday.AddDays(8)));
			Assert.Equal(0F, ShiftHours(re, fortnight.ID, Monday.AddDays(9)));

			// With the third flag set, the rota is partial and starts with no staff. Staff are
			// added through Inclusion rows and SynchroniseForNewStaff.
			RotaEngine2 partial = new RotaEngine2(Monday, Monday.AddDays(13), true, true, true, false);
			Assert.True(partial.IsPartialRota);
			Assert.Equal(0, partial.RotaData.Staff.Count);
			dsRota2.InclusionRow inclusion = partial.RotaData.Inclusion.NewInclusionRow();
			inclusion.StaffID = weekdays.ID;
			inclusion.FixedPatterns = true;
			partial.RotaData.Inclusion.AddInclusionRow(inclusion);
			partial.SynchroniseForNewStaff();
			Assert.Equal(1, partial.RotaData.Staff.Count);
			Assert.Equal(8F, ShiftHours(partial, weekdays.ID, Monday));
		}

		[Fact]
		public void ResetToShiftPatternUndoesAnEditedDay()
		{
			dsStaff.StaffRow staff = NewStaff("Reset", 7, 1, 2, 3, 4, 5);
			RotaEngine2 re = new RotaEngine2(Monday, Monday.AddDays(6), true, true, false, false);
			TemplateEngine te = new TemplateEngine(re);
			dsRota2.RotaStaffRow monday = Day(re, staff.ID, Monday);
			// Monday's first item is moved to a 06:00 start and 12 hours, so the day is no longer
			// default.
			te.EditTimeLineItem(monday.GetRotaStaffHoursRows()[0], 6, 0, 12F, 0F, 1, null);
			te.SetDayStatus(Day(re, staff.ID, Monday.AddDays(1)), -1);
			Assert.False(monday.IsDefault);

			// With no staff ID, the reset still reaches this staff member's Monday. Tuesday lies
			// outside the range and keeps its -1 status.
			re.ResetToShiftPattern(Monday, Monday, null);
			Assert.True(monday.IsDefault);
			Assert.Equal(9, monday.GetRotaStaffHoursRows()[0].StartHour);
			Assert.Equal(8F, ShiftHours(re, staff.ID, Monday));
			Assert.Equal(0F, ShiftHours(re, staff.ID, Monday.AddDays(1)));

			// Giving the staff ID over the whole week restores Tuesday's pattern shift.
			re.ResetToShiftPattern(Monday, Monday.AddDays(6), staff.ID);
			Assert.Equal(8F, ShiftHours(re, staff.ID, Monday.AddDays(1)));
		}

		[Fact]
		public void ARotaWithPasswordsNeedsThemToReadAndToWrite()
		{
			NewStaff("Secret", 7, 1);
			RotaEngine2 re = new RotaEngine2(Monday, Monday.AddDays(6), true, true, false, false);
			re.RotaData.Settings[0].ReadPassword = "read";
			re.RotaData.Settings[0].WritePassword = "write";
			// These two flags decide what a reader opening the file with the read password may do:
			// update statuses, but not change timelines.
			re.RotaData.Settings[0].GlobalStatus = true;
			re.RotaData.Settings[0].GlobalTimelines = false;
			string file = SaveAndReopen(re, "secret.ors");

			AnswerPassword("wrong");
			// A wrong password leaves the engine unreadable rather than throwing.
			Assert.False(new RotaEngine2(file).CanRead);

			AnswerPassword("read");
			RotaEngine2 reader = new RotaEngine2(file);
			Assert.True(reader.CanRead);
			Assert.True(reader.CanUpdateStatus);
			Assert.False(reader.CanChangeTimelines);

			AnswerPassword("write");
			RotaEngine2 writer = new RotaEngine2(file);
			Assert.True(writer.CanRead && writer.CanChangeTimelines && !writer.ReadOnly);
		}

		[Fact]
		public void TimelineItemsAreAddedEditedAndSplit()
		{
			// No working days are given, so Monday starts at status -1.
			dsStaff.StaffRow staff = NewStaff("Timeline", 7);
			RotaEngine2 re = new RotaEngine2(Monday, Monday.AddDays(6), true, true, false, false);
			TemplateEngine te = new TemplateEngine(re);
			dsRota2.RotaStaffRow day = Day(re, staff.ID, Monday);
			Assert.Equal(-1, day.Status);

			// The shift runs from 08:30 for 8 hours with 7 paid, so 1 hour is unpaid. Adding it
			// clears the day's status, and the forecast becomes 7.
			te.AddTimeLineItem(day, 8, 30, 8F, 7F, 1, DBNull.Value);
			Assert.True(day.IsStatusNull());
			dsRota2.RotaStaffHoursRow item = day.GetRotaStaffHoursRows()[0];
			Assert.Equal(1F, item.UnpaidHours);
			Assert.Equal(7F, day.ForecastHours);

			// Here the fifth argument gives unpaid hours: 6 hours less 0.5 gives 5.5 paid. Passing
			// null as the last argument clears the role.
			te.EditTimeLineItem(item, 9, 0, 6F, 0.5F, 1, null);
			Assert.Equal(5.5F, item.PaidHours);
			Assert.True(item.IsRoleIDNull());

			// Splitting the 6-hour item at 09:00 gives 09:00 and 12:00 halves of 3 hours each. The
			// forecast stays 5.5.
			te.SplitTimeLineItem(item);
			// The rows come back as DataRows, so the values are read by column name.
			DataRow[] halves = te.PublicGetRealHoursForDay(day);
			Assert.Equal(2, halves.Length);
			Assert.Equal(9, halves[0]["StartHour"]);
			Assert.Equal(12, halves[1]["StartHour"]);
			Assert.Equal(3F, halves[1]["Hours"]);
			Assert.Equal(5.5F, day.ForecastHours);

			te.DeleteTimeLineItem(halves[1]);
			Assert.Single(day.GetRotaStaffHoursRows());
		}

		[Fact]
		public void DayStatusesAndTemplatesChangeARotaDay()
		{
			dsStaff data = _session.StaffEngine.StaffData;
			dsStaff.DayTemplatesRow early = data.DayTemplates.NewDayTemplatesRow();
			early.Description = "Early";
			data.DayTemplates.AddDayTemplatesRow(early);
			dsStaff.DayTemplateHoursRow hours = data.DayTemplateHours.NewDayTemplateHoursRow();
			hours.DayTemplatesRow = early;
			hours.StartHour = 6;
			hours.StartMinute = 0;
			hours.Hours = 6F;
			hours.UnpaidHours = 0F;
			hours.Status = 1;
			data.DayTemplateHours.AddDayTemplateHoursRow(hours);
			dsStaff.WorkingWeekTemplatesRow week = data.WorkingWeekTemplates.NewWorkingWeekTemplatesRow();
			week.Description = "Two earlies";
			// The pattern is a comma list with one entry per day: day 1 gets Early, day 2 is
			// empty, day 3 gets Early and day 4 gets status -1. Worked through below: Monday gives
			// 6 hours, Tuesday keeps its 8-hour pattern shift, Wednesday gives 6 hours and
			// Thursday is off.
			week.Pattern = early.ID + ",," + early.ID + ",-1";
			data.WorkingWeekTemplates.AddWorkingWeekTemplatesRow(week);

			dsStaff.StaffRow staff = NewStaff("Templates", 7, 1, 2, 3, 4);
			RotaEngine2 re = new RotaEngine2(Monday, Monday.AddDays(6), true, true, false, false);
			TemplateEngine te = new TemplateEngine(re);

			// Status -1 removes the day's timeline rows.
			te.SetDayStatus(Day(re, staff.ID, Monday), -1);
			Assert.Empty(Day(re, staff.ID, Monday).GetRotaStaffHoursRows());

			// Friday is not in the 1-to-4 pattern, so it starts at -1. The day template clears
			// that status, records the template in ShiftID and adds a 06:00 shift.
			te.ApplyDayTemplate(early.ID, Day(re, staff.ID, Monday.AddDays(4)));
			Assert.True(Day(re, staff.ID, Monday.AddDays(4)).IsStatusNull());
			Assert.Equal(early.ID, Day(re, staff.ID, Monday.AddDays(4)).ShiftID);
			Assert.Equal(6, Day(re, staff.ID, Monday.AddDays(4)).GetRotaStaffHoursRows()[0].StartHour);

			te.ApplyWeekTemplate(re.RotaData.RotaStaff, staff.ID, RotaEngine2.WeekRef(Monday, 1), week.ID);
			// Monday had been set to -1, and the week template puts Early back on it.
			Assert.Equal(6F, ShiftHours(re, staff.ID, Monday));
			Assert.Equal(8F, ShiftHours(re, staff.ID, Monday.AddDays(1)));
			Assert.Equal(6F, ShiftHours(re, staff.ID, Monday.AddDays(2)));
			Assert.Equal(-1, Day(re, staff.ID, Monday.AddDays(3)).Status);
		}
	}
}
