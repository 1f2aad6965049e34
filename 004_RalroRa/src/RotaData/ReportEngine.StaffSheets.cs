/*
 * Builds the DataTables behind the staff reports: a mail-merge list of current staff, per-day rota
 * listings, hour summaries and sign-in sheets, plus a helper that lays out month-by-week calendar
 * rows. HTMLByDate, StaffSummary and SignInSignOutSheet share one pattern: filter staff by the
 * engine's selected group, sort by work code, keep those employed at some point in the range, then
 * walk each working day and look up that person's rota-staff row by staff ID and day ID.
 * GetRotaDetailsFromRSR turns such a row into display text, built either from its hourly entries
 * or from a whole-day status.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Web;
using RalroRa;
using RalroRa.Reports;

namespace RotaData
{
	public partial class ReportEngine : System.ComponentModel.Component
	{
		/// <summary>
		/// Returns one row per staff member who has no end date or whose end date is today or
		/// later.
		/// </summary>
		public DataTable GetStaffMailMerge(dsStaff data)
		{
			DataTable t = new DataTable("stafftable");
			t.Columns.Add("iD");
			DataColumn name = t.Columns.Add("name");
			t.Columns.Add("address");
			t.Columns.Add("address2");
			t.Columns.Add("start");
			DataColumn endColumn = t.Columns.Add("end");
			t.Columns.Add("category");
			t.Columns.Add("group");
			t.Columns.Add("role");
			DataColumn email = t.Columns.Add("email");
			t.Columns.Add("county");
			DataColumn pr = t.Columns.Add("pr");
			DataColumn ecname = t.Columns.Add("ecname");
			t.Columns.Add("ectel");
			// The values below fill these columns in order; "pr" takes the postcode. The mail-merge
			// rows are ordered by staff name.
			foreach( dsStaff.StaffRow staff in data.Staff.Select("", "staffname") )
			{
				if( !staff.IsEndDateNull() && staff.EndDate < DateTime.Today ) continue;

				// All five start as DBNull, so a missing ID or an ID with no matching lookup row
				// leaves that cell empty instead of failing.
				object group,  role, cat, start, end;
				group = role = cat = start = end = DBNull.Value;
				if( !staff.IsGroupIDNull() )
				{
					dsStaff.StaffGroupsRow group_r = data.StaffGroups.FindByID(staff.GroupID);
					if( group_r != null ) group = group_r["description"];
				}
				if( !staff.IsRoleIDNull() )
				{
					dsStaff.RolesRow role_r = data.Roles.FindByID(staff.RoleID);
					if( role_r != null ) role = role_r["description"];	
				}
				if( !staff.IsEmploymentCategoryIDNull() )
				{
					dsStaff.EmploymentCategoriesRow emp_r = data.EmploymentCategories.FindByID( staff.EmploymentCategoryID );
					if( emp_r != null ) cat = emp_r["description"];
				}
				// Dates are stored as text in the current culture's short date form, because every
				// column of this table was added without a type and so holds strings.
				if( !staff.IsStartDateNull() ) start = staff.StartDate.ToShortDateString();
				if( !staff.IsEndDateNull() ) end = staff.EndDate.ToShortDateString();
				
				// The "iD" column receives the work code, not the staff ID.
				t.Rows.Add(new object[]{
					staff["workcode"],
					staff["staffname"],
					staff["address"],
					staff["address2"],
					start,
					end,
					cat,
					group,
					role,
					staff["email"],
					staff["county"],
					staff["postcode"],
					staff["emergencycontact"],
					staff["emergencytelno"]});
			}
			return t;
			
		}

		/// <summary>
		/// Appends calendar rows to a caller-supplied table whose columns line up with the thirteen
		/// values added below and include columns named day1 to day7. firstDay is the numeric
		/// DayOfWeek that opens each week. Whole months are covered, from the first of start's
		/// month through the month containing end, so days before start and after end are filled
		/// too.
		/// </summary>
		private void GetStaffWeekRows(DataTable table, int staffID, string staffName, object payRollID, DateTime start, DateTime end, int firstDay)
		{
			DateTime StartMonth = new DateTime(start.Year, start.Month, 1);

			//set up the dictionary first!
			Hashtable weekDays = new Hashtable();
			for(int i=0; i<7; i++)
			{
				// Maps each weekday to its position counted from firstDay. With firstDay 1
				// (Monday), Monday gives (1+1+6)%7 = 1, so day1, and Sunday gives (0+1+6)%7 = 0,
				// which becomes day7.
				int column = (i + 1 + (7 - firstDay))%7;
				if(column == 0) column = 7;
				weekDays.Add((DayOfWeek)i, "day" + column.ToString());
			}

			//start checking months
			while(StartMonth <= end)
			{
				// Year followed by the two-digit month, so all week rows of one month share this
				// part of their ID and differ only by week number.
				string weekIdfr = StartMonth.Year.ToString() + StartMonth.Month.ToString("0#");

				DateTime copyStart = StartMonth;
				int weekNum = 0;
				DataRow refRow = null;

				// Walks each day of the current month; copyStart moves ahead while StartMonth
				// stays on the first.
				while(StartMonth.Month == copyStart.Month)
				{
					// A new row starts on the month's first day, whatever weekday it is, and again
					// on each firstDay; the weekNum == 0 test also makes sure refRow is set before
					// its first use.
					if((int)copyStart.DayOfWeek == firstDay || weekNum == 0)
					{
						weekNum++;
						refRow = table.Rows.Add(new object[]{staffID.ToString() + "/" + weekIdfr,
																weekNum,
																staffName,
																staffID,
																payRollID,
																DBNull.Value,
																DBNull.Value,
																DBNull.Value,
																DBNull.Value,
																DBNull.Value,
																DBNull.Value,
																DBNull.Value,
																0.0f
															});
					}
					// Writes the date into its weekday's column of the current week row, so a
					// partial first or last week leaves its other day cells DBNull.
					refRow[weekDays[copyStart.DayOfWeek].ToString()] = copyStart;
					copyStart = copyStart.AddDays(1.0);
				}
				// Because the loop test compares the first of the month with end, the month
				// containing end is always included.
				StartMonth = StartMonth.AddMonths(1);
			}
		}

		/// <summary>
		/// Produces one row per selected employee per working day in the range, even when that day
		/// has no rota entry; a null staff list means all staff in the group filter.
		/// </summary>
		public DataTable HTMLByDate(RotaEngine2 re, DateTime startDate, DateTime endDate, bool colorinfo, ArrayList staff)
		{
			DataTable t = new DataTable("hleg");
			DataColumn staffid = t.Columns.Add("iD", typeof(int));
			DataColumn wc = t.Columns.Add("work_code");
			
			DataColumn name = t.Columns.Add("name");
			DataColumn grp = t.Columns.Add("group");
			DataColumn d = t.Columns.Add("date", typeof(System.DateTime));
			DataColumn rota = t.Columns.Add("rota");
			DataColumn comments = t.Columns.Add("comments");

			NameFormatter nf = new NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);

			string filter = String.Empty;
			// DBNull selects staff with no group, an int selects that group, and any other value
			// leaves the filter empty so every staff row is read.
			if(re.SelectedStaffGroup == DBNull.Value)
				filter = "groupid_fk is NULL";
			else if(re.SelectedStaffGroup is int)
				filter = "groupid_fk = " + re.SelectedStaffGroup.ToString();

			foreach(dsRota2.StaffRow staffRow in re.RotaData.Staff.Select(filter, "workcode"))
			{
				//if only some staff!
				if(staff != null &&	 !staff.Contains(staffRow.ID))
					continue;

				//only if they are employed
				if(staffRow.StartDate > endDate)
					continue;
				// Staff whose employment overlaps the range at all are kept; starting on endDate
				// or ending on startDate still counts.
				if(!staffRow.IsEndDateNull() && staffRow.EndDate < startDate) //the rota is shown up to and including the end date
					continue;	

				//go through each day in range
				for(DateTime d2 = startDate; d2 <= endDate; d2 = d2.AddDays(1.0))
				{
					//only if it is a working day
					if(!re.RotaData.Days.FindBydDate(d2).Working)
						continue;

					//we don't use the date index so we can reference directly into the rota staff by id two parents
					dsRota2.RotaStaffRow rsr = re.RotaData.RotaStaff.FindByStaffIDDayID(staffRow.ID, re.RotaData.Days.FindBydDate(d2).ID);

					//get the html
					object html = DBNull.Value;
					// Without a rota-staff row both rota and comments stay DBNull, but the row is
					// still added.
					if(rsr != null)
					{
						html = GetHTMLRotaDetailsFromRSR(rsr, re, colorinfo);

						if(html == null || html.ToString() == string.Empty)
							html = DBNull.Value;
					}

					object comments2 = DBNull.Value;
					if(rsr != null)
					{
						// A DBNull comment becomes an empty string here and so ends up as DBNull
						// below.
						comments2 = rsr["comments"].ToString();
						if(comments2 == null || comments2.ToString() == string.Empty)
							comments2 = DBNull.Value;
						else
							comments2 = HttpUtility.HtmlEncode(comments2.ToString());
					}

					// The group column receives the staff row's description field.
					t.Rows.Add(new object[]{staffRow.ID,
											   staffRow["workcode"].ToString(),
											   nf.GetStaffName(staffRow),
											   staffRow["description"],
											   d2,
											   html,
											   comments2});
				} //date
			}//staff

			return t;
		}

		/// <summary>
		/// Unlike HTMLByDate, a row is added only when a rota-staff row exists and at least one of
		/// rota text, forecast, actual hours, comments or absence reason is present.
		/// </summary>
		public DataTable StaffSummary(RotaEngine2 re, DateTime startDate, DateTime endDate, ArrayList staff)
		{
			DataTable t = new DataTable("statsummary");

			t.Columns.Add("staff_id", typeof(int));
			t.Columns.Add("Payroll_ID");

			t.Columns.Add("date", typeof(System.DateTime));
			t.Columns.Add("rota");

			t.Columns.Add("forecastHours", typeof(double));
			t.Columns.Add("actualHours", typeof(double));
			t.Columns.Add("netHours", typeof(double));

			t.Columns.Add("absence");
			t.Columns.Add("comments");
			t.Columns.Add("Full_Name");

			NameFormatter nf = new NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);

			string filter = String.Empty;
			if(re.SelectedStaffGroup == DBNull.Value)
				filter = "groupid_fk is NULL";
			else if(re.SelectedStaffGroup is int)
				filter = "groupid_fk = " + re.SelectedStaffGroup.ToString();

			foreach(dsRota2.StaffRow staffRow in re.RotaData.Staff.Select(filter, "workcode"))
			{
				//if only some staff!
				if(staff != null && !staff.Contains(staffRow.ID))
					continue;

				//only if they are employed
				if(staffRow.StartDate > endDate)
					continue;
				if(!staffRow.IsEndDateNull())
					if(staffRow.EndDate < startDate)
						continue;

				//go through each day in range
				for(DateTime d2 = startDate; d2 <= endDate; d2 = d2.AddDays(1.0))
				{
					//only if it is a working day
					if(!re.RotaData.Days.FindBydDate(d2).Working)
						continue;

					//we don't use the date index so we can reference directly into the rota staff by id two parents
					dsRota2.RotaStaffRow rsr = re.RotaData.RotaStaff.FindByStaffIDDayID(staffRow.ID, re.RotaData.Days.FindBydDate(d2).ID);

					if(rsr != null)
					{
						//work out rota
						object html = GetRotaDetailsFromRSR(rsr, re);
						if(html == null || html.ToString() == string.Empty)html=DBNull.Value;

						//work out hours

						object foreHours = DBNull.Value;
						// A forecast of zero or less counts as no forecast.
						if(rsr.ForecastHours > 0.0f) foreHours = rsr.ForecastHours;
						object actHours = DBNull.Value;
						if(!rsr.IsActualHoursNull()) actHours = rsr.ActualHours;

						object netHours;
						// With no forecast, net equals actual (or DBNull); with a forecast but no
						// actual, it is DBNull; otherwise it is actual minus forecast, so forecast
						// 7.5 and actual 8 give 0.5.
						if(foreHours.Equals(DBNull.Value))
							netHours = actHours;
						else if(actHours.Equals(DBNull.Value))
							netHours = DBNull.Value;
						else
							netHours = (float)actHours - (float)foreHours;

						//comments
						object tcomments = DBNull.Value;
						if(!rsr.IsCommentsNull()) tcomments = rsr.Comments;

						//absence Reason and comments
						object absentcomments = DBNull.Value;
						if(!rsr.IsAbsenceReasonIDNull())
						{
							dsRota2.AbsenceReasonsRow ar = re.RotaData.AbsenceReasons.FindByID(rsr.AbsenceReasonID);
							// An absence reason ID with no matching row leaves the absence cell
							// empty.
							if(ar != null) absentcomments = ar.Description;
						}

						// Net hours is not tested because it is derived from the two hour values
						// already checked.
						if(!html.Equals(DBNull.Value) 
							|| !foreHours.Equals(DBNull.Value)
							|| !actHours.Equals(DBNull.Value)
							|| !tcomments.Equals(DBNull.Value)
							|| !absentcomments.Equals(DBNull.Value))
						{						
							// Payroll_ID receives the work code.
							t.Rows.Add(new object[]{staffRow["iD"],
													 staffRow["workcode"],
													 d2,html,foreHours,actHours,netHours,
													 absentcomments,tcomments,
													 nf.GetStaffName(staffRow)});
						}
					}
				} //date
			}//staff

			return t;
		}

		/// <summary>
		/// Covers every staff row matching the group filter, with no staff list; rows come out
		/// grouped by staff in work-code order, then by date, and only where a rota entry has rota
		/// text or comments.
		/// </summary>
		public DataTable SignInSignOutSheet(RotaEngine2 re, DateTime startDate, DateTime endDate)
		{
			DataTable t = new DataTable("signInOut");

			DataColumn d = t.Columns.Add("date", typeof(System.DateTime));
			DataColumn staffwc = t.Columns.Add("work_code");
			DataColumn name = t.Columns.Add("name");
			DataColumn grp = t.Columns.Add("group");
			DataColumn signin = t.Columns.Add("signin");
			DataColumn lunchIn = t.Columns.Add("lunchIn");
			t.Columns.Add("lunchOut");
			DataColumn signout = t.Columns.Add("signout");
			DataColumn socaIn1 = t.Columns.Add("socaIn1");
			DataColumn comments = t.Columns.Add("comments");

			NameFormatter nf = new NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);

			string filter = String.Empty;
			if(re.SelectedStaffGroup == DBNull.Value)
				filter = "groupid_fk is NULL";
			else if(re.SelectedStaffGroup is int)
				filter = "groupid_fk = " + re.SelectedStaffGroup.ToString();

			foreach(dsRota2.StaffRow staffRow in re.RotaData.Staff.Select(filter, "workcode"))
			{
				//only if they are employed
				if(staffRow.StartDate > endDate)
					continue;
				if(!staffRow.IsEndDateNull())
					if(staffRow.EndDate < startDate)
						continue;

				//go through each day in range
				for(DateTime d2 = startDate; d2 <= endDate; d2 = d2.AddDays(1.0))
				{
					//only if it is a working day
					if(!re.RotaData.Days.FindBydDate(d2).Working)
						continue;

					//we don't use the date index so we can reference directly into the rota staff by id two parents
					dsRota2.RotaStaffRow rsr = re.RotaData.RotaStaff.FindByStaffIDDayID(staffRow.ID, re.RotaData.Days.FindBydDate(d2).ID);

					if(rsr != null)
					{
						//work out rota
						object html = GetRotaDetailsFromRSR(rsr, re);
						if(html == null || html.ToString() == string.Empty)html=DBNull.Value;

						object comments2 = DBNull.Value;
						if(!rsr.IsCommentsNull()) comments2 = rsr.Comments;
				
						if(!html.Equals(DBNull.Value) || !comments2.Equals(DBNull.Value))
						{
							// The rota text fills the "group" column, and the five sign-in and
							// lunch columns are left DBNull.
							t.Rows.Add(new object[]{d2,
													   staffRow["workcode"],
													   nf.GetStaffName(staffRow),
													   html,
													   DBNull.Value,
													   DBNull.Value,
													   DBNull.Value,
													   DBNull.Value,
													   DBNull.Value,
													   comments2});
						}
					}
				} //date
			}//staff

			return t;
		}

		internal object GetRotaDetailsFromRSR(dsRota2.RotaStaffRow rsr, RotaEngine2 re)
		{
			// Same as the full form with compact set to false.
			return GetRotaDetailsFromRSR(rsr, re, false);
		}
		
		/// <summary>
		/// Returns null when nothing applies: no hour rows, a status of -1, or a status with no
		/// matching row; callers turn null or empty into DBNull.
		/// </summary>
		internal object GetRotaDetailsFromRSR(dsRota2.RotaStaffRow rsr, RotaEngine2 re, bool compact)
		{
			string rota = null;

			if(rsr.IsStatusNull())
			{
				// Hour rows for this rota-staff row, ordered by the hour column, each becoming one
				// span in a comma-separated list.
				dsRota2.RotaStaffHoursRow[] hours_r = (dsRota2.RotaStaffHoursRow[])re.RotaData.RotaStaffHours.Select("rotastaffid_fk = " + rsr.ID, "hour");
				foreach(dsRota2.RotaStaffHoursRow hour in hours_r)
				{
					if(rota!=null) rota += ", ";
					// Times sit on day 1 of year 1, so the day of the end value shows whether the
					// span crossed midnight.
					DateTime today = new DateTime(1,1,1,hour.StartHour, hour.StartMinute, 0);
					DateTime end = today.AddHours(hour.Hours);
					rota += new DateTime(1,1,1,hour.StartHour, hour.StartMinute, 0).ToString(DateAndTimeFormats.ShortTime) + "-" + end.ToString(DateAndTimeFormats.ShortTime);
					
					// " (+)" marks a span ending after midnight; ending exactly at midnight does
					// not count. Start 22:00 for 4 hours ends at 02:00 on day 2 and gets the mark,
					// while start 20:00 for 4 hours ends at 00:00 on day 2 and does not.
					if(!(end.Day <= 1 || (end.Day == 2 && end.Hour == 0 && end.Minute == 0)))
						rota += " (+)";

					// The status label is left out only for Working hours when _skipWorking is
					// set; in compact or _shortNames mode the status letter is preferred, falling
					// back to the description.
					if(!(hour.Status == (int)RotaHourStatus.Working && _skipWorking))
					{
						if(compact || _shortNames)
						{
							if(!hour.StatusRow.IsLetterNull()) rota += " " + hour.StatusRow.Letter;
							else rota += " " + hour.StatusRow.Description;
						}
						else
							rota += " " + hour.StatusRow.Description;
					}

					if(!hour.IsRoleIDNull())
					{
						dsRota2.RolesRow rl = re.RotaData.Roles.FindByID(hour.RoleID);
						// The else pairs with the inner if: the short role description is used
						// only in compact mode without _shortNames and when one exists.
						if(rl != null) 
							if(compact && !_shortNames && !rl.IsShortDescriptionNull())
								rota += " (" + rl.ShortDescription + ")";
							else
								rota += " (" + rl.Description + ")";
					}
				}
			}
			else
			{
				// A row-level status replaces the hourly breakdown, and a status of -1 yields no
				// text.
				if(rsr.Status != -1)
				{
					dsRota2.StatusRow st = re.RotaData.Status.FindByStatus(rsr.Status);
					// Appending to a null string yields just the description.
					if(st!=null) rota += st.Description;
				}
			}

			return rota;
		}
    }
}
