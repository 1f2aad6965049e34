/*
 * Adds a staff member to a partly filled rota through each of the two add-staff windows and checks
 * that the rota's inclusion and staff tables gain that member. Each test restarts the session,
 * makes a staff member who started a year before the rota, and opens a one-week rota window that
 * the add window is given.
 */
using System;
using System.Linq;
using RalroRa.Tests.Rota;
using RotaData;
using Xunit;
using XPTable.Models;
using ZalveRen;

namespace RalroRa.Tests.Staff
{
	public class AddStaffTests : SessionTest
	{
		public AddStaffTests(SessionFixture fixture) : base(fixture) { }

		[Fact]
		public void AddingStaffToAPartialRotaIncludesAndSynchronisesThem()
		{
			Session session = SessionFixture.Restart();
			DateTime monday = new DateTime(2024, 3, 4);
			dsStaff.StaffRow eve = session.StaffEngine.GetNewStaff();
			eve.CommonName = "Eve";
			eve.StartDate = monday.AddYears(-1);
			RotaEngine2 re = new RotaEngine2(monday, monday.AddDays(6), false, true, true, false);
			frmRotaHost host = new frmRotaHost(re);
			frmAddStaffToRota.ShowForm(null, host);
			frmAddStaffToRota form = frmAddStaffToRota.Get();
			Table table = (Table)StaffTests.Find(form, "xptStaffList");
			// Single throws if the new member has no row or more than one in the list.
			Row row = table.TableModel.Rows.Cast<Row>().Single(r => r.Tag == eve);
			// Selecting a cell of the member's row marks it for the add button.
			table.TableModel.Selections.AddCell(row.Index, 1);
			StaffTests.Click(form, "button1");

			Assert.Single(re.RotaData.Inclusion.Select("StaffID = " + eve.ID));
			Assert.NotNull(re.RotaData.Staff.FindByID(eve.ID));
			// Once included, the member leaves the list of those still to add.
			Assert.DoesNotContain(table.TableModel.Rows.Cast<Row>(), r => r.Tag == eve);
			frmAddStaffToRota.CloseForm();
			host.Dispose();
		}
	
		[Fact]
		public void TheAdvancedListIncludesATickedStaffMember()
		{
			Session session = SessionFixture.Restart();
			DateTime monday = new DateTime(2024, 3, 4);
			dsStaff.StaffRow fay = session.StaffEngine.GetNewStaff();
			fay.CommonName = "Fay";
			fay.StartDate = monday.AddYears(-1);
			RotaEngine2 re = new RotaEngine2(monday, monday.AddDays(6), false, true, true, false);
			frmRotaHost host = new frmRotaHost(re);
			frmAdvancedAddStaff form = new frmAdvancedAddStaff(host);
			form.Show();
			Table table = (Table)StaffTests.Find(form, "xptStaffList");
			// The tick box in the fourth column marks the member to include.
			table.TableModel.Rows.Cast<Row>().Single(r => r.Tag == fay).Cells[3].Checked = true;
			StaffTests.Click(form, "button1");

			Assert.True(form.RefreshList);
			Assert.Single(re.RotaData.Inclusion.Select("StaffID = " + fay.ID));
			host.Dispose();
		}
	}
}
