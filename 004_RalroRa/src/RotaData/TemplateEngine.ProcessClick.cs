using System.Data;

namespace RotaData
{
	public partial class TemplateEngine
	{
		/// <summary>
		/// Applies what the host's toolbars have active to a clicked day or item: the template
		/// to its day; the status to the item, or with WholeDayStatus to its day; the role to the
		/// item or the day's items, taken off again with ToggleRole when they have it. False when
		/// nothing is active.
		/// </summary>
		public bool ProcessClick(DataRow row, ZalveRen.IRotaHost host)
		{
			DataRow day = (row is dsRota2.RotaStaffRow || row is dsStaff.StaffDaysRow) ? row : DayOf(row);
			if (host.ActiveTemplate != null)
				ApplyDayTemplate((int)host.ActiveTemplate, day);
			else if (host.ActiveStatus != null)
			{
				if (host.WholeDayStatus) SetDayStatus(day, (int)host.ActiveStatus);
				else if (row == day) SetAllItemStatus(day, (int)host.ActiveStatus);
				else SetItemStatus(row, (int)host.ActiveStatus);
			}
			else if (host.ActiveRole != null)
			{
				bool remove = host.ToggleRole && row != day && row["RoleID"].Equals(host.ActiveRole);
				ApplySectionID(row, remove ? System.DBNull.Value : host.ActiveRole);
			}
			else
				return false;
			return true;
		}
	}
}
