namespace RotaReports {
    using System;
    using RotaData;

    /// <summary>
    /// The staff's working patterns from the staff data: a page a pattern week with a row a staff
    /// member and a column a day, each cell the day's status or shifts; with the offset, each
    /// pattern starts at the staff member's pattern offset.
    /// </summary>
    public class PatternReport : RotaReport {
        protected StaffEngine _se;
        protected bool _offset;

        public PatternReport(StaffEngine se, bool hideWorkingStatus, bool colour, bool showTimes, bool withRoles, bool offset)
            : base(hideWorkingStatus, colour, showTimes, withRoles, false) {
            _se = se;
            _offset = offset;
            _firstDayOfWeek = 1;
            DocumentName = RotaText.Local.NotImp("Working Patterns");
            ReportTitle = RotaText.Local.NotImp("Working Patterns");
            LeftSubTitle = null;
        }

        protected override dsReporting GetData() {
            ReportEngine engine = new ReportEngine();
            try {
                dsReporting data = engine.GetPatternReport(_se, _offset);
                data.FriendlyRotaReport.Columns.Add("WeekNo", typeof(int), "Convert(WeekRef, 'System.Int32')");
                return data;
            } finally {
                engine.Dispose();
            }
        }

        /// <summary>
        /// Pattern weeks go by number.
        /// </summary>
        protected override string RowOrder {
            get { return "WeekNo, Name"; }
        }

        /// <summary>
        /// Pattern weeks are numbered from 1.
        /// </summary>
        protected override string WeekDescription(string weekRef) {
            return RotaText.Local.NotImp("Week") + " " + weekRef;
        }
    }
}
