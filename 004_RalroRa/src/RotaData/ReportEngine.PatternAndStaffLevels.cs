/*
 * Builds reporting datasets from staff and rota data. GetPatternReport lays each staff member's
 * pattern days out as weekly rows with per-day hours and statuses, plus sub rows for each hour
 * segment. GetStaffLevelInfo walks the rota's days from the day before the start date to the end
 * date. It keeps only selected staff and at-work hour rows, and hands each row to a date-based or
 * a periodic-rota helper according to the report type. Shifts that run past midnight are split so
 * their later part lands on the next day. GetPrintableHalfHourlyStaffLevelReport reshapes that
 * output into rows of at most sixteen half-hour columns.
 */
using System;
using System.Data;
using System.Collections;

using RotaData;
using RalroRa;
using RalroRa.Reports;

namespace RotaData
{
	public partial class ReportEngine : System.ComponentModel.Component
	{
		/// <summary>
		/// In preview mode the report covers the real dates Start to End. Otherwise Start is
		/// ignored and End is overwritten: days run from 1 January 2001 for as many days as the
		/// longest pattern. Each staff day found gives a FriendlyRotaReport cell, and each of its
		/// hour segments gives a RotaReportSub row linked by the shared seq number.
		/// </summary>
		public dsReporting GetPatternReport(	StaffEngine se,
												bool offset,
                                                bool preview,
                                                System.DateTime Start,
                                                System.DateTime End)
		{
			dsReporting outds = new dsReporting();

            NameFormatter nf = new NameFormatter(Session.GetInstance().StaffNameFormat, se.StaffData);

			// Base date for the non-preview range; 1 January 2001 is a Monday, so seven-day blocks
			// counted from it line up with calendar weeks.
			DateTime Start2 = new DateTime(2001, 1, 1);

			int result, seq = 0, maxLength = 0;

			if (preview) 
			{
				Start2 = Start;
			}
			else
			{
				//Calculate the maximum pattern length amongst the staff in this site
				foreach (dsStaff.StaffRow staffRow in se.StaffData.Staff) 
				{
					// With no staff, maxLength stays 0 and End becomes 31 December 2000, so the
					// loop never runs and an empty dataset is returned. With a longest pattern of
					// 14, End is 14 January 2001, giving 14 days.
					if (staffRow.PatternLength > maxLength) 
					{
						maxLength = staffRow.PatternLength;
					}
				}

				//Calculate End day from the longest pattern
				End = Start2.AddDays(maxLength - 1);
			}

			while (Start2 <= End) 
			{
				//Loop through the staff 
				foreach (dsStaff.StaffRow staffRow in se.StaffData.Staff) 
				{
					// Preview always applies the pattern offset, whatever the offset flag says.
					// Outside preview, an offset of false uses the plain day of year, which here
					// equals days elapsed plus one; for example, 3 January gives day 3.
					if (preview)
					{
						result = new DayNumberCalculator().GetDayNo(Start2, staffRow.PatternStartDate, staffRow.PatternOffset, staffRow.PatternLength);												
					}
					else
					{
						//Find the starting day number for the staff
						if (offset) //Include the Pattern Offset
						{
							//This will give the initial day number for the staff
							result = new DayNumberCalculator().GetDayNo(Start2, staffRow.PatternStartDate, staffRow.PatternOffset, staffRow.PatternLength);												
						}	
						else
						{
							//Here we do not include the Pattern Offset
							result = Start2.DayOfYear;						
						}
					}

					#region Weekref calculation
					// Default week reference counts seven-day blocks of the year. Days 1 to 7 give
					// "1"; day 10 gives (9 / 7) + 1 = "2".
					String weekref = ((Start2.DayOfYear - 1) / 7 + 1).ToString();

					//Assign the week reference 
					if (preview)
					{
						//Calculate the Week Reference taking into account that
						// the day upon which the rota week starts from is can be set by config. (First Day Of Week)
						weekref = RotaEngine2.WeekRef(Start2, Session.GetInstance().FirstDayOfWeek);							
					}
					#endregion

					// If a staff member has no StaffDays row for this day number, nothing is
					// written, and that cell of the week stays empty.
					dsStaff.StaffDaysRow sdr = se.StaffData.StaffDays.FindByStaffIDDay(staffRow.ID, result) ;	

					//Check whether the staff day exists?
					if (sdr != null) 
					{
						// One report row per week reference and staff member, with GroupInfo 0. It
						// is created on the first day found in that week and reused for the week's
						// remaining days.
						dsReporting.FriendlyRotaReportRow r = outds.FriendlyRotaReport.FindByWeekRefStaffIDGroupInfo(weekref, staffRow.ID, 0);

						//Check the friendly rota report row exists?
						if (r == null) 
						{
							r = outds.FriendlyRotaReport.NewFriendlyRotaReportRow();
							r.StaffID = staffRow.ID;
                            r.PayrollID = staffRow["PayrollID"].ToString();
                            r.Name = nf.GetStaffName(staffRow);
							r.GroupInfo = 0;
							r.WeekRef = weekref;

							outds.FriendlyRotaReport.AddFriendlyRotaReportRow(r);
						}

						// Column suffix from 1 to 7 is the position inside the same seven-day
						// block as the week reference. For example, day 10 gives (9 % 7) + 1 = 3.
						String fieldname = ((Start2.DayOfYear - 1) % 7 + 1).ToString();

						if (preview)
						{
							//Get the modified field name relative to the first day of the week
							int newFieldName = (int)Start2.DayOfWeek; //This has sun = 0, mon = 1

							// Moves the column so the configured first day of the week becomes 1.
							// With FirstDayOfWeek 1, Monday (1) gives (1 + 1 + 6) % 7 = 1. With
							// FirstDayOfWeek 0, Sunday gives (0 + 1 + 7) % 7 = 1.
							newFieldName = (newFieldName + 1 + (7 - Session.GetInstance().FirstDayOfWeek)) % 7;
							
							// A zero result is the day just before the configured first day, so it
							// becomes column 7. For example, FirstDayOfWeek 1 with Sunday gives (0
							// + 1 + 6) % 7 = 0, which becomes 7.
							if (newFieldName == 0)
							{
								newFieldName = 7;
							}

							fieldname = newFieldName.ToString();
						}

						// seq rises once per staff day written. The same value goes into the day's
						// RotaDayNo column and into RotaID on each of its sub rows, which is what
						// links the two tables.
						seq++;
                        r["RotaDayNo" + fieldname] = seq;

                        r["_" + fieldname] = sdr.HoursIfWorking;

						// A day with a whole-day status shows only that status's description and
						// colour. Hour-segment sub rows are produced only for days without one.
						if (!sdr.IsStatusNull()) 
						{
							dsStaff.StatusRow z = se.StaffData.Status.FindByStatus(sdr.Status);
                            r["StatusDescription" + fieldname] = z.Description;

                            r["StatusColor" + fieldname] = StatusColorData(z);
						}
						else 
						{

							dsStaff.StaffDayHoursRow[] htrs = sdr.GetStaffDayHoursRows();

						
							for (int i = 0; i < htrs.Length; i++) 
							{
								dsStaff.StaffDayHoursRow x = htrs[i];

								dsReporting.RotaReportSubRow y = outds.RotaReportSub.NewRotaReportSubRow();

								//Choose whether to use the shortnames or normal names
								if (_shortNames && !x.StatusRow.IsLetterNull())
								{
									y.ItemStatus = x.StatusRow.Letter;
								}
								else
								{
									y.ItemStatus = x.StatusRow.Description;
								}

								y.ItemStatusColor = StatusColorData(x.StatusRow);

								y.StartHour = x.StartHour;
								y.StartMinute = x.StartMinute;
								y.Hours = x.Hours;

								//Provide a rota id to the section. This will be the count
								//for all the hours saved in the database
								y.RotaID = seq;

								//Link section to the row accordingly
								if (!x.IsRoleIDNull()) 
								{
									// Only segments with a role get a Section and SectionColor.
									// Segments without a role leave both unset, and the colour
									// comes from the role's Color id in the session colour table.
									dsStaff.RolesRow rr = se.StaffData.Roles.FindByID(x.RoleID);

									//Choose whether to use the shortnames or normal names
									if (_shortNames && !rr.IsShortDescriptionNull())
									{
										y.Section = rr.ShortDescription;
									}
									else
									{
										y.Section = rr.Description;
									}

									y.SectionColor = Session.GetInstance().ColorNames.Colors.FindByID(rr.Color).Data;
								}

								outds.RotaReportSub.AddRotaReportSubRow(y);
							}
						}
					}
				}

                // Advances one calendar day; each day is visited once for every staff member.
                Start2 = Start2.AddDays(1);
			}

			return outds;
		}

