using System;
using System.Collections;
using System.Data;
using RalroRa.Reports;

namespace RotaData
{
	/// <summary>
	/// The timesheet, attendance (payroll), overtime and custom analysis data that the reports of
	/// those names print.
	/// </summary>
	public partial class ReportEngine : System.ComponentModel.Component
	{
		/// <summary>
		/// The name of the staff level table in the data set of GetStaffLevelInfo.
		/// </summary>
		public const string STAFF_LEVEL_DATA = "StaffLevelData";

		/// <summary>
		/// Dates in filter expressions.
		/// </summary>
		public const string DB_DATE_FORMAT = "yyyy-MM-dd";

		/// <summary>
		/// One timesheet a staff member and week (and status or role, by the breakdown), keyed on
		/// them, with the hours of each day of the week and the work, other and holiday totals.
		/// </summary>
		private Hashtable GetTimesheetRows(RotaEngine2 re, DateTime start, DateTime end, ArrayList staffGroupLookup, TimesheetBreakdown breakdown)
		{
			Hashtable rows = new Hashtable();
			NameFormatter names = new NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);
			for(DateTime day = start; day <= end; day = day.AddDays(1))
			{
				dsRota2.DaysRow dayRow = re.RotaData.Days.FindBydDate(day);
				if(dayRow == null || !dayRow.Working)
					continue;
				foreach(dsRota2.RotaStaffRow rsr in dayRow.GetRotaStaffRows())
				{
					if(staffGroupLookup != null && !staffGroupLookup.Contains(rsr.StaffID))
						continue;
					string part = BreakdownOf(rsr, re, breakdown);
					string key = rsr.StaffID + "|" + rsr.WeekRef + "|" + part;
					Timesheet sheet = (Timesheet)rows[key];
					if(sheet == null)
					{
						sheet = new Timesheet();
						sheet.staffID = rsr.StaffID;
						sheet.Week = rsr.WeekRef;
						sheet.StaffName = names.GetStaffName(rsr.StaffRow);
						sheet.Name = part.Length == 0 ? sheet.StaffName : sheet.StaffName + " - " + part;
						if(!rsr.StaffRow.IsPayRollIDNull())
							sheet.PayrollID = rsr.StaffRow.PayRollID;
						if(!rsr.StaffRow.IsGroupIDNull())
							sheet.groupID = rsr.StaffRow.GroupID;
						sheet.IncludeInTotals = true;
						rows[key] = sheet;
					}
					float hours = rsr.IsActualHoursNull() ? rsr.ForecastHours : rsr.ActualHours;
					sheet.Days[(dayRow.Day + 6) % 7] += hours;
					IncTotals(rsr, sheet, re);
				}
			}
			return rows;
		}

		/// <summary>
		/// The status or role (or both) of a rota day, for the timesheet breakdowns.
		/// </summary>
		private string BreakdownOf(dsRota2.RotaStaffRow rsr, RotaEngine2 re, TimesheetBreakdown breakdown)
		{
			if(breakdown == TimesheetBreakdown.None)
				return string.Empty;
			string status = null;
			string role = null;
			if(!rsr.IsStatusNull() && re.RotaData.Status.FindByStatus(rsr.Status) != null)
				status = re.RotaData.Status.FindByStatus(rsr.Status).Description;
			foreach(dsRota2.RotaStaffHoursRow hours in rsr.GetRotaStaffHoursRows())
			{
				if(status == null && hours.StatusRow != null)
					status = hours.StatusRow.Description;
				if(role == null && !hours.IsRoleIDNull() && re.RotaData.Roles.FindByID(hours.RoleID) != null)
					role = re.RotaData.Roles.FindByID(hours.RoleID).Description;
			}
			if(breakdown == TimesheetBreakdown.Status)
				return status ?? string.Empty;
			if(breakdown == TimesheetBreakdown.Role)
				return role ?? string.Empty;
			if(breakdown == TimesheetBreakdown.StatusAndRole)
				return status + " / " + role;
			return role + " / " + status;
		}

