/*
 * Prints a landscape week-by-week rota grid for a report engine's date range. It shows one row per
 * FriendlySectionReport record, with a first column holding the section description and seven day
 * columns listing staff, status and shift times. The constructor reads session options and the
 * engine, OnBeginPrint fetches and sorts the data, and the overridden hooks supply the base report
 * with columns, group values, cells and measured header and footer sizes. A group value is either
 * a WeekRef or, when a split type is given, "SectionDescription|WeekRef", and the header, footer
 * and column-date code all split on '|' to recover the parts. Optional comment footers appear
 * under each week: at group level without a split, and at sub-group level with one.
 */
namespace RotaReports {
    using System;
    using System.Linq;
    using System.Text;
    using RotaData;
    using System.Data;
    using System.Drawing;
    using v4HelperControls;
    using RalroRa;
    using DateAndTimeFormats = RalroRa.DateAndTimeFormats;

    /// <summary>
    /// Implements IReportWithDates through StartDate and EndDate. _data stays null until
    /// OnBeginPrint assigns it, so the row, cell and footer overrides depend on printing having
    /// begun.
    /// </summary>
    public class SectionReport : ReportBase, RalroRa.IReportWithDates {
        protected int SiteID;
        protected DateTime _startDate, _endDate;
        protected dsReporting _data;
        protected System.Collections.ArrayList sortedRowIndex;
        private RotaData.RotaEngine2 _re;
        protected string _notWorking;
        protected string _working;
        protected bool _hideWorkingStatus = false;
        protected bool _colour = false;
        protected bool _includeDates = false;
        protected bool _addComments = false;
        protected bool _byStatus = false;
        protected string _splitType = null;
        /// <summary>
        /// Sort string passed to DataTable.Select for the staff lines within one cell; the
        /// constructor replaces it with "StaffName" when the section-sort option is off.
        /// </summary>
        protected string _subSortOrder = "SectionDescription, PosDescription, StaffName";
        protected bool _allowedRoles;

        public SectionReport(RotaData.RotaEngine2 re, bool hideWorkingStatus, bool Colour, bool allowedRoles, bool byStatus, string splitType) {
            // Status reports get a "by status" title; role reports add a "(Restricted roles)"
            // suffix when allowedRoles is false.
            _byStatus = byStatus;

            if (!_byStatus) {
                DocumentName = RotaText.Local.Get().SectionReport_Set_manual;
                ReportTitle = RotaText.Local.Get().StaffRotaByRole;
                if (!allowedRoles)
                    ReportTitle += " (Restricted roles)";
            } else {
                DocumentName = RotaText.Local.Get().RotaUFull + " by status";
                ReportTitle = RotaText.Local.Get().RotaUFull + " by status";
            }

            // Each date setter rebuilds LeftSubTitle from both fields, so after EndDate alone the
            // start part still shows the default date; setting StartDate next corrects it, and the
            // subtitle is set once more right after.
            EndDate = re.End;
            StartDate = re.Start;
            LeftSubTitle = StartDate.ToString("HH:mm") + " to " + EndDate.ToString("HH:mm");
            RightSubTitle = re.SelectedStaffDetail;
            this.DefaultPageSettings.Landscape = true;
            // The hide flag comes from the session option rather than the hideWorkingStatus
            // argument; when true, the cell code drops only statuses equal to _working.
            _hideWorkingStatus = !RotaData.Session.GetInstance().GetOptionState("Working status\\Do not record");
            _colour = Colour;
            _re = re;
            _notWorking = re.RotaData.Status.FindByStatus(-1).Description;
            // With the record option set, _working is status 1's letter when it has one, so the
            // cell comparison matches statuses that print as letters; otherwise it is the
            // description.
            if (RotaData.Session.GetInstance().GetOptionState("Working status\\Record")) {
                RotaData.dsRota2.StatusRow s = re.RotaData.Status.FindByStatus(1);
                if (!s.IsLetterNull())
                    _working = s.Letter;
                else
                    _working = s.Description;
            } else {
                _working = re.RotaData.Status.FindByStatus(1).Description;
            }

            if (RotaData.Session.GetInstance().GetOptionState("Reports\\Include dates"))
                _includeDates = true;
            _allowedRoles = allowedRoles;
            _addComments = RotaData.Session.GetInstance().GetOptionState("Reports\\Add comments");

            _splitType = splitType;

            // With section sorting off, staff in each cell are listed by name only.
            if (!RotaData.Session.GetInstance().GetOptionState("Reports\\Section Sort By Section"))
                _subSortOrder = "StaffName";
        }

        protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e) {
            RotaData.ReportEngine re = new RotaData.ReportEngine();
            // Builds the dataset for the current range; every later row, cell and footer lookup
            // reads from this _data.
            _data = re.GetSectionRotaReport(_re, StartDate, EndDate, _allowedRoles, _byStatus, _splitType);

            // The sort keys match the parts GetGroupValue joins, so rows sharing a group value sit
            // together: with a split, all weeks of a section stay together; without one, rows
            // order by week, then Sort, then section.
            _data.FriendlySectionReport.DefaultView.Sort = _splitType != null ? "SectionDescription, WeekRef" : "WeekRef, Sort, SectionDescription";
            _data.FriendlySectionReport.DefaultView.ApplyDefaultSort = true;

            this.PrintReportTotals = false;
            this.PrintGroupTotals = false;
            this.NewPageOnGroup = true;
            // With a split the section becomes the group and the week a sub-group, optionally
            // forced onto a new page by the session option.
            if (_splitType != null) {
                this.SubGroup = true;
                this.NewPageOnSubGroup = RotaData.Session.GetInstance().GetOptionState("Reports\\Split type new page");
            }
            // The base call comes last so it sees the sort and grouping flags set above.
            base.OnBeginPrint(e);
        }

        protected override int GetRowCount() {
            return _data.FriendlySectionReport.Count;
        }

        /// <summary>
        /// When dates are shown, day columns are measured against the column text plus a fixed
        /// sample date in the short-date format, so the header size does not depend on which week
        /// is printing.
        /// </summary>
        protected override System.Drawing.SizeF MeasureColumnHeader(IPrintPageEventArgs e, int ColumnIndex, string GroupValue) {
            if (!_includeDates || ColumnIndex <= 0)
                return base.MeasureColumnHeader(e, ColumnIndex, GroupValue);

            return e.Graphics.MeasureString(((ReportColumn)Columns[ColumnIndex]).Text + " " + new DateTime(2005, 5, 31).ToString(DateAndTimeFormats.ShortDate), HeaderFont);
        }

        /// <summary>
        /// Same measurement as the overload above, but wrapped to the given width.
        /// </summary>
        protected override System.Drawing.SizeF MeasureColumnHeader(IPrintPageEventArgs e, int ColumnIndex, string GroupValue, int width) {
            if (!_includeDates || ColumnIndex <= 0)
                return base.MeasureColumnHeader(e, ColumnIndex, GroupValue, width);

            return e.Graphics.MeasureString(((ReportColumn)Columns[ColumnIndex]).Text + " " + new DateTime(2005, 5, 31).ToString(DateAndTimeFormats.ShortDate), HeaderFont, width);
        }

        protected override void PrintColumnHeader(IPrintPageEventArgs e, int Column, RectangleF rect, string GroupValue) {
            if (_includeDates && Column > 0) {
                // With a split type the group value is "SectionDescription|WeekRef". Only
                // the text after the last '|' is passed to the week decoder.
                int dash = GroupValue.LastIndexOf('|');
                if (dash > -1) {
                    GroupValue = GroupValue.Substring(dash + 1);
                }
                // Day 1 comes from the WeekRef and the engine's first day of week; column N shows
                // day1 plus N-1 days, so with day1 on a Monday, column 3 is dated Wednesday.
                DateTime day1 = RotaData.WeekRefDecoder.GetDay1Date(GroupValue, _re.FirstDayOfWeek);
                day1 = day1.AddDays(Column - 1);
                // Padding is removed from each side before the text is drawn.
                rect.Inflate(-CellPadding, -CellPadding);
                e.Graphics.DrawString(((ReportColumn)Columns[Column]).Text + " " + day1.ToString(DateAndTimeFormats.ShortDate), HeaderFont, Brushes.Black, rect, ((ReportColumn)Columns[Column]).Format);
            } else
                base.PrintColumnHeader(e, Column, rect, GroupValue);
        }

