namespace RotaReports {
    using System;
    using RotaData;

    /// <summary>
    /// The staff's working patterns laid over dates: a page a week of the date range, as the
    /// patterns would fill a rota starting at each staff member's pattern start and offset.
    /// </summary>
    public class PatternReportPreview : PatternReport {
        public PatternReportPreview(StaffEngine se, bool hideWorkingStatus, bool colour, bool showTimes, bool withRoles, bool offset)
            : base(se, hideWorkingStatus, colour, showTimes, withRoles, offset) {
            _firstDayOfWeek = Session.GetInstance().FirstDayOfWeek;
            DateTime today = DateTime.Today;
            StartDate = today.AddDays(-(((int)today.DayOfWeek - _firstDayOfWeek + 7) % 7));
            EndDate = StartDate.AddDays(27);
        }

        protected override dsReporting GetData() {
            ReportEngine engine = new ReportEngine();
            try {
                return engine.GetPatternReport(_se, _offset, true, StartDate, EndDate);
            } finally {
                engine.Dispose();
            }
        }

        protected override string WeekDescription(string weekRef) {
            return WeekRefDecoder.GetDescription(weekRef, _firstDayOfWeek);
        }

        protected override string RowOrder {
            get { return "WeekRef, Name"; }
        }
    }
}
