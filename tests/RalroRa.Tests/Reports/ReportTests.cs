/*
 * Builds a fresh staff set in a restarted session, with one role, one pay scale, and Ann and Bob
 * on seven-day patterns. It then makes a two-week RotaEngine2 from it and checks ReportEngine's
 * tables against hand-worked figures. Each printed report goes through Pages, which prints into
 * memory, counts the pages and fails if anything was added to error.log. Some tests change the
 * rota, session options or logged-in user part way through, and the later checks depend on that
 * order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using RalroRa.Tests.Rota;
using RotaData;
using Xunit;

namespace RalroRa.Tests.Reports
{
	/// <summary>
	/// The reports over a two-week rota: Ann works 09:00-17:00 (7.5 paid hours) Monday to Friday,
	/// as a nurse on Mondays, at pay scale A (10 an hour, overtime times 1.5); Bob works Mondays
	/// and Wednesdays. Printing needs a printer (CUPS) under Mono.
	/// </summary>
	public class ReportTests : SessionTest
	{
		/// <summary>
		/// The rota starts on this day; week references such as "20240304" are this date written
		/// year, month, day.
		/// </summary>
		private static readonly DateTime Monday = new DateTime(2024, 3, 4);
		/// <summary>
		/// SessionFixture.Restart gives each test instance a session of its own, so staff, users
		/// and options set by one test do not reach another.
		/// </summary>
		private readonly Session _session;
		private readonly RotaEngine2 _re;
		private readonly ReportEngine _engine = new ReportEngine();
		private int _ann, _bob;

		/// <summary>
		/// xUnit builds a new instance for each test, so all of this setup runs again before every
		/// test.
		/// </summary>
		public ReportTests(SessionFixture fixture) : base(fixture)
		{
			_session = SessionFixture.Restart();
			_session.FirstDayOfWeek = 1;
			_session.Login("Admin", "");
			dsStaff data = _session.StaffEngine.StaffData;
			dsStaff.RolesRow role = data.Roles.NewRolesRow();
			role.ID = 1; role.Description = "Nurse"; role.ShortDescription = "N"; role.Color = 37; role.Priority = 1;
			data.Roles.AddRolesRow(role);
			dsStaff.PayScalesRow scale = data.PayScales.NewPayScalesRow();
			// Worked pay: Ann's 37.5 paid hours a week at 10 give the 375 the payroll test
			// expects, and 7.5 overtime hours at 10 × 1.5 give 112.5.
			scale.ID = 1; scale.Description = "A"; scale.PaidRate = 10; scale.OvertimeMultiplier = 1.5F;
			data.PayScales.AddPayScalesRow(scale);
			dsStaff.StaffRow ann = NewStaff("Ann", 1, 2, 3, 4, 5);
			ann.PayScaleID = 1;
			// Set as text through the row indexer. A contract of 30 against 37.5 worked leaves the
			// 7.5 overtime hours that the overtime test expects.
			ann["HrsContract"] = "30";
			_ann = ann.ID;
			_bob = NewStaff("Bob", 1, 3).ID;
			// The end is Monday plus 13, so the rota covers 14 days, two full weeks.
			_re = new RotaEngine2(Monday, Monday.AddDays(13), true, true, false, false);
			foreach (DateTime day in new[] { Monday, Monday.AddDays(7) })
				Day(_ann, day).GetRotaStaffHoursRows()[0].RoleID = 1;
		}

		private dsStaff.StaffRow NewStaff(string name, params int[] workingDays)
		{
			dsStaff.StaffRow staff = _session.StaffEngine.GetNewStaff();
			staff.CommonName = staff.Firstname = name;
			staff.Surname = "Smith";
			staff.StartDate = Monday.AddYears(-1);
			staff.PatternStartDate = Monday;
			// Makes the staff member's day rows, which FindByStaffIDDay reads below, before the
			// pattern length is set.
			_session.TemplateEngine.SetupStaffDays(_session.StaffEngine.StaffData, staff, 7);
			staff.PatternLength = 7;
			foreach (int day in workingDays)
				_session.TemplateEngine.AddTimeLineItem(_session.StaffEngine.StaffData.StaffDays.FindByStaffIDDay(staff.ID, day), 9, 0, 8F, 7.5F, 1, DBNull.Value);
			return staff;
		}

		private dsRota2.RotaStaffRow Day(int staffID, DateTime date)
		{
			// The date is looked up first and then the staff row for that day's ID. A date outside
			// the rota finds no day row and throws on .ID.
			return _re.RotaData.RotaStaff.FindByStaffIDDayID(staffID, _re.RotaData.Days.FindBydDate(date).ID);
		}

		/// <summary>
		/// Prints the report to a preview and gives its page count; nothing may go to the error log.
		/// </summary>
		private static int Pages(PrintDocument report)
		{
			// Uses a relative path, so the error log is read from the current working folder; its
			// size before printing is compared after it.
			long logged = File.Exists("error.log") ? new FileInfo("error.log").Length : 0;
			PreviewPrintController preview = new PreviewPrintController();
			report.PrintController = preview;
			// With a PreviewPrintController, Print renders each page to an in-memory image rather
			// than to a printer.
			report.Print();
			Assert.Equal(logged, File.Exists("error.log") ? new FileInfo("error.log").Length : 0);
			return preview.GetPreviewPageInfo().Length;
		}

		[Fact]
		public void RotaReportsPrintAPageAWeekWithEachDaysShifts()
		{
			dsReporting data = _engine.GetRotaReport(_re, _re.Start, _re.End, null, false);
			// Four rows are two staff members times two weeks.
			Assert.Equal(4, data.FriendlyRotaReport.Count);
			dsReporting.FriendlyRotaReportRow ann = data.FriendlyRotaReport.FindByWeekRefStaffIDGroupInfo("20240304", _ann, 0);
			dsReporting.RotaReportSubRow monday = (dsReporting.RotaReportSubRow)data.RotaReportSub.Select("RotaID = " + ann.RotaID1)[0];
			Assert.Equal("Nurse", monday.Section);
			Assert.Equal(9, monday.StartHour);
			Assert.Equal(_re.RotaData.Status.FindByStatus(-1).Description, ann.BGColor6);

			// Two pages for these reports means one page for each rota week.
			Assert.Equal(2, Pages(new RotaReports.RotaReport(_re, true, false, true, true, false)));
			Assert.Equal(2, Pages(new RotaReports.RotaReport(_re, true, false, true, false, true)));
			Assert.Equal(2, Pages(new RotaReports.RotaReportColor(_re, true, false, true, false, false, true, "GROUP")));
			Assert.Equal(2, Pages(new RotaReports.RotaReport(_re, true, false, true, false, false, "STYP", true)));
			Assert.Equal(2, Pages(new RotaReports.SectionReport(_re, true, false, false, false, null)));
			Assert.Equal(1, Pages(new RotaReports.SectionReportAlt(_re, true)));
			Assert.Equal(1, Pages(new RotaReports.PatternReport(_session.StaffEngine, true, false, true, true, false)));
			Assert.Equal(4, Pages(new RotaReports.PatternReportPreview(_session.StaffEngine, true, false, true, true, true)));
		}

		[Fact]
		public void TimesheetsTotalEachWeeksHoursAndLeaveOutPayrollUnlessShown()
		{
			// Four sheets again, one per staff member per week; sheets[0] is Ann's first week.
			dsReporting.TimesheetDataTable sheets = _engine.GetTimesheets(_re, _re.Start, _re.End, true).Timesheet;
			Assert.Equal(4, sheets.Count);
			dsReporting.TimesheetRow ann = sheets[0];
			Assert.Equal("Ann Smith|20240304", ann.GroupInfo);
			Assert.Equal(7.5, ann.Mon);
			Assert.Equal(0, ann.Sat);
			// Five days of 7.5 paid hours make 37.5 in Total and in TotalWork.
			Assert.Equal(37.5, ann.Total);
			Assert.Equal(37.5, ann.TotalWork);

			// Set before the report is built, and that report's DataSource has no Payroll column.
			_session.SetOptionState("ShowPayroll", false);
			RotaReports.TimesheetReport report = new RotaReports.TimesheetReport(_re, true);
			Assert.Equal(2, Pages(report));
			Assert.False(report.DataSource.Columns.Contains("Payroll"));
			Assert.Equal(2, Pages(new RotaReports.TimesheetReport(_re, false)));
		}

		[Fact]
		public void AttendanceAndOvertimeAddUpHoursAndPay()
		{
			// One row per staff member per week, keyed by the week reference in Group.
			DataTable weeks = _engine.PayrollReport(_re, _re.Start, _re.End, false, true, false, 0, false);
			DataRow ann = weeks.Select("[Staff Name] = 'Ann Smith' AND Group = '20240304'")[0];
			Assert.Equal(5.0, ann["Days"]);
			Assert.Equal(37.5, ann["Total Hrs"]);
			// 37.5 hours × 10 = 375.
			Assert.Equal(375.0, ann["Total Pay"]);
			Assert.Equal(2, Pages(new RalroRa.Reports.PayrollReport(_re, true, false, false, 0, false)));
			Assert.Equal(2, Pages(new RalroRa.Reports.PayrollReport(_re, true, true, false, 1, true)));
			Assert.Equal(4, Pages(new RalroRa.Reports.PayrollReport(_re, true, false, true, 2, false)));
			Assert.Equal(1, Pages(new RalroRa.Reports.PayByRole(_re, 0)));

			DataTable overtime = _engine.OvertimeReport(_re, _re.Start, _re.End);
			DataRow week = overtime.Select("[Staff Name] = 'Ann Smith'")[0];
			// 37.5 − 30 contract hours = 7.5; 7.5 × 10 × 1.5 = 112.5.
			Assert.Equal(7.5, week["Overtime Hours"]);
			Assert.Equal(112.5, week["Overtime Pay"]);
			Assert.Equal(2, Pages(new RalroRa.Reports.OvertimeReport(_re)));

			// a rota made from other staff data is not priced from this one's pay scales
			_re.RotaData.Settings[0].DataGUID = Guid.NewGuid().ToString();
			Assert.Equal(0.0, _engine.PayrollReport(_re, _re.Start, _re.End, false, true, false, 0, false).Select("[Staff Name] = 'Ann Smith'")[0]["Total Pay"]);
			Assert.Equal(0.0, _engine.OvertimeReport(_re, _re.Start, _re.End).Select("[Staff Name] = 'Ann Smith'")[0]["Overtime Pay"]);
		}

		[Fact]
		public void AReportWiderThanThePageIsShrunkToTheWidthOfThePage()
		{
			// in portrait the payroll report's columns are wider than the page
			RalroRa.Reports.PayrollReport report = new RalroRa.Reports.PayrollReport(_re, true, false, false, 0, false);
			// Portrait makes the page narrower than the report's columns, which the shrinking has
			// to handle.
			report.DefaultPageSettings.Landscape = false;
			Assert.Equal(2, Pages(report));
			Bitmap page = (Bitmap)((PreviewPrintController)report.PrintController).GetPreviewPageInfo()[0].Image;
			// The printable band runs across the preview image from the left margin to the right
			// margin.
			int left = report.DefaultPageSettings.Margins.Left, right = page.Width - report.DefaultPageSettings.Margins.Right;
			// the table lies between the rules under the report header and over the page footer,
			// which run from the first quarter of the width to the right margin; it reaches into
			// the last tenth of the width
			Func<int, bool> rule = y => page.GetPixel(left + (right - left) / 4, y).GetBrightness() < 0.9 && page.GetPixel(right - 2, y).GetBrightness() < 0.9;
			// Searches inward from both edges for the first row where both sample points are dark;
			// those rows are the rules that bound the table.
			int top = 0, bottom = page.Height - 1, ink = 0;
			while (!rule(top)) top++;
			while (!rule(bottom)) bottom--;
			// Stays three pixels inside each rule and the right margin, so the rules themselves
			// are not counted as ink.
			for (int y = top + 3; y < bottom - 3; y++)
				for (int x = right - (right - left) / 10; x < right - 3; x++)
					if (page.GetPixel(x, y).GetBrightness() < 0.5) ink++;
			// Dark pixels in the last tenth of the width show that the shrunk table still reaches
			// the right side of the page.
			Assert.NotEqual(0, ink);
		}

		[Fact]
		public void TheMailMergeNamesEachStaffMemberWithTheirPayrollID()
		{
			_session.StaffEngine.StaffData.Staff.FindByID(_bob).PayRollID = "P2";
			_session.StaffEngine.StaffData.Staff.FindByID(_bob)["county"] = "Kent";
			// Rows[1] is expected to be Bob, the second staff member added.
			DataRow bob = _engine.GetStaffMailMerge(_session.StaffEngine.StaffData).Rows[1];
			Assert.Equal(new object[] { "P2", "Bob", "Kent" }, new[] { bob["iD"], bob["name"], bob["county"] });
		}

		[Fact]
		public void CustomAnalysisCountsTheRolesShiftsAndExportsThemToExcel()
		{
			DataTable roles = _engine.CustomAnalysisReport(_re, _re.Start, _re.End, "RoleID", null, "GroupID", null, true, 0);
			DataRow nurse = roles.Select("Item = 'Nurse'")[0];
			Assert.Equal(_ann, nurse["StaffID"]);
			// Two Nurse shifts (Ann's two Mondays) of 8 hours each give 2 shifts and 16 hours.
			Assert.Equal(2.0, nurse["Shifts"]);
			Assert.Equal(16.0, nurse["Hours"]);
			Assert.Equal(1, Pages(new RalroRa.Reports.ItemizedAnalysisReport(_re, _re.Start, _re.End, "RoleID", null, "GroupID", null, false, true, true, 0, false)));

			string file = Path.Combine(Fixture.Folder, "analysis.xls");
			// Writes an .xls workbook, which NPOI's HSSF reader below opens.
			Assert.True(new RalroRa.Export.ItemizedExport().Export(file, roles));
			using (FileStream stream = File.OpenRead(file))
			{
				NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
				Assert.Equal("Item", sheet.GetRow(0).GetCell(roles.Columns.IndexOf("Item")).StringCellValue);
				// LastRowNum is zero-based, so with the header on row 0 it equals the number of
				// data rows.
				Assert.Equal(roles.Rows.Count, sheet.LastRowNum);
			}
		}

		[Fact]
		public void AnalysisReportsListEachStaffMembersRolesAndTemplates()
		{
			DataTable roles = _engine.ForAnalysisReport(_engine.RoleAnalysis(_re, _re.Start, _re.End, false), "ROLE_NAME", _re);
			DataRow nurse = roles.Select("STAFF_ID = " + _ann + " AND ROLE_NAME = 'Nurse'")[0];
			Assert.Equal(2, nurse["NO_OF_DAYS"]);
			Assert.Equal(16.0, nurse["NO_OF_HOURS"]);
			// The row with no role name is Ann's subtotal, 10 days × 8 = 80 hours. The grand total
			// of 112 is Ann's 10 days plus Bob's 4, each 8 hours.
			Assert.Equal(80.0, roles.Select("STAFF_ID = " + _ann + " AND ROLE_NAME IS NULL")[0]["NO_OF_HOURS"]);
			DataRow total = roles.Select("STAFF_ID IS NULL AND ROLE_NAME IS NULL")[0];
			Assert.Equal(new object[] { 112.0, 28 }, new[] { total["NO_OF_HOURS"], total["NO_OF_DAYS"] });
			DataRow working = _engine.StatusAnalysis(_re, _re.Start, _re.End, false).Select("StaffID = " + _ann + " AND Status = 1")[0];
			// Ten scheduled days are Ann's weekdays over two weeks, again at 8 hours each.
			Assert.Equal(10, working["Scheduled To Work"]);
			Assert.Equal(80.0, working["Hours"]);
			Assert.Equal(1, Pages(new RotaReports.AnalysisReport(_re, RotaReports.AnalysisReport.AnalType.Role, true)));
			Assert.Equal(1, Pages(new RotaReports.AnalysisReport(_re, RotaReports.AnalysisReport.AnalType.Template, false)));
			Assert.Equal(1, Pages(new RotaReports.AnalysisReport(_re, RotaReports.AnalysisReport.AnalType.Status, false)));
			// The role report is printed again with this option on, and it must still fit on one
			// page.
			_session.SetOptionState(RotaReports.GenericDefines.OPT_DURATION_TIMES, true);
			Assert.Equal(1, Pages(new RotaReports.AnalysisReport(_re, RotaReports.AnalysisReport.AnalType.Role, true)));

			// a day kept under its template's string, the export's staff and period columns
			dsRota2.RotaStaffRow bobsMonday = Day(_bob, Monday);
			// With the shift cleared, the day carries only the string "DT_7", and TemplateAnalysis
			// counts it under TemplateID 7.
			bobsMonday.SetShiftIDNull();
			bobsMonday.TemplateID = "DT_7";
			Assert.Equal(1, _engine.TemplateAnalysis(_re, _re.Start, _re.End, false).Select("TemplateID = 7 AND StaffID = " + _bob)[0]["No. Template"]);
			// Set on the rota's own staff copy; the export gives it back as the text "4".
			_re.RotaData.Staff.FindByID(_ann).GroupID = 4;
			DataRow annsMonday = _engine.CompleteAnalysisExport(_re, Monday, Monday).Select("[Staff ID] = '" + _ann + "'")[0];
			Assert.Equal(new object[] { "4", "Nurse" }, new[] { annsMonday["Group ID"], annsMonday["Period Role"] });
		}

		[Fact]
		public void TheSkillSearchFindsWhoIsAllocatedAvailableOrOff()
		{
			DataTable found = _engine.SkillAvailability(_re, Monday, Monday.AddDays(1), 1, "-10", false, false);
			Func<int, DateTime, RalroRa.frmSkillSearch.AvailabilityType> standing = (staff, day) =>
				(RalroRa.frmSkillSearch.AvailabilityType)found.Select("StaffID = " + staff + " AND Date = #" + day.ToString("MM/dd/yyyy") + "#")[0]["OrderBy"];
			// Ann holds role 1 on Monday. Bob works Monday with no role and has no Tuesday shift,
			// which gives the three standings checked.
			Assert.Equal(RalroRa.frmSkillSearch.AvailabilityType.Allocated, standing(_ann, Monday));
			Assert.Equal(RalroRa.frmSkillSearch.AvailabilityType.Available, standing(_bob, Monday));
			Assert.Equal(RalroRa.frmSkillSearch.AvailabilityType.NotAvailable, standing(_bob, Monday.AddDays(1)));
			Assert.Equal(2, Pages(new RalroRa.Reports.AvailabilityReport(_re, Monday, Monday.AddDays(1), 1, "-10", true)));

			// on a partial rota of Ann, only Bob is listed from off the rota
			RotaEngine2 partial = new RotaEngine2(Monday, Monday, true, true, true, false);
			dsRota2.InclusionRow inclusion = partial.RotaData.Inclusion.NewInclusionRow();
			inclusion.StaffID = _ann;
			partial.RotaData.Inclusion.AddInclusionRow(inclusion);
			// Brings the partial rota's data in line with its new Inclusion row.
			partial.SynchroniseForNewStaff();
			found = _engine.SkillAvailability(partial, Monday, Monday, 1, "-10", true, false);
			// Each of Ann and Bob appears exactly once in the results.
			Assert.Single(found.Select("StaffID = " + _ann));
			Assert.Single(found.Select("StaffID = " + _bob));
		}

		[Fact]
		public void StaffLevelsCountWhoIsAtWorkEachHour()
		{
			DataTable levels = _engine.GetStaffLevelInfo(_re, _re.Start, _re.End, ReportEngine.StaffLevelReportType.LevelsByDate, null, 8, 18).Tables[ReportEngine.STAFF_LEVEL_DATA];
			// Rows are keyed by date. Column 1 is the 08:00 hour, so column 2 is 09:00, when Ann
			// and Bob both work on Monday.
			DataRow monday = levels.Rows.Find(Monday);
			Assert.Equal(0.0, monday[1]);
			Assert.Equal(2.0, monday[2]);
			Assert.Equal(1.0, levels.Rows.Find(Monday.AddDays(1))[2]);
			Assert.Equal(1, Pages(new RalroRa.Reports.StaffLevelReport(_re, _re.Start, _re.End, null, 8, 18)));
			Assert.Equal(2, Pages(new RalroRa.Reports.HalfHourlyLevels(_re, _re.Start, _re.End, null, 8, 18)));
			Assert.Equal(2, Pages(new RalroRa.Reports.HourlyRota(_re, false)));
			Assert.Equal(2, Pages(new RalroRa.Reports.HourlyRota(_re, true)));

			// Ann on Tuesday 09:10-11:05: hour 10 is worked through, hour 11 only its first quarter
			dsRota2.RotaStaffHoursRow tuesday = Day(_ann, Monday.AddDays(1)).GetRotaStaffHoursRows()[0];
			tuesday.StartMinute = 10;
			// 115 minutes as hours; from 09:10 this ends at 11:05.
			tuesday.Hours = 115 / 60F;
			DataRow hourly = _engine.GetStaffLevelInfo(_re, _re.Start, _re.End, ReportEngine.StaffLevelReportType.LevelsByDate, null, 8, 18).Tables[ReportEngine.STAFF_LEVEL_DATA].Rows.Find(Monday.AddDays(1));
			Assert.Equal(new object[] { 1.0, 1.0, 0.25 }, new[] { hourly[2], hourly[3], hourly[4] });
			DataRow halfHourly = _engine.GetStaffLevelInfo(_re, _re.Start, _re.End, ReportEngine.StaffLevelReportType.LevelsByDateHalfHourly, null, 8, 18).Tables[ReportEngine.STAFF_LEVEL_DATA].Rows.Find(Monday.AddDays(1));
			// The half-hour columns run from 08:00, so columns 5 to 8 are 10:00, 10:30, 11:00 and
			// 11:30. The 11:00 slot gets 5 of its 30 minutes.
			Assert.Equal(new object[] { 1.0, 1.0, 5 / 30.0, 0.0 }, new[] { halfHourly[5], halfHourly[6], halfHourly[7], halfHourly[8] });
		}

		[Fact]
		public void StaffCalendarAndSummaryListEachStaffMembersDays()
		{
			System.Collections.ArrayList annOnly = new System.Collections.ArrayList { _ann };
			DataSet calendar = _engine.StaffCalendar(_re, _re.Start, _re.End, annOnly, false, true);
			// Ten rows, as many as Ann's working days in the two weeks.
			Assert.Equal(10, calendar.Tables[1].Rows.Count);
			// The key joins the staff ID and the year and month with a slash.
			Assert.Equal(_ann + "/202403", calendar.Tables[0].Rows[0][0]);
			// Selects the row whose week starts on the first Monday; its work hours are that
			// week's 37.5.
			Assert.Equal(37.5F, calendar.Tables[0].Select("day1 = #2024-03-04#")[0]["TotalWorkHours"]);
			Assert.Equal(1, Pages(new RalroRa.Reports.StaffCalendarReport(_re, _re.Start, _re.End, annOnly, false, true)));
			Assert.Equal(2, Pages(new RalroRa.Reports.StaffSummaryReport(_re, _re.Start, _re.End, null)));
		}

		[Fact]
		public void PayInformationIsOfferedOnlyToPayUsersOfTheRotasOwnStaffData()
		{
			dsStaff.UsersDataTable users = _session.StaffEngine.StaffData.Users;
			dsStaff.UsersRow clerk = users.NewUsersRow();
			clerk.Username = "Clerk"; clerk.Password = ""; clerk.UserLevel = 24;
			users.AddUsersRow(clerk);
			foreach (string user in new[] { "Admin", "Clerk" })
			{
				// Login returns success; the options form is built after each login, so it reads
				// that user's rights.
				Assert.True(_session.Login(user, ""));
				RalroRa.frmAnalysisReportOptions options = new RalroRa.frmAnalysisReportOptions(_re);
				options.Show();
				// Find with true searches nested containers as well. Only Admin is expected to see
				// the pay checkbox.
				Assert.Equal(user == "Admin", options.Controls.Find("chkPayInfo", true)[0].Visible);
				options.Close();
			}
		}

		[Fact]
		public void ThePrintedWindowShowsWhatTheWindowShows()
		{
			using (Form window = new Form())
			{
				window.BackColor = Color.Blue;
				Panel grid = new Panel();
				grid.BackColor = Color.Red;
				grid.SetBounds(10, 10, 50, 50);
				window.Controls.Add(grid);
				window.Show();
				// Pumps messages a few times with short pauses so the window and panel have
				// painted before they are captured.
				for (int i = 0; i < 10; i++)
				{
					Application.DoEvents();
					System.Threading.Thread.Sleep(20);
				}
				PrintDocument print = new v4HelperControls.ScreenPrint(window);
				Assert.Equal(1, Pages(print));
				Bitmap page = (Bitmap)((PreviewPrintController)print.PrintController).GetPreviewPageInfo()[0].Image;
				int left = print.DefaultPageSettings.Margins.Left, top = print.DefaultPageSettings.Margins.Top;
				// The panel covers 10 to 60 from the window's corner, so 20 in from the margins
				// falls on red and 100 in falls on the blue form.
				Assert.Equal(Color.Red.ToArgb(), page.GetPixel(left + 20, top + 20).ToArgb());
				Assert.Equal(Color.Blue.ToArgb(), page.GetPixel(left + 100, top + 100).ToArgb());
			}
		}
	}
}
