/*
 * Checks the staff list window after a login: an add through the record dialog is saved, and a
 * locked window for a user of lower level shows only viewing. The constructor restarts the session
 * and logs in as Admin; the second test adds its own user and logs in again as that user.
 */
using System;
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
		public void TheStaffListAddsThroughTheRecordDialog()
		{
			dsStaff.RolesRow role = _session.StaffEngine.StaffData.Roles.NewRolesRow();
			role.Description = "Nurse";
			_session.StaffEngine.StaffData.Roles.AddRolesRow(role);
			// Committed first, so HasChanges at the end shows only whether the add itself was
			// saved.
			_session.StaffEngine.StaffData.AcceptChanges();
			frmStaffMenu menu = new frmStaffMenu();
			menu.Show();
			Assert.True(menu.Visible);
			// The add button opens the record dialog modally, so the answer is armed before the
			// click.
			StaffTests.Answer<frmStaff>(dlg =>
			{
				StaffTests.Find(dlg, "txtCommonName").Text = "Dee";
				StaffTests.Click(dlg, "cmdOK");
			});
			StaffTests.Click(menu, "cmdAdd");
			menu.Close();

			Assert.Single(_session.StaffEngine.StaffData.Staff.Select("CommonName = 'Dee'"));
			// Left at <None>, the default role stays empty.
			Assert.True(_session.StaffEngine.StaffData.Staff.Select("CommonName = 'Dee'")[0].IsNull("RoleID"));
			Assert.False(_session.StaffEngine.StaffData.HasChanges());
		}
	
		[Fact]
		public void ALockedStaffListForALowerLevelOnlyShows()
		{
			dsStaff.UsersRow user = _session.StaffEngine.StaffData.Users.NewUsersRow();
			user.Username = "Reg";
			user.Password = "";
			// The user gets only the UpdateStaff level, lower than the Admin the session began
			// with.
			user.UserLevel = (int)AccessRoles.UpdateStaff;
			_session.StaffEngine.StaffData.Users.AddUsersRow(user);
			_session.Login("Reg", "");
			frmStaffMenu menu = new frmStaffMenu();
			menu.Lock();
			menu.Show();

			// A locked window for this user keeps groups disabled, hides the three editing buttons
			// and leaves only viewing.
			Assert.False(StaffTests.Find(menu, "cmdManageGroups").Enabled);
			Assert.False(StaffTests.Find(menu, "cmdAdd").Visible || StaffTests.Find(menu, "cmdEdit").Visible || StaffTests.Find(menu, "cmdDelete").Visible);
			Assert.True(StaffTests.Find(menu, "cmdView").Visible);
			menu.Close();
		}
	}
}