		/// <summary>
		/// The colour data of a status's background colour, or "'Color.Transparent" for a status
		/// with none.
		/// </summary>
		private static string StatusColorData(dsStaff.StatusRow status)
		{
			if (status.IsBGColorNull())
				return "'Color.Transparent";
			return Session.GetInstance().ColorNames.Colors.FindByID(status.BGColor).Data;
		}

        /// <summary>
        /// Runs GetStaffLevelInfo and appends a table "HalfHourlyStaffLevels" to its result. Each
        /// source day is split into rows of up to sixteen half-hour values, keyed by Day and Date.
        /// </summary>
        public dsReporting GetPrintableHalfHourlyStaffLevelReport(RotaEngine2 re, DateTime start, DateTime end, StaffLevelReportType type, object roleFilter, int windowStart, int windowEnd)
        {
            dsReporting retVal = GetStaffLevelInfo(re, start, end, type, roleFilter, windowStart, windowEnd);

            DataTable data = new DataTable("HalfHourlyStaffLevels");
            DateTime printableFrom = new DateTime(2001, 1, 1, windowStart, 0, 0);
            DateTime printableTo = printableFrom; //This is calculated in the column add below

            DataColumn dc = data.Columns.Add("Day", typeof(System.Int32));
            DataColumn dcd = data.Columns.Add("Date", typeof(System.DateTime));

            // The key combines Day and Date because one source day can produce several rows with
            // different Day values.
            data.PrimaryKey = new DataColumn[2] { data.Columns[0], data.Columns[1] };

            //Form up the columns for the data table from the window selected parameters
            for (float count = windowStart; printableTo.Date ==printableFrom.Date && printableTo.Hour <= windowEnd && data.Columns.Count < 18; printableTo = printableTo.AddMinutes(30), count += 0.5F)
            {
                // Columns are named by hour as a float, such as "8" and "8.5". The loop stops once
                // the time's hour passes windowEnd, the time crosses midnight, or there are 18
                // columns: two key columns plus sixteen values. For windowStart 8 and windowEnd
                // 12, the times 8:00 to 12:30 are added, giving 10 value columns.
                data.Columns.Add(count.ToString(), typeof(System.Double));
            }

            //Loop through the data in the dataset 
            foreach(DataRow source in retVal.Tables[STAFF_LEVEL_DATA].Rows)
            {
                DataRow destination = null;

                int columncount = 0;
                int currDay = 0;

                // Source column 0 holds the date, so copying starts at column 1 and keeps the
                // source column order.
                for(int cs = 1; cs < source.Table.Columns.Count; cs++)
                {
                    if (destination == null)
                    {
                        destination = data.NewRow();

                        destination[0] = currDay;

                        //Date of the item
                        destination[1] = source[0];
                    }

                    columncount++;

                    // The offset of one skips the Day and Date columns, so the first value lands
                    // at index 2.
                    destination[columncount + 1] = source[cs];

                    // After sixteen values the row is full and a new one starts, with Day raised
                    // by 8 because sixteen half hours make eight hours. For example, 20 source
                    // values give a row with Day 0 holding 16 values and a row with Day 8 holding
                    // 4.
                    if (columncount == 16)
                    {
                        data.Rows.Add(destination);

                        destination = null;

                        currDay += 8;
                        columncount = 0;
                    }
                }

                // A partly filled last row is still added.
                if (destination != null)
                {
                    data.Rows.Add(destination);
                    destination = null;
                }
            }

            // The reshaped table is added next to the STAFF_LEVEL_DATA table, and its default view
            // is sorted by the Day and Date key.
            retVal.Tables.Add(data);

            //Sort the dataset
            data.DefaultView.ApplyDefaultSort = true;

            return retVal;
        }

