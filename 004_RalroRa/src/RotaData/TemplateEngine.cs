using System;
using System.Collections;
using System.Data;

namespace RotaData
{
	/// <summary>
	/// Applies templates, statuses, roles and timeline items (shifts) to day rows. A day row is
	/// either a rota day (dsRota2 RotaStaff, with its RotaStaffHours) or a shift pattern day
	/// (dsStaff StaffDays, with its StaffDayHours); both have the same column names, apart from
	/// the applied day template: ShiftID on a rota day, TemplateID on a pattern day. A day whose
	/// Status is null is worked by its items; any other Status is a whole-day status, -1 being
	/// "not working". The engine built with a rota takes its rights from it; the session's own
	/// engine, for the shift patterns, has every right.
	/// </summary>
	public partial class TemplateEngine : IDisposable
	{
		private RotaEngine2 _re;
		private Hashtable _statuses = new Hashtable();

		public TemplateEngine()
		{
			RefreshCachedStatuses();
		}

		public TemplateEngine(RotaEngine2 re)
		{
			_re = re;
			RefreshCachedStatuses();
		}

		public RotaEngine2 RotaEngine
		{
			get { return _re; }
		}

		public bool CanChangeTimelines
		{
			get { return _re == null || _re.CanChangeTimelines; }
		}

		public bool CanUpdateStatus
		{
			get { return _re == null || _re.CanUpdateStatus; }
		}

		public bool CanUpdateRoles
		{
			get { return _re == null || _re.CanUpdateRoles; }
		}

		public bool CanUpdateComments
		{
			get { return _re == null || _re.CanUpdateComments; }
		}

		public bool GUIDMatch
		{
			get { return _re == null || _re.GUIDMatch; }
		}

		private static dsStaff StaffData
		{
			get { return Session.GetInstance().StaffEngine.StaffData; }
		}

		public dsStaff.DayTemplatesDataTable GetTemplates()
		{
			return StaffData.DayTemplates;
		}

		public dsStaff.WorkingWeekTemplatesDataTable GetWorkingWeekTemplates()
		{
			return StaffData.WorkingWeekTemplates;
		}

		/// <summary>
		/// Reads the statuses again, from the rota or, without one, from the static data.
		/// </summary>
		public void RefreshCachedStatuses()
		{
			_statuses.Clear();
			DataTable statuses = (_re == null) ? (DataTable)StaffData.Status : _re.RotaData.Status;
			foreach (DataRow status in statuses.Rows)
				if (status.RowState != DataRowState.Deleted) _statuses[status["Status"]] = status;
		}

		private bool StatusFlag(object status, string flag)
		{
			DataRow row = status == DBNull.Value ? null : (DataRow)_statuses[status];
			return row != null && row[flag] is bool && (bool)row[flag];
		}

		#region Rows

		private static DataRow[] HoursOf(DataRow day)
		{
			if (day is dsRota2.RotaStaffRow) return ((dsRota2.RotaStaffRow)day).GetRotaStaffHoursRows();
			return ((dsStaff.StaffDaysRow)day).GetStaffDayHoursRows();
		}

		private static DataRow DayOf(DataRow hours)
		{
			if (hours is dsRota2.RotaStaffHoursRow) return ((dsRota2.RotaStaffHoursRow)hours).RotaStaffRow;
			return ((dsStaff.StaffDayHoursRow)hours).StaffDaysRow;
		}

		private static string TemplateColumn(DataRow day)
		{
			return (day is dsRota2.RotaStaffRow) ? "ShiftID" : "TemplateID";
		}

		/// <summary>
		/// The staff member's default role: the rota's copy for a rota day.
		/// </summary>
		private static object DefaultRole(DataRow day)
		{
			if (day is dsRota2.RotaStaffRow) return ((dsRota2.RotaStaffRow)day).StaffRow["RoleID"];
			return ((dsStaff.StaffDaysRow)day).StaffRow["RoleID"];
		}

