/*
 * Drives the day context menu and the comments dialog through the RotaWindowTest helpers. Open
 * shows a rota window, and Day finds a rota day. Answer is given the handling for a dialog of the
 * named type before the call that shows it.
 */
using System;
using System.Windows.Forms;
using RalroRa.Tests.Rota;
using RotaData;
using Xunit;
using ZalveRen;

namespace RalroRa.Tests.RotaWindow
{
	public class DayMenuTests : RotaWindowTest
	{
		public DayMenuTests(SessionFixture fixture) : base(fixture) { }

		[Fact]
		public void TheDayMenuAddsAShiftThroughTheTimelineDialog()
		{
			frmRotaHost host = Open(NewRota());
			RotaEngine2 re = host.RotaEngine;
			dsRota2.RotaStaffRow day = Day(re, Cat, Monday);
			DayContextMenu menu = new DayContextMenu(host.TemplateEngine, 0, 23, re);
			menu.Configure(re.RotaData, new dsRota2.RotaStaffRow[] { day });
			// Pressing OK accepts the dialog's defaults, which give the 09:00, 8-hour shift
			// checked below.
			Answer<frmTimelineItem>(dlg => ((Button)dlg.Controls["cmdOK"]).PerformClick());

			foreach (MenuItem item in menu.MenuItems)
				if (item.Text == "Add Timeline Item...") item.PerformClick();

			dsRota2.RotaStaffHoursRow shift = day.GetRotaStaffHoursRows()[0];
			Assert.Equal(9, shift.StartHour);
			Assert.Equal(8F, shift.Hours);
			Assert.True(day.IsStatusNull());
			host.Dispose();
		}

		[Fact]
		public void CommentsAreKeptOnlyWhenConfirmed()
		{
			Answer<frmComments>(dlg => { dlg.txtComments.Text = "Late bus"; dlg.DialogResult = DialogResult.OK; });
			// OK returns the text typed in the dialog, and Cancel returns the text that was passed
			// in.
			Assert.Equal("Late bus", Comments.GetComments("On time"));
			Answer<frmComments>(dlg => { dlg.txtComments.Text = "Late bus"; dlg.DialogResult = DialogResult.Cancel; });
			Assert.Equal("On time", Comments.GetComments("On time"));
		}
	}
}
