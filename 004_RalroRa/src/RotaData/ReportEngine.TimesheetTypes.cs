/*
 * Holds ReportEngine's shared types and helpers for rota reports: enums that choose timesheet
 * breakdowns and staff-level layouts, and scans backward or forward from a day to find a staff
 * member's last or next at-work hours in a role. It also holds the timesheet accumulators.
 * IncTotals splits one rota-staff row's hours into work, holiday and other totals. The Timesheet
 * overload runs that split into a fresh TempTimesheet and adds only the four totals, so forecast
 * figures are kept only when a TempTimesheet is passed directly.
 */
using System;
using System.ComponentModel;
using System.Xml.XPath;

namespace RotaData {
	public partial class ReportEngine : System.ComponentModel.Component {
		public enum TimesheetBreakdown {
			None,
			Status,
			Role,
			RoleThenStatus,
			StatusAndRole
		}

		public enum StaffLevelReportType {
			PeriodicRota,
			PeriodicRotaHalfHourly,
			LevelsByDate,
			LevelsByDateHalfHourly,
			/// <summary>The hourly rota's name for PeriodicRota.</summary>
			DetailedByDay = PeriodicRota,
			/// <summary>The half-hourly rota's name for PeriodicRotaHalfHourly.</summary>
			DetailedByTime = PeriodicRotaHalfHourly
		}

		/// <summary>
		/// A row counts as working when it has no status, or when a staff link exists for that
		/// staff member on the row's date.
		/// </summary>
		bool IsWorking (dsRota2.RotaStaffRow rsr, RotaData.RotaEngine2 re) {
			if (rsr.IsStatusNull()) return true;

			dsRota2.RotaStaffLinksRow rslr = re.RotaData.RotaStaffLinks.FindBydDateStaffID (rsr.DaysRow.dDate, rsr.StaffID);
			if (rslr != null) return true;
			
			return false;
		}

		/// <summary>
		/// Walks back one day at a time from the day before startDay and stops at the first day
		/// whose status-free row has at-work hours in roleID; on that day the latest finish (date +
		/// start hour + start minute + hours) wins. The walk also ends at a date with no Days row,
		/// or, before the engine's start date, where the following date has no staff link. Returns
		/// that finish plus the day template description when synchronised, or an empty string.
		/// </summary>
		string GetLastWorkDetail (dsRota2.DaysRow startDay, dsRota2.RotaStaffRow rsr, int roleID, RotaData.RotaEngine2 re) {
			DateTime date = startDay.dDate;
			int templateID = -1;
			DateTime endLast = DateTime.MinValue;
			int staffID = rsr.StaffID;

			dsRota2.DaysRow d = startDay;
			do {
				date = date.AddDays (-1);
				d = re.RotaData.Days.FindBydDate (date);

				if (d == null) break;
				if (d.dDate < re.Start) {
					if (re.RotaData.RotaStaffLinks.FindBydDateStaffID (date.AddDays (1), staffID) == null) break;
				}
				rsr = re.RotaData.RotaStaff.FindByStaffIDDayID (staffID, d.ID);

				if (rsr != null) {
					if (rsr.IsStatusNull()) {
						int TH = 0;
						// A shift ID takes priority; otherwise a template ID such as "TT12" gives
						// 12; anything else leaves 0.
						if (!rsr.IsShiftIDNull ()) TH = rsr.ShiftID;
						else if (!rsr.IsTemplateIDNull ()) if (rsr.TemplateID.StartsWith ("TT")) TH = int.Parse (rsr.TemplateID.Substring(2));
						
						foreach (dsRota2.RotaStaffHoursRow rshr in rsr.GetRotaStaffHoursRows()) {
							if (!rshr.StatusRow.AtWork) continue;
							// Boxed equality matches only an int cell of the same value, so a
							// DBNull role never matches.
							if (!rshr["RoleID"].Equals(roleID)) continue;
							DateTime endthis = rsr.DaysRow.dDate.AddHours (rshr.StartHour).AddMinutes (rshr.StartMinute).AddHours (rshr.Hours);
							if (endthis > endLast) {
								endLast = endthis;
								templateID = TH;
							}
						}
					}
				}
			} while (endLast == DateTime.MinValue);

			if (endLast != DateTime.MinValue) {
				if (templateID >= 0)
					if (re.Syncronised) {
						dsStaff.DayTemplatesRow dtr = Session.GetInstance().StaffEngine.StaffData.DayTemplates.FindByID(templateID);
						if (dtr != null)
							return endLast.ToString() + " (" + dtr.Description + ")";
					}
				return endLast.ToString();
			} else {
				return string.Empty;
			}
		}

