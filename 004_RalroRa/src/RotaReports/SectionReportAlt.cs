/*
 * Prints the rota by role as a plain table. OnBeginPrint fetches the day and role rows from
 * ReportEngine.GetSectionsAlt, folds them into date, role and staff columns, and hands that table
 * to DataReport grouped by date. The data is read only when printing begins, so dates set through
 * StartDate and EndDate after construction decide what is printed. The date-range prompt sets them
 * this way. Each setter rebuilds the left subtitle from both dates.
 */
namespace RotaReports {
    using System;
    using System.Data;
    using RotaData;
    using v4HelperControls;
    using DateAndTimeFormats = RalroRa.DateAndTimeFormats;

    /// <summary>
    /// The rota by role, day by day: for each day a row a role with the staff in it (with their
    /// times, unless simple, which lists each person once a role and leaves out days without
    /// roles).
    /// </summary>
    public class SectionReportAlt : DataReport, RalroRa.IReportWithDates {
        private DateTime _startDate, _endDate;
        private RotaEngine2 _re;
        private bool _simple;

        public SectionReportAlt(RotaEngine2 re, bool simple) {
            _re = re;
            _simple = simple;
            DocumentName = RotaText.Local.Get().SectionReport_Set_manual;
            ReportTitle = RotaText.Local.Get().StaffRotaByRole;
            // Each setter writes the subtitle from both fields, so the subtitle is only right once
            // both have been set.
            EndDate = re.End;
            StartDate = re.Start;
            RightSubTitle = re.SelectedStaffDetail;
        }

        protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e) {
            ReportEngine engine = new ReportEngine();
            dsReporting data = engine.GetSectionsAlt(_re, StartDate, EndDate, _simple);
            engine.Dispose();

            DataTable table = new DataTable("SectionAlt");
            table.Columns.Add("Date");
            table.Columns.Add(RotaText.Local.Get().frmMiscMaintenanceForm_S1100013);
            table.Columns.Add(RotaText.Local.Get().StaffName);
            foreach (dsReporting.SectionAltRow day in data.SectionAlt.Select("", "Date")) {
                string date = ((DateTime)day["Date"]).ToString("D");
                string role = null, staff = null;
                // Rows come sorted by role, then by name, so each role's staff are consecutive,
                // and a change of role writes out the previous role's names. For example,
                // Cook/Ann, Cook/Bob, Porter/Cy give Cook with Ann and Bob on separate lines, then
                // Porter with Cy after the loop.
                foreach (dsReporting.SectionAltSubRow sub in data.SectionAltSub.Select("SectionAltID = " + day.RowID, "RoleDescription, StaffName")) {
                    // The null check stops an empty row from being written before the first role
                    // has been seen.
                    if (sub.RoleDescription != role && role != null) {
                        table.Rows.Add(date, role, staff);
                        staff = null;
                    }
                    role = sub.RoleDescription;
                    staff = staff == null ? sub.StaffName : staff + "\r\n" + sub.StaffName;
                }
                // A day with no roles still gets one line, marked Unallocated and with no staff.
                if (role != null)
                    table.Rows.Add(date, role, staff);
                else
                    table.Rows.Add(date, RotaText.Local.Get().Unallocated, null);
            }
            DataSource = table;
            // Column 0 is the date, so the days become the groups and the date is not shown as a
            // column of its own.
            GroupByColumn = 0;
            ShowGroupByColumn = false;
            PrintReportTotals = false;
            PrintGroupTotals = false;
            base.OnBeginPrint(e);
        }

        public DateTime StartDate {
            get { return _startDate; }
            set {
                _startDate = value;
                LeftSubTitle = _startDate.ToString(DateAndTimeFormats.Format_DateTimeDisplay) + " > " + _endDate.ToString(DateAndTimeFormats.Format_DateTimeDisplay);
            }
        }

        public DateTime EndDate {
            get { return _endDate; }
            set {
                _endDate = value;
                LeftSubTitle = _startDate.ToString(DateAndTimeFormats.Format_DateTimeDisplay) + " > " + _endDate.ToString(DateAndTimeFormats.Format_DateTimeDisplay);
            }
        }
    }
}
