namespace RotaReports {
    using System;
    using System.Data;
    using System.Drawing;
    using RotaData;
    using v4HelperControls;
    using DateAndTimeFormats = RalroRa.DateAndTimeFormats;

    /// <summary>
    /// The rota as a table: a page a week with a row a staff member (or, by staff, a page a staff
    /// member with a row a week), a column a day of the week, each cell the day's status or
    /// shifts with their times (and roles). A split type ("GROUP" for the staff groups, "STYP"
    /// for the employment categories) parts each week by it; shift names print the day's shift
    /// template instead of the times.
    /// </summary>
    public class RotaReport : ReportBase, RalroRa.IReportWithDates {
        protected DateTime _startDate, _endDate;
        protected RotaEngine2 _re;
        protected dsReporting _data;
        protected DataView _rows;
        protected bool _hideWorkingStatus;
        protected bool _colour;
        protected bool _showTimes;
        protected bool _withRoles;
        protected bool _byStaff;
        protected string _splitType;
        protected bool _shiftNames;
        protected int _firstDayOfWeek = 1;
        private string _working;

        public RotaReport(RotaEngine2 re, bool hideWorkingStatus, bool colour, bool showTimes, bool withRoles, bool byStaff)
            : this(re, hideWorkingStatus, colour, showTimes, withRoles, byStaff, null, false) {
        }

        public RotaReport(RotaEngine2 re, bool hideWorkingStatus, bool colour, bool showTimes, bool withRoles, bool byStaff, string splitType)
            : this(re, hideWorkingStatus, colour, showTimes, withRoles, byStaff, splitType, false) {
        }

        public RotaReport(RotaEngine2 re, bool hideWorkingStatus, bool colour, bool showTimes, bool withRoles, bool byStaff, string splitType, bool shiftNames)
            : this(hideWorkingStatus, colour, showTimes, withRoles, byStaff) {
            _re = re;
            _firstDayOfWeek = re.FirstDayOfWeek;
            _splitType = splitType == "GROUP" ? "GroupID" : (splitType == "STYP" ? "EmploymentCategoryID" : splitType);
            _shiftNames = shiftNames;
            DocumentName = RotaText.Local.Get().RotaUFull;
            ReportTitle = RotaText.Local.Get().RotaUFull;
            EndDate = re.End;
            StartDate = re.Start;
            RightSubTitle = re.SelectedStaffDetail;
            RotaData.dsRota2.StatusRow working = re.RotaData.Status.FindByStatus(1);
            if (working != null)
                _working = working.Description;
        }

        /// <summary>
        /// The options alone, for reports that read other data.
        /// </summary>
        protected RotaReport(bool hideWorkingStatus, bool colour, bool showTimes, bool withRoles, bool byStaff) {
            _hideWorkingStatus = hideWorkingStatus;
            _colour = colour;
            _showTimes = showTimes;
            _withRoles = withRoles;
            _byStaff = byStaff;
            DefaultPageSettings.Landscape = true;
        }

        /// <summary>
        /// The rota rows (FriendlyRotaReport) and their shifts (RotaReportSub).
        /// </summary>
        protected virtual dsReporting GetData() {
            RotaData.ReportEngine engine = new RotaData.ReportEngine();
            try {
                return engine.GetRotaReport(_re, StartDate, EndDate, _splitType, _shiftNames);
            } finally {
                engine.Dispose();
            }
        }

        protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e) {
            _data = GetData();
            _rows = _data.FriendlyRotaReport.DefaultView;
            _rows.Sort = RowOrder;
            PrintReportTotals = false;
            PrintGroupTotals = false;
            NewPageOnGroup = true;
            SubGroup = _splitType != null && !_byStaff;
            base.OnBeginPrint(e);
        }

        /// <summary>
        /// The order of the rows: by week, split and name, or by staff and week.
        /// </summary>
        protected virtual string RowOrder {
            get { return _byStaff ? "Name, StaffID, WeekRef" : "WeekRef, GroupInfoSort, GroupInfo, Name"; }
        }

        protected override int GetRowCount() {
            return _rows.Count;
        }

        /// <summary>
        /// The week reference (by staff, the staff name and ID), with the split part after " / ".
        /// </summary>
        protected override string GetGroupValue(int RowIndex) {
            DataRow row = _rows[RowIndex].Row;
            if (_byStaff)
                return row["Name"] + " (" + row["StaffID"] + ")";
            string group = row["WeekRef"].ToString();
            if (SubGroup) {
                string split = row["GroupInfoSort"].ToString();
                if (split.IndexOf("-ID_") > -1)
                    split = split.Substring(0, split.IndexOf("-ID_"));
                if (split == string.Empty || split.StartsWith("0000"))
                    split = RotaText.Local.Get().Unallocated;
                group += " / " + split;
            }
            return group;
        }