        /// <summary>
        /// Uses the site's opening hours as the window and applies no role filter.
        /// </summary>
        public dsReporting GetStaffLevelInfo(RotaEngine2 re, DateTime start, DateTime end, StaffLevelReportType type)
        {
            return GetStaffLevelInfo(re, start, end, type, null, re.SiteStart, re.SiteEnd);
        }

        /// <summary>
        /// Same as the four-argument form, but keeps only hours whose RoleID equals roleFilter.
        /// </summary>
        public dsReporting GetStaffLevelInfo(RotaEngine2 re, DateTime start, DateTime end, StaffLevelReportType type, object roleFilter)
        {
            return GetStaffLevelInfo(re, start, end, type, roleFilter, re.SiteStart, re.SiteEnd);
        }

        public dsReporting GetStaffLevelInfo(RotaEngine2 re, DateTime start, DateTime end, StaffLevelReportType type, object roleFilter, int windowStart, int windowEnd)
        {
            dsReporting dsOut = new dsReporting();
            
            DataTable dtOut = GetStaffLevelTable(type, re, windowStart, windowEnd);
            
            // Starts one day early so that shifts from the previous day that run past midnight can
            // be counted on the start date.
            DateTime currDate = start.AddDays(-1);
            
            // Ids of the selected staff; rota staff rows for anyone else are skipped.
            ArrayList staff = new ArrayList();

            NameFormatter n = new NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);