		private static DataRow AddHours(DataRow day, int startHour, int startMinute, float hours, float unpaidHours, object status, object roleID)
		{
			DataRow row;
			if (day is dsRota2.RotaStaffRow)
			{
				dsRota2.RotaStaffHoursRow rshr = ((dsRota2)day.Table.DataSet).RotaStaffHours.NewRotaStaffHoursRow();
				rshr.RotaStaffRow = (dsRota2.RotaStaffRow)day;
				row = rshr;
			}
			else
			{
				dsStaff.StaffDayHoursRow sdhr = ((dsStaff)day.Table.DataSet).StaffDayHours.NewStaffDayHoursRow();
				sdhr.StaffDaysRow = (dsStaff.StaffDaysRow)day;
				row = sdhr;
			}
			SetItem(row, startHour, startMinute, hours, unpaidHours, status);
			row["RoleID"] = (roleID == null) ? DBNull.Value : roleID;
			row.Table.Rows.Add(row);
			return row;
		}

		private static void SetItem(DataRow row, int startHour, int startMinute, float hours, float unpaidHours, object status)
		{
			row["StartHour"] = startHour;
			row["StartMinute"] = startMinute;
			row["Hours"] = hours;
			row["UnpaidHours"] = unpaidHours;
			row["PaidHours"] = hours - unpaidHours;
			row["Status"] = status;
		}

		private static void ClearItems(DataRow day)
		{
			foreach (DataRow hours in HoursOf(day)) hours.Delete();
		}

		/// <summary>
		/// Marks a day as changed by hand, and works out a rota day's forecast hours again.
		/// </summary>
		private void DayChanged(DataRow day)
		{
			day["IsDefault"] = false;
			if (day is dsRota2.RotaStaffRow) ((dsRota2.RotaStaffRow)day).ForecastHours = Forecast((dsRota2.RotaStaffRow)day);
		}

		/// <summary>
		/// A day worked by its items is forecast at their paid hours; a whole-day status that is
		/// paid at the staff member's hours for the day.
		/// </summary>
		internal float Forecast(dsRota2.RotaStaffRow rsr)
		{
			if (!rsr.IsStatusNull())
				return (StatusFlag(rsr.Status, "Paid") && rsr["StaffHrs"] != DBNull.Value) ? (float)rsr["StaffHrs"] : 0F;
			float paid = 0F;
			foreach (DataRow hours in HoursOf(rsr)) paid += (float)hours["PaidHours"];
			return paid;
		}

		/// <summary>
		/// A day is planned as worked when its whole-day status, or one of its items' statuses,
		/// is at work.
		/// </summary>
		internal bool AtWork(dsRota2.RotaStaffRow rsr)
		{
			if (!rsr.IsStatusNull())
				return StatusFlag(rsr.Status, "AtWork");
			foreach (DataRow hours in HoursOf(rsr))
				if (StatusFlag(hours["Status"], "AtWork")) return true;
			return false;
		}

		#endregion

		#region Timeline items

		/// <summary>
		/// Adds a shift to the day, which from then on is worked by its items.
		/// </summary>
		public void AddTimeLineItem(DataRow day, int startHour, int startMinute, float hours, float paidHours, int status, object roleID)
		{
			AddHours(day, startHour, startMinute, hours, hours - paidHours, status, roleID);
			day["Status"] = DBNull.Value;
			DayChanged(day);
		}

		/// <summary>
		/// A null role leaves the item's role as it is; DBNull clears it.
		/// </summary>
		public void EditTimeLineItem(DataRow hoursRow, int startHour, int startMinute, float hours, float unpaidHours, int status, object roleID)
		{
			SetItem(hoursRow, startHour, startMinute, hours, unpaidHours, status);
			if (roleID != null) hoursRow["RoleID"] = roleID;
			DayChanged(DayOf(hoursRow));
		}

		public void DeleteTimeLineItem(DataRow hoursRow)
		{
			DataRow day = DayOf(hoursRow);
			hoursRow.Delete();
			DayChanged(day);
		}

		/// <summary>
		/// Cuts the item in two halves of the same status and role, the unpaid time shared
		/// between them.
		/// </summary>
		public void SplitTimeLineItem(DataRow hoursRow)
		{
			float half = (float)hoursRow["Hours"] / 2;
			float unpaidHalf = (float)hoursRow["UnpaidHours"] / 2;
			DateTime second = new DateTime(2000, 1, 1, (int)hoursRow["StartHour"], (int)hoursRow["StartMinute"], 0).AddHours(half);
			DataRow day = DayOf(hoursRow);
			int secondHour = second.Hour + (second.Day - 1) * 24;
			EditTimeLineItem(hoursRow, (int)hoursRow["StartHour"], (int)hoursRow["StartMinute"], half, unpaidHalf, (int)hoursRow["Status"], null);
			AddHours(day, secondHour, second.Minute, half, unpaidHalf, hoursRow["Status"], hoursRow["RoleID"]);
			DayChanged(day);
		}