		/// <summary>
		/// The timesheets of the staff shown, a row a staff member and week, in week and name
		/// order. Split by group, GroupInfo is the staff name and the week (a page a staff member,
		/// a part a week) and Week holds the staff name that the pages go by; otherwise GroupInfo
		/// is the week (a page a week) and Week is left out.
		/// </summary>
		public dsReporting GetTimesheets(RotaEngine2 re, DateTime start, DateTime end, bool splitByGroup)
		{
			ArrayList staff = new ArrayList();
			foreach(dsRota2.StaffRow staffRow in re.SelectedStaff)
				staff.Add(staffRow.ID);
			ArrayList sheets = new ArrayList(GetTimesheetRows(re, start, end, staff, TimesheetBreakdown.None).Values);
			sheets.Sort(new TimesheetOrder(splitByGroup));

			dsReporting data = new dsReporting();
			foreach(Timesheet sheet in sheets)
			{
				dsReporting.TimesheetRow row = data.Timesheet.NewTimesheetRow();
				row.GroupInfo = splitByGroup ? sheet.StaffName + Session.SPLITSTRING + sheet.Week : sheet.Week;
				row.Week = splitByGroup ? sheet.StaffName : sheet.Week;
				row.Name = sheet.Name;
				if(sheet.PayrollID != null)
					row.Payroll = sheet.PayrollID;
				row.Mon = sheet.Days[0];
				row.Tue = sheet.Days[1];
				row.Wed = sheet.Days[2];
				row.Thu = sheet.Days[3];
				row.Fri = sheet.Days[4];
				row.Sat = sheet.Days[5];
				row.Sun = sheet.Days[6];
				row.TotalWork = sheet.TotalWork;
				row.TotalOther = sheet.TotalOther;
				row.TotalHols = sheet.TotalHols;
				row.Total = sheet.Total;
				data.Timesheet.AddTimesheetRow(row);
			}
			if(!splitByGroup)
				data.Timesheet.Columns.Remove(data.Timesheet.WeekColumn);
			return data;
		}

		/// <summary>
		/// Orders timesheets by week then name, or by staff then week.
		/// </summary>
		private class TimesheetOrder : IComparer
		{
			private bool _byStaff;

			public TimesheetOrder(bool byStaff)
			{
				_byStaff = byStaff;
			}

			public int Compare(object x, object y)
			{
				Timesheet a = (Timesheet)x;
				Timesheet b = (Timesheet)y;
				int c = _byStaff ? string.Compare(a.StaffName, b.StaffName) : string.Compare(a.Week, b.Week);
				if(c == 0 && _byStaff)
					c = a.staffID.CompareTo(b.staffID);
				if(c == 0)
					c = _byStaff ? string.Compare(a.Week, b.Week) : string.Compare(a.Name, b.Name);
				return c;
			}
		}

		/// <summary>
		/// The pay scale of a staff member in the staff data, or null; null too for a rota made
		/// from other staff data.
		/// </summary>
		private dsStaff.PayScalesRow PayScaleOf(RotaEngine2 re, int staffID)
		{
			if(!re.GUIDMatch)
				return null;
			dsStaff.StaffRow staffRow = Session.GetInstance().StaffEngine.StaffData.Staff.FindByID(staffID);
			if(staffRow == null || staffRow.IsPayScaleIDNull())
				return null;
			return Session.GetInstance().StaffEngine.StaffData.PayScales.FindByID(staffRow.PayScaleID);
		}