            //Get an array of all the staff we are selecting
            foreach(dsRota2.StaffRow sr in re.SelectedStaff) 
            {
                staff.Add(sr.ID);
            }

            while (currDate <= end) 
            {
                dsRota2.DaysRow dr = re.RotaData.Days.FindBydDate(currDate);
                // The day before the rota's first day is not in it.
                if (dr == null)
                {
                    currDate = currDate.AddDays(1);
                    continue;
                }

                // Day comments are recorded before the Working check, so they come from
                // non-working days and from the day before start as well.
                if (dr.IsCommentsNull() == false)
                {
                    dsReporting.CommentsRow cr = dsOut.Comments.NewCommentsRow();
                    cr.WeekRef = dr.WeekRef;
                    cr.Comment = dr.Comments;
                    cr.Date = dr.dDate;
                    dsOut.Comments.AddCommentsRow(cr);
                }

                // Non-working days add no staff levels.
                if (dr.Working == false)
                {
                    currDate = currDate.AddDays(1);
                    continue;
                }

                foreach (dsRota2.RotaStaffRow rsr in dr.GetRotaStaffRows())
                {
                    if (!staff.Contains(rsr.StaffID))
                    {
                        continue;
                    }

                    bool selected = false;

                    // A staff day with a whole-day status adds no levels. Only its hour rows
                    // count, and each of those must have an AtWork status and, when a filter is
                    // given, a RoleID equal to roleFilter.
                    if (rsr.IsStatusNull())
                    {

                        foreach (dsRota2.RotaStaffHoursRow rrr in rsr.GetRotaStaffHoursRows())
                        {
                            selected = false;

                            if (rrr.StatusRow.AtWork)
                            {
                                if (roleFilter != null)
                                {
                                    selected = rrr["RoleID"].Equals(roleFilter);
                                }
                                else
                                {
                                    selected = true;
                                }
                            }

                            if (!selected)
                                continue;

                            //Only add the data if the row is not null.
                            //We also need to check the start part of the report
                            //where staff days can overlap are included correctly

                            string name = n.GetStaffName(rsr.StaffRow);

                            // Hours from the day before start add only their part after midnight.
                            // Later days go through the full handlers. Report types other than the
                            // four checked here add nothing.
                            if (currDate < start)
                            {
                                if ((type == StaffLevelReportType.LevelsByDate) || (type == StaffLevelReportType.LevelsByDateHalfHourly))
                                {
                                    AddFirstDayOverlaps(rrr, re, dtOut, type, windowStart, windowEnd);
                                }
                                else if (type == StaffLevelReportType.PeriodicRota || type == StaffLevelReportType.PeriodicRotaHalfHourly)
                                {
                                    AddPeriodicRotaOverlaps(rrr, name, re, dtOut, type, windowStart, windowEnd);
                                }

                            }
                            else
                            {
                                if ((type == StaffLevelReportType.LevelsByDate) || (type == StaffLevelReportType.LevelsByDateHalfHourly))
                                {
                                    AddLevelsByDate(rrr, re, dtOut, end, type, windowStart, windowEnd);
                                }
                                else if (type == StaffLevelReportType.PeriodicRota || (type == StaffLevelReportType.PeriodicRotaHalfHourly))
                                {
                                    AddPeriodicRota(rrr, name, re, dtOut, end, type, windowStart, windowEnd);
                                }

                            }
                        }
                    }

                    // Staff comments are added for every selected staff row that has one,
                    // including rows with a status and rows from the day before start.
                    if (!rsr.IsCommentsNull())
                    {
                        dsOut.Comments.AddCommentsRow(rsr.WeekRef, rsr.StaffID, rsr.DaysRow.dDate, n.GetStaffName(rsr.StaffRow), rsr.Comments, 0);
                    }
                }
                currDate = currDate.AddDays(1);
            }