		/// <summary>
		/// Puts a requirement's time on a rota day. Given the day, the time becomes a new item
		/// (status 0 working); given one of the day's items, the part of the item within the time
		/// takes the status and role, each kept when 0, and the rest of the item stays as it was.
		/// </summary>
		public void AddTimeLineItemForRequirement(DataRow row, int startHour, int startMinute, float hours, int status, int roleID)
		{
			if (!(row is dsRota2.RotaStaffHoursRow))
			{
				AddTimeLineItem(row, startHour, startMinute, hours, hours, status == 0 ? 1 : status, roleID == 0 ? DBNull.Value : (object)roleID);
				return;
			}
			DataRow day = DayOf(row);
			int itemStart = (int)row["StartHour"] * 60 + (int)row["StartMinute"];
			int itemEnd = itemStart + (int)Math.Round((float)row["Hours"] * 60);
			int start = Math.Max(itemStart, startHour * 60 + startMinute);
			int end = Math.Min(itemEnd, startHour * 60 + startMinute + (int)Math.Round(hours * 60));
			if (end <= start) return;
			float unpaidPerHour = (float)row["UnpaidHours"] / (float)row["Hours"];
			if (end < itemEnd)
				AddHours(day, end / 60, end % 60, (itemEnd - end) / 60F, unpaidPerHour * (itemEnd - end) / 60F, row["Status"], row["RoleID"]);
			if (start > itemStart)
				AddHours(day, itemStart / 60, itemStart % 60, (start - itemStart) / 60F, unpaidPerHour * (start - itemStart) / 60F, row["Status"], row["RoleID"]);
			float length = (end - start) / 60F;
			EditTimeLineItem(row, start / 60, start % 60, length, unpaidPerHour * length,
				status == 0 ? (int)row["Status"] : status, roleID == 0 ? null : (object)roleID);
		}

		#endregion

		#region Statuses and roles

		public void SetItemStatus(DataRow hoursRow, int status)
		{
			hoursRow["Status"] = status;
			DayChanged(DayOf(hoursRow));
		}

		public void SetAllItemStatus(DataRow day, int status)
		{
			foreach (DataRow hours in HoursOf(day)) hours["Status"] = status;
			DayChanged(day);
		}

		/// <summary>
		/// Gives the day a whole-day status. Not working (-1), or a status for the whole day,
		/// takes the day's items away, and its template with them.
		/// </summary>
		public void SetDayStatus(DataRow day, int status)
		{
			day["Status"] = status;
			if (status == -1 || StatusFlag(status, "AllDay")) { ClearItems(day); day[TemplateColumn(day)] = DBNull.Value; }
			DayChanged(day);
		}

		/// <summary>
		/// Sets the role (section) of an item, of every item of a day, or of a staff member: the
		/// default role, and the role of each working item of the shift pattern.
		/// </summary>
		public void ApplySectionID(DataRow row, object sectionID)
		{
			if (sectionID == null) sectionID = DBNull.Value;
			if (row is dsStaff.StaffRow)
			{
				row["RoleID"] = sectionID;
				foreach (dsStaff.StaffDaysRow day in ((dsStaff.StaffRow)row).GetStaffDaysRows())
					foreach (DataRow hours in HoursOf(day))
						if (StatusFlag(hours["Status"], "AtWork")) hours["RoleID"] = sectionID;
				return;
			}
			if (row is dsRota2.RotaStaffRow || row is dsStaff.StaffDaysRow)
			{
				foreach (DataRow hours in HoursOf(row)) hours["RoleID"] = sectionID;
				DayChanged(row);
				return;
			}
			row["RoleID"] = sectionID;
			DayChanged(DayOf(row));
		}