		/// <summary>
		/// Scans forward starting with startDay's own row and keeps the earliest at-work start in
		/// roleID on the first day that has one. It stops at a missing day or at one that is not
		/// Initialised. rsr must be non-null on entry because its StaffID is read before the loop,
		/// while later days with no row are simply passed over.
		/// </summary>
		string GetNextWorkDetail(dsRota2.DaysRow startDay, dsRota2.RotaStaffRow rsr, int roleID, RotaData.RotaEngine2 re) {
			dsRota2.DaysRow startDaysRow = startDay;
			DateTime dt = startDaysRow.dDate;
			DateTime startNext = DateTime.MaxValue;
			int staffID = rsr.StaffID;
			int templateID = -1;

			do {
				if (rsr != null)
					if (rsr.IsStatusNull()) {
						int TH = 0;
						if (!rsr.IsShiftIDNull ()) TH = rsr.ShiftID;
						else if (!rsr.IsTemplateIDNull ()) if (rsr.TemplateID.StartsWith ("TT")) TH = int.Parse (rsr.TemplateID.Substring(2));
						
						foreach (dsRota2.RotaStaffHoursRow rshr in rsr.GetRotaStaffHoursRows()) {
							if (!rshr.StatusRow.AtWork) continue;
							if (!rshr["RoleID"].Equals(roleID)) continue;
							DateTime startthis = rsr.DaysRow.dDate.AddHours (rshr.StartHour).AddMinutes (rshr.StartMinute);
							if (startthis < startNext) {
								startNext = startthis;
								templateID = TH;
							}
						}
					}
				dt = dt.AddDays(1);
				startDaysRow = re.RotaData.Days.FindBydDate(dt);
				if (startDaysRow == null) break;

				if (startDaysRow.Initialised) {
					rsr = re.RotaData.RotaStaff.FindByStaffIDDayID (staffID, startDaysRow.ID);
					continue;
				} else break;

			} while (startNext == DateTime.MaxValue);

			if (startNext != DateTime.MaxValue) {
				if (templateID >= 0)
					if (re.Syncronised) {
						dsStaff.DayTemplatesRow dtr = Session.GetInstance().StaffEngine.StaffData.DayTemplates.FindByID(templateID);
						if (dtr != null)
							return startNext.ToString() + " (" + dtr.Description + ")";
					}
				return startNext.ToString();
			} else {
				return string.Empty;
			}
		}

		private void InitializeComponent() {
		}
		

		public class TimeSheetSortObj : IComparable
		{
			internal string Key;
			internal string SortPrefix;
			
			public TimeSheetSortObj(string key, string sortPrefix) {
				Key = key;
				SortPrefix = sortPrefix;
			}

			/// <summary>
			/// Orders by prefix and key joined into one string, so "A" + "Smith" compares as
			/// "ASmith"; comparing with null or another type throws.
			/// </summary>
			public int CompareTo(object obj) {
				return (SortPrefix + Key).CompareTo(((TimeSheetSortObj)obj).SortPrefix + ((TimeSheetSortObj)obj).Key);
			}
		}

		private class Timesheet {
			internal double Total = 0;
			internal double TotalWork = 0;
			internal double TotalHols = 0;
			internal double TotalOther = 0;
			internal string Week = null;
			internal string Name = null;
			internal int staffID = -1;
			internal int groupID = -1;
			internal int employeeType = -1;
			internal string StaffName = null;
			internal string groupInfo = string.Empty;
			internal string PayrollID = null;
			internal double[] Days = new double[7];
			internal bool[] DayWarnings = new bool[7];
			internal bool IncludeInTotals = false;
			
			public Timesheet() {
			}
		}

		private class TempTimesheet {
			internal double Total = 0;
			internal double TotalWork = 0;
			internal double TotalHols = 0;
			internal double TotalOther = 0;
			internal double ForecastWork = 0;
			internal double ForecastOther = 0;
			internal double ForecastHols = 0;
			internal double ForecastTotal = 0;
			internal double ForecastPaidWork = 0;
			internal double ForecastPaidOther = 0;
			internal double ForecastPaidHols = 0;
			internal double ForecastPaidTotal = 0;

			public TempTimesheet() {
			}
		}

		private class TimesheetTotal {
			private double _holHours = 0;
			private double _otherHours = 0;
			private double _workHours = 0;

			/// <summary>
			/// Arguments come in the order holiday, other, work; IncTotals passes the paid hours
			/// from slots 5, 4 and 3.
			/// </summary>
			public TimesheetTotal(float hol, float other, float work) {
				_holHours = hol;
				_otherHours = other;
				_workHours = work;
			}

			public double Hols {
				get {
					return _holHours;
				}
			}

			public double Other {
				get {
					return _otherHours;
				}
			}

			public double Work {
				get {
					return _workHours;
				}
			}
		}

		private void IncTotals(dsRota2.RotaStaffRow rsr, Timesheet tr, RotaData.RotaEngine2 re) {
			TempTimesheet ttr = new TempTimesheet();

			IncTotals(rsr, ttr, re);

			// update staff row
			tr.Total += ttr.Total;
			tr.TotalHols += ttr.TotalHols;
			tr.TotalOther += ttr.TotalOther;
			tr.TotalWork += ttr.TotalWork;
		}

