using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace RotaData
{
	public partial class RotaEngine2
	{
		/// <summary>
		/// Synchronises as ValidateAndSynchronise() does, once the host's dialog agrees, unless
		/// the option OPT_AUTOUPDATEROTA has it done without asking. A refusal fails it only when
		/// the rota is to close then.
		/// </summary>
		public bool ValidateAndSynchronise(bool closeIfCancelled, ZalveRen.IRotaHost host)
		{
			if (GUIDMatch && !Session.GetInstance().GetOptionState("OPT_AUTOUPDATEROTA")
				&& host.SynchroniseDialog(closeIfCancelled) != DialogResult.OK)
				return !closeIfCancelled;
			return ValidateAndSynchronise();
		}

		/// <summary>
		/// Rows added or deleted, or a value that differs from the saved one; the staff view
		/// writes each row's place on every refresh, which alone is no change.
		/// </summary>
		private bool HasChangedValues()
		{
			foreach (DataTable table in _data.Tables)
				foreach (DataRow row in table.Rows)
				{
					if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Deleted) return true;
					if (row.RowState == DataRowState.Modified)
						foreach (DataColumn column in table.Columns)
							if (column.Expression.Length == 0 && !row[column, DataRowVersion.Original].Equals(row[column])) return true;
				}
			return false;
		}

		/// <summary>
		/// What a staff member has on a day that is not work: the day's status, else the
		/// statuses of its items.
		/// </summary>
		public string GetDescription(dsRota2.RotaStaffRow rsr)
		{
			if (!rsr.IsStatusNull()) return _data.Status.FindByStatus(rsr.Status).Description;
			ArrayList statuses = new ArrayList();
			foreach (dsRota2.RotaStaffHoursRow item in rsr.GetRotaStaffHoursRows())
				if (!statuses.Contains(item.StatusRow.Description)) statuses.Add(item.StatusRow.Description);
			return string.Join(", ", (string[])statuses.ToArray(typeof(string)));
		}

		/// <summary>
		/// The day is a bank holiday.
		/// </summary>
		public bool IsHoliday(dsRota2.RotaStaffRow rsr)
		{
			return !rsr.DaysRow.IsPublicHolidayNull() && rsr.DaysRow.PublicHoliday;
		}

		/// <summary>
		/// The day has paid hours that are not at work, which the attendance view does not show.
		/// </summary>
		public bool HasOtherHours(dsRota2.RotaStaffRow rsr)
		{
			foreach (dsRota2.RotaStaffHoursRow item in rsr.GetRotaStaffHoursRows())
				if (!item.StatusRow.AtWork && item.StatusRow.Paid) return true;
			return false;
		}
	}
}
