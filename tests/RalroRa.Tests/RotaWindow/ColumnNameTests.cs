using System;
using RalroRa.Tests.Rota;
using RotaData;
using Xunit;

namespace RalroRa.Tests.RotaWindow
{
	public class ColumnNameTests : RotaWindowTest
	{
		public ColumnNameTests(SessionFixture fixture) : base(fixture) { }

		[Fact]
		public void EveryNameAColumnIsReadByReachesItsData()
		{
			RotaEngine2 re = NewRota();
			dsRota2.RotaStaffRow day = Day(re, Ann, Monday);
			dsRota2.RotaStaffHoursRow item = day.GetRotaStaffHoursRows()[0];

			Assert.Equal(RoleID, day.StaffRow["Section"]);
			Assert.Equal(RoleID, item["Section"]);
			Assert.Same(item, re.RotaData.RotaStaffHours.Select("rotastaffid_fk = " + day.ID)[0]);
			Assert.Single(re.RotaData.Staff.Select("groupid_fk = " + GroupID));
			// The bulk update sets the group by this name; the staff lists filter on GroupID.
			Bob["StaffGroupID"] = GroupID;
			Assert.Equal(GroupID, Bob.GroupID);
			Assert.Equal(2, Session.StaffEngine.StaffData.Staff.Select("GroupID = " + GroupID).Length);
			// The payroll sort's caption and the diary's date filter.
			day.StaffRow.PayRollID = "P1";
			Assert.Equal("P1", day.StaffRow["staffpayroll"]);
			dsStaff.StaffDiaryDataTable diary = Session.StaffEngine.StaffData.StaffDiary;
			dsStaff.StaffDiaryRow entry = diary.NewStaffDiaryRow();
			entry.StaffID = Bob.ID;
			entry.dDate = Monday;
			diary.AddStaffDiaryRow(entry);
			Assert.Same(entry, diary.Select("sd_DateOfRota >= #" + Monday.ToString("MM/dd/yyyy") + "#")[0]);
		}
	}
}