            // Periodic rota tables are returned with no primary key and without the GroupInfo
            // column.
            if (type == StaffLevelReportType.PeriodicRota || type == StaffLevelReportType.PeriodicRotaHalfHourly)
            {
                dtOut.PrimaryKey = null;
                dtOut.Columns.Remove("GroupInfo");
            }

            // GetPrintableHalfHourlyStaffLevelReport reads the table back by this name.
            dtOut.TableName = STAFF_LEVEL_DATA;
            dsOut.Tables.Add(dtOut);

            return dsOut;
        }

        /// <summary>
        /// Handles an hour row from the day before the report. Only a shift that ends the next day
        /// adds anything, and then only on the next day's row, from 00:00 to start plus Hours. For
        /// example, a 22:00 start lasting 4 hours adds only its after-midnight part.
        /// </summary>
        private void AddFirstDayOverlaps(dsRota2.RotaStaffHoursRow rrr, RotaEngine2 re, DataTable data, StaffLevelReportType type, int windowStart, int windowEnd)
        {
            RuleTime start = new RuleTime(rrr.StartHour, rrr.StartMinute);

            if (start.EndsNextDay(rrr.Hours) == true)
            {
                DataRow dr = GetDateRow(data, rrr.RotaStaffRow.DaysRow.dDate.AddDays(1));

                if (type == StaffLevelReportType.LevelsByDateHalfHourly)
                {
                    IncrementLevelsHalfHourly(dr, new RuleTime(0, 0), start + rrr.Hours, windowStart, windowEnd);
                }
                else
                {
                    IncrementLevels(dr, new RuleTime(0, 0), start + rrr.Hours, windowStart, windowEnd);
                }
            }
        }

