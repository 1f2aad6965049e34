/*
 * Builds a fresh session with three staff on seven-day patterns and a two-week RotaEngine2, then
 * runs the HTML, calendar and analysis exporters into a folder unique to each test instance and
 * reads their files back. The constructor's order matters: the session restarts before staff are
 * added, and the staff exist before the engine is built. Output file names are built from the
 * rota's SystemID and week or month dates, so the asserted names follow from the rota's span and
 * the first day of the week.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using RalroRa.Export;
using RalroRa.Tests.Rota;
using RotaData;
using Xunit;

namespace RalroRa.Tests.Export
{
	/// <summary>
	/// Exports a rota of three staff over two weeks through each exporter and reads back what it
	/// wrote.
	/// </summary>
	public class ExportTests : SessionTest
	{
		/// <summary>
		/// Every staff member's PatternStartDate is set to this day, so pattern day 1 falls on it
		/// and on each Monday seven days later.
		/// </summary>
		private static readonly DateTime Monday = new DateTime(2024, 3, 4);
		private readonly Session _session;
		private readonly dsStaff.StaffRow _ann;
		private readonly RotaEngine2 _re;
		/// <summary>
		/// A new GUID per instance keeps each test's output apart from any earlier run.
		/// </summary>
		private readonly string _folder = Path.Combine(Path.GetTempPath(), "export" + Guid.NewGuid().ToString("N"));

		public ExportTests(SessionFixture fixture) : base(fixture)
		{
			_session = SessionFixture.Restart();
			// With this setting the week pages and the week index are named by each week's Monday.
			_session.FirstDayOfWeek = 1;
			_ann = NewStaff("Ann", 1, 2);
			NewStaff("Bob", 3);
			NewStaff("Cat", 4, 5);
			// Monday plus 13 days covers two full weeks.
			_re = new RotaEngine2(Monday, Monday.AddDays(13), true, true, false, false);
			Directory.CreateDirectory(_folder);
			// The test host runs a shadow copy of the program, so the files shipped beside it are
			// found in the working folder, where the exporters look first.
			foreach (string shipped in new string[] {"template.htm", "staffrota.css"})
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, shipped), shipped, true);
		}

		/// <summary>
		/// A staff member working 09:00 for 8 hours on the given days of a weekly pattern.
		/// </summary>
		private dsStaff.StaffRow NewStaff(string name, params int[] workingDays)
		{
			dsStaff.StaffRow staff = _session.StaffEngine.GetNewStaff();
			staff.Firstname = name;
			staff.StartDate = Monday.AddYears(-1);
			staff.PatternStartDate = Monday;
			// The seven pattern day rows are created here, before shifts can be added to them by
			// day number.
			_session.TemplateEngine.SetupStaffDays(_session.StaffEngine.StaffData, staff, 7);
			staff.PatternLength = 7;
			foreach (int day in workingDays)
				_session.TemplateEngine.AddTimeLineItem(_session.StaffEngine.StaffData.StaffDays.FindByStaffIDDay(staff.ID, day), 9, 0, 8F, 8F, 1, DBNull.Value);
			return staff;
		}

		private string Read(string name)
		{
			return File.ReadAllText(Path.Combine(_folder, name));
		}

		[Fact]
		public void TheDialogWritesTheWeeklyPagesDayPagesAndIndexes()
		{
			frmExportOptions dialog = new frmExportOptions(_re);
			dialog.Show();
			// Only the option whose Tag is an HTMLExport is left checked, so the button runs that
			// exporter alone.
			foreach (RadioButton option in dialog.Controls["pnlTypes"].Controls)
				option.Checked = option.Tag is HTMLExport;
			dialog.Controls["txtLocation"].Text = _folder;
			((Button)dialog.Controls["cmdExport"]).PerformClick();
			dialog.Close();

			string sys = _re.SystemID;
			// The second week's page is checked. The name is the OA prefix, the week's Monday as
			// yyyyMMdd, SD and the SystemID.
			string week = Read("OA20240311SD" + sys + ".html");
			Assert.Contains("Ann", week);
			Assert.Contains("Cat", week);
			// A 09:00 start plus 8 hours is shown as this range.
			Assert.Contains("09:00 - 17:00", week);
			string index = Read("OI" + sys + ".html");
			Assert.Contains("OA20240304SD" + sys + ".html", index);
			Assert.Contains("OA20240311SD" + sys + ".html", index);
			// The index only links weeks the rota covers, so the week before its start has no
			// page.
			Assert.DoesNotContain("OA20240226SD", index);
			// Bob works pattern day 3, so the second Wednesday, Monday plus 9, has a day page
			// listing him.
			Assert.Contains("Bob", Read("ODAY20240313SD" + sys + ".html"));
			// The day index reaches the last day, Monday plus 13.
			Assert.Contains("ODAY20240317SD" + sys + ".html", Read("ODY" + sys + ".html"));
			Assert.True(File.Exists(Path.Combine(_folder, "staffrota.css")));
		}

		[Fact]
		public void TheCalendarExportWritesAMonthPagePerStaffAndTheMonthIndexes()
		{
			CalendarExport export = new CalendarExport();
			export.SetDateRange(_re.Start, _re.End);
			Assert.True(export.Export(_re, new frmExportOptions(_re), _folder));
			// A second export over the first, as the calendars are kept up to date.
			Assert.True(export.Export(_re, new frmExportOptions(_re), _folder));

			string sys = _re.SystemID;
			// Month pages are named year and month, SystemID and staff ID, separated by spaces.
			string page = Read("202403 " + sys + " " + _ann.ID + ".htm");
			// Ann's pattern day 1 falls on the 4th, so that cell holds a DIV. The 6th is pattern
			// day 3, which she does not work.
			Assert.Contains("<br>4<br><p><DIV", page);
			Assert.Contains("09:00-17:00", page);
			Assert.DoesNotContain("<br>6<br><p>", page);
			// The month index links each staff page by name. The spaces in the link are written as
			// %20.
			Assert.Contains("202403%20" + sys + "%20" + _ann.ID + ".htm\">Ann", Read("Index 202403 " + sys + ".htm"));
			Assert.Contains("Index%20202403%20" + sys + ".htm", Read("Index " + sys + ".htm"));
		}

		[Fact]
		public void TheDutyAnalysisExportWritesTheRoleAnalysisByStaff()
		{
			AnalysisExport export = new AnalysisExport();
			AnalysisExportOptions options = (AnalysisExportOptions)export.OptionsPanel;
			// The options panel starts in a state that fails validation.
			Assert.False(export.Validate());
			options.cboReportType.Text = "Role";
			options.chkByStaff.Checked = true;
			export.SetDateRange(_re.Start, _re.End);
			string file = Path.Combine(_folder, "analysis.xls");
			// This exporter is given a file path, not a folder.
			Assert.True(export.Export(_re, new frmExportOptions(_re), file));

			ISheet sheet;
			using (FileStream stream = File.OpenRead(file))
				sheet = new HSSFWorkbook(stream).GetSheetAt(0);
			Assert.Equal("Staff", sheet.GetRow(0).GetCell(0).StringCellValue);
			IRow ann = sheet.GetRow(1);
			Assert.Equal("Ann", ann.GetCell(0).StringCellValue.Trim());
			// Ann's shifts carry no role, so they fall under Unallocated.
			Assert.Equal("Unallocated", ann.GetCell(1).StringCellValue);
			// There are 4 shifts (days 1 and 2 in each of two weeks), with 4 × 8 = 32 paid hours
			// in the next column.
			Assert.Equal(4, ann.GetCell(3).NumericCellValue);
			Assert.Equal(32, ann.GetCell(4).NumericCellValue);
		}
	}
}