        protected override string GetGroupValue(int RowIndex) {
            if (_splitType != null)
                return _data.FriendlySectionReport.DefaultView[RowIndex].Row["SectionDescription"].ToString() + "|" + _data.FriendlySectionReport.DefaultView[RowIndex].Row["WeekRef"].ToString();
            else
                return _data.FriendlySectionReport.DefaultView[RowIndex].Row["WeekRef"].ToString();
        }

        /// <summary>
        /// Column 0 is the section description. Columns 1 to 7 join one line for each
        /// SectionReportSub row whose RowID is this row's ID and whose Day equals the column
        /// number, ordered by _subSortOrder; null is returned when none match.
        /// </summary>
        protected override string GetCellValue(int Column, int row) {
            dsReporting.FriendlySectionReportRow friendsection = _data.FriendlySectionReport.DefaultView[row].Row as dsReporting.FriendlySectionReportRow;

            if (Column == 0)
                return friendsection.SectionDescription;

            string ret = null;

            foreach (dsReporting.SectionReportSubRow srow in _data.SectionReportSub.Select("RowID=" + friendsection.ID + " AND Day=" + Column, _subSortOrder)) {
                if (ret != null)
                    ret += "\r\n";
                ret += srow.StaffName;
                // Rows with Sort 3 never show a status; for other rows the status is added unless
                // hiding is on and the status equals _working.
                if (friendsection.Sort != 3)
                    if (!srow.IsStatusDescriptionNull())
                        if (!_hideWorkingStatus)
                            ret += " " + srow.StatusDescription;
                        else {
                            if (srow.StatusDescription != _working)
                                ret += " " + srow.StatusDescription;
                        }
                // The start is built from StartHour and StartMinute and the end is start plus
                // Hours; e.g. 9, 30 and 7.5 give 09:30 and 17:00 in the short-time format,
                // followed by " hr". The date part is 1 Jan of year 1, so an end past midnight
                // shows as the next day's clock time.
                if (!srow.IsStartHourNull())
                    ret += " " + new DateTime(1, 1, 1, srow.StartHour, srow.StartMinute, 0).ToString(DateAndTimeFormats.ShortTime) + "-" + new DateTime(1, 1, 1, srow.StartHour, srow.StartMinute, 0).AddHours(srow.Hours).ToString(DateAndTimeFormats.ShortTime) + " hr";
            }
            return ret;
        }

