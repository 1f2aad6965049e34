/*
 * Turns the rota held by a RotaEngine2 into report data for an inclusive date range, keeping only
 * staff in the engine's selected staff. GetRotaReport fills a dsReporting with one
 * FriendlyRotaReport row per week, staff member and group, with per-day cells written to columns
 * suffixed by the day number. Timed blocks go to RotaReportSub, and day and shift comments go to
 * Comments. For split types other than GroupID and EmploymentCategoryID it hands over to
 * GetSplitRotaReport, which relies on GetFRotaReportRow to pick or create the row for each status
 * or timed block. GetRotaForExport builds a flat DataTable of text cells, one row per staff member
 * and week.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using RalroRa.Reports;

namespace RotaData
{
	/// <summary>
	/// Summary description for ReportEngine.
	/// </summary>
    public partial class ReportEngine : System.ComponentModel.Component
	{
        /// <summary>
        /// Read from the session option when the component is constructed; true when the
        /// ShowRotaErrorFree option is off.
        /// </summary>
        private bool _skipWorking = !Session.GetInstance().GetOptionState(OT.ShowRotaErrorFree);
		/// <summary>
		/// Also read once at construction, so short role and status names apply to every report
		/// this instance builds, even if the option changes later.
		/// </summary>
		private bool _shortNames = Session.GetInstance().GetOptionState(OT.ReportsUseShortNames);

		/// <summary>
		/// Adding the component to the container lets the container dispose it along with its other
		/// components.
		/// </summary>
		public ReportEngine(System.ComponentModel.IContainer container)
		{
			/// Required for Windows.Forms Class Composition Designer support
			container.Add(this);
			InitializeComponent();
		}

		public ReportEngine()
		{
			/// Required for Windows.Forms Class Composition Designer support
			InitializeComponent();
		}

        public dsReporting GetRotaReport(RotaEngine2 re, DateTime start, DateTime end)
        {
            // Passes no split and no shift names, so the report gets one row per staff member and
            // week with group info 0.
            return GetRotaReport(re, start, end, null, false);
        }

        public dsReporting GetRotaReport(RotaEngine2 re, DateTime start, DateTime end, string splitType)
        {
            return GetRotaReport(re, start, end, null, false);
        }

        public dsReporting GetRotaReport(RotaEngine2 re, DateTime start, DateTime end, string splitType, bool shiftNameReport)
        {
            // Any split type other than these two goes to GetSplitRotaReport, which can put a
            // staff member's week on several rows. A null split or a staff-level column stays here
            // with one row per staff member, week and group.
            if (splitType != null && splitType != "GroupID" && splitType != "EmploymentCategoryID")
            {
                return GetSplitRotaReport(re, start, end, splitType);
            }

            dsReporting report = new dsReporting();
            NameFormatter namer = new NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);
            DateTime date = start;

            // IDs of the selected staff; each shift is checked against this list with a linear
            // Contains, so staff who are not selected are left out of the report.
            ArrayList staff = new ArrayList();
            foreach (dsRota2.StaffRow sr in re.SelectedStaff)
            {
                staff.Add(sr.ID);
            }

            // The range is inclusive of end and moves one calendar day per pass.
            while (date <= end)
            {
                dsRota2.DaysRow day = re.RotaData.Days.FindBydDate(date);
                // A comment on the day itself is added whether or not the day is a working day.
                if (!day.IsCommentsNull())
                {
                    dsReporting.CommentsRow commR = report.Comments.NewCommentsRow();
                    commR.WeekRef = day.WeekRef;
                    commR.Comment = day.Comments;
                    commR.Date = day.dDate;
                    report.Comments.AddCommentsRow(commR);
                }

                // A non-working day adds only its day comment. The date must be moved on before
                // continue, or the loop would never end.
                if (!day.Working)
                {
                    date = date.AddDays(1);
                    continue;
                }

                dsRota2.RotaStaffRow[] staffRows = day.GetRotaStaffRows();
                foreach (dsRota2.RotaStaffRow r in staffRows)
                {
                    if (!staff.Contains(r.StaffID))
                    {
                        continue;
                    }

                    dsReporting.FriendlyRotaReportRow frr = null;
                    // With no split the key's group part is always 0, so each staff member has one
                    // row per week. With a split it is the staff row's group or category ID, or 0
                    // when that column is DBNull.
                    if (splitType == null)
                    {
                        frr = report.FriendlyRotaReport.FindByWeekRefStaffIDGroupInfo(r.WeekRef, r.StaffID, 0);
                    }
                    else
                    {
                        frr = report.FriendlyRotaReport.FindByWeekRefStaffIDGroupInfo(r.WeekRef, r.StaffID, GetIntFromDB(r.StaffRow[splitType]));
                    }

                    // The row is created the first time this staff member, week and group key is
                    // seen. Later days of the same week fill columns on that same row.
                    if (frr == null)
                    {
                        frr = report.FriendlyRotaReport.NewFriendlyRotaReportRow();
                        frr.StaffID = r.StaffID;
                        frr.Name = namer.GetStaffName(r.StaffRow);
                        if (splitType != null)
                        {
                            frr.GroupInfo = GetIntFromDB(r.StaffRow[splitType]);
                            switch (splitType)
                            {
                                case "GroupID":
                                    if (r.StaffRow[splitType].Equals(System.DBNull.Value))
                                    {
                                        // This fixed key starts with zeros, so staff without a
                                        // group sort ahead of descriptions that begin with a
                                        // letter.
                                        frr.GroupInfoSort = "0000GROUP-NOT-SET";
                                    }
                                    else
                                    {
                                        dsRota2.GroupsRow grp = re.RotaData.Groups.FindByID(r.StaffRow.GroupID);
                                        // The ID is added after the description so groups sharing
                                        // a description still get distinct sort keys, for example
                                        // "Nurses-ID_4" and "Nurses-ID_9".
                                        frr.GroupInfoSort = grp["Description"].ToString() + "-ID_" + grp.ID;
                                    }

                                    break;

                                case "EmploymentCategoryID":
                                    if (r.StaffRow[splitType].Equals(System.DBNull.Value))
                                    {
                                        frr.GroupInfoSort = "0000GROUP-NOT-SET";
                                    }
                                    else
                                    {
                                        // Categories are only looked up in the session's staff
                                        // data when re.GUIDMatch is true. Otherwise a placeholder
                                        // key is built from the ID alone.
                                        if (re.GUIDMatch)
                                        {
                                            dsStaff.EmploymentCategoriesRow empCat = Session.GetInstance().StaffEngine.StaffData.EmploymentCategories.FindByID(r.StaffRow.EmploymentCategoryID);
                                            if (empCat != null)
                                            {
                                                frr.GroupInfoSort = empCat["Description"].ToString() + "-ID_" + empCat.ID;
                                            }
                                            else
                                            {
                                                frr.GroupInfoSort = "ID-NOT-FOUND-" + r.StaffRow.EmploymentCategoryID;
                                            }
                                        }
                                        else
                                        {
                                            frr.GroupInfoSort = "GUID-ID_" + r.StaffRow.EmploymentCategoryID + "-ID_" + r.StaffRow.EmploymentCategoryID;
                                        }
                                    }

                                    break;
                            }
                        }
                        else
                        {
                            frr.GroupInfo = 0;
                        }

                        frr.WeekRef = r.WeekRef;
                        report.FriendlyRotaReport.AddFriendlyRotaReportRow(frr);
                    }

                    // The day number picks the column set for this cell. Day 3, for example,
                    // writes RotaID3, StaffHrs3, ActHrs3, BGColor3 and BGCol3.
                    string num = r.DaysRow.Day.ToString();
                    frr["RotaID" + num] = r.ID;
                    frr["StaffHrs" + num] = r["StaffHrs"];
                    // ActHrs stays DBNull when no actual hours were recorded.
                    if (!r.IsActualHoursNull())
                    {
                        frr["ActHrs" + num] = r.ActualHours;
                    }

                    // In shift-name mode the BGColor column carries the cell text and BGCol the
                    // colour as an "R,G,B" string. No RotaReportSub rows are written in this mode.
                    if (shiftNameReport)
                    {
                        if (!r.IsShiftIDNull())
                        {
                            string details = "";
                            // A leading "* " marks a shift that is not the default.
                            if (!r.IsDefault)
                            {
                                details = "* ";
                            }

                            // A shift's name is only looked up in the session's staff data when
                            // GUIDMatch is true. Otherwise the cell shows "DT-NOT-FOUND: " and the
                            // shift ID.
                            if (re.GUIDMatch)
                            {
                                dsStaff.DayTemplatesRow dayTemp = Session.GetInstance().StaffEngine.StaffData.DayTemplates.FindByID(r.ShiftID);
                                if (dayTemp != null)
                                {
                                    details += dayTemp["Description"].ToString();
                                }
                                else
                                {
                                    details = details + "DT-NOT-FOUND: " + r.ShiftID.ToString();
                                }
                            }
                            else
                            {
                                details = details + "DT-NOT-FOUND: " + r.ShiftID.ToString();
                            }

                            // For a non-default shift, the text from GetRotaDetailsFromRSR follows
                            // the shift name after a comma.
                            if (!r.IsDefault)
                                details = details + ", " + GetRotaDetailsFromRSR(r, re);

                            frr["BGColor" + num] = details;
                            frr["BGCol" + num] = "255,255,255";
                        }
                        else if (!r.IsStatusNull())
                        {
                            // A status with no shift uses the status description and its
                            // background colour. When no colour is set it falls back to white.
                            dsRota2.StatusRow sRow = re.RotaData.Status.FindByStatus(r.Status);
                            frr["BGColor" + num] = sRow.Description;

                            if (!sRow.IsBGColorNull())
                                frr["BGCol" + num] = sRow.BGColor;
                            else
                                frr["BGCol" + num] = "255,255,255";
                        }
                        else
                        {
                            // With neither a shift nor a status, the cell is built only from
                            // GetRotaDetailsFromRSR and is marked with "* ".
                            frr["BGColor" + num] = "* " + GetRotaDetailsFromRSR(r, re);
                            frr["BGCol" + num] = "255,255,255";
                        }
                    }
                    else
                    {
                        // A status fills the whole day cell. Only shifts without a status are
                        // broken into timed blocks below.
                        if (!r.IsStatusNull())
                        {
                            dsRota2.StatusRow row = re.RotaData.Status.FindByStatus(r.Status);
                            frr["BGColor" + num] = row.Description;

                            if (!row.IsBGColorNull())
                                frr["BGCol" + num] = row.BGColor;
                            else
                                frr["BGCol" + num] = "255,255,255";
                        }
                        else
                        {
                            // Each timed block becomes a RotaReportSub row tied back to the cell
                            // through RotaID = r.ID, so one day can list several blocks.
                            dsRota2.RotaStaffHoursRow[] StaffHRows = r.GetRotaStaffHoursRows();
                            foreach (dsRota2.RotaStaffHoursRow row2 in StaffHRows)
                            {
                                dsReporting.RotaReportSubRow subRow = report.RotaReportSub.NewRotaReportSubRow();
                                // With short names the status letter is used when it is set,
                                // otherwise the full description.
                                if (!_shortNames)
                                {
                                    subRow.ItemStatus = row2.StatusRow.Description;
                                }
                                else if (!row2.StatusRow.IsLetterNull())
                                {
                                    subRow.ItemStatus = row2.StatusRow.Letter;
                                }
                                else
                                {
                                    subRow.ItemStatus = row2.StatusRow.Description;
                                }

                                subRow.ItemStatusColor = row2.StatusRow.BGColor;
                                subRow.StartHour = row2.StartHour;
                                subRow.StartMinute = row2.StartMinute;
                                subRow.Hours = row2.Hours;
                                subRow.RotaID = r.ID;
                                // Section and SectionColor stay unset for blocks with no role.
                                if (!row2.IsRoleIDNull())
                                {
                                    dsRota2.RolesRow role = re.RotaData.Roles.FindByID(row2.RoleID);
                                    // The short role description is used only when short names are
                                    // on and one exists.
                                    if (_shortNames && !role.IsShortDescriptionNull())
                                    {
                                        subRow.Section = role.ShortDescription;
                                    }
                                    else
                                    {
                                        subRow.Section = role.Description;
                                    }

                                    subRow.SectionColor = role.Color;
                                }

                                report.RotaReportSub.AddRotaReportSubRow(subRow);
                            }
                        }
                    }

                    // A shift comment is stored with the row's week, staff, name and group, so it
                    // lines up with the same report row.
                    if (!r.IsCommentsNull())
                    {
                        report.Comments.AddCommentsRow(frr.WeekRef, frr.StaffID, r.DaysRow.dDate, frr.Name, r.Comments, frr.GroupInfo);
                    }
                }

                date = date.AddDays(1);
            }

            return report;
        }

        /// <summary>
        /// Will cycle through the rota for all staff and return a
        /// dataset of rota (FriendlyRotaReport).
        /// Using this report will mean that staff will have as many rows as they have changes on a day
        /// The days will be offset from each other。
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public dsReporting GetSplitRotaReport(RotaEngine2 re, DateTime start,
                DateTime end, string splitType)
        {
            // Builds synthetic RotaIDs, since one shift can be spread over several report rows.
            // The counter starts at 1 because of the pre-increment and is unique within one call.
            int rotaIDCounter = 0;
            dsReporting report = new dsReporting();
            NameFormatter namer = new NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);
            DateTime date = start;

            ArrayList staff = new ArrayList();
            foreach (dsRota2.StaffRow sr in re.SelectedStaff)
            {
                staff.Add(sr.ID);
            }

            // Walks the days in the same way as GetRotaReport: day comments first, then
            // non-working days are skipped.
            while (date <= end)
            {
                dsRota2.DaysRow day = re.RotaData.Days.FindBydDate(date);
                if (!day.IsCommentsNull())
                {
                    dsReporting.CommentsRow commR = report.Comments.NewCommentsRow();
                    commR.WeekRef = day.WeekRef;
                    commR.Comment = day.Comments;
                    commR.Date = day.dDate;
                    report.Comments.AddCommentsRow(commR);
                }

                if (!day.Working)
                {
                    date = date.AddDays(1);
                    continue;
                }

                // all shifts on this day.
                dsRota2.RotaStaffRow[] staffRows = day.GetRotaStaffRows();
                foreach (dsRota2.RotaStaffRow r in staffRows)
                {
                    if (!staff.Contains(r.StaffID))
                    {
                        continue;
                    }

                    string num = r.DaysRow.Day.ToString();
                    // Holds the distinct report rows this shift touched, so its comment is added
                    // once to each of them.
                    ArrayList results = new ArrayList();
                    if (!r.IsStatusNull())
                    {
                        // A shift with a status goes to one row with no hours row passed. A null
                        // result (for example status -1, or any status under the RoleID split)
                        // leaves the shift out.
                        dsReporting.FriendlyRotaReportRow frr = GetFRotaReportRow(re, report, r, null, namer, ++rotaIDCounter, splitType);
                        if (frr != null)
                        {
                            dsRota2.StatusRow sRow = re.RotaData.Status.FindByStatus(r.Status);
                            frr["BGColor" + num] = sRow.Description;

                            if (!sRow.IsBGColorNull())
                                frr["BGCol" + num] = sRow.BGColor;
                            else
                                frr["BGCol" + num] = "255,255,255";

                            results.Add(frr);
                        }
                    }
                    else
                    {
                        dsRota2.RotaStaffHoursRow[] StaffHRows = r.GetRotaStaffHoursRows();
                        // Each timed block can land on a different row. Under the RoleID split,
                        // two blocks with different roles give two rows for the same staff member
                        // and week.
                        foreach (dsRota2.RotaStaffHoursRow row2 in StaffHRows)
                        {
                            // The counter is moved on for every block, even when no row comes back
                            // or the row's RotaID for this day is already set, so the IDs can have
                            // gaps.
                            dsReporting.FriendlyRotaReportRow frr = GetFRotaReportRow(re, report, r, row2, namer, ++rotaIDCounter, splitType);
                            if (frr != null)
                            {
                                dsReporting.RotaReportSubRow subRow = report.RotaReportSub.NewRotaReportSubRow();
                                if (_shortNames)
                                {
                                    if (!row2.StatusRow.IsLetterNull())
                                    {
                                        subRow.ItemStatus = row2.StatusRow.Letter;
                                    }
                                    else
                                    {
                                        subRow.ItemStatus = row2.StatusRow.Description;
                                    }
                                }
                                else
                                {
                                    subRow.ItemStatus = row2.StatusRow.Description;
                                }

                                subRow.ItemStatusColor = row2.StatusRow.BGColor;
                                subRow.StartHour = row2.StartHour;
                                subRow.StartMinute = row2.StartMinute;
                                subRow.Hours = row2.Hours;
                                // Read back from the row rather than from the counter: only the
                                // first block on a row and day sets RotaID. For example, two
                                // blocks with the same role get counter values 5 and 6, but both
                                // sub rows carry 5.
                                subRow.RotaID = (int)frr["RotaID" + num];
                                if (!row2.IsRoleIDNull())
                                {
                                    dsRota2.RolesRow role = re.RotaData.Roles.FindByID(row2.RoleID);
                                    if (_shortNames && !role.IsShortDescriptionNull())
                                    {
                                        subRow.Section = role.ShortDescription;
                                    }
                                    else
                                    {
                                        subRow.Section = role.Description;
                                    }

                                    subRow.SectionColor = role.Color;
                                }

                                report.RotaReportSub.AddRotaReportSubRow(subRow);

                                // A row that gets several blocks on one day is listed once, so the
                                // comment is not duplicated.
                                if (!results.Contains(frr))
                                    results.Add(frr);
                            }
                        }
                    }

                    if (!r.IsCommentsNull())
                    {
                        // The comment goes on every row the shift was split across.
                        foreach (dsReporting.FriendlyRotaReportRow frr in results)
                        {
                            dsReporting.CommentsRow commR = report.Comments.AddCommentsRow(frr.WeekRef, frr.StaffID, r.DaysRow.dDate, frr.Name, r.Comments, frr.GroupInfo);
                        }
                    }
                }

                date = date.AddDays(1);
            }

            return report;
        }

        /// <summary>
        /// Works out the group key and sort key for a shift (rshr null) or a timed block, then
        /// finds or creates the matching row and fills its ID and hours for that day. It returns
        /// null to tell the caller to skip the item.
        /// </summary>
        private dsReporting.FriendlyRotaReportRow GetFRotaReportRow(RotaEngine2 re,
                                                                    dsReporting data,
                                                                    dsRota2.RotaStaffRow rsr,
                                                                    dsRota2.RotaStaffHoursRow rshr,
                                                                    NameFormatter namer,
                                                                    int idCounter,
                                                                    string splitType)
        {
            string day = rsr.DaysRow.Day.ToString();
            string sort = null;
            int gInfo = 0;
            // Stays DBNull unless a status or role supplies SortOrder. It is written into
            // SortSortOrder only when a new row is created.
            object sortOrder = (object)System.DBNull.Value;

            switch (splitType)
            {
                // With no hours row, the key comes from the shift's own status column; with one,
                // from the block's status.
                case "Status":
                    if (rshr == null)
                    {
                        if (rsr[splitType].Equals(System.DBNull.Value))
                        {
                            gInfo = 0;
                            sort = "0000GROUP-NOT-SET";
                        }
                        else
                        {
                            // A status of -1 gives no row, so the caller leaves that shift out of
                            // the report.
                            if (rsr.Status == -1)
                                return null;

                            dsRota2.StatusRow s = re.RotaData.Status.FindByStatus((int)rsr[splitType]);
                            sort = s["Description"].ToString() + "-ID_" + s.Status;
                            gInfo = s.Status;
                            sortOrder = s["SortOrder"];
                        }
                    }
                    else
                    {
                        // The status ID doubles as the group key, so each status gets its own row
                        // per staff member and week.
                        gInfo = (int)rshr[splitType];
                        sort = rshr.StatusRow["Description"].ToString() + "-ID_" + gInfo;
                        sortOrder = rshr.StatusRow["SortOrder"];
                    }

                    break;

                case "RoleID":
                    // The role split only handles timed blocks. Whole-day statuses return null and
                    // are left out of a role-split report.
                    if (rshr == null)
                    {
                        return null;
                    }

                    // Blocks whose status is not at work all share group 0. At-work blocks with no
                    // role share group -1, with a sort key that starts with zeros.
                    if (rshr.StatusRow.AtWork)
                    {
                        if (rshr.IsRoleIDNull())
                        {
                            gInfo = -1;
                            sort = "0000NO-ROLE";
                        }
                        else
                        {
                            dsRota2.RolesRow role = re.RotaData.Roles.FindByID((int)rshr[splitType]);
                            sort = role["Description"].ToString() + "-ID_" + role.ID;
                            gInfo = role.ID;
                            sortOrder = role["SortOrder"];
                        }
                    }
                    else
                    {
                        gInfo = 0;
                        sort = "0000GROUP-NOT-SET";
                    }

                    break;
            }

            // The key is week, staff and group, so repeated calls for the same group reuse one
            // row.
            dsReporting.FriendlyRotaReportRow frr = data.FriendlyRotaReport.FindByWeekRefStaffIDGroupInfo(rsr.WeekRef, rsr.StaffID, gInfo);
            if (frr == null)
            {
                frr = data.FriendlyRotaReport.NewFriendlyRotaReportRow();
                frr.StaffID = rsr.StaffID;
                frr.Name = namer.GetStaffName(rsr.StaffRow);
                frr.GroupInfo = gInfo;
                frr.GroupInfoSort = sort;
                frr["SortSortOrder"] = sortOrder;
                frr.WeekRef = rsr.WeekRef;
                data.FriendlyRotaReport.AddFriendlyRotaReportRow(frr);
            }

            // Only the first call for a row and day stores an ID. Later calls keep it, which is
            // why callers read it back.
            if (frr["RotaID" + day].Equals(System.DBNull.Value))
                frr["RotaID" + day] = idCounter;
            // Staff and actual hours come from the whole shift, so every row the shift lands on
            // shows the same day hours.
            frr["StaffHrs" + day] = rsr["StaffHrs"];
            if (!rsr.IsActualHoursNull())
            {
                frr["ActHrs" + day] = rsr.ActualHours;
            }

            return frr;
        }

        /// <summary>
        /// Null and DBNull both give 0, which also stands for "no group" in the report keys. The
        /// unboxing cast needs a boxed int; any other numeric type throws InvalidCastException.
        /// </summary>
        private int GetIntFromDB(object data)
        {
            if (data != null)
            {
                if (!(data.Equals(System.DBNull.Value)))
                {
                    return (int)data;
                }
            }

            return (0);
        }

        /// <summary>
        /// Returns a rota as a table.
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="includeRoles"></param>
        /// <returns></returns>
        public DataTable GetRotaForExport(RotaEngine2 re, DateTime start,
            DateTime end, bool includeRoles)
        {
            // The column order matters: 0 is WeekRef, 1 StaffID, 2 and 3 the week dates, 4 Staff,
            // and 5 to 11 the seven day cells that are indexed below.
            DataTable dt = new DataTable("Rota");
            DataColumn c1 = dt.Columns.Add("WeekRef");
            DataColumn c2 = dt.Columns.Add("StaffID", typeof(int));
            DataColumn c2a = dt.Columns.Add("WStartDate", typeof(DateTime));
            DataColumn c2b = dt.Columns.Add("WEndDate", typeof(DateTime));
            DataColumn c3 = dt.Columns.Add("Staff");
            DataColumn c4 = dt.Columns.Add("Sun");
            DataColumn c5 = dt.Columns.Add("Mon");
            DataColumn c6 = dt.Columns.Add("Tue");
            DataColumn c7 = dt.Columns.Add("Wed");
            DataColumn c8 = dt.Columns.Add("Thu");
            DataColumn c9 = dt.Columns.Add("Fri");
            DataColumn c10 = dt.Columns.Add("Sat");
            NameFormatter namer = new NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);
            DateTime date = start;
            // Timed blocks whose status matches status 1's description leave out the status text.
            // With the ShowRotaErrorFree option on this is set to null, so block status
            // descriptions are written out.
            string defaultStatus = re.RotaData.Status.FindByStatus(1).Description;
            if (Session.GetInstance().GetOptionState(OT.ShowRotaErrorFree))
                defaultStatus = null;

            ArrayList staff = new ArrayList();
            foreach (dsRota2.StaffRow sr in re.SelectedStaff)
            {
                staff.Add(sr.ID);
            }

            while (date <= end)
            {
                dsRota2.DaysRow day = re.RotaData.Days.FindBydDate(date);
                // Dates with no Days row are skipped here rather than read.
                if (day != null)
                {
                    // all shifts on this day.
                    dsRota2.RotaStaffRow[] staffRows = day.GetRotaStaffRows();
                    foreach (dsRota2.RotaStaffRow r in staffRows)
                    {
                        if (!staff.Contains(r.StaffID))
                        {
                            continue;
                        }

                        DataRow dr;
                        // Finds the export row for this staff member and week. A new row is
                        // created when there is not exactly one match.
                        DataRow[] results = dt.Select("StaffID=" + r.StaffID + " AND WeekRef=" + r.WeekRef + "");
                        if (results.Length != 1)
                        {
                            dr = dt.NewRow();
                            dr["StaffID"] = r.StaffID;
                            dr["WeekRef"] = r.WeekRef;
                            // The week's first date comes from the week ref and the engine's first
                            // day of week; the end date is six days later.
                            DateTime dt1 = RotaReports.WeekRefDecoder.GetDay1Date(r.WeekRef, re.FirstDayOfWeek);
                            dr["WStartDate"] = dt1;
                            dr["WEndDate"] = dt1.AddDays(6);
                            dr["Staff"] = namer.GetStaffName(r.StaffRow);
                            dt.Rows.Add(dr);
                        }
                        else
                        {
                            dr = results[0];
                        }

                        if (!r.IsStatusNull())
                        {
                            dsRota2.StatusRow sRow = re.RotaData.Status.FindByStatus(r.Status);
                            // Day 1 maps to column 5, the first day column, and day 7 to column
                            // 11. A status shows as its description alone.
                            dr[4 + Convert.ToInt32(r.DaysRow.Day)] = sRow.Description;
                        }
                        else
                        {
                            string details = string.Empty;
                            dsRota2.RotaStaffHoursRow[] sths = r.GetRotaStaffHoursRows();
                            foreach (dsRota2.RotaStaffHoursRow sth in sths)
                            {
                                // Blocks are joined with ", " and nothing goes before the first
                                // one.
                                if (details != string.Empty)
                                {
                                    details += ", ";
                                }

                                // Year 1, month 1, day 1 serves only as a clock to format start
                                // and end times. For example, a 22:00 start plus 8 hours ends at
                                // 06:00.
                                details += new DateTime(1, 1, 1, sth.StartHour, sth.StartMinute, 0).ToString(RalroRa.DateAndTimeFormats.ShortTime) + "-" + new DateTime(1, 1, 1, sth.StartHour, sth.StartMinute, 0).AddHours(sth.Hours).ToString(RalroRa.DateAndTimeFormats.ShortTime);
                                // When adding the hours crosses midnight, the day becomes 2, and
                                // "+1" marks that the block ends the next day (as in the 22:00
                                // plus 8 hours case).
                                if (new DateTime(1, 1, 1, sth.StartHour, sth.StartMinute, 0).AddHours(sth.Hours).Day > 1)
                                {
                                    details += "+1";
                                }

                                if (sth.StatusRow.Description != defaultStatus)
                                    details = details + " " + sth.StatusRow.Description;

                                // The role description in brackets is added only when includeRoles
                                // is set and the block has a role.
                                if (!sth.IsRoleIDNull() && includeRoles)
                                    details = details + " (" + re.RotaData.Roles.FindByID(sth.RoleID).Description + ")";
                            }

                            dr[4 + Convert.ToInt32(day.Day)] = details;
                        }
                    }
                }

                date = date.AddDays(1);
            }

            // Reference date whose weekday labels the first day column. It is moved forward by
            // FirstDayOfWeek − 1 days, for example 2 days when FirstDayOfWeek is 3.
            DateTime sunday = new DateTime(2001, 1, 1);
            if (re.FirstDayOfWeek != 1)
            {
                sunday = sunday.AddDays(re.FirstDayOfWeek - 1);
            }

            for (int i = 0; i < 7; i++)
            {
                // Renames day columns 5 to 11 to abbreviated weekday names in the current culture.
                // This has to happen before the removals below, which shift the column indexes.
                dt.Columns[i + 5].ColumnName = sunday.AddDays(i).ToString("ddd");
            }

            // WeekRef and StaffID were only needed to find rows while filling the table, so they
            // are left out of the returned table.
            dt.Columns.Remove("WeekRef");
            dt.Columns.Remove("StaffID");

            return (dt);
        }
    }
}