        /// <summary>
        /// A shift ending the next day is split: this day runs from start to 24:00, and the next
        /// day from 00:00. The next-day part is added only when the shift's date is before
        /// reportEnd, so no levels land after the report's last day.
        /// </summary>
        private void AddLevelsByDate(dsRota2.RotaStaffHoursRow rrr, RotaEngine2 re, DataTable data, DateTime reportEnd, StaffLevelReportType type, int windowStart, int windowEnd)
        {
            DataRow dr = GetDateRow(data, rrr.RotaStaffRow.DaysRow.dDate);

            RuleTime start = new RuleTime(rrr.StartHour, rrr.StartMinute);
            RuleTime end;

            if (start.EndsNextDay(rrr.Hours) == true)
            {
                end = new RuleTime(24, 0);

                if (rrr.RotaStaffRow.DaysRow.dDate < reportEnd)
                {
                    if (type == StaffLevelReportType.LevelsByDateHalfHourly)
                    {
                        IncrementLevelsHalfHourly(GetDateRow(data, rrr.RotaStaffRow.DaysRow.dDate.AddDays(1)), new RuleTime(0, 0), start + rrr.Hours, windowStart, windowEnd);
                    }
                    else
                    {
                        IncrementLevels(GetDateRow(data, rrr.RotaStaffRow.DaysRow.dDate.AddDays(1)), new RuleTime(0, 0), start + rrr.Hours, windowStart, windowEnd);
                    }
                }
            }
            else
            {
                end = (start + rrr.Hours);
            }

            if (type == StaffLevelReportType.LevelsByDateHalfHourly)
            {
                IncrementLevelsHalfHourly(dr, start, end, windowStart, windowEnd);
            }
            else
            {
                IncrementLevels(dr, start, end, windowStart, windowEnd);
            }
        }

        /// <summary>
        /// Same split as AddFirstDayOverlaps, but the after-midnight part is written into the
        /// periodic rota under the next day's WeekRef and Day. If the rota has no next day, nothing
        /// is added.
        /// </summary>
        private void AddPeriodicRotaOverlaps(dsRota2.RotaStaffHoursRow rrr, string name, RotaEngine2 re, DataTable data, StaffLevelReportType type, int windowStart, int windowEnd)
        {
            RuleTime start = new RuleTime(rrr.StartHour, rrr.StartMinute);
           
            if (start.EndsNextDay(rrr.Hours) == false)
            {
                return;
            }

            //We need the rota for the next day to know where to start from
            dsRota2.DaysRow nextDay = re.RotaData.Days.FindBydDate(rrr.RotaStaffRow.DaysRow.dDate.AddDays(1));

            if (nextDay != null)
            {
                if (type == StaffLevelReportType.PeriodicRotaHalfHourly)
                {
                    AddRecordToRotaHalfHourly(data, name, nextDay.WeekRef, nextDay.Day, new RuleTime(0, 0), start + rrr.Hours, windowStart, windowEnd);
                }
                else
                {
                    AddRecordToRota(data, name, nextDay.WeekRef, nextDay.Day, new RuleTime(0, 0), start + rrr.Hours, windowStart, windowEnd);
                }
            }
        }