        protected override void SetupColumns() {
            // smallcolumns enlarges the fonts: 0 gives an 8pt header and body, 3 gives a 9pt
            // header and 11pt body, and 6 gives a 10pt header and 14pt body (integer division, 6/3
            // = 2).
            int smallcolumns = 0;
            if (RotaData.Session.GetInstance().GetOptionState("Reports\\Report on data for a 7 day week only")) {
                smallcolumns = 3;
            } else {
                if (RotaData.Session.GetInstance().GetOptionState("Reports\\Rota Core Times")) {
                    smallcolumns = 6;
                }
            }
            HeaderFont = new Font(RotaText.Local.Get().FontName(), 8 + smallcolumns / 3, FontStyle.Bold);
            BasicFont = new Font(RotaText.Local.Get().FontName(), 8 + smallcolumns);

            // colcount ends as the number of visible days, reduced by one for each OPT_ROTAREPORT
            // day option that is set.
            int colcount = 7;
            bool monday = true;
            bool tuesday = true;
            bool wednesday = true;
            bool thursday = true;
            bool friday = true;
            bool saturday = true;
            bool sunday = true;

            RotaData.Session sess = RotaData.Session.GetInstance();
            if (sess.GetOptionState("OPT_ROTAREPORT_MON")) {
                colcount--;
                monday = false;
            }
            if (sess.GetOptionState("OPT_ROTAREPORT_TUE")) {
                colcount--;
                tuesday = false;
            }
            if (sess.GetOptionState("OPT_ROTAREPORT_WED")) {
                colcount--;
                wednesday = false;
            }
            if (sess.GetOptionState("OPT_ROTAREPORT_THU")) {
                colcount--;
                thursday = false;
            }
            if (sess.GetOptionState("OPT_ROTAREPORT_FRI")) {
                colcount--;
                friday = false;
            }
            if (sess.GetOptionState("OPT_ROTAREPORT_SAT")) {
                colcount--;
                saturday = false;
            }
            if (sess.GetOptionState("OPT_ROTAREPORT_SUN")) {
                colcount--;
                sunday = false;
            }

            // The printable width is split into 3*(colcount+1) units, with 2.9 units for the
            // section column and 3 for each visible day. For example, 1000 printable units with 7
            // days give 1000/24 = 41, hence widths of 118 and 123.
            int width = (this.DefaultPageSettings.Bounds.Width - this.DefaultPageSettings.Margins.Left - this.DefaultPageSettings.Margins.Right) / ((colcount + 1) * 3);
            // Eight columns are always added, so column indexes match the Day values used in the
            // cell lookups.
            for (int x = 0; x < 8; x++) {
                if (x == 0) {
                    Columns.Add(new ReportColumn(RotaText.Local.Get().frmMiscMaintenanceForm_S1100013));
                    ((ReportColumn)Columns[Columns.Count - 1]).FixedWidth = true;
                    ((ReportColumn)Columns[Columns.Count - 1]).Width = (int)(width * 2.9);
                } else {
                    // Starting from a Monday and adding FirstDayOfWeek-1 days gives the first rota
                    // day; e.g. FirstDayOfWeek 3 makes column 1 Wednesday and column 7 Tuesday.
                    DateTime date = new DateTime(2001, 1, 1); // a monday
                    if (_re.FirstDayOfWeek != 1) // add whole number of days from monday to get to start day
                        date = date.AddDays(_re.FirstDayOfWeek - 1);

                    date = date.AddDays(x - 1);
                    Columns.Add(new ReportColumn(date.ToString("ddd")));
                    ((ReportColumn)Columns[Columns.Count - 1]).FixedWidth = true;
                    ((ReportColumn)Columns[Columns.Count - 1]).Width = width * 3;
                    // A hidden weekday keeps its column slot with zero width, so indexes stay
                    // aligned with day numbers.
                    if ((date.DayOfWeek == DayOfWeek.Monday && !monday) ||
                        date.DayOfWeek == DayOfWeek.Tuesday && !tuesday ||
                        date.DayOfWeek == DayOfWeek.Wednesday && !wednesday ||
                        date.DayOfWeek == DayOfWeek.Thursday && !thursday ||
                        date.DayOfWeek == DayOfWeek.Friday && !friday ||
                        date.DayOfWeek == DayOfWeek.Saturday && !saturday ||
                        date.DayOfWeek == DayOfWeek.Sunday && !sunday
                      )
                        ((ReportColumn)Columns[Columns.Count - 1]).Width = 0;
                }
            }
        }

        protected override void PrintGroupHeader(IPrintPageEventArgs e, string GroupValue, RectangleF rect, bool Reprint) {
            string header = GroupValue;
            if (GroupValue == null)
                return;
            // With a split, the header is the text before the first '|', prefixed with "Section: "
            // or "Position: " for those two split types and left bare for any other.
            if (_splitType != null) {
                if (GroupValue.IndexOf('|') > -1)
                    header = GroupValue.Substring(0, GroupValue.IndexOf('|'));
                switch (_splitType) {
                    case "Section":
                        header = "Section: " + header;
                        break;
                    case "Position":
                        header = "Position: " + header;
                        break;
                }
            } else {
                // Without a split the value is a WeekRef, which the decoder turns into a week
                // description.
                if (GroupValue.LastIndexOf('|') > -1)
                    GroupValue = GroupValue.Substring(GroupValue.LastIndexOf('|') + 1);
                header = WeekRefDecoder.GetDescription(GroupValue, _re.FirstDayOfWeek);
            }

            // Reprint marks a header repeated on a continuation page.
            if (Reprint)
                header += " " + RotaText.Local.Get().Continued + " ";

            // The header is drawn in bold, 2pt larger than HeaderFont.
            e.Graphics.DrawString(header, new Font(HeaderFont.FontFamily, HeaderFont.Size + 2, FontStyle.Bold), Brushes.Black, rect);
        }

        protected override System.Drawing.SizeF MeasureGroupHeader(IPrintPageEventArgs e, string GroupValue) {
            // Split-mode group headers get 20 extra height units so the section title stands apart
            // from the week sub-header below it.
            if (_splitType != null) {
                SizeF size = base.MeasureGroupHeader(e, GroupValue);
                size.Height += 20;
                return size;
            } else
                return base.MeasureGroupHeader(e, GroupValue);
        }

