using System;
using System.Linq;
using System.Windows.Forms;
using RalroRa.Tests.Rota;
using RotaData;
using Xunit;
using ZalveRen;

namespace RalroRa.Tests.Staff
{
	public class StaffMenuTests : SessionTest
	{
		private readonly Session _session;

		public StaffMenuTests(SessionFixture fixture) : base(fixture)
		{
			_session = SessionFixture.Restart();
			_session.Login("Admin", "");
		}

		[Fact]
		public void TheStaffListAddsThroughTheRecordDialogAndDuplicates()
		{
			frmStaffMenu menu = new frmStaffMenu();
			menu.Show();
			Assert.True(menu.Visible);
			StaffTests.Answer<frmStaff>(dlg =>
			{
				StaffTests.Find(dlg, "txtCommonName").Text = "Dee";
				StaffTests.Click(dlg, "cmdOK");
			});
			StaffTests.Click(menu, "cmdAdd");
			ListView list = (ListView)StaffTests.Find(menu, "lvwItems");
			list.Items.Cast<ListViewItem>().Single(i => i.Text == "Dee").Selected = true;
			list.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Duplicate").PerformClick();
			menu.Close();

			Assert.Single(_session.StaffEngine.StaffData.Staff.Select("CommonName = 'Dee'"));
			Assert.Single(_session.StaffEngine.StaffData.Staff.Select("CommonName = 'Dee_copy'"));
			Assert.False(_session.StaffEngine.StaffData.HasChanges());
		}
	}
}
