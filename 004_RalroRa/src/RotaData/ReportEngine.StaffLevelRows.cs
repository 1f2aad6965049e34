/*
 * Turns shift start and end times into per-period rota rows for reports. It builds three kinds of
 * output: staff names placed into half-hour text cells, fractional staffing levels added to hourly
 * or half-hourly numeric columns, and a quarter-hour headcount table by role for export. Each row
 * helper looks up a row by its key and, if the row is missing, creates the whole set of rows for
 * that key, then looks it up again. Callers can therefore write into any period without preparing
 * the table first. The level methods unbox their cells as double, so they depend on rows created
 * with zeroed columns, as GetDateRow does.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace RotaData
{
    /// <summary>
    /// Summary description for ReportEngine.
    /// </summary>
    public partial class ReportEngine : System.ComponentModel.Component
    {
        #region Code for MinStaff
        /// <summary>
        /// Appends the name to the "H"+day cell of each half-hour row the shift touches, adding a
        /// start or end time where the shift covers only part of that half hour. Example with
        /// firstHour 8 and a shift from 9:15 to 10:45: nTrueHours is 1. Period 1 gets the name plus
        /// the start time, periods 1.5 and 2 get the bare name, and period 2.5 gets the name plus
        /// the end time.
        /// </summary>
        private void AddRecordToRotaHalfHourly(DataTable data,
            string name, string weekref, int day,
            RalroRa.RuleTime start, RalroRa.RuleTime end,
            int firstHour, int lastHour)
        {
            
            // Half Hourly this is easiest
            string startMinute = null;
            // endMinute stays null when the shift ends exactly on the hour; the last-hour branches
            // below use that to skip the hour the shift never enters.
            string endMinute = null;
            // Number of hours past start.Hour the loop runs through; it stays 0 when start and end
            // fall in the same hour.
            int nTrueHours = 0;

            // First set up the number of "Real" hours invloved, IE: not quarters
            if (start.Hour == end.Hour)
            {
                // Only marks startMinute as set; endMinute stays null and the loop covers
                // start.Hour alone.
                startMinute = start + "-" + end;
            }
            else
            {
                // Only non-null when the end lies part-way into an hour.
                if (end.Minute != 0)
                {
                    endMinute = ":" + end;
                }
                if (start.Minute != 0)
                {
                    startMinute = ":" + start;
                }

                // Whole hours come straight from the hour fields when the end is on the hour or
                // the start is not.
                if (endMinute == null || startMinute != null)
                {
                    nTrueHours = end.Hour - start.Hour;
                }
                else
                {
                    // Reached only when the shift starts on the hour and ends part-way into one;
                    // for 9:00 to 11:20 TotalHours is about 2.33, which the int cast truncates to
                    // 2.
                    TimeSpan ts = ((DateTime) end) - ((DateTime) start);

                    nTrueHours = (int)ts.TotalHours;
                }
            }

            // Now the work part - loop through the hours that this estimated range exists in
            for (int h = start.Hour; h <= start.Hour + nTrueHours; h++)
            {
                // q is 0 for the first half of hour h and 0.5 for the second; halves are exact in
                // binary, so the float comparisons and the float period keys match exactly.
                for (float q = 0; q <= 0.5; q += 0.5f)
                {
                    string strVal = name;
                    if (q == 0)
                    {
                        // A shift starting at :30 or later leaves the first half of its start hour
                        // empty, so that half is skipped.
                        if (h == start.Hour)
                        {
                            // First hour
                            if (start.Minute < 30)
                            {
                                // First half Hour
                                if (start.Hour == end.Hour)
                                {
                                    // Starts and Ends in the same hour - this is easy.
                                    if (end.Minute < 30 && start.Minute != 0)
                                        strVal += " " + start + "-" + end + ";";
                                    else if (end.Minute < 30)
                                        strVal += " " + end + ";";
                                    else if (start.Minute != 0)
                                        strVal += " " + start + ";";
                                }
                                else
                                {
                                    // The shift runs on into later hours, so this half needs a
                                    // time label only when the shift starts after the hour.
                                    if (start.Minute != 0)
                                        strVal += " " + start + ";";
                                }
                            }
                            else
                            {
                                // Start in the last half of the first hour
                                continue;
                            }
                        }
                        else if (h == start.Hour + nTrueHours)
                        {
                            // Last Hours is full or not full
                            if (endMinute == null)
                                continue;
                            // An end before :30 makes the first half of the last hour partial; an
                            // end at :30 or later leaves it full, with just the name.
                            if (end.Minute < 30)
                                strVal += " " + end + ";";
                        }
                    }
                    else
                    {
                        // Second half of the hour; a shift that starts before :30 but ends by :30
                        // in the same hour never reaches it.
                        if (h == start.Hour)
                        {
                            // First hour
                            if (start.Minute < 30)
                            {
                                // First half Hour
                                if (start.Hour == end.Hour && end.Minute <= 30)
                                    continue;
                                // Start and end share the hour and the end is after :30, so this
                                // half stops early and carries the end time.
                                if (start.Hour == end.Hour)
                                    strVal += " " + end + ";";
                            }
                            else
                            {
                                // Start in the last half of the first hour
                                if (start.Hour == end.Hour)
                                {
                                    // Start at :30 or later within one hour: the start is shown
                                    // unless it is exactly :30, and the end is shown unless its
                                    // minute is 0.
                                    if (start.Minute != 30 && end.Minute != 0)
                                        strVal += " " + start + "-" + end + ";";
                                    else if (start.Minute != 30)
                                        strVal += " " + start + ";";
                                    else if (end.Minute != 0)
                                        strVal += " " + end + ";";
                                }
                                else
                                {
                                    // Start at or after :30 with the shift continuing into later
                                    // hours; only a start after :30 needs labelling.
                                    if (start.Minute != 30)
                                        strVal += " " + start + ";";
                                }
                            }
                        }
                        else if ((h == start.Hour + nTrueHours))
                        {
                            // Last Hours is full or not full
                            if (endMinute == null || end.Minute <= 30)
                                continue;
                            // The end falls after :30 in the last hour, so this half is partial
                            // and labelled with the end time.
                            strVal += " " + end + ";";
                        }
                    }
                    // Now check to see if it's in range to display
                    if (h - firstHour >= 0 && h < lastHour + 1)
                    {
                        // Period number is the hour's offset from firstHour plus the half, e.g.
                        // 9:30 with firstHour 8 gives 1.5.
                        DataRow r = GetPeriodRotaRowHalfHourly(data, weekref,
                            h - firstHour + q, firstHour, lastHour);
                        // A cell that already holds a name gets a separating space, so several
                        // staff share one cell.
                        if (!r["H" + day].Equals(DBNull.Value))
                            strVal = " " + strVal;

                        // DBNull.ToString() returns an empty string, so the first write starts the
                        // cell cleanly.
                        r["H" + day] = r["H" + day].ToString() + strVal;
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the hourly row by (weekref, periodNo). If it is missing, adds one row per hour
        /// from firstHour to lastHour for that week reference, with Period set to the hour's offset
        /// and a description of the hour span, then searches again. A periodNo outside 0 to
        /// lastHour-firstHour still yields null.
        /// </summary>
        private DataRow GetPeriodRotaRow(DataTable data, string weekref, int periodNo,
            int firstHour, int lastHour)
        {
            DataRow r = data.Rows.Find(new object[] {weekref, periodNo});
            if(r == null)
            {		
                for (int h = firstHour; h <= lastHour; h ++)
                {
					
                    // Create it for the first time
                    r = data.NewRow();
                    r["PeriodRef"] = weekref;
                    r["Period"] = h - firstHour;
                    // Each description runs from the hour to the next one, so lastHour's row ends
                    // at lastHour+1.
                    r["PeriodDesc"] = RalroRa.DateAndTimeFormats.GetShortTime(h, 0)
                                        + "-" + RalroRa.DateAndTimeFormats.GetShortTime(h + 1, 0);
				
                    data.Rows.Add(r);
									
                }
                // r is left holding the last row created, so the lookup is repeated to return the
                // requested period.
                r = data.Rows.Find(new object[] {weekref, periodNo});
				
            }
            return r;
      
        }
		
        /// <summary>
        /// Half-hourly counterpart of GetPeriodRotaRow: each hour gets two rows, one for :00 to :30
        /// and one for :30 to the next hour, keyed by float offsets 0, 0.5, 1, 1.5 and so on from
        /// firstHour.
        /// </summary>
        private DataRow GetPeriodRotaRowHalfHourly(DataTable data, string weekref, float periodNo,
            int firstHour, int lastHour)
        {
            DataRow r = data.Rows.Find(new object[] {weekref, periodNo});
            if(r == null)
            {		
                for (int h = firstHour; h <= lastHour; h ++)
                {
					
                    // Create it for the first time
                    r = data.NewRow();
                    r["PeriodRef"] = weekref;
                    // Cast to float so the stored key is the same type as the float periodNo
                    // passed to Find.
                    r["Period"] = (float)(h - firstHour);
                    r["PeriodDesc"] = RalroRa.DateAndTimeFormats.GetShortTime(h, 0)
                        + "-" + RalroRa.DateAndTimeFormats.GetShortTime(h, 30);
				
                    data.Rows.Add(r);
                    // Create it for the first time
                    r = data.NewRow();
                    r["PeriodRef"] = weekref;
                    // h - firstHour + 0.5 is computed as a double and narrowed to float; the half
                    // is exact, so the key still matches.
                    r["Period"] = (float)(h - firstHour + 0.5);
                    r["PeriodDesc"] = RalroRa.DateAndTimeFormats.GetShortTime(h, 30)
                        + "-" + RalroRa.DateAndTimeFormats.GetShortTime(h + 1, 0);
				
                    data.Rows.Add(r);
                }
                r = data.Rows.Find(new object[] {weekref, periodNo});
				
            }
            return r;
      
        }

        /// <summary>
        /// Date-keyed row for the level methods. A new row gets zero in every column after the
        /// first, so IncrementLevels and IncrementLevelsHalfHourly can add to cells without a null
        /// check.
        /// </summary>
        private DataRow GetDateRow(DataTable data, DateTime date)
        {
            DataRow r = data.Rows.Find(date);
            if(r == null)
            {		
				
                // Create it for the first time
                r = data.NewRow();
                r["Date"] = date;
                for (int i = 1; i < data.Columns.Count; i ++)
                {
                    // The int 0 is converted to each column's type on assignment; the level
                    // methods unbox these cells as double, so those columns must be of type
                    // double.
                    r[i] = 0;
                }
				
                data.Rows.Add(r);				
            }
            return r;
      
        }

        /// <summary>
        /// Adds the shift's share of each hour to column 1 + h - firstHour, rounding partial hours
        /// to quarters. Example with firstHour 8 and a shift from 9:20 to 11:40: column 2 gets
        /// 0.75, column 3 gets 1 and column 4 gets 0.75.
        /// </summary>
        private void IncrementLevels(DataRow row, 
           RalroRa.RuleTime start, RalroRa.RuleTime end,
            int firstHour, int lastHour)
        {
            float startHalfHour = 0;
            float endHalfHour = 0;
            int nTrueHours = 0;

            // First set up the number of "Real" hours invloved, IE: not quarters
            if (start.Hour == end.Hour)
            {
                // Start and end in one hour: GetHoursBetween gives the whole amount, and it is
                // added to that hour's column.
                startHalfHour = start.GetHoursBetween(end);
            }
            else
            {
                // The end minute is rounded up to a quarter: 1–15 gives 0.25, 16–30 gives 0.5,
                // 31–45 gives 0.75 and 46–59 gives 1, while an end on the hour adds nothing to
                // that hour.
                if (end.Minute > 45)
                {
                    endHalfHour = 1;
                }
                else if (end.Minute > 30)
                {
                    endHalfHour = 0.75f;
                }
                else if (end.Minute > 15)
                {
                    endHalfHour = 0.5f;
                }
                else if (end.Minute == 0)
                {
                    endHalfHour = 0.0f;
                }
                else
                {
                    endHalfHour = 0.25f;
                }

                // The start minute is rounded down to a quarter and the rest of the hour is
                // counted: 0–14 gives 1, 15–29 gives 0.75, 30–44 gives 0.5 and 45–59 gives 0.25.
                if (start.Minute >= 45)
                {
                    startHalfHour = 0.25f;
                }
                else if (start.Minute >= 30)
                {
                    startHalfHour = 0.5f;
                }
                else if (start.Minute >= 15)
                {
                    startHalfHour = 0.75f;
                }
                else
                {
                    startHalfHour = 1.0f;
                }

                nTrueHours = end.Hour - start.Hour;
            }
            
            // Now the work part - loop through the hours that this estimated range exists in
            for (int h = start.Hour; h <= start.Hour + nTrueHours; h++)
            {
               
                // Hours strictly between the start and end hours count in full.
                double add = 1;
                if (h == start.Hour)
                {
                    add = startHalfHour;
                }
                else if (h == start.Hour + nTrueHours)
                {
                    add = endHalfHour;
                }
                // The upper bound comes from the table's column count rather than lastHour, and
                // hours before firstHour are dropped; column 0 holds the row key.
                if (h - firstHour >= 0 && h - firstHour < (row.Table.Columns.Count - 1))
                {
                    row[1 + h - firstHour] = ((double)row[1 + h - firstHour]) + add;
                }                
                
            }
        }

        /// <summary>
        /// Adds to each half-hour column the fraction of its 30 minutes the shift covers. Example
        /// with firstHour 8 and a shift from 9:15 to 10:45: index 3 gets 0.5, indexes 4 and 5 get
        /// 1, and index 6 gets 0.5, a total of three half-hour units.
        /// </summary>
        private void IncrementLevelsHalfHourly(DataRow row, 
            RalroRa.RuleTime start, RalroRa.RuleTime end,
            int firstHour, int lastHour)
        {
            float startHalfHour = 0;
            float endHalfHour = 0;
            int nTrueHours = 0;

            // First set up the number of "Real" hours invloved, IE: not quarters
            if (start.Hour == end.Hour)
            {
                startHalfHour = start.GetHoursBetween(end);
            }
            else
            {
                // Of these quarter values, only the test for endHalfHour == 0 is used below, to
                // skip the hour a shift ends on exactly.
                if (end.Minute > 45)
                {
                    endHalfHour = 1;
                }
                else if (end.Minute > 30)
                {
                    endHalfHour = 0.75f;
                }
                else if (end.Minute > 15)
                {
                    endHalfHour = 0.5f;
                }
                else if (end.Minute == 0)
                {
                    endHalfHour = 0.0f;
                }
                else
                {
                    endHalfHour = 0.25f;
                }

                if (start.Minute >= 45)
                {
                    startHalfHour = 0.25f;
                }
                else if (start.Minute >= 30)
                {
                    startHalfHour = 0.5f;
                }
                else if (start.Minute >= 15)
                {
                    startHalfHour = 0.75f;
                }
                else
                {
                    startHalfHour = 1.0f;
                }

                nTrueHours = end.Hour - start.Hour;
            }
            
            // Now the work part - loop through the hours that this estimated range exists in
            for (int h = start.Hour; h <= start.Hour + nTrueHours; h++)
            {
                for (float q = 0; q <= 0.5; q += 0.5f)
                {
                    // A half hour the shift fully covers adds 1.
                    double add = 1;
                    if (q == 0)
                    {
                        if (h == start.Hour)
                        {
                            // First half of the start hour. For a shift from 9:10 to 9:25 it adds
                            // 15/30, and for one from 9:10 that runs past the hour it adds 20/30.
                            if (start.Minute < 30)
                            {
                                // First half Hour
                                if (start.Hour == end.Hour)
                                {
                                    // Starts and Ends in the same half - this is hard
                                    if (end.Minute < 30 && start.Minute != 0)
                                        add = (end.Minute - start.Minute) / 30.0;
                                    else if (end.Minute < 30)
                                        add = end.Minute / 30.0;
                                    else if (start.Minute != 0)
                                        add = (30 - start.Minute) / 30.0;

                                }
                                else
                                {
                                    if (start.Minute != 0)
                                        add = (30 - start.Minute) / 30.0;

                                }
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else if ((h == start.Hour + nTrueHours))
                        {
                            // Last Hours is full or not full
                            if (endHalfHour == 0)
                                continue;
                            // An end before :30 makes the first half of the last hour partial,
                            // e.g. an end at :20 adds 20/30.
                            if (end.Minute < 30)
                                add = end.Minute / 30.0;
                        }
                    }
                    else
                    {
                        if (h == start.Hour)
                        {
                            // A start at :30 or later, e.g. :45 in a shift running on, adds
                            // (60-45)/30 = 0.5 to this half.
                            if (start.Minute >= 30)
                            {
                                // Start in the last half of the first hour
                                if (start.Hour == end.Hour)
                                {
                                    if (start.Minute != 30 && end.Minute != 0)
                                        add = (end.Minute - start.Minute) / 30.0;
                                    else if (start.Minute != 30)
                                        add = (60 - start.Minute) / 30.0;
                                    else if (end.Minute != 0)
                                        add = (end.Minute - 30) / 30.0;
                                }
                                else
                                {
                                    if (start.Minute != 30)
                                        add = (60 - start.Minute) / 30.0;
                                }
                            }
                            else
                            {
                                // First half Hour
                                if (start.Hour == end.Hour && end.Minute <= 30)
                                    continue;
                                // Start before :30 and end after :30 in the same hour: only the
                                // minutes past :30 count, e.g. an end at :50 adds 20/30.
                                if (start.Hour == end.Hour)
                                    add = (end.Minute - 30) / 30.0;
                            }
                        }
                        else if (h == start.Hour + nTrueHours)
                        {
                            // Last Hours is full or not full
                            if (endHalfHour == 0 || end.Minute <= 30)
                                continue;
                            // An end after :30 in the last hour covers part of its second half,
                            // e.g. :45 adds 15/30.
                            add = (end.Minute - 30) / 30.0;
                        }
                    }
                    // Now check to see if it's in range to display
                    int index = 1 + (((h - firstHour) * 2) + (int)(q * 2));
                    // Half hours before firstHour give an index below 1 and are dropped, as are
                    // any past the last column.
                    if (index >= 1 && index < row.Table.Columns.Count)
                    {
                        row[index] = ((double)row[index]) + add;                           
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// Builds a quarter-hour headcount per role, with one row for each date, role and 15-minute
        /// slot from firstHour to lastHour. It counts the working-status hours rows of the selected
        /// staff on working days between start and end.
        /// </summary>
        public DataTable Get15MinuteExport(
            RotaEngine2 re,
            DateTime start, DateTime end, int firstHour, int lastHour)
        {

            DataTable dt = new DataTable("QuarterHourExport");
            DataColumn dcolMainDate = dt.Columns.Add("tmMainDate", typeof(DateTime));
            DataColumn dcolRoleID = dt.Columns.Add("HideRoleID", typeof(int));
            DataColumn dcolDate = dt.Columns.Add("Date", typeof(DateTime));
            DataColumn dcolHour = dt.Columns.Add("VISHour", typeof(int));
            DataColumn dcolMinute = dt.Columns.Add("VISMins", typeof(int));
            DataColumn dcolName = dt.Columns.Add("Name");
            DataColumn dcolCount = dt.Columns.Add("Count", typeof(int));

            // The key on the slot time and role lets Increment15MinuteRows find a slot; it is
            // removed before returning.
            dt.PrimaryKey = new DataColumn[]{dt.Columns[0], dt.Columns[1]};
            
            // Walking from the day before start picks up shifts that cross midnight into the first
            // day; that day's own hours are not counted.
            DateTime d = start.AddDays(-1);

            System.Collections.ArrayList staffIDs = new System.Collections.ArrayList();
            foreach (dsRota2.StaffRow sr in re.SelectedStaff)
            {
                staffIDs.Add(sr.ID);
            }

            RalroRa.Reports.NameFormatter nf = new RalroRa.Reports.NameFormatter(
                Session.GetInstance().StaffNameFormat, re.RotaData);

            while (d <= end)
            {
                // First get todays datarow
                dsRota2.DaysRow dr = re.RotaData.Days.FindBydDate(d);
				
                // Days not marked as working contribute nothing.
                if (!dr.Working)
                {					
                    d = d.AddDays(1);
                    continue;
                }
                // Now loop round the hcoation/role things this staff could work in
                dsRota2.RotaStaffRow[] rsrs = dr.GetRotaStaffRows();
                for (int j = 0; j < rsrs.Length; j ++)
                {

                    dsRota2.RotaStaffRow rsr = rsrs[j];
                    if (!staffIDs.Contains(rsr.StaffID))
                        continue;
					
                    // Only rota staff rows with no Status set are counted.
                    if (!rsr.IsStatusNull())
                        continue;
                    // Now check hours
                    dsRota2.RotaStaffHoursRow[] rshrs = rsr.GetRotaStaffHoursRows();
                    for (int h = 0; h < rshrs.Length; h ++)
                    {
                        dsRota2.RotaStaffHoursRow rshr = rshrs[h];
						
                        // Hours rows whose status is not at work are skipped.
                        if (!rshr.StatusRow.AtWork)
                            continue;
						
                        // Hours with no role are grouped under roleID -1 with "NONE", and a role
                        // ID not found in Roles gets "??"; the description fills the Name column.
                        string strRoleDesc = "NONE";
                        int roleID = -1;
						
                        if (!rshr.IsRoleIDNull())
                        {
                            roleID = rshr.RoleID;
                            if (re.RotaData.Roles.FindByID(roleID) != null)
                                strRoleDesc = re.RotaData.Roles.FindByID(roleID)["RoleDesc"].ToString();
                            else
                                strRoleDesc = "??";
                        }
						
                        RalroRa.RuleTime rstStart = 
                            new RalroRa.RuleTime(rshr.StartHour, rshr.StartMinute);
                        RalroRa.RuleTime rstPreEnd;
                        // A shift running past midnight is split: up to 24:00 on its own day, and
                        // from 0:00 to its end time on the next day.
                        if (rstStart.EndsNextDay(rshr.Hours))
                        {
                            rstPreEnd = new RalroRa.RuleTime(24, 0);
                            // The part after midnight is recorded only when the shift's day is
                            // before end, so nothing spills past the range.
                            if (rshr.RotaStaffRow.DaysRow.dDate < end)
                            {
                                Increment15MinuteRows(dt, roleID, strRoleDesc,
                                    rshr.RotaStaffRow.DaysRow.dDate.AddDays(1),
                                    new RalroRa.RuleTime(0,0),
                                    rstStart + rshr.Hours, firstHour, lastHour);
                            }
					
                        }
                        else
                        {
                            rstPreEnd = (rstStart + rshr.Hours);
                        }
                        // The pre-midnight part is counted only from start onward, which excludes
                        // the extra leading day.
                        if (d >= start)
                        {
                            Increment15MinuteRows(dt, roleID, strRoleDesc,
                                rshr.RotaStaffRow.DaysRow.dDate, rstStart, rstPreEnd, firstHour, lastHour);
                        }

                    }
                     

                }
                 
                d = d.AddDays(1);
            }

            // The key must be cleared first, because a column that belongs to the primary key
            // cannot be removed.
            dt.PrimaryKey = null;
            dt.Columns.Remove("HideRoleID");
            // Only the default view is sorted; the rows in the table keep their insertion order.
            dt.DefaultView.Sort = "tmMainDate";
            
            return dt;	 

        }

        /// <summary>
        /// Adds 1 to the Count of each quarter-hour slot the shift covers on date for roleID. The
        /// date is used as midnight of the day, since slot keys are built by adding hours and
        /// minutes to it.
        /// </summary>
        private void Increment15MinuteRows(DataTable data,
            int roleID, string roleDesc,
            DateTime date,
            RalroRa.RuleTime start, RalroRa.RuleTime end,
            int firstHour, int lastHour)
        {
            // When end is 24:00, h reaches 24, but every slot in that hour fails the end test
            // below.
            for (int h = start.Hour; h <= end.Hour; h ++)
            {
                for(int q=0;q<60; q+=15)
                {
                    // A slot counts when it starts at or after the start time and before the end
                    // time; for 9:10 to 10:20 the slots run from 9:15 to 10:15, so the partial
                    // first quarter is left out.
                    bool setup = true;
                    if (start.Hour == h && start.Minute > q)
                        setup = false;
                    if (end.Hour == h && end.Minute <= q)
                        setup = false;

                    if (h >= firstHour && h <= lastHour && setup)
                    {
                        DataRow dr =
                            data.Rows.Find(new object[] {date.AddHours(h).AddMinutes(q), roleID});
						
                        if (dr == null)
                        {
                            // The first hit for a date and role creates every slot from firstHour
                            // to lastHour with Count 0, in column order tmMainDate, HideRoleID,
                            // Date, VISHour, VISMins, Name, Count.
                            for (int i = firstHour; i <= lastHour; i ++)
                            {
                                for (int j = 0; j <= 45; j +=15)
                                {
                                    data.Rows.Add(new object[]{date.AddHours(i).AddMinutes(j),
                                                                  roleID, date, i, j, roleDesc, 0});
                                }
                            }
					
                            dr = 
                                data.Rows.Find(new object[] {date.AddHours(h).AddMinutes(q), roleID});
                        }

                        dr["Count"] = ((int)dr["Count"]) + 1;
                    }
                }
            }
        }
    }
}