        protected override System.Drawing.SizeF MeasureSubGroupHeader(IPrintPageEventArgs e, string GroupValue) {
            // Adds 50 height units; PrintSubGroupHeader aligns its text to the bottom of the rect,
            // so this space falls above the week title.
            SizeF size = base.MeasureSubGroupHeader(e, GroupValue);
            size.Height += 50;
            return size;
        }

        protected override void PrintSubGroupHeader(IPrintPageEventArgs e, string GroupValue, RectangleF rect, bool Reprint) {
            string header = GroupValue;
            if (GroupValue == null)
                return;
            // The week is the text after the last '|'.
            if (GroupValue.LastIndexOf('|') > -1)
                GroupValue = GroupValue.Substring(GroupValue.LastIndexOf('|') + 1);
            header = WeekRefDecoder.GetDescription(GroupValue, _re.FirstDayOfWeek);
            if (Reprint)
                header += " " + RotaText.Local.Get().Continued + " ";

            StringFormat f = new StringFormat();
            f.LineAlignment = StringAlignment.Far;
            e.Graphics.DrawString(header, new Font(HeaderFont.FontFamily, HeaderFont.Size + 2, FontStyle.Bold), Brushes.Black, rect, f);
        }

        /// <summary>
        /// Returns null when comments are off or none match, which makes the footer overrides fall
        /// back to the base footer.
        /// </summary>
        private string GetFooterText(string GroupValue) {
            if (!_addComments)
                return null;

            StringBuilder b = new StringBuilder();
            string position = string.Empty;
            string section = GroupValue;
            // The WeekRef is taken from after the last '|', and the text before it is kept as the
            // section.
            int dash = GroupValue.LastIndexOf('|');
            if (dash > -1) {
                section = GroupValue.Substring(0, dash);
                GroupValue = GroupValue.Substring(dash+1);
            }
            
            // A Position filter is added only when the remaining section text still holds a '|'.
            // The position is the text after that '|', with single quotes doubled for the Select
            // expression.
            if (_splitType != null) {
                int x = section.LastIndexOf('|');
                if (x > -1) {
                    position = " AND Position = '" + section.Substring(x + 1).Replace("'", "''") + "'";
                }
            }

            // Comments are selected by comparing Date with the WeekRef written as a #...# date
            // literal, newest first.
            foreach (dsReporting.CommentsRow row in _data.Comments.Select("Date=#" + GroupValue + "#" + position, "Date DESC")) {
                // Each comment starts on a new line, including the first, and holds the staff name
                // or "(none)", the weekday abbreviation, a tab, then the comment with CRLF pairs
                // removed.
                b.Append("\r\n");
                if (row.IsStaffNameNull())
                    b.Append("(none)").Append(": ");
                else
                    b.Append(row.StaffName).Append(": ");
                b.Append(row.Date.ToString("ddd"));
                b.Append('\t');
                b.Append(row.Comment.Replace("\r\n", ""));

            }
            if (b.Length == 0)
                return null;
            return b.ToString();
        }
        /// <summary>
        /// Without a split the week is the top group, so comments are handled here; with a split
        /// they go to the sub-group footer, giving one comment block per week in either mode.
        /// </summary>
        protected override System.Drawing.SizeF MeasureGroupFooter(IPrintPageEventArgs e, string GroupValue) {
            if (_splitType != null)
                return base.MeasureGroupFooter(e, GroupValue);

            string comment = GetFooterText(GroupValue);
            if (comment == null)
                return base.MeasureGroupFooter(e, GroupValue);

            // The comment is measured unwrapped in BasicFont, the same font PrintGroupFooter draws
            // it in.
            return e.Graphics.MeasureString(comment, BasicFont);
        }
        protected override void PrintGroupFooter(IPrintPageEventArgs e, string GroupValue, RectangleF rect) {
            if (_splitType != null) {
                base.PrintGroupFooter(e, GroupValue, rect);
                return;
            }

            string comment = GetFooterText(GroupValue);
            if (comment == null) {
                base.PrintGroupFooter(e, GroupValue, rect);
                return;
            }

            e.Graphics.DrawString(comment, BasicFont, Brushes.Black, rect);
        }