		/// <summary>
		/// Copies an employment category's hours for each day onto the staff member's pattern.
		/// </summary>
		public void ApplyEmploymentCategory(dsStaff.StaffRow staff, int categoryID)
		{
			staff.EmploymentCategoryID = categoryID;
			dsStaff data = (dsStaff)staff.Table.DataSet;
			foreach (dsStaff.EmploymentCategoryDaysRow categoryDay in data.EmploymentCategoryDays.Select("EmploymentCategoryID = " + categoryID))
			{
				dsStaff.StaffDaysRow day = data.StaffDays.FindByStaffIDDay(staff.ID, categoryDay.Day);
				if (day != null) day.HoursIfWorking = categoryDay.HoursIfWorking;
			}
		}

		public void ToggleWorked(dsRota2.RotaStaffRow rsr)
		{
			rsr.Worked = !rsr.Worked;
		}

		#endregion

		#region Templates

		private void PutDayTemplate(int templateID, object roleID, DataRow day, bool replace)
		{
			dsStaff.DayTemplatesRow template = StaffData.DayTemplates.FindByID(templateID);
			if (template == null) return;
			if (replace) ClearItems(day);
			foreach (dsStaff.DayTemplateHoursRow th in template.GetDayTemplateHoursRows())
			{
				object role = StatusFlag(th.Status, "AtWork") ? (roleID ?? DefaultRole(day)) : DBNull.Value;
				DataRow hours = AddHours(day, th.StartHour, th.StartMinute, th.Hours, th.UnpaidHours, th.Status, role);
				if (hours is dsRota2.RotaStaffHoursRow) hours["DayTemplateID"] = templateID;
			}
			day[TemplateColumn(day)] = templateID;
			day["Status"] = HoursOf(day).Length > 0 ? DBNull.Value : (object)(-1);
			DayChanged(day);
		}

		/// <summary>
		/// Replaces the day's items with the template's; a working item takes the staff member's
		/// default role.
		/// </summary>
		public void ApplyDayTemplate(int templateID, DataRow day)
		{
			PutDayTemplate(templateID, null, day, true);
		}

		public void ApplyDayTemplateWithRole(int templateID, int roleID, DataRow day)
		{
			PutDayTemplate(templateID, roleID, day, true);
		}

		/// <summary>
		/// Adds the template's items to those the day has.
		/// </summary>
		public void AddDayTemplate(int templateID, DataRow day)
		{
			PutDayTemplate(templateID, null, day, false);
		}

		/// <summary>
		/// A week template's pattern lists a day template ID for each day of the week, from the
		/// first: "12,,-1" puts template 12 on the first day, leaves the second and sets the
		/// third to not working.
		/// </summary>
		private void PutWeekTemplate(int templateID, DataRow[] week)
		{
			dsStaff.WorkingWeekTemplatesRow template = StaffData.WorkingWeekTemplates.FindByID(templateID);
			if (template == null || template.IsPatternNull()) return;
			string[] days = template.Pattern.Split(',');
			for (int i = 0; i < days.Length && i < week.Length; i++)
			{
				if (week[i] == null || days[i].Trim() == "") continue;
				int dayTemplate = int.Parse(days[i]);
				if (dayTemplate < 0) SetDayStatus(week[i], -1);
				else ApplyDayTemplate(dayTemplate, week[i]);
			}
		}

		/// <summary>
		/// Applies the week template to the pattern week that holds the day.
		/// </summary>
		public void ApplyWeekTemplate(dsStaff.StaffRow staff, int templateID, int day)
		{
			PutWeekTemplate(templateID, PatternWeek(staff, (day - 1) / 7 + 1));
		}

		/// <summary>
		/// Applies the week template to the staff member's rota days of the week.
		/// </summary>
		public void ApplyWeekTemplate(dsRota2.RotaStaffDataTable rotaStaff, int staffID, string weekRef, int templateID)
		{
			dsRota2.RotaStaffRow[] days = (dsRota2.RotaStaffRow[])rotaStaff.Select("StaffID = " + staffID + " AND WeekRef = '" + weekRef + "'");
			DataRow[] week = new DataRow[7];
			foreach (dsRota2.RotaStaffRow day in days)
				if (day.DaysRow.Day >= 1 && day.DaysRow.Day <= 7) week[day.DaysRow.Day - 1] = day;
			PutWeekTemplate(templateID, week);
		}

