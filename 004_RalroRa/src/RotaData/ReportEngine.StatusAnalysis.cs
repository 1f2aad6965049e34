/*
 * Builds two report tables for a rota engine over an inclusive date range by walking the days one
 * at a time and reading each day's rota-staff rows. CompleteAnalysisExport flattens every working,
 * initialised day into one row per staff member, or one row per hour period when a staff member's
 * day has no day-level status. StatusAnalysis first seeds a grid of zeroed rows, including staff,
 * status and final total rows. It then walks the same days and accumulates hours, paid hours and
 * day counts into that grid through the private Log helpers, which find their target rows with
 * DataTable.Select filters on StaffID and Status.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace RotaData
{
    public partial class ReportEngine : Component
    {
        /// <summary>
        /// Returns one row per staff member per day, or one per hour period; start and end are both
        /// included. If start is after end, the loop never runs and the table comes back with
        /// columns but no rows. Days that are not both Initialised and Working are skipped.
        /// </summary>
        public DataTable CompleteAnalysisExport(RotaEngine2 re, DateTime start, DateTime end)
        {
            // Rows are added as positional object arrays, so all three Rows.Add calls below must
            // keep exactly the order and count of these 42 columns. Adding, removing or moving a
            // column means changing every array to match, or values shift into the wrong columns
            // or the typed columns reject them.
            DataTable data = new DataTable("CompleteAnalysisExport");
            data.Columns.Add("SystemID");
            data.Columns.Add("Date", typeof(DateTime));
            data.Columns.Add("Year");
            data.Columns.Add("Month");
            data.Columns.Add("Day");
            data.Columns.Add("Day of Week");
            data.Columns.Add("Week Ref");
            data.Columns.Add("Week Commencing", typeof(DateTime));
            data.Columns.Add("Public Holiday", typeof(bool));
            data.Columns.Add("Note");
            data.Columns.Add("Staff ID");
            data.Columns.Add("Staff Name");
            data.Columns.Add("Secondary ID");
            data.Columns.Add("Employment Category ID");
            data.Columns.Add("Group ID");
            data.Columns.Add("Employment Category");
            data.Columns.Add("Group");
            data.Columns.Add("Role ID");
            data.Columns.Add("Role");

            // per day per staff
            data.Columns.Add("Day Staff ID");
            data.Columns.Add("Scheduled Start Time", typeof(float));
            data.Columns.Add("Scheduled End Time", typeof(float));
            data.Columns.Add("Day Status");
            data.Columns.Add("Scheduled Shift", typeof(bool));
            data.Columns.Add("Scheduled To Work", typeof(bool));

            // per period per staff
            data.Columns.Add("Period Date");
            data.Columns.Add("Planned Start Time");
            data.Columns.Add("Planned End Time");
            data.Columns.Add("Time Period Hours", typeof(float));
            data.Columns.Add("Planned End Next Day", typeof(bool));
            data.Columns.Add("Period Status");
            data.Columns.Add("Period At Work", typeof(bool));
            data.Columns.Add("Period Paid", typeof(bool));
            data.Columns.Add("Period Holiday Pay", typeof(bool));
            data.Columns.Add("Period Role ID");
            data.Columns.Add("Period Role");
            data.Columns.Add("Paid Hours", typeof(float));
            data.Columns.Add("Unpaid Hours", typeof(float));
            data.Columns.Add("Shift Note");
            data.Columns.Add("Day Number", typeof(int));
            data.Columns.Add("IsDaySectionWorked", typeof(bool));
            data.Columns.Add("Day Working");

            // c keeps the time of day given in start, and the day lookup below uses c exactly as
            // given.
            DateTime c = start;

            // One formatter and one template engine are built for the whole run and reused for
            // every day and staff member.
            RalroRa.Reports.NameFormatter nf = new RalroRa.Reports.NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);
            TemplateEngine tp = new TemplateEngine(re);

            while (c <= end)
            {
                // The loop then reads the day's Initialised flag at once, so a day row must exist
                // for every date in the range.
                dsRota2.DaysRow dayRow = re.RotaData.Days.FindBydDate(c);

                if (dayRow.Initialised && dayRow.Working)
                {
                    string year = dayRow.dDate.Year.ToString();
                    string month = dayRow.dDate.Month.ToString();
                    string day = dayRow.dDate.Day.ToString();
                    string dayOfWeek = dayRow.dDate.DayOfWeek.ToString();
                    string weekRef = dayRow.WeekRef;
                    // The week-commencing date comes from the day's week reference and the
                    // engine's configured first day of week, so two days with the same WeekRef
                    // share one value.
                    DateTime weekCommencing = RotaReports.WeekRefDecoder.GetDay1Date(weekRef, re.FirstDayOfWeek);
                    bool publicHoliday = dayRow.PublicHoliday;
                    // Read by column name, so a null note passes through as DBNull rather than
                    // raising the typed-property exception.
                    object note = dayRow["Note"];

                    foreach (dsRota2.RotaStaffRow rowRotaStaff in dayRow.GetRotaStaffRows())
                    {
                        // Raw column reads keep DBNull for an unset staff field, which the untyped
                        // export columns accept.
                        object staffID = rowRotaStaff.StaffRow["ID"];
                        string staffName = nf.GetStaffName(rowRotaStaff.StaffRow);
                        object link = rowRotaStaff.StaffRow["Linkage"];
                        object employmentCategoryID = rowRotaStaff.StaffRow["EmploymentcategoryID"];
                        object groupID = rowRotaStaff.StaffRow["GroupID"];

                        // The category text has three outcomes. It stays DBNull when the staff row
                        // has no category, becomes the category Code when GUIDMatch is set and the
                        // staff engine knows the ID, and otherwise falls back to the ID's string
                        // form.
                        object employmentCategory = DBNull.Value;

                        if (!rowRotaStaff.StaffRow.IsEmploymentCategoryIDNull())
                        {
                            // Only when GUIDMatch is set is the staff engine's data consulted, so
                            // category and shift text come from it only in that case.
                            if (re.GUIDMatch)
                            {
                                dsStaff.EmploymentCategoriesRow ec =
                                    Session.GetInstance().StaffEngine.StaffData.EmploymentCategories.FindByID(rowRotaStaff.StaffRow.EmploymentCategoryID);

                                if (ec != null)
                                    employmentCategory = ec["Code"].ToString();
                                else
                                    employmentCategory = rowRotaStaff.StaffRow.EmploymentCategoryID.ToString();
                            }
                            else
                            {
                                employmentCategory = rowRotaStaff.StaffRow.EmploymentCategoryID.ToString();
                            }
                        }

                        // Group and role lookups below have no ID fallback: an unknown ID leaves
                        // the text DBNull, while the raw ID column still carries the ID.
                        object group = DBNull.Value;

                        if (!rowRotaStaff.StaffRow.IsGroupIDNull())
                        {
                            dsRota2.GroupsRow gr = re.RotaData.Groups.FindByID(rowRotaStaff.StaffRow.GroupID);

                            if (gr != null)
                                group = gr["Description"].ToString();
                        }

                        object roleID = rowRotaStaff.StaffRow["RoleID"];

                        object role = DBNull.Value;

                        if (!rowRotaStaff.StaffRow.IsRoleIDNull())
                        {
                            dsRota2.RolesRow rl = re.RotaData.Roles.FindByID(rowRotaStaff.StaffRow.RoleID);

                            if (rl != null)
                                role = rl["Description"].ToString();
                        }

                        // StartHour and EndHour are read by column name so that nulls stay DBNull,
                        // while ForecastHours uses the typed property.
                        object sectionStart = rowRotaStaff["StartHour"];
                        object sectionHours = rowRotaStaff.ForecastHours;
                        object sectionEnd = rowRotaStaff["EndHour"];

                        object absenceReason = DBNull.Value;

                        if (!rowRotaStaff.IsAbsenceReasonIDNull())
                        {
                            dsRota2.AbsenceReasonsRow ar = re.RotaData.AbsenceReasons.FindByID(rowRotaStaff.AbsenceReasonID);

                            if (ar != null)
                                absenceReason = ar["Description"].ToString();
                        }

                        // True only when Worked is set and ShouldHaveWorked is not. For example,
                        // Worked true and ShouldHaveWorked false gives true, and both true gives
                        // false.
                        bool working = false;

                        if (rowRotaStaff.Worked && !rowRotaStaff.ShouldHaveWorked)
                            working = true;

                        int dayNumber = rowRotaStaff.Day;

                        // Same pattern as the employment category: the day template's Description
                        // when GUIDMatch is set and found, otherwise the ShiftID string, or DBNull
                        // when there is no ShiftID.
                        object shift = DBNull.Value;

                        if (!rowRotaStaff.IsShiftIDNull())
                        {
                            if (re.GUIDMatch)
                            {
                                dsStaff.DayTemplatesRow dt =
                                    Session.GetInstance().StaffEngine.StaffData.DayTemplates.FindByID(rowRotaStaff.ShiftID);

                                if (dt != null)
                                    shift = dt["Description"].ToString();
                                else
                                    shift = rowRotaStaff.ShiftID.ToString();
                            }
                            else
                            {
                                shift = rowRotaStaff.ShiftID.ToString();
                            }
                        }

                        // A day-level status produces one row with the period columns blank.
                        // Without one, the day's hour periods are expanded instead, one row per
                        // period.
                        if (!rowRotaStaff.IsStatusNull())
                        {
                            // If the status code has no row in the Status table, nothing is
                            // written for this staff member on this day.
                            dsRota2.StatusRow status = re.RotaData.Status.FindByStatus(rowRotaStaff.Status);

                            if (status != null)
                            {
                                string statusDescription = status["Description"].ToString();
                                bool statusPaid = status.Paid;
                                bool statusHolidayPaid = status.HolidayPay;

                                // The 19 shared values are followed by the three section values,
                                // the status description, Paid and HolidayPay, 13 period slots
                                // left blank or false, and the four trailing values.
                                data.Rows.Add(new object[]
                                {
                                    re.SystemID,
                                    dayRow.dDate,
                                    year,
                                    month,
                                    day,
                                    dayOfWeek,
                                    weekRef,
                                    weekCommencing,
                                    publicHoliday,
                                    note,
                                    staffID,
                                    staffName,
                                    link,
                                    employmentCategoryID,
                                    groupID,
                                    employmentCategory,
                                    group,
                                    roleID,
                                    role,
                                    sectionStart,
                                    sectionHours,
                                    sectionEnd,
                                    statusDescription,
                                    statusPaid,
                                    statusHolidayPaid,

                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value,
                                    false,
                                    DBNull.Value,
                                    false,
                                    false,
                                    false,
                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value,

                                    shift,
                                    dayNumber,
                                    working,
                                    absenceReason
                                });
                            }
                        }
                        else
                        {
                            // The template engine supplies the day's hour rows, and each element
                            // is treated as a RotaStaffHoursRow in the loop below.
                            DataRow[] sections = tp.PublicGetRealHoursForDay(rowRotaStaff);

                            // With no periods the staff member still gets a single row, so staff
                            // on the day never vanish from the export.
                            if (sections.Length == 0)
                            {
                                // Only the 19 shared values, the three section values and the four
                                // trailing values are filled in. Every day-status and period slot
                                // is DBNull or false.
                                data.Rows.Add(new object[]
                                {
                                    re.SystemID,
                                    dayRow.dDate,
                                    year,
                                    month,
                                    day,
                                    dayOfWeek,
                                    weekRef,
                                    weekCommencing,
                                    publicHoliday,
                                    note,
                                    staffID,
                                    staffName,
                                    link,
                                    employmentCategoryID,
                                    groupID,
                                    employmentCategory,
                                    group,
                                    roleID,
                                    role,
                                    sectionStart,
                                    sectionHours,
                                    sectionEnd,

                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value,
                                    false,
                                    DBNull.Value,
                                    false,
                                    false,
                                    false,
                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value,
                                    DBNull.Value,

                                    shift,
                                    dayNumber,
                                    working,
                                    absenceReason
                                });
                            }
                            else
                            {
                                // One row per period. The day-level status slots are blank and
                                // false because this branch only runs when the day has no status.
                                foreach (dsRota2.RotaStaffHoursRow rowRotaStaffHours in sections)
                                {
                                    // The end is the start plus the period's Hours, computed by
                                    // RuleTime. EndsNextDay is given the same Hours, so the flag
                                    // is based on the same figures as the end time.
                                    RalroRa.RuleTime pStart = new RalroRa.RuleTime(rowRotaStaffHours.StartHour, rowRotaStaffHours.StartMinute);
                                    RalroRa.RuleTime pEnd = pStart + rowRotaStaffHours.Hours;

                                    string periodStart = pStart.ToString();
                                    string periodEnd = pEnd.ToString();
                                    bool periodEndsNextDay = pStart.EndsNextDay(rowRotaStaffHours.Hours);
                                    // StatusRow is the parent status row of the period, and it
                                    // supplies the description and the AtWork, Paid and HolidayPay
                                    // flags.
                                    string periodStatusDesc = rowRotaStaffHours.StatusRow["Description"].ToString();
                                    bool periodStatus = rowRotaStaffHours.StatusRow.AtWork;
                                    bool periodStatusPaid = rowRotaStaffHours.StatusRow.Paid;
                                    bool periodStatusHolidayPaid = rowRotaStaffHours.StatusRow.HolidayPay;

                                    // Both role values stay DBNull unless the period's RoleID
                                    // resolves to a role row. An unknown ID blanks the ID column
                                    // as well, unlike the day-level role ID, which is copied raw.
                                    object periodRoleDesc = DBNull.Value;
                                    object periodRoleID = DBNull.Value;

                                    if (!rowRotaStaffHours.IsRoleIDNull())
                                    {
                                        dsRota2.RolesRow periodRole = re.RotaData.Roles.FindByID(rowRotaStaffHours.RoleID);

                                        if (periodRole != null)
                                        {
                                            periodRoleDesc = periodRole["Description"].ToString();
                                            periodRoleID = periodRole["ID"];
                                        }
                                    }

                                    float periodHours = rowRotaStaffHours.Hours;
                                    // An unpaid status moves the whole period into unpaid hours.
                                    // For example, an 8-hour period with an unpaid status gives
                                    // paid 0 and unpaid 8. A paid status with stored PaidHours 7.5
                                    // and UnpaidHours 0.5 gives 7.5 and 0.5.
                                    float periodPaidHours = periodStatusPaid ? rowRotaStaffHours.PaidHours : 0f;
                                    float periodUnpaidHours = periodStatusPaid ? rowRotaStaffHours.UnpaidHours : rowRotaStaffHours.Hours;

                                    // The period date comes from the hours row's own parent day,
                                    // not from the loop's dayRow.
                                    data.Rows.Add(new object[]
                                    {
                                        re.SystemID,
                                        dayRow.dDate,
                                        year,
                                        month,
                                        day,
                                        dayOfWeek,
                                        weekRef,
                                        weekCommencing,
                                        publicHoliday,
                                        note,
                                        staffID,
                                        staffName,
                                        link,
                                        employmentCategoryID,
                                        groupID,
                                        employmentCategory,
                                        group,
                                        roleID,
                                        role,

                                        // section
                                        sectionStart,
                                        sectionHours,
                                        sectionEnd,
                                        DBNull.Value,
                                        false,
                                        false,

                                        // period
                                        rowRotaStaffHours.RotaStaffRow.DaysRow.dDate,
                                        periodStart,
                                        periodEnd,
                                        periodHours,
                                        periodEndsNextDay,
                                        periodStatusDesc,
                                        periodStatus,
                                        periodStatusPaid,
                                        periodStatusHolidayPaid,
                                        periodRoleID,
                                        periodRoleDesc,
                                        periodPaidHours,
                                        periodUnpaidHours,

                                        shift,
                                        dayNumber,
                                        working,
                                        absenceReason
                                    });
                                }
                            }
                        }
                    }
                }

                // Steps one whole day at a time, so end is reached exactly when it has the same
                // time of day as start.
                c = c.AddDays(1.0);
            }

            return data;
        }

        /// <summary>
        /// Seeds a grid of zeroed rows and then adds to them, so every staff and status combination
        /// appears even with no activity. byStatus only changes the order of the seeded rows,
        /// grouping them by status instead of by staff. The cell values that result do not depend
        /// on it.
        /// </summary>
        public DataTable StatusAnalysis(RotaEngine2 re, DateTime start, DateTime end, bool byStatus)
        {
            // Every seeded row uses these nine columns in this order. StaffID and Status are
            // nullable ints, and a DBNull in either marks a total row, which the Select filters
            // below rely on.
            DataTable data = new DataTable("StatusAnalysis");
            data.Columns.Add("StaffID", typeof(int));
            data.Columns.Add("Status", typeof(int));
            data.Columns.Add("Staff Name");
            data.Columns.Add("DayStatusDescription");
            data.Columns.Add("Linkage");
            data.Columns.Add("Day Count", typeof(int));
            data.Columns.Add("Hours", typeof(double));
            data.Columns.Add("PaidHours", typeof(double));
            data.Columns.Add("Scheduled To Work", typeof(int));

            DateTime c = start;
            RalroRa.Reports.NameFormatter nf = new RalroRa.Reports.NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);

            // create header rows
            if (!byStatus)
            {
                // Layout by staff: for each selected staff member, one row per status in ascending
                // Status order, followed by that staff member's total row with a null Status.
                foreach (dsRota2.StaffRow rowStaff in re.SelectedCurrentStaff)
                {
                    // An empty filter with the sort "Status" returns every status row in ascending
                    // order, so each staff member's block lists the statuses in the same order.
                    foreach (dsRota2.StatusRow rowStatus in re.RotaData.Status.Select(string.Empty, "Status"))
                    {
                        data.Rows.Add(new object[]
                        {
                            rowStaff.ID,
                            rowStatus.Status,
                            nf.GetStaffName(rowStaff),
                            rowStatus.Description,
                            rowStaff["Linkage"],
                            0,
                            0f,
                            0f,
                            0
                        });
                    }

                    // add staff total row
                    data.Rows.Add(new object[]
                    {
                        rowStaff.ID,
                        DBNull.Value, // status
                        nf.GetStaffName(rowStaff),
                        RotaText.Local.Get().StaffTotal,
                        rowStaff["Linkage"],
                        0,
                        0f,
                        0f,
                        0
                    });
                }

                // create status total rows
                foreach (dsRota2.StatusRow rowStatus in re.RotaData.Status.Select(string.Empty, "Status"))
                {
                    // Status total rows have a null StaffID. The Log helpers only match rows with
                    // a given StaffID, so nothing in this file adds to them.
                    data.Rows.Add(new object[]
                    {
                        DBNull.Value, // staff id
                        rowStatus.Status,
                        RotaText.Local.Get().StatusTotal,
                        rowStatus.Description,
                        DBNull.Value, // link
                        0,
                        0f,
                        0f,
                        0
                    });
                }

                // The grand total row has both keys null and matches none of the filters below, so
                // it stays at zero here.
                data.Rows.Add(new object[]
                {
                    DBNull.Value, // staff id
                    DBNull.Value, // status
                    RotaText.Local.Get().FinalTotal,
                    RotaText.Local.Get().Total,
                    DBNull.Value, // link
                    0,
                    0f,
                    0f,
                    0
                });
            }
            else
            {
                // Layout by status: for each status, one row per selected staff member followed by
                // that status's total row. The staff totals and the final total come after all the
                // status blocks.
                foreach (dsRota2.StatusRow rowStatus in re.RotaData.Status.Select(string.Empty, "Status"))
                {
                    foreach (dsRota2.StaffRow rowStaff in re.SelectedCurrentStaff)
                    {
                        data.Rows.Add(new object[]
                        {
                            rowStaff.ID,
                            rowStatus.Status,
                            nf.GetStaffName(rowStaff),
                            rowStatus.Description,
                            rowStaff["Linkage"],
                            0,
                            0f,
                            0f,
                            0
                        });
                    }

                    // add status total row
                    data.Rows.Add(new object[]
                    {
                        DBNull.Value, // staff id
                        rowStatus.Status,
                        RotaText.Local.Get().StatusTotal,
                        rowStatus.Description,
                        DBNull.Value, // link
                        0,
                        0f,
                        0f,
                        0
                    });
                }

                foreach (dsRota2.StaffRow rowStaff in re.SelectedCurrentStaff)
                {
                    data.Rows.Add(new object[]
                    {
                        rowStaff.ID,
                        DBNull.Value, // status
                        nf.GetStaffName(rowStaff),
                        RotaText.Local.Get().StaffTotal,
                        rowStaff["Linkage"],
                        0,
                        0f,
                        0f,
                        0
                    });
                }

                // Both keys are null, as in the other layout, but the Total and FinalTotal texts
                // sit in the opposite columns.
                data.Rows.Add(new object[]
                {
                    DBNull.Value, // staff id
                    DBNull.Value, // status
                    RotaText.Local.Get().Total,
                    RotaText.Local.Get().FinalTotal,
                    DBNull.Value, // link
                    0,
                    0f,
                    0f,
                    0
                });
            }

            // The IDs of the selected current staff, used to ignore rota-staff rows for anyone
            // else. The values are boxed ints, and Contains compares them by value.
            ArrayList sIDs = new ArrayList();

            foreach (dsRota2.StaffRow rowStaff in re.SelectedCurrentStaff)
                sIDs.Add(rowStaff.ID);

            // Same inclusive walk as the export, but here a day only needs to be Initialised; the
            // Working flag is not checked.
            while (c <= end)
            {
                dsRota2.DaysRow dayRow = re.RotaData.Days.FindBydDate(c);

                if (dayRow.Initialised)
                {
                    foreach (dsRota2.RotaStaffRow sr in dayRow.GetRotaStaffRows())
                    {
                        if (sIDs.Contains(sr.StaffID))
                        {
                            // A fresh list for each rota-staff row, so a status found several
                            // times for one staff member on one day adds only one to Scheduled To
                            // Work.
                            ArrayList statusesFound = new ArrayList();

                            if (!sr.IsStatusNull())
                            {
                                // Actual hours override forecast hours when they are recorded. For
                                // example, forecast 8 with actual 6.5 logs 6.5.
                                float hours = sr.ForecastHours;

                                if (!sr.IsActualHoursNull())
                                    hours = sr.ActualHours;

                                // The same figure goes in as both hours and paid hours, whatever
                                // the status's Paid flag. Period rows below go through PaidHours
                                // instead, which zeroes unpaid statuses.
                                LogStatusHours(data, sr.Status, sr.StaffID, hours, hours);

                                if (!statusesFound.Contains(sr.Status))
                                    statusesFound.Add(sr.Status);
                            }

                            // Uses the same null test as the branch above, so exactly one of the
                            // two branches runs for each rota-staff row.
                            if (sr.IsStatusNull())
                            {
                                foreach (dsRota2.RotaStaffHoursRow shr in sr.GetRotaStaffHoursRows())
                                {
                                    // Each period is logged separately, so two periods with one
                                    // status add both their hours and bump Day Count twice.
                                    LogStatusHours(data, shr.Status, sr.StaffID, shr.Hours, PaidHours(shr));

                                    if (!statusesFound.Contains(shr.Status))
                                        statusesFound.Add(shr.Status);
                                }
                            }

                            // A link row for this date and staff member points to an hours row
                            // whose status is counted as present on this day. Its hours are not
                            // added here; only its status joins the list.
                            dsRota2.RotaStaffLinksRow daylink = re.RotaData.RotaStaffLinks.FindBydDateStaffID(sr.DaysRow.dDate, sr.StaffID);

                            if (daylink != null)
                            {
                                // The code reads dmoe.Status straight away, so the linked hours
                                // row must exist.
                                dsRota2.RotaStaffHoursRow dmoe = re.RotaData.RotaStaffHours.FindByID(daylink.OverlappingRotaStaffHourID);

                                if (!statusesFound.Contains(dmoe.Status))
                                    statusesFound.Add(dmoe.Status);
                            }

                            // Called once per rota-staff row of a selected staff member, even if
                            // no status was found. It adds to Scheduled To Work on the staff total
                            // row.
                            LogStatusDayTotal(data, sr.StaffID);

                            // go through the list of statuses found on this day to register day instances
                            foreach (int foundStatus in statusesFound)
                                LogStatusDay(data, foundStatus, sr.StaffID);
                        }
                    }
                }

                c = c.AddDays(1.0);
            }

            return data;
        }

        /// <summary>
        /// Adds hours and paid hours to the matching status and staff rows, and adds one to Day
        /// Count for each call. Two periods with the same status on one day therefore add 2 to Day
        /// Count but only 1 to Scheduled To Work. When no seeded row passes the filter, nothing is
        /// recorded. Every seeded row has a description, so the filter is on status and staff alone.
        /// </summary>
        private void LogStatusHours(DataTable data, int status, int staffID, float hours, float paidhours)
        {
            // Both values are ints inserted into the filter text, so no quoting is needed. Rows
            // whose Status or StaffID is DBNull never match an equality test, so total rows are
            // never touched.
            DataRow[] data2 = data.Select("Status = " + status.ToString() +
                                          " and StaffID = " +
                                          staffID.ToString());

            foreach (DataRow r in data2)
            {
                // The seeded zeros were stored into double columns, so the stored values unbox as
                // double. The float arguments widen when they are added.
                r["Hours"] = (double)r["Hours"] + hours;
                r["PaidHours"] = (double)r["PaidHours"] + paidhours;
                r["Day Count"] = (int)r["Day Count"] + 1;
            }
        }

        /// <summary>
        /// Adds one to Scheduled To Work on the row for this status and staff member.
        /// StatusAnalysis calls it once per distinct status on a day, so the column counts days on
        /// which the status appeared.
        /// </summary>
        private void LogStatusDay(DataTable data, int status, int staffID)
        {
            DataRow[] data2 = data.Select("Status = " + status.ToString() +
                                          " and StaffID = " +
                                          staffID.ToString());

            foreach (DataRow r in data2)
                r["Scheduled To Work"] = (int)r["Scheduled To Work"] + 1;
        }

        /// <summary>
        /// Counts the day on the staff member's total row, the one with a DBNull Status.
        /// </summary>
        private void LogStatusDayTotal(DataTable data, int staffID)
        {
            // The "is null" test picks out the staff total row. The equality test alone would also
            // match the staff member's status rows.
            DataRow[] data2 = data.Select("StaffID = " + staffID.ToString() +
                                          " and Status is null");

            foreach (DataRow r in data2)
                r["Scheduled To Work"] = (int)r["Scheduled To Work"] + 1;
        }

        /// <summary>
        /// Paid hours for one period: the stored PaidHours when the period's status is Paid,
        /// otherwise 0. For example, a 7.5 paid-hour period under an unpaid status contributes 0.
        /// </summary>
        private float PaidHours(dsRota2.RotaStaffHoursRow rshr)
        {
            if (rshr.StatusRow.Paid)
                return rshr.PaidHours;
            else
                return 0f;
        }
    }
}