        /// <summary>
        /// Splits a midnight-crossing shift like AddLevelsByDate: the next day's part needs a rota
        /// row for that day and a date before reportEnd. The shift's own day is always written,
        /// ending at 24:00 when it crosses midnight.
        /// </summary>
        private void AddPeriodicRota(dsRota2.RotaStaffHoursRow rrr, string name, RotaEngine2 re, DataTable data, DateTime reportEnd, StaffLevelReportType type, int windowStart, int windowEnd)
        {
            RuleTime start = new RuleTime(rrr.StartHour, rrr.StartMinute);
            RuleTime end;

            if (start.EndsNextDay(rrr.Hours) == true)
            {
                end = new RuleTime(24, 0);

                if (rrr.RotaStaffRow.DaysRow.dDate < reportEnd)
                {
                   //We need the rota for the next day to know where to start from
                    dsRota2.DaysRow nextDay = re.RotaData.Days.FindBydDate(rrr.RotaStaffRow.DaysRow.dDate.AddDays(1));

                    if (nextDay != null)
                    {
                        if (type == StaffLevelReportType.PeriodicRotaHalfHourly)
                            AddRecordToRotaHalfHourly(data, name, nextDay.WeekRef, nextDay.Day, new RuleTime(0, 0), start + rrr.Hours, windowStart, windowEnd);
                        else
                            AddRecordToRota(data, name, nextDay.WeekRef, nextDay.Day, new RuleTime(0, 0), start + rrr.Hours, windowStart, windowEnd);
                    }
                }
            }
            else
            {
                end = start + rrr.Hours;
            }
            
            //and now we've dealt with the 'overlaps', we just add this record
            if (type == StaffLevelReportType.PeriodicRotaHalfHourly)
                AddRecordToRotaHalfHourly(data, name, rrr.RotaStaffRow.WeekRef, rrr.RotaStaffRow.DaysRow.Day, start, end, windowStart, windowEnd);
            else
                AddRecordToRota(data, name, rrr.RotaStaffRow.WeekRef, rrr.RotaStaffRow.DaysRow.Day, start, end, windowStart, windowEnd);
        }

        /// <summary>
        /// Appends the staff name to the "A" + day cell of each hourly row the shift covers,
        /// limited to firstHour to lastHour. A start or end that falls inside an hour is noted on
        /// that hour's entry, "+" with the start time or "-" with the end time.
        /// </summary>
        private void AddRecordToRota(DataTable data, string name, string weekref, int day, RuleTime start, RuleTime end, int firstHour, int lastHour)
        {
            string start2 = null;
            string end2 = null;
            int hourswitch = 0;

            // When the shift starts and ends in the same hour, hourswitch stays 0, so only that
            // hour gets an entry, in the form "name: start-end;".
            if (start.Hour == end.Hour)
            {
                start2 = start + "-" + end;
            }
            else
            {
                if (end.Minute != 0)
                {
                    end2 = "-" + end;
                }

                if (start.Minute != 0)
                {
                    start2 = "+" + start;
                }

                // When start is on the hour and end is not, the hour span comes from the whole
                // hours between the two times. In all other cases it is the difference of the hour
                // fields.
                if (start2 != null || end2 == null)
                {
                    hourswitch = end.Hour - start.Hour;
                }
                else
                {
                    hourswitch = (int)((DateTime)end - (DateTime)start).TotalHours;
                }
            }


            //this loop continues an existing record in the table. it treats the first day as always starting a new record.
            for (int hour = start.Hour; hour <= (start.Hour + hourswitch); hour++)
            {
                string sub = name;

                if (hour == start.Hour && start2 != null)
                {
                    sub += ": " + start2 + ";";
                }
                else if (hour == (start.Hour + hourswitch) && end2 != null)
                {
                    sub += ": " + end2 + ";";
                }
                else if (hour == (start.Hour + hourswitch))
                {
                    // A shift ending exactly on the hour covers none of that last hour, so that
                    // hour is left out.
                    continue;
                }

                if (hour >= firstHour && hour <= lastHour)
                {
                    // Row index is relative to the window, so firstHour maps to row 0.
                    DataRow dr = GetPeriodRotaRow(data, weekref, hour - firstHour, firstHour, lastHour);

                    // If the cell already holds an entry, a "-" separates the new one; for
                    // example, "Ann" followed by "Bob" becomes "Ann-Bob".
                    if (!dr["A" + day.ToString()].Equals(DBNull.Value))
                        sub = "-" + sub;

                    dr["A" + day.ToString()] = dr["A" + day.ToString()].ToString() + sub;
                }
            }
        }
	}
}