        /// <summary>
        /// Mirrors the group footer pair, but applies only with a split, where each week is a
        /// sub-group.
        /// </summary>
        protected override System.Drawing.SizeF MeasureSubGroupFooter(IPrintPageEventArgs e, string GroupValue) {
            if (_splitType == null)
                return base.MeasureSubGroupFooter(e, GroupValue);

            string comment = GetFooterText(GroupValue);
            if (comment == null)
                return base.MeasureSubGroupFooter(e, GroupValue);

            return e.Graphics.MeasureString(comment, BasicFont);
        }
        protected override void PrintSubGroupFooter(IPrintPageEventArgs e, string GroupValue, RectangleF rect) {
            if (_splitType == null) {
                base.PrintSubGroupFooter(e, GroupValue, rect);
                return;
            }

            string comment = GetFooterText(GroupValue);
            if (comment == null) {
                base.PrintSubGroupFooter(e, GroupValue, rect);
                return;
            }

            e.Graphics.DrawString(comment, BasicFont, Brushes.Black, rect);
        }

        /// <summary>
        /// Day cells in colour mode build the same text as GetCellValue, but paint a background
        /// band in the status colour behind each staff line first.
        /// </summary>
        protected override void PrintCell(IPrintPageEventArgs e, int Column, int row, RectangleF rect) {
            if (Column == 0 || !_colour) {
                base.PrintCell(e, Column, row, rect);
                return;
            }
            rect.Inflate(-CellPadding, -CellPadding);
            dsReporting.FriendlySectionReportRow friendsection = _data.FriendlySectionReport.DefaultView[row].Row as dsReporting.FriendlySectionReportRow;

            string ret = null;
            // height tracks the top of the next line; each line is measured wrapped to the cell
            // width and height advances by its measured height, so the bands line up with the text
            // drawn at the end.
            int height = (int)rect.Top;

            Color statuscolor = Color.White;
            foreach (dsReporting.SectionReportSubRow srow in _data.SectionReportSub.Select("RowID=" + friendsection.ID + " AND Day=" + Column, _subSortOrder)) {
                if (ret != null)
                    ret += "\r\n";
                string display = srow.StaffName;
                if (friendsection.Sort != 3)
                    if (!srow.IsStatusDescriptionNull())
                        if (!_hideWorkingStatus)
                            display += " " + srow.StatusDescription;
                        else {
                            if (srow.StatusDescription != _working)
                                display += " " + srow.StatusDescription;
                        }
                if (!srow.IsStartHourNull())
                    display += " " + new DateTime(1, 1, 1, srow.StartHour, srow.StartMinute, 0).ToString(DateAndTimeFormats.ShortTime) + "-" + new DateTime(1, 1, 1, srow.StartHour, srow.StartMinute, 0).AddHours(srow.Hours).ToString(DateAndTimeFormats.ShortTime) + " hr";

                SizeF size = e.Graphics.MeasureString(display, BasicFont, (int)rect.Width);
                Rectangle drawRect = new Rectangle((int)rect.Left, height, (int)size.Width, (int)size.Height);
                // A band wider than the cell is trimmed to the cell's right edge.
                if ((int)rect.Right < drawRect.Right) {
                    drawRect.Width -= (drawRect.Right - (int)rect.Right);
                }

                if (!srow.IsStatusColorNull()) {
                    // StatusColor holds a colour name for Color.FromName; lines without a colour
                    // get no band.
                    statuscolor = Color.FromName(srow.StatusColor);
                    e.Graphics.FillRectangle(new SolidBrush(statuscolor), drawRect);
                }

                height += (int)size.Height;
                ret += display;
            }
            // The text colour comes from the last status colour found, or from white when none was
            // found, and applies to every line in the cell.
            Color foreColor = ColourCombo.GetForeColor(statuscolor);
            e.Graphics.DrawString(ret, BasicFont, new SolidBrush(foreColor), rect, ((ReportColumn)Columns[Column]).Format);
        }

        /// <summary>
        /// Setting either date refreshes LeftSubTitle with both times in HH:mm.
        /// </summary>
        public DateTime StartDate {
            get {
                return _startDate;
            }
            set {
                _startDate = value;
                LeftSubTitle = _startDate.ToString("HH:mm") + " to " + _endDate.ToString("HH:mm");
            }
        }

        public DateTime EndDate {
            get {
                return _endDate;
            }
            set {
                _endDate = value;
                LeftSubTitle = _startDate.ToString("HH:mm") + " to " + _endDate.ToString("HH:mm");
            }
        }
    }
}