		/// <summary>
		/// A page a week: each staff member's contracted hours, the hours worked and paid, and the
		/// hours worked beyond the contract, paid at the pay scale's rate times its overtime
		/// multiplier.
		/// </summary>
		public DataTable OvertimeReport(RotaEngine2 re, DateTime start, DateTime end)
		{
			DataTable t = new DataTable("Overtime");
			t.Columns.Add("Week");
			t.Columns.Add("Staff Name");
			t.Columns.Add("Staff ID");
			t.Columns.Add("Contracted Hours", typeof(double));
			t.Columns.Add("Hours Worked", typeof(double));
			t.Columns.Add("Paid Hours", typeof(double));
			t.Columns.Add("Overtime Hours", typeof(double));
			t.Columns.Add("Overtime Pay", typeof(double));

			ArrayList staff = new ArrayList();
			foreach(dsRota2.StaffRow staffRow in re.SelectedStaff)
				staff.Add(staffRow.ID);
			ArrayList sheets = new ArrayList(GetTimesheetRows(re, start, end, staff, TimesheetBreakdown.None).Values);
			sheets.Sort(new TimesheetOrder(false));
			foreach(Timesheet sheet in sheets)
			{
				dsRota2.StaffRow staffRow = re.RotaData.Staff.FindByID(sheet.staffID);
				double contract;
				if(staffRow.IsHrsContractNull() || !double.TryParse(staffRow.HrsContract, out contract))
					contract = 0;
				double overtime = contract > 0 && sheet.TotalWork > contract ? sheet.TotalWork - contract : 0;
				double pay = 0;
				dsStaff.PayScalesRow scale = PayScaleOf(re, sheet.staffID);
				if(scale != null && !scale.IsPaidRateNull())
					pay = overtime * (double)scale.PaidRate * (scale.IsOvertimeMultiplierNull() ? 1 : scale.OvertimeMultiplier);
				t.Rows.Add(WeekRefDecoder.GetDescription(sheet.Week, re.FirstDayOfWeek), sheet.StaffName, sheet.PayrollID,
					contract, sheet.TotalWork, sheet.TotalWork + sheet.TotalOther + sheet.TotalHols, overtime, Math.Round(pay, 2));
			}
			return t;
		}