		/// <summary>
		/// Applies the pattern day's template again, so that a changed template reaches it. A
		/// template that no longer exists is dropped from the day.
		/// </summary>
		public void RefreshStaffDay(dsStaff.StaffDaysRow day)
		{
			if (day.RowState == DataRowState.Deleted || day.IsTemplateIDNull()) return;
			if (StaffData.DayTemplates.FindByID(day.TemplateID) == null)
				day.SetTemplateIDNull();
			else
			{
				bool isDefault = day.IsDefault;
				ApplyDayTemplate(day.TemplateID, day);
				day.IsDefault = isDefault;
			}
		}

		#endregion

		#region Shift patterns

		/// <summary>
		/// Gives the staff member pattern days 1 to patternLength, new ones not working, and
		/// drops days past it.
		/// </summary>
		public void SetupStaffDays(dsStaff data, dsStaff.StaffRow staff, int patternLength)
		{
			foreach (dsStaff.StaffDaysRow day in staff.GetStaffDaysRows())
				if (day.Day > patternLength) day.Delete();
			for (int i = 1; i <= patternLength; i++)
			{
				if (data.StaffDays.FindByStaffIDDay(staff.ID, i) != null) continue;
				dsStaff.StaffDaysRow day = data.StaffDays.NewStaffDaysRow();
				day.StaffRow = staff;
				day.Day = i;
				day.Status = -1;
				day.HoursIfWorking = 0F;
				day.IsDefault = true;
				data.StaffDays.AddStaffDaysRow(day);
			}
		}

		private static void CopyDay(dsStaff.StaffDaysRow from, dsStaff.StaffDaysRow to)
		{
			ClearItems(to);
			foreach (string column in new string[] { "Status", "TemplateID", "IsDefault", "HoursIfWorking", "Comment", "Cost", "Overtime" })
				to[column] = from[column];
			foreach (dsStaff.StaffDayHoursRow hours in from.GetStaffDayHoursRows())
				AddHours(to, hours.StartHour, hours.StartMinute, hours.Hours, hours.UnpaidHours, hours.Status, hours["RoleID"]);
		}

		/// <summary>
		/// The seven pattern days of a week, numbered from 1; a day past the pattern is null.
		/// </summary>
		private static DataRow[] PatternWeek(dsStaff.StaffRow staff, int week)
		{
			DataRow[] days = new DataRow[7];
			for (int i = 0; i < 7; i++)
				days[i] = ((dsStaff)staff.Table.DataSet).StaffDays.FindByStaffIDDay(staff.ID, (week - 1) * 7 + i + 1);
			return days;
		}

		/// <summary>
		/// Replaces the shift pattern of one staff member with a copy of another's.
		/// </summary>
		public void CopyStaffDays(dsStaff.StaffRow to, dsStaff.StaffRow from)
		{
			dsStaff data = (dsStaff)to.Table.DataSet;
			to.PatternLength = from.PatternLength;
			to.PatternOffset = from.PatternOffset;
			to.PatternStartDate = from.PatternStartDate;
			SetupStaffDays(data, to, from.PatternLength);
			foreach (dsStaff.StaffDaysRow day in from.GetStaffDaysRows())
				CopyDay(day, data.StaffDays.FindByStaffIDDay(to.ID, day.Day));
		}

		/// <summary>
		/// Copies a day of the first week onto the same day of every later week.
		/// </summary>
		public void CopyStaffDayForward(dsStaff.StaffRow staff, int day)
		{
			dsStaff data = (dsStaff)staff.Table.DataSet;
			dsStaff.StaffDaysRow from = data.StaffDays.FindByStaffIDDay(staff.ID, day);
			for (int to = day + 7; to <= staff.PatternLength; to += 7)
				CopyDay(from, data.StaffDays.FindByStaffIDDay(staff.ID, to));
		}

		/// <summary>
		/// Copies the week that holds the day onto every later week.
		/// </summary>
		public void CopyStaffWeekForward(dsStaff.StaffRow staff, int day)
		{
			int first = (day - 1) / 7 * 7 + 1;
			for (int i = first; i < first + 7; i++) CopyStaffDayForward(staff, i);
		}

		public void CopyStaffDayFrom(dsStaff.StaffRow staff, dsStaff.StaffDaysRow day, int fromDay)
		{
			CopyDay(((dsStaff)staff.Table.DataSet).StaffDays.FindByStaffIDDay(staff.ID, fromDay), day);
		}

