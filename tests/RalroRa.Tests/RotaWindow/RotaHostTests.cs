/*
 * Opens frmRotaHost windows over a test rota and checks view switching, drawing in every view,
 * sort and split, saving, discarding, locking, closing, status painting, synchronising, the column
 * menu, and the working-days and diary windows. Dialogs and message boxes are answered by handlers
 * set before the call that opens them. After DoEvents lets pending painting run, HandlerError must
 * still be null. Grid searches a window's controls for the calendar grid whose rows the checks
 * read.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalroRa.Tests.Rota;
using RotaData;
using Xunit;
using ZalveRen;

namespace RalroRa.Tests.RotaWindow
{
	public class RotaHostTests : RotaWindowTest
	{
		public RotaHostTests(SessionFixture fixture) : base(fixture) { }

		[Fact]
		public void ViewsSwitchOnTheShownPeriodAndResetCoversIt()
		{
			RotaEngine2 re = NewRota();
			frmRotaHost host = Open(re);
			// The window is moved to the second week, so Reset below covers only that week.
			host.SetDate(Monday.AddDays(7));
			host.RolesView = true;
			Assert.True(host.RolesView);
			host.StatusView = true;
			// Turning on the status view turns off the roles view.
			Assert.True(host.StatusView && !host.RolesView);
			host.StatusView = false;
			Assert.False(host.StatusView || host.RolesView);

			host.TemplateEngine.SetDayStatus(Day(re, Ann, Monday), -1);
			host.TemplateEngine.SetDayStatus(Day(re, Ann, Monday.AddDays(7)), -1);
			host.Reset();
			Assert.Equal(-1, Day(re, Ann, Monday).Status);
			// Reset restores only the shown week, so the first Monday keeps -1. ResetAll then
			// covers the whole rota.
			Assert.True(Day(re, Ann, Monday.AddDays(7)).IsStatusNull());
			host.ResetAll();
			Assert.True(Day(re, Ann, Monday).IsStatusNull());
			host.Dispose();
		}

		[Fact]
		public void EveryViewDrawsWithEachPeriodSortAndSplit()
		{
			frmRotaHost host = Open(NewRota());
			host.TemplateEngine.ApplySectionID(Day(host.RotaEngine, Bob, Monday), RoleID);
			// Splitting uses this subset of sorts, while sorting below tries every value of the
			// enum.
			RotaStaffSort[] splits = { RotaStaffSort.None, RotaStaffSort.EmploymentCategory, RotaStaffSort.PayScale,
				RotaStaffSort.StaffGroup, RotaStaffSort.StaffGroupDefault, RotaStaffSort.Role, RotaStaffSort.Status };
			foreach (int days in new int[] { 1, 14 })
			{
				host.DaysShown = days;
				// Each option is on for the one-day pass and flipped for the 14-day pass, so each
				// is drawn both ways.
				host.AttendanceView = days == 1;
				bool on = days == 1;
				host.BasicCaption = host.ShiftCaption = host.RolesViewCaption = host.HighlightRoles = host.AllowedRoles = on;
				host.AdvancedCaption = host.RoleColor = host.AllRoleColors = host.HideRoleLevelGraphs = !on;
				host.ShowRuler = host.ShowGraphs = host.MixedColorMode = host.RolesViewNames = host.HideUnusedRoles = on;
				foreach (RotaStaffSort sort in Enum.GetValues(typeof(RotaStaffSort)))
				{
					host.SortBy = sort;
					host.Refresh();
				}
				host.RolesView = true;
				foreach (RotaStaffSort split in splits)
				{
					host.SplitBy = split;
					// Flipping the status view on each split draws both the status and roles
					// views.
					host.StatusView = !host.StatusView;
					host.Refresh();
				}
				host.RolesView = true;
				// The roles view is set on and then off, so the month view below starts without
				// it.
				host.RolesView = !host.RolesView;
			}
			host.CalendarMonthView = true;
			host.Refresh();
			Application.DoEvents();
			Assert.True(host.CalendarMonthView && !host.RolesView);
			Assert.Null(HandlerError);
			// sorted by payroll ID, each staff row is captioned with it
			host.RotaEngine.RotaData.Staff.FindByID(Ann.ID).PayRollID = "P1";
			host.SortBy = RotaStaffSort.PayRollID;
			host.Refresh();
			// Sorting by payroll ID captions each row as the payroll ID, a dash, then the name.
			Assert.Contains(Grid(host).Rows.Cast<RotaControls.CalendarRow>(), row => row.Name == "P1 - Ann");
			host.Dispose();
		}

		[Fact]
		public void SaveWritesTheWindowsChangesDiscardDropsThemAndALockedWindowSavesNone()
		{
			string file = Path.Combine(Fixture.Folder, "host.ors");
			new FileManager().SaveRota(NewRota().RotaData, file);
			frmRotaHost host = Open(new RotaEngine2(file));
			// Opening the saved file puts it in the first recent-file slot.
			Assert.Equal(file, Session.GetMRU(1));
			host.TemplateEngine.SetDayStatus(Day(host.RotaEngine, Bob, Monday), -1);
			host.Save();
			Assert.False(host.RotaEngine.Dirty);
			// A fresh engine reads the file from disk, proving that Save wrote the change.
			Assert.Equal(-1, Day(new RotaEngine2(file), Bob, Monday).Status);

			host.TemplateEngine.SetDayStatus(Day(host.RotaEngine, Bob, Monday.AddDays(2)), -1);
			// Yes answers the discard confirmation, so the unsaved change is dropped.
			AnswerMessageBox(DialogResult.Yes);
			host.Discard();
			Assert.True(Day(host.RotaEngine, Bob, Monday.AddDays(2)).IsStatusNull());

			host.Lock();
			// A locked window's Save writes nothing, so the file keeps Tuesday's original status.
			host.TemplateEngine.SetDayStatus(Day(host.RotaEngine, Bob, Monday.AddDays(1)), -1);
			host.Save();
			Assert.True(Day(new RotaEngine2(file), Bob, Monday.AddDays(1)).IsStatusNull());
			host.Dispose();
		}

		[Fact]
		public void ClosingAChangedRotaAsksAndCancelKeepsTheWindow()
		{
			frmRotaHost host = Open(NewRota());
			host.TemplateEngine.SetDayStatus(Day(host.RotaEngine, Bob, Monday), -1);
			// Cancel at the save prompt keeps the window open. No closes it without saving and
			// disposes it.
			AnswerMessageBox(DialogResult.Cancel);
			host.Close();
			Assert.False(host.IsDisposed);
			AnswerMessageBox(DialogResult.No);
			host.Close();
			Assert.True(host.IsDisposed);
		}

		[Fact]
		public void AnActiveStatusPaintsTheClickedDayAndClearingItRestoresTheView()
		{
			frmRotaHost host = Open(NewRota());
			host.ActiveTimeLine = true;
			host.RoleColor = true;
			host.ActiveStatus = -1;
			// Setting an active status turns off role colouring and the active timeline. Clearing
			// it restores both.
			Assert.False(host.RoleColor || host.ActiveTimeLine);
			host.WholeDayStatus = true;
			dsRota2.RotaStaffRow day = Day(host.RotaEngine, Ann, Monday);
			// With WholeDayStatus on, a click sets the whole day to the active status.
			Assert.True(host.TemplateEngine.ProcessClick(day, host));
			Assert.Equal(-1, day.Status);
			host.ActiveStatus = null;
			Assert.True(host.RoleColor && host.ActiveTimeLine);
			// The views paint statuses and roles by colour name.
			Assert.Equal("LightGreen", host.RotaEngine.RotaData.Status.FindByStatus(1).BGColor);
			Assert.Equal("LightBlue", host.RotaEngine.RotaData.Roles.FindByID(RoleID).Color);
			host.Dispose();
		}

		[Fact]
		public void APlannedDayShowsTheAttendanceBoxThatTheAttendanceMenuHangsOn()
		{
			frmRotaHost host = Open(NewRota());
			host.AttendanceView = true;
			host.Refresh();
			RotaControls.CalendarRow ann = Grid(host).Rows[Day(host.RotaEngine, Ann, Monday).StaffRow.RowIndex];
			// Values are indexed by day from the shown start. Day 0 is planned and has an
			// attendance box, and day 5 has none.
			Assert.NotNull(ann.Values[0].SecondaryStatus);
			Assert.Null(ann.Values[5].SecondaryStatus);
			host.Dispose();
		}

		[Fact]
		public void SynchronisingAsksFirstAndARefusalFailsOnlyWhenTheRotaIsToClose()
		{
			frmRotaHost host = Open(NewRota());
			Answer<frmSynchroniseDialog>(dlg => dlg.Cancel.PerformClick());
			// If the user refuses, the call fails only when the first argument is true. Accepting
			// succeeds either way.
			Assert.False(host.RotaEngine.ValidateAndSynchronise(true, host));
			Answer<frmSynchroniseDialog>(dlg => dlg.Cancel.PerformClick());
			Assert.True(host.RotaEngine.ValidateAndSynchronise(false, host));
			Answer<frmSynchroniseDialog>(dlg => dlg.AcceptButton.PerformClick());
			Assert.True(host.RotaEngine.ValidateAndSynchronise(true, host));
			host.Dispose();
		}

		[Fact]
		public void TheColumnMenuClosesADayForEveryoneAndTakesItsComments()
		{
			RotaEngine2 re = NewRota();
			RotaColumnMenu menu = new RotaColumnMenu(false);
			// Column index 3 with Monday as the base reaches Monday plus 2, so these indexes count
			// from 1.
			RotaControls.ZoningColumn column = new RotaControls.ZoningColumn("3", 3);
			column.AllowEditing = true;
			menu.QueuedParameters = new ColumnMenuParameters(column, re, Monday, Session);
			menu.MainMenu = new MenuItem();
			// The popup handler fills MainMenu. Item 1 closes the day, and item 0 takes its
			// comments.
			menu.MainMenuPopup(menu.MainMenu, EventArgs.Empty);

			menu.MainMenu.MenuItems[1].PerformClick();

			Assert.True(column.Closed);
			Assert.False(re.RotaData.Days.FindBydDate(Monday.AddDays(2)).Working);
			// Closing the day removes every staff member's timeline rows on it, as Ann's shows.
			Assert.Empty(Day(re, Ann, Monday.AddDays(2)).GetRotaStaffHoursRows());

			Answer<frmComments>(dlg => { dlg.txtComments.Text = "Inspection"; dlg.DialogResult = DialogResult.OK; });
			menu.MainMenu.MenuItems[0].PerformClick();
			Assert.Equal("Inspection", re.RotaData.Days.FindBydDate(Monday.AddDays(2)).Comments);
			Assert.True(column.HasNotes);
		}

		[Fact]
		public void TheWorkingDaysWindowAndTheDiaryOpen()
		{
			frmDefineWorkingDays days = new frmDefineWorkingDays(false);
			// The filter limits the grid to Ann, giving a single row.
			days.StaffSql = "ID = " + Ann.ID;
			days.Show();
			Application.DoEvents();
			Assert.Null(HandlerError);
			Assert.Single(Grid(days).Rows);
			days.Dispose();
			RalroRa.frmDiary diary = new RalroRa.frmDiary();
			diary.Show();
			Application.DoEvents();
			Assert.Null(HandlerError);
			Assert.Equal(3, Grid(diary).Rows.Count);
			diary.Dispose();
		}

		[Fact]
		public void TheWorkingDaysMenuTakesTheDayShownInAPreviewCell()
		{
			frmDefineWorkingDays days = new frmDefineWorkingDays(false);
			days.StaffSql = "ID = " + Ann.ID;
			days.Show();
			Application.DoEvents();
			System.Reflection.BindingFlags hidden = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
			((CheckBox)typeof(frmDefineWorkingDays).GetField("chkPreviewDates", hidden).GetValue(days)).Checked = true;
			Application.DoEvents();
			// The preview starts on the Monday on or after today, day 1 of Ann's weekly pattern.
			RotaControls.CalendarRow ann = Grid(days).Rows.Find(Ann.ID.ToString());
			DayContextMenu menu = (DayContextMenu)typeof(frmDefineWorkingDays).GetField("_dayMenu", hidden).GetValue(days);
			// An emptied menu shows nothing and hands back at once, as one that the user closes.
			menu.Popup += delegate { menu.MenuItems.Clear(); };
			// The private cell-menu handler is called directly with a cell of Ann's row.
			typeof(frmDefineWorkingDays).GetMethod("calWorking_CellMenu", hidden).Invoke(days, new object[] { null, new RotaControls.CalendarCellEventArgs(ann, 0, 5, 5) });
			System.Data.DataRow[] rows = (System.Data.DataRow[])typeof(DayContextMenu).GetField("_activeRows", hidden).GetValue(menu);
			// The menu's active rows are staff pattern days rather than rota days, and the clicked
			// cell maps to pattern day 1.
			Assert.Equal(1, ((dsStaff.StaffDaysRow)rows[0]).Day);
			days.Dispose();
		}

		[Fact]
		public void TheDiaryShowsTheEntriesAfterOneWithAnError()
		{
			DateTime start = DateTime.Today;
			while (start.DayOfWeek != DayOfWeek.Monday) start = start.AddDays(1);
			dsStaff.StaffDiaryDataTable entries = Session.StaffEngine.StaffData.StaffDiary;
			dsStaff.StaffDiaryRow failed = entries.NewStaffDiaryRow();
			// Only this first entry carries an error. The next check reads Bob's entry for the
			// following day.
			failed.StaffID = Ann.ID; failed.dDate = start; failed.Status = -1; failed.Error = "Unknown status";
			entries.AddStaffDiaryRow(failed);
			dsStaff.StaffDiaryRow off = entries.NewStaffDiaryRow();
			off.StaffID = Bob.ID; off.dDate = start.AddDays(1); off.Status = -1;
			entries.AddStaffDiaryRow(off);
			RalroRa.frmDiary diary = new RalroRa.frmDiary();
			diary.Show();
			Application.DoEvents();
			Assert.Null(HandlerError);
			Assert.NotNull(Grid(diary).Rows.Find(Bob.ID.ToString())[1].Status);
			diary.Dispose();
		}

		private static RotaControls.CalendarMain Grid(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				// The search goes depth first through child controls and returns the first
				// CalendarMain found, or null if there is none.
				RotaControls.CalendarMain grid = control as RotaControls.CalendarMain ?? Grid(control);
				if (grid != null) return grid;
			}
			return null;
		}
	}
}
