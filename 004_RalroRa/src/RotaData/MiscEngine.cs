using System;
using System.Data;

namespace RotaData
{
	/// <summary>
	/// Gives the lists of the static data as tables that forms bind to lists and combo boxes.
	/// Each table is a copy, sorted for display, without deleted rows.
	/// </summary>
	public class MiscEngine : IDisposable
	{
		public MiscEngine()
		{
		}

		private static dsStaff StaffData
		{
			get { return Session.GetInstance().StaffEngine.StaffData; }
		}

		private static DataTable List(DataTable table, string sort, params string[] columns)
		{
			return new DataView(table, "", sort, DataViewRowState.CurrentRows).ToTable(false, columns);
		}

		public DataTable GetRoles()
		{
			return List(StaffData.Roles, "Description", "ID", "Description", "RoleID");
		}

		/// <summary>
		/// The timeline dialog reads the at-work and all-day flags as columns 2 and 3.
		/// </summary>
		public DataTable GetStatuses()
		{
			return List(StaffData.Status, "Description", "Status", "Description", "AtWork", "AllDay");
		}

		/// <summary>
		/// Column 0 is the status, column 2 whether it is at work.
		/// </summary>
		public DataTable GetStatusDetails()
		{
			return List(StaffData.Status, "Status", "Status", "Description", "AtWork");
		}

		public DataTable GetStaffGroups()
		{
			return List(StaffData.StaffGroups, "Description", "ID", "Description");
		}

		public DataTable GetEmploymentCategories()
		{
			return List(StaffData.EmploymentCategories, "Description", "ID", "Description");
		}

		public DataTable GetPayScales()
		{
			return List(StaffData.PayScales, "Description", "ID", "Description");
		}

		public DataTable GetDayTemplates()
		{
			return List(StaffData.DayTemplates, "Description", "ID", "Description");
		}

		public DataTable GetSimpleStaffList(bool hideLeft)
		{
			return GetSimpleStaffList(hideLeft, null);
		}

		/// <summary>
		/// One row per staff member of the group, by name: ID, Name, PayRollID, Role, isCurrent,
		/// StaffGroup, StartDate, EndDate and Surname. Staff who have left are dropped when
		/// hideLeft is set.
		/// </summary>
		public DataTable GetSimpleStaffList(bool hideLeft, object groupID)
		{
			DataTable list = new DataTable("Staff");
			list.Columns.Add("ID", typeof(int));
			list.Columns.Add("Name");
			list.Columns.Add("PayRollID");
			list.Columns.Add("Role");
			list.Columns.Add("isCurrent", typeof(bool));
			list.Columns.Add("StaffGroup");
			list.Columns.Add("StartDate", typeof(DateTime));
			list.Columns.Add("EndDate", typeof(DateTime));
			list.Columns.Add("Surname");
			foreach (dsStaff.StaffRow staff in StaffData.Staff.Select(GetStaffSql(groupID), "CommonName"))
			{
				bool isCurrent = staff.IsEndDateNull() || staff.EndDate >= DateTime.Today;
				if (hideLeft && !isCurrent) continue;
				dsStaff.RolesRow role = staff.IsRoleIDNull() ? null : StaffData.Roles.FindByID(staff.RoleID);
				dsStaff.StaffGroupsRow group = staff.IsGroupIDNull() ? null : StaffData.StaffGroups.FindByID(staff.GroupID);
				list.Rows.Add(new object[] { staff.ID, staff["CommonName"], staff["PayRollID"],
					role == null ? null : role["Description"], isCurrent,
					group == null ? null : group["Description"], staff["StartDate"], staff["EndDate"], staff["Surname"] });
			}
			return list;
		}

		/// <summary>
		/// The rota's staff of a group (null every group, DBNull none) for a list: ID and
		/// GroupDescription, the name; without those who left before the rota starts when asked,
		/// by name or in the rota's order.
		/// </summary>
		public DataTable GetSimpleStaffListFromRota(object groupID, RotaEngine2 re, bool currentOnly, bool byName)
		{
			DataTable list = new DataTable("Staff");
			list.Columns.Add("ID", typeof(int));
			list.Columns.Add("GroupDescription");
			foreach (dsRota2.StaffRow staff in re.StaffOfGroup(groupID, currentOnly, byName ? "CommonName" : "RowIndex"))
				list.Rows.Add(new object[] { staff.ID, staff["CommonName"] });
			return list;
		}

		/// <summary>
		/// The Staff filter for a group: null or "*" is every group, an empty value the staff in
		/// no group.
		/// </summary>
		public static string GetStaffSql(object groupID)
		{
			if (groupID == null || groupID == DBNull.Value || groupID.ToString() == "*") return "";
			if (groupID.ToString() == "") return "GroupID IS NULL";
			return "GroupID = " + Convert.ToInt32(groupID);
		}

		public void Dispose()
		{
		}
	}
}