        protected override void PrintGroupHeader(IPrintPageEventArgs e, string GroupValue, RectangleF rect, bool Reprint) {
            base.PrintGroupHeader(e, _byStaff ? GroupValue : WeekDescription(GroupValue), rect, Reprint);
        }

        /// <summary>
        /// The description of a week reference.
        /// </summary>
        protected virtual string WeekDescription(string weekRef) {
            return WeekRefDecoder.GetDescription(weekRef, _firstDayOfWeek);
        }

        protected override void SetupColumns() {
            int columns = _byStaff ? 9 : 8;
            int unit = (DefaultPageSettings.Bounds.Width - DefaultPageSettings.Margins.Left - DefaultPageSettings.Margins.Right) / (columns * 3);
            Columns.Add(new ReportColumn(_byStaff ? RotaText.Local.NotImp("Week") : RotaText.Local.Get().StaffName));
            ((ReportColumn)Columns[0]).FixedWidth = true;
            ((ReportColumn)Columns[0]).Width = unit * 3;
            DateTime day = new DateTime(2001, 1, 1).AddDays(_firstDayOfWeek - 1);
            for (int i = 0; i < 7; i++) {
                ReportColumn column = new ReportColumn(day.AddDays(i).ToString("ddd"));
                column.FixedWidth = true;
                column.Width = unit * 3;
                Columns.Add(column);
            }
            if (_byStaff) {
                ReportColumn hours = new ReportColumn(RotaText.Local.Get().Total);
                hours.FixedWidth = true;
                hours.Width = unit * 3;
                hours.Align = StringAlignment.Far;
                Columns.Add(hours);
            }
        }

        protected override string GetCellValue(int Column, int row) {
            DataRow data = _rows[row].Row;
            if (Column == 0)
                return _byStaff ? WeekDescription(data["WeekRef"].ToString()) : data["Name"].ToString();
            if (Column == 8) {
                double hours = 0;
                for (int day = 1; day <= 7; day++)
                    hours += HoursOf(data, day);
                return hours.ToString("0.##");
            }
            return DayText(data, Column);
        }

        /// <summary>
        /// The hours of a day: the actual hours, else the planned ones.
        /// </summary>
        protected double HoursOf(DataRow data, int day) {
            foreach (string column in new string[] { "ActHrs", "StaffHrs", "_" })
                if (!data.IsNull(column + day))
                    return Convert.ToDouble(data[column + day]);
            return 0;
        }

        /// <summary>
        /// The shifts of a day (RotaReportSub rows), by the day's rota ID.
        /// </summary>
        protected dsReporting.RotaReportSubRow[] ShiftsOf(DataRow data, int day) {
            object id = data.IsNull("RotaID" + day) ? data["RotaDayNo" + day] : data["RotaID" + day];
            if (id == DBNull.Value)
                return new dsReporting.RotaReportSubRow[0];
            return (dsReporting.RotaReportSubRow[])_data.RotaReportSub.Select("RotaID = " + id, "StartHour, StartMinute");
        }

        /// <summary>
        /// The text of a day: its status or shift name, else a line a shift.
        /// </summary>
        protected string DayText(DataRow data, int day) {
            if (!data.IsNull("BGColor" + day))
                return data["BGColor" + day].ToString();
            if (!data.IsNull("StatusDescription" + day))
                return data["StatusDescription" + day].ToString();
            string text = null;
            foreach (dsReporting.RotaReportSubRow shift in ShiftsOf(data, day)) {
                if (text != null)
                    text += "\r\n";
                string line = null;
                if (!shift.IsItemStatusNull() && !(_hideWorkingStatus && shift.ItemStatus == _working))
                    line = shift.ItemStatus;
                if (_showTimes && !shift.IsStartHourNull()) {
                    DateTime start = new DateTime(1, 1, 1, shift.StartHour, shift.StartMinute, 0);
                    line = (line == null ? "" : line + " ") + start.ToString(DateAndTimeFormats.ShortTime) + "-" + start.AddHours(shift.Hours).ToString(DateAndTimeFormats.ShortTime);
                }
                if (_withRoles && !shift.IsSectionNull())
                    line = (line == null ? "" : line + " ") + shift.Section;
                text += line;
            }
            return text;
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