		private void IncTotals(dsRota2.RotaStaffRow rsr, TempTimesheet tr, RotaData.RotaEngine2 re) {
			float[] hours = Session.GetInstance().TemplateEngine.GetTotalWorkingPaidHolidayHours(rsr);
			TimesheetTotal totalHours = new TimesheetTotal(hours[5], hours[4], hours[3]);
			//hours[0] = TotalHours
			//hours[1] = PaidTotalHours
			//hours[2] = WorkHours
			//hours[3] = PaidWorkHours
			//hours[4] = PaidOtherHours
			//hours[5] = PaidHolHours
			//hours[6] = HolHours
			//hours[7] = OtherHours

			float thisTotal;
			if (!rsr.IsActualHoursNull()) thisTotal = rsr.ActualHours;
			else thisTotal = rsr.ForecastHours;

			// The forecast fields are overwritten rather than added, so after each call they hold
			// only this row's figures, while the totals below accumulate.
			tr.ForecastWork = hours[2];
			tr.ForecastTotal = hours[0];
			tr.ForecastOther = hours[7];
			tr.ForecastHols = hours[6];
			tr.ForecastPaidHols = hours[5];
			tr.ForecastPaidOther = hours[4];
			tr.ForecastPaidWork = hours[3];
			tr.ForecastPaidTotal = hours[1];

			tr.Total += thisTotal;
			// find the values in the new structure
			if ((!rsr.IsStatusNull()) && (totalHours.Hols == 0) && (totalHours.Other == 0) && (totalHours.Work == 0) && ((rsr.Status != -1)) && (thisTotal > 0)) {
				// so the hours have not been broken into hol/work/other
				dsRota2.StatusRow statusRow = re.RotaData.Status.FindByStatus(rsr.Status);

				// A row with a status other than -1, positive hours and no paid split puts its
				// whole total into holidays or other according to the status flags. An unpaid
				// status falls through, and with every paid figure at zero the code below then
				// puts all of it into work.
				if (statusRow.HolidayPay) {
					// all hols
					tr.TotalHols += thisTotal;
					return;
				} else if (statusRow.Paid) {
					// all other
					tr.TotalOther += thisTotal;
					return;
				}
			}

			// find work/hols/others
			if (totalHours.Work <= thisTotal) {
				// Work is capped at what remains after holidays, other at what remains after
				// holidays and work, and holidays at the whole total. For example, 4 hours with
				// work 5 and holidays 2 gives 2 work and 2 holiday.
				if (totalHours.Hols == 0) {
					tr.TotalWork += totalHours.Work;
				} else if (totalHours.Work <= thisTotal - totalHours.Hols) {
					tr.TotalWork += totalHours.Work;
				} else {
					if (thisTotal - totalHours.Hols > 0) tr.TotalWork += thisTotal - totalHours.Hols;
				}
			} else {
				if (totalHours.Hols == 0) {
					tr.TotalWork += thisTotal;
				} else if (thisTotal - totalHours.Hols > 0) {
					tr.TotalWork += thisTotal - totalHours.Hols;
				}
			}

			if (totalHours.Hols <= thisTotal) {
				tr.TotalHols += totalHours.Hols;
			} else {
				tr.TotalHols += thisTotal;
			}

			if (totalHours.Other <= thisTotal) {
				if ((totalHours.Hols == 0) && (totalHours.Work == 0)) {
					tr.TotalOther += totalHours.Other;
				} else if (totalHours.Other <= thisTotal - totalHours.Hols - totalHours.Work) {
					tr.TotalOther += totalHours.Other;
				} else if (thisTotal - totalHours.Hols - totalHours.Work > 0) {
					tr.TotalOther += thisTotal - totalHours.Hols - totalHours.Work;
				}
			} else {
				if ((totalHours.Hols == 0) && (totalHours.Work == 0)) {
					tr.TotalOther += thisTotal;
				} else if (thisTotal - totalHours.Hols - totalHours.Work > 0) {
					tr.TotalOther += thisTotal - totalHours.Hols - totalHours.Work;
				}
			}

			// Any hours beyond the paid breakdown go to the first non-zero bucket in the order
			// work, other, holidays, or else to work. For example, 8 hours with work 5 and
			// holidays 2 first gives 5 and 2, then the spare hour goes to work, giving 6 work and
			// 2 holiday.
			if (thisTotal <= totalHours.Other + totalHours.Hols + totalHours.Work)
				return;

			if (totalHours.Work > 0)
				tr.TotalWork += thisTotal - (totalHours.Other + totalHours.Hols + totalHours.Work);
			else if (totalHours.Other > 0)
				tr.TotalOther += thisTotal - (totalHours.Other + totalHours.Hols + totalHours.Work);
			else if (totalHours.Hols > 0)
				tr.TotalHols += thisTotal - (totalHours.Other + totalHours.Hols + totalHours.Work);
			else
				tr.TotalWork += thisTotal - (totalHours.Other + totalHours.Hols + totalHours.Work);
		}
	}
}