		/// <summary>
		/// Attendance and pay, a row a staff member and period: the days and hours (work, other,
		/// holiday; as worked and as planned) and the pay of pay rate A, B or by weekday (rate 0, 1,
		/// 2), priced from the staff data's pay scales when the rota was made from them. The rows
		/// go by week (or month), by staff, by staff then week, or by week then day:
		/// Group holds the group value ("staff|week" or "week|day" under subgroups), WorkArea the
		/// main group (the staff ID by staff, else the week).
		/// </summary>
		public DataTable PayrollReport(RotaEngine2 re, DateTime start, DateTime end, bool byStaff, bool byWeek, bool byDay, int rate, bool useMonthForWeek)
		{
			DataTable t = new DataTable("Payroll");
			t.Columns.Add("Status");
			t.Columns.Add("Group");
			t.Columns.Add("WorkArea");
			t.Columns.Add("Staff ID");
			t.Columns.Add("Rate");
			t.Columns.Add("Staff Name");
			string[] sums = { "Days", "Work Hrs", "Other Hrs", "Holiday Hrs", "Total Hrs", "Planned Work", "Planned Other", "Planned Holiday", "Planned Total", "Paid", "Unplanned Work", "Bank Holidays", "Total Pay" };
			foreach(string sum in sums)
				t.Columns.Add(sum, typeof(double));
			t.Columns.Add("Weeks");
			t.Columns.Add("Comments");

			DataTable price = NewPriceTable();

			ArrayList staff = new ArrayList();
			foreach(dsRota2.StaffRow staffRow in re.SelectedStaff)
				staff.Add(staffRow.ID);
			NameFormatter names = new NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);
			Hashtable rows = new Hashtable();
			for(DateTime day = start; day <= end; day = day.AddDays(1))
			{
				dsRota2.DaysRow dayRow = re.RotaData.Days.FindBydDate(day);
				if(dayRow == null || !dayRow.Working)
					continue;
				foreach(dsRota2.RotaStaffRow rsr in dayRow.GetRotaStaffRows())
				{
					if(!staff.Contains(rsr.StaffID))
						continue;
					string period = useMonthForWeek ? day.ToString("yyyyMM") : rsr.WeekRef;
					string main = byStaff ? rsr.StaffID.ToString() : period;
					string group = main;
					if(byStaff && byWeek)
						group = main + Session.SPLITSTRING + period;
					else if(byDay)
						group = main + Session.SPLITSTRING + day.ToString("yyyyMMdd");
					string key = group + "#" + rsr.StaffID;
					DataRow row = (DataRow)rows[key];
					if(row == null)
					{
						row = t.NewRow();
						row["Group"] = group;
						row["WorkArea"] = main;
						row["Staff ID"] = rsr.StaffRow.IsPayRollIDNull() ? rsr.StaffID.ToString() : rsr.StaffRow.PayRollID;
						row["Rate"] = rate == 2 ? "Weekday" : ((char)('A' + rate)).ToString();
						row["Staff Name"] = names.GetStaffName(rsr.StaffRow);
						foreach(string sum in sums)
							row[sum] = 0.0;
						row["Weeks"] = period;
						t.Rows.Add(row);
						rows[key] = row;
					}
					TempTimesheet hours = new TempTimesheet();
					IncTotals(rsr, hours, re);
					price.Clear();
					DataRow priced = price.Rows.Add();
					if(re.GUIDMatch)
						AddFullDayPayInfo(re, priced, rsr, rate);
					double[] values = { hours.Total > 0 ? 1 : 0, hours.TotalWork, hours.TotalOther, hours.TotalHols, hours.Total,
						hours.ForecastWork, hours.ForecastOther, hours.ForecastHols, hours.ForecastTotal,
						ToDouble(priced["forecastPayPaid"]), ToDouble(priced["forecastPayUnpadiWork"]), ToDouble(priced["forecastPayBankHolidays"]), ToDouble(priced["forecastPay"]) };
					for(int i = 0; i < sums.Length; i++)
						row[sums[i]] = (double)row[sums[i]] + values[i];
					if(!rsr.IsCommentsNull())
						row["Comments"] = (row["Comments"].ToString() + " " + rsr.Comments).Trim();
				}
			}
			t.DefaultView.Sort = "Group, Staff Name";
			return t.DefaultView.ToTable();
		}

		/// <summary>
		/// Counts, per group and per staff member, the items of one kind (roles, statuses or
		/// absence reasons: countField RoleID, StatusKey or ReasonID) in the rota: shifts, hours,
		/// the hours beyond the contract in the week and beyond the shift's planned hours, and
		/// with includePay their pay at the rate given. The groups are those of groupField
		/// (GroupID, CalculationGroupId for each staff member, RoleID, StatusKey, ReasonID). The
		/// value lists (null for all; DBNull for blank) keep only the items and groups named.
		/// Columns 0 to 8 carry the grouping: GroupName "group~key,item" and MainGroup "group~", the
		/// group's average, variance and total of shifts, its overtime and its absences.
		/// </summary>
		public DataTable CustomAnalysisReport(RotaEngine2 re, DateTime start, DateTime end, string countField, ArrayList possibleValues, string groupField, ArrayList possibleGroupValues, bool includePay, int payRate)
		{
			DataTable t = new DataTable("CustomAnalysis");
			t.Columns.Add(RalroRa.Reports.Fields.GroupName);
			t.Columns.Add("MainGroup");
			t.Columns.Add("GroupAverage", typeof(double));
			t.Columns.Add("GroupVariance", typeof(double));
			t.Columns.Add("GroupTotalShifts", typeof(double));
			t.Columns.Add("GroupNormalOvertime", typeof(double));
			t.Columns.Add("GroupVariableOvertime", typeof(double));
			t.Columns.Add("GroupAbsence", typeof(double));
			t.Columns.Add("StaffID", typeof(int));
			t.Columns.Add(RalroRa.Reports.Fields.HierStaffID);
			t.Columns.Add(RalroRa.Reports.Fields.HourlyRate);
			t.Columns.Add("Item");
			string[] sums = { "Shifts", "Hours", "NormalOvertime", "VariableOvertime", "Pay", "VarOTCost", "FlatOTCost", "TotalCost", "PayRate", "Absence" };
			foreach(string sum in sums)
				t.Columns.Add(sum, typeof(double));

			NameFormatter names = new NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);
			ArrayList staff = new ArrayList();
			foreach(dsRota2.StaffRow staffRow in re.SelectedStaff)
				staff.Add(staffRow.ID);
			Hashtable rows = new Hashtable();
			Hashtable weekHours = new Hashtable();
			DataTable price = NewPriceTable();
			for(DateTime day = start; day <= end; day = day.AddDays(1))
			{
				dsRota2.DaysRow dayRow = re.RotaData.Days.FindBydDate(day);
				if(dayRow == null || !dayRow.Working)
					continue;
				foreach(dsRota2.RotaStaffRow rsr in dayRow.GetRotaStaffRows())
				{
					if(!staff.Contains(rsr.StaffID))
						continue;
					// the items of the day: its hours rows, or the day itself for a day status or
					// an absence
					ArrayList items = new ArrayList();
					if(countField == "ReasonID")
					{
						if(!rsr.IsAbsenceReasonIDNull())
							items.Add(new object[] { rsr.AbsenceReasonID, (double)(rsr.IsActualHoursNull() ? rsr.ForecastHours : rsr.ActualHours), 0.0 });
					}
					else if(countField == "StatusKey" && !rsr.IsStatusNull())
					{
						if(rsr.Status != -1)
							items.Add(new object[] { rsr.Status, (double)(rsr.IsActualHoursNull() ? rsr.ForecastHours : rsr.ActualHours), 0.0 });
					}
					else
					{
						foreach(dsRota2.RotaStaffHoursRow hours in rsr.GetRotaStaffHoursRows())
						{
							object value = countField == "RoleID" ? hours["RoleID"] : hours["Status"];
							if(countField == "RoleID" && (hours.StatusRow == null || !hours.StatusRow.AtWork))
								continue;
							items.Add(new object[] { value, (double)hours.Hours, 0.0 });
						}
						// hours recorded beyond those planned
						if(items.Count > 0 && !rsr.IsActualHoursNull() && rsr.ActualHours > rsr.ForecastHours)
							((object[])items[0])[2] = (double)(rsr.ActualHours - rsr.ForecastHours);
					}
					if(items.Count == 0)
						continue;
					object groupValue = GroupValueOf(rsr, groupField);
					if(possibleGroupValues != null && !possibleGroupValues.Contains(groupValue))
						continue;
					string groupName = DescriptionOf(re, groupField, groupValue, names);

					// hours beyond the contract in the week so far
					double contract;
					if(rsr.StaffRow.IsHrsContractNull() || !double.TryParse(rsr.StaffRow.HrsContract, out contract))
						contract = 0;
					string weekKey = rsr.StaffID + "|" + rsr.WeekRef;
					double before = weekHours[weekKey] == null ? 0 : (double)weekHours[weekKey];

					price.Clear();
					DataRow priced = price.Rows.Add();
					if(includePay && re.GUIDMatch)
						AddFullDayPayInfo(re, priced, rsr, payRate);
					bool first = true;
					foreach(object[] item in items)
					{
						if(possibleValues != null && !possibleValues.Contains(item[0]))
							continue;
						string itemName = DescriptionOf(re, countField, item[0], names);
						string key = groupName + "~" + itemName + "," + rsr.StaffID;
						DataRow row = (DataRow)rows[key];
						if(row == null)
						{
							row = t.NewRow();
							row[0] = groupName + "~" + itemName + "," + itemName;
							row[1] = groupName + "~";
							row["StaffID"] = rsr.StaffID;
							row[RalroRa.Reports.Fields.HierStaffID] = names.GetStaffName(rsr.StaffRow);
							row[RalroRa.Reports.Fields.HourlyRate] = rsr.StaffRow.IsPayRollIDNull() ? rsr.StaffID.ToString() : rsr.StaffRow.PayRollID;
							row["Item"] = itemName;
							foreach(string sum in sums)
								row[sum] = 0.0;
							t.Rows.Add(row);
							rows[key] = row;
						}
						double hours = (double)item[1];
						double normal = contract > 0 ? Math.Max(0, before + hours - Math.Max(contract, before)) : 0;
						before += hours;
						row["Shifts"] = (double)row["Shifts"] + 1;
						row["Hours"] = (double)row["Hours"] + hours;
						row["NormalOvertime"] = (double)row["NormalOvertime"] + normal;
						row["VariableOvertime"] = (double)row["VariableOvertime"] + (double)item[2];
						if(!rsr.IsAbsenceReasonIDNull())
							row["Absence"] = (double)row["Absence"] + 1;
						if(includePay && first)
						{
							row["Pay"] = (double)row["Pay"] + ToDouble(priced["forecastPayPaid"]);
							row["VarOTCost"] = (double)row["VarOTCost"] + ToDouble(priced["forecastPayUnpadiWork"]);
							row["FlatOTCost"] = (double)row["FlatOTCost"] + ToDouble(priced["forecastPayBankHolidays"]);
							row["TotalCost"] = (double)row["TotalCost"] + ToDouble(priced["forecastPayAbsenceMultiplier"]);
							row["PayRate"] = (double)row["PayRate"] + ToDouble(priced["forecastPay"]);
						}
						first = false;
					}
					weekHours[weekKey] = before;
				}
			}

			// the group figures
			foreach(DataRow row in t.Rows)
			{
				DataRow[] group = t.Select("MainGroup = '" + row[1].ToString().Replace("'", "''") + "'");
				double total = 0, squares = 0, normal = 0, variable = 0, absence = 0;
				foreach(DataRow member in group)
				{
					total += (double)member["Shifts"];
					squares += (double)member["Shifts"] * (double)member["Shifts"];
					normal += (double)member["NormalOvertime"];
					variable += (double)member["VariableOvertime"];
					absence += (double)member["Absence"];
				}
				double average = total / group.Length;
				row["GroupAverage"] = average;
				row["GroupVariance"] = squares / group.Length - average * average;
				row["GroupTotalShifts"] = total;
				row["GroupNormalOvertime"] = normal;
				row["GroupVariableOvertime"] = variable;
				row["GroupAbsence"] = absence;
			}
			return t;
		}

		/// <summary>
		/// The one-row table that AddPayInfo prices a staff day into.
		/// </summary>
		private static DataTable NewPriceTable()
		{
			DataTable price = new DataTable();
			foreach(string column in new string[] { "payRate", "forecastPayPaid", "forecastPayUnpadiWork", "forecastPayBankHolidays", "forecastPayAbsenceMultiplier", "forecastPay" })
				price.Columns.Add(column);
			return price;
		}

		/// <summary>
		/// The value of a rota day under a custom analysis grouping.
		/// </summary>
		private object GroupValueOf(dsRota2.RotaStaffRow rsr, string groupField)
		{
			switch(groupField)
			{
				case "GroupID":
					return rsr.StaffRow["GroupID"];
				case "CalculationGroupId":
					return rsr.StaffID;
				case "ReasonID":
					return rsr["AbsenceReasonID"];
				case "StatusKey":
					return rsr["Status"];
				case "RoleID":
					foreach(dsRota2.RotaStaffHoursRow hours in rsr.GetRotaStaffHoursRows())
						if(!hours.IsRoleIDNull())
							return hours.RoleID;
					return DBNull.Value;
			}
			return DBNull.Value;
		}

		/// <summary>
		/// The description of a role, status, absence reason, staff group or staff member.
		/// </summary>
		private string DescriptionOf(RotaEngine2 re, string field, object value, NameFormatter names)
		{
			if(value == null || value == DBNull.Value)
				return "Blank";
			int id = Convert.ToInt32(value);
			DataRow row = null;
			switch(field)
			{
				case "RoleID":
					row = re.RotaData.Roles.FindByID(id);
					break;
				case "StatusKey":
					row = re.RotaData.Status.FindByStatus(id);
					break;
				case "ReasonID":
					row = re.RotaData.AbsenceReasons.FindByID(id);
					break;
				case "GroupID":
					row = re.RotaData.Groups.FindByID(id);
					break;
				case "CalculationGroupId":
					dsRota2.StaffRow staffRow = re.RotaData.Staff.FindByID(id);
					return staffRow == null ? id.ToString() : names.GetStaffName(staffRow);
			}
			return row == null ? id.ToString() : row["Description"].ToString();
		}

		/// <summary>
		/// The start time of a rota day's first shift, or DBNull.
		/// </summary>
		private object FirstStart(dsRota2.RotaStaffRow rsr)
		{
			dsRota2.RotaStaffHoursRow first = null;
			foreach(dsRota2.RotaStaffHoursRow hours in rsr.GetRotaStaffHoursRows())
				if(first == null || hours.StartHour * 60 + hours.StartMinute < first.StartHour * 60 + first.StartMinute)
					first = hours;
			if(first == null)
				return DBNull.Value;
			return RalroRa.DateAndTimeFormats.GetShortTime(first.StartHour, first.StartMinute);
		}

		/// <summary>
		/// An analysis table (status, role, template or absence) under the names the analysis
		/// report reads. The tables hold, in order, the staff ID (null on the item totals), the
		/// item's ID (null on the staff totals), the staff name, the item's description, one more
		/// detail, the times, the hours, the paid hours and the days; the item column given holds
		/// the description, null where the item's ID is.
		/// </summary>
		public DataTable ForAnalysisReport(DataTable data, string itemColumn, RotaEngine2 re)
		{
			DataTable t = new DataTable(data.TableName);
			t.Columns.Add("STAFF_ID", typeof(int));
			t.Columns.Add(itemColumn);
			t.Columns.Add("STAFFNAME");
			t.Columns.Add("PAYROLLID");
			t.Columns.Add("NO_OF_TIMES", typeof(int));
			t.Columns.Add("NO_OF_HOURS", typeof(double));
			t.Columns.Add("PAID_HOURS", typeof(double));
			t.Columns.Add("NO_OF_DAYS", typeof(int));
			// The analyses fill the detail rows alone. A staff member's total takes the sums of
			// their rows but keeps its own day count (a day of two roles is one day); an item's
			// total takes those of its staff's rows and the final total those of the staff totals.
			// Each filter holds the total row itself, still 0, so that no sum is empty.
			string staff = "[" + data.Columns[0].ColumnName + "]", item = "[" + data.Columns[1].ColumnName + "]";
			foreach(DataRow total in data.Select(staff + " IS NOT NULL AND " + item + " IS NULL"))
				for(int i = 5; i < 8; i++)
					total[i] = data.Compute("SUM([" + data.Columns[i].ColumnName + "])", staff + " = " + total[0]);
			foreach(DataRow total in data.Select(staff + " IS NULL"))
				for(int i = 5; i < 9; i++)
					total[i] = data.Compute("SUM([" + data.Columns[i].ColumnName + "])", item + (total[1] == DBNull.Value ? " IS NULL" : " = " + total[1]));
			foreach(DataRow row in data.Rows)
			{
				object payroll = DBNull.Value;
				if(row[0] != DBNull.Value && re.RotaData.Staff.FindByID(Convert.ToInt32(row[0])) != null)
					payroll = re.RotaData.Staff.FindByID(Convert.ToInt32(row[0]))["PayRollID"];
				t.Rows.Add(row[0], row[1] == DBNull.Value ? DBNull.Value : row[3], row[2], payroll,
					Convert.ToInt32(row[5]), Convert.ToDouble(row[6]), Convert.ToDouble(row[7]), Convert.ToInt32(row[8]));
			}
			return t;
		}

		private static double ToDouble(object value)
		{
			double d;
			if(value == DBNull.Value || !double.TryParse(value.ToString(), out d))
				return 0;
			return Math.Round(d, 2);
		}
	}
}