		/// <summary>
		/// Copies a week, counted from 1, onto the week that holds the day.
		/// </summary>
		public void CopyStaffWeek(dsStaff.StaffRow staff, int day, int fromWeek)
		{
			DataRow[] from = PatternWeek(staff, fromWeek);
			DataRow[] to = PatternWeek(staff, (day - 1) / 7 + 1);
			for (int i = 0; i < 7; i++)
				if (from[i] != null && to[i] != null) CopyDay((dsStaff.StaffDaysRow)from[i], (dsStaff.StaffDaysRow)to[i]);
		}

		#endregion

		#region Rota days

		/// <summary>
		/// The day's items, in order of their start.
		/// </summary>
		public DataRow[] PublicGetRealHoursForDay(dsRota2.RotaStaffRow rsr)
		{
			return ((dsRota2)rsr.Table.DataSet).RotaStaffHours.Select("RotaStaffID = " + rsr.ID, "StartHour, StartMinute");
		}

		/// <summary>
		/// The hours of the day: total, paid total, working, paid working, paid other, paid
		/// holiday, holiday and other. An item at work counts as working, one with holiday pay as
		/// holiday, any other as other; its paid hours count as paid when its status is paid.
		/// </summary>
		public float[] GetTotalWorkingPaidHolidayHours(dsRota2.RotaStaffRow rsr)
		{
			float[] hours = new float[8];
			foreach (DataRow item in PublicGetRealHoursForDay(rsr))
			{
				float length = (float)item["Hours"];
				float paid = StatusFlag(item["Status"], "Paid") ? (float)item["PaidHours"] : 0F;
				hours[0] += length;
				hours[1] += paid;
				if (StatusFlag(item["Status"], "AtWork")) { hours[2] += length; hours[3] += paid; }
				else if (StatusFlag(item["Status"], "HolidayPay")) { hours[6] += length; hours[5] += paid; }
				else { hours[7] += length; hours[4] += paid; }
			}
			return hours;
		}

		/// <summary>
		/// The start and end of each item on the day's date, in order; only the items at work
		/// unless all are asked for. Null when there are none.
		/// </summary>
		public ArrayList GetAdjustedStartAndEndTimes(dsRota2.RotaStaffRow rsr, bool allItems)
		{
			ArrayList times = new ArrayList();
			foreach (DataRow item in PublicGetRealHoursForDay(rsr))
			{
				if (!allItems && !StatusFlag(item["Status"], "AtWork")) continue;
				DateTime start = rsr.DaysRow.dDate.AddHours((int)item["StartHour"]).AddMinutes((int)item["StartMinute"]);
				times.Add(new DateTime[] { start, start.AddHours((float)item["Hours"]) });
			}
			return times.Count > 0 ? times : null;
		}

		/// <summary>
		/// "09:00-17:30 7.5 hrs" for the day's items; "- hrs" when it has none.
		/// </summary>
		public string GetHoursDescription(dsRota2.RotaStaffRow rsr)
		{
			ArrayList times = GetAdjustedStartAndEndTimes(rsr, true);
			if (times == null) return "-" + RotaText.Local.Get().Hours;
			DateTime start = ((DateTime[])times[0])[0];
			DateTime end = ((DateTime[])times[times.Count - 1])[1];
			return start.ToString(RalroRa.DateAndTimeFormats.ShortTime) + "-" + end.ToString(RalroRa.DateAndTimeFormats.ShortTime)
				+ " " + GetTotalWorkingPaidHolidayHours(rsr)[1].ToString("0.##") + RotaText.Local.Get().Hours;
		}

		/// <summary>
		/// The staff member's day before, or null on the rota's first day.
		/// </summary>
		public DataRow GetPreviousDay(dsRota2.RotaStaffRow rsr)
		{
			dsRota2 data = (dsRota2)rsr.Table.DataSet;
			dsRota2.DaysRow previous = data.Days.FindBydDate(rsr.DaysRow.dDate.AddDays(-1));
			return previous == null ? null : data.RotaStaff.FindByStaffIDDayID(rsr.StaffID, previous.ID);
		}

		/// <summary>
		/// The day template the day was given, or DBNull.
		/// </summary>
		public object GetDayID(dsRota2.RotaStaffRow rsr)
		{
			return rsr == null ? DBNull.Value : rsr["ShiftID"];
		}

		#endregion

		public void Dispose()
		{
			_statuses.Clear();
		}
	}
}
