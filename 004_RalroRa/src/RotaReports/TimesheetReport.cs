/*
 * Prints a timesheet report over the rota engine's date range, one group per week reference or,
 * when split by group, per staff group with week sub-groups. The constructor takes dates, titles,
 * payroll visibility and orientation from the engine and session options. At print start the table
 * is fetched, the payroll column is dropped when hidden, and grouping is configured before the
 * base print begins. SetupColumns then names the columns and marks the figure columns as
 * right-aligned totals, and the header overrides turn stored group values into readable text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using v4HelperControls;
using RotaData;
using RotaControls;
using RotaErrors;

namespace RotaReports
{
	public class TimesheetReport : v4HelperControls.DataReport, RalroRa.IReportWithDates
	{
		DateTime _startDate;
		DateTime _endDate;
		RotaData.RotaEngine2 _re;
        /// <summary>
        /// Defaults to true; the ShowPayroll option can turn it off in the constructor.
        /// </summary>
        bool _payrollIncluded = true;
        private bool _splitByGroup = false;

        public TimesheetReport(RotaData.RotaEngine2 re, bool splitByGroup)
			: base()
		{

            DocumentName = RotaText.Local.Get().TimesheetReport_Set_manual;
            ReportTitle = RotaText.Local.Get().Timesheet;
            DefaultPageSettings.Landscape = false;
            // EndDate is set before StartDate, so the subtitle built by the first setter uses an
            // unset start and is rebuilt by the second.
            this.EndDate = re.End;
            this.StartDate = re.Start;
            this._re = re;
            LeftSubTitle = StartDate.ToString("dd MMM yyyy")
                + " - " + EndDate.ToString("dd MMM yyyy");
            this.RightSubTitle = re.SelectedStaffDetail;

            if (!RotaData.Session.GetInstance().GetOptionState("ShowPayroll"))
            {
                _payrollIncluded = false;
            }

            // Either of these options switches the page to landscape; otherwise it stays portrait.
            if (RotaData.Session.GetInstance().GetOptionState("ConstraintsOnWeekView"))
                DefaultPageSettings.Landscape = true;
            else if (RotaData.Session.GetInstance().GetOptionState("OtherHoursOnWeekView"))
                DefaultPageSettings.Landscape = true;

            _splitByGroup = splitByGroup;

            this._backgroundImagePath = v4_Common.Common.v4_WorkingDirectory + @"\logomask.jpg";
		}

        /// <summary>
        /// Data is loaded here, at print start, so each print reflects the engine's current state.
        /// </summary>
        protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e)
        {
            RotaData.ReportEngine re = new RotaData.ReportEngine();
            try
            {
                // On failure the error is published, the report engine disposed and printing
                // cancelled, so no page is printed.
                DataSource = re.GetTimesheets(_re, StartDate, EndDate, _splitByGroup).Timesheet;
            }
            catch (Exception ex)
            {
                RotaErrors.ExceptionManager.GetInstance().Publish(ex);
                re.Dispose();
                e.Cancel = true;
                return;
            }
            if (!_payrollIncluded)
                (DataSource as RotaData.dsReporting.TimesheetDataTable).Columns.Remove("Payroll");    
            re.Dispose();

            GroupByColumn = 0;
            ShowGroupByColumn = false;
            DrawGrid = false;
            OutlineColumnHeaderAndFooter = true;
            NewPageOnGroup = true;
            if (_splitByGroup)
            {
                // Split mode: two leading columns are hidden and column 1 is the parent group,
                // with totals per sub-group.
                HiddenColumnCount = 2;
                ParentGroupColumn = 1;
                SubGroup = true;
                PrintSubGroupTotals = true;
                //check whether need to do on page on sub-group
                NewPageOnSubGroup = RotaData.Session.GetInstance().GetOptionState("NewPageOnGroup");
            }
            base.OnBeginPrint(e);
        }

		protected override void SetupColumns()
		{
			//name the days
			DateTime dt = new DateTime(2001, 01, 01);
			if(_re.FirstDayOfWeek != 1)	//if Mon is not the start of the week
			{
				// Columns keep their Mon to Sun names but are captioned from the week's first day;
				// e.g. FirstDayOfWeek 3 gives Wednesday, so MonColumn shows "Wed 03/Jan".
				dt = dt.AddDays((double)(this._re.FirstDayOfWeek - 1));
				((RotaData.dsReporting.TimesheetDataTable)this.DataSource).MonColumn.Caption 
					= dt.ToString("ddd dd/MMM");
				((RotaData.dsReporting.TimesheetDataTable)this.DataSource).TueColumn.Caption 
					= dt.AddDays(1).ToString("ddd dd/MMM");
				((RotaData.dsReporting.TimesheetDataTable)this.DataSource).WedColumn.Caption 
					= dt.AddDays(2).ToString("ddd dd/MMM");
				((RotaData.dsReporting.TimesheetDataTable)this.DataSource).ThuColumn.Caption 
					= dt.AddDays(3).ToString("ddd dd/MMM");
				((RotaData.dsReporting.TimesheetDataTable)this.DataSource).FriColumn.Caption 
					= dt.AddDays(4).ToString("ddd dd/MMM");
				((RotaData.dsReporting.TimesheetDataTable)this.DataSource).SatColumn.Caption 
					= dt.AddDays(5).ToString("ddd dd/MMM");
				((RotaData.dsReporting.TimesheetDataTable)this.DataSource).SunColumn.Caption 
					= dt.AddDays(6).ToString("ddd dd/MMM");
			}

			((RotaData.dsReporting.TimesheetDataTable)this.DataSource).NameColumn.Caption = 
				RotaText.Local.Get().StaffName;
			((RotaData.dsReporting.TimesheetDataTable)this.DataSource).TotalColumn.Caption = 
				RotaText.Local.Get().Total;
            ((RotaData.dsReporting.TimesheetDataTable)this.DataSource).TotalWorkColumn.Caption = 
				RotaText.Local.Get().TotalWork ;
            ((RotaData.dsReporting.TimesheetDataTable)this.DataSource).TotalOtherColumn.Caption =
				RotaText.Local.Get().TotalOther ;
            ((RotaData.dsReporting.TimesheetDataTable)this.DataSource).TotalHolsColumn.Caption =
				RotaText.Local.Get().TotalHoliday ;

            // Captions are set before base.SetupColumns, and Columns is only indexed after it.
            base.SetupColumns();

			//sets the first festures column to be be 
			//aligned right, and to be totalled
			//first get the col number
            int col = 2;
            // The figure columns start at index 2, or at 1 once Payroll is removed.
            if (!_payrollIncluded)
                col = 1;

            //then **set** it
			for(int i = col; i <= col + 10; i ++)
			{
				Columns[i].Total = true;
				Columns[i].Align = StringAlignment.Far;
			}

			
		}

		protected override void PrintGroupHeader(IPrintPageEventArgs e, string GroupValue, RectangleF rect, bool Reprint)
		{
            string groupvalueToDisplay = GroupValue;

            // A null group value prints no header.
            if (GroupValue == null)
                return;
            if (_splitByGroup)
            {
                // In split mode the display is the text before the first separator, prefixed with
                // "Staff ".
                if (GroupValue.IndexOf(SEPARATOR) > -1)
                    groupvalueToDisplay = GroupValue.Substring(0, GroupValue.IndexOf(SEPARATOR));
                groupvalueToDisplay = "Staff " + groupvalueToDisplay;
            }
            else
            {
                //stop returning the staffid with staffname, so remove staffid
                if (GroupValue.LastIndexOf(SEPARATOR) > -1)
                {
                    //ensure that we only get the stuff after the staffid
                    GroupValue = GroupValue.Substring(GroupValue.LastIndexOf(SEPARATOR) + 1);
                }

                // Otherwise the text after the last separator is treated as a week reference and
                // turned into a description for the engine's first day of week.
                groupvalueToDisplay = RotaData.WeekRefDecoder.GetDescription(GroupValue, this._re.FirstDayOfWeek);
            }

            // A header repeated on a new page gets the localized Continued text between
            // separators.
            if (Reprint == true)
                groupvalueToDisplay += SEPARATOR + RotaText.Local.Get().Continued + SEPARATOR;

            //we need to put the week description here rather than weekref
            e.Graphics.DrawString(groupvalueToDisplay,
                new Font(HeaderFont.FontFamily, HeaderFont.Size + 2, FontStyle.Bold),
                Brushes.Black, rect);
		}

        /// <summary>
        /// Same decoding as the unsplit group header, but the text is aligned to the bottom of its
        /// rectangle.
        /// </summary>
        protected override void PrintSubGroupHeader(IPrintPageEventArgs e, string GroupValue, RectangleF rect, bool Reprint)
        {
            if (GroupValue != null)
            {
                string groupvalueToDisplay = GroupValue;

                if (GroupValue.LastIndexOf(SEPARATOR) > -1)
                {
                    //ensure that we only get the stuff after the staffid
                    GroupValue = GroupValue.Substring(GroupValue.LastIndexOf(SEPARATOR) + 1);
                }

                groupvalueToDisplay = RotaData.WeekRefDecoder.GetDescription(GroupValue, this._re.FirstDayOfWeek);
                if (Reprint == true)
                    groupvalueToDisplay += SEPARATOR + RotaText.Local.Get().Continued + SEPARATOR;

                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Far;

                e.Graphics.DrawString(groupvalueToDisplay,
                    new Font(HeaderFont.FontFamily, HeaderFont.Size + 2, FontStyle.Bold),
                    Brushes.Black, rect, sf);
            }
        }


        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                // Each setter rebuilds the subtitle from both dates, so it stays in step whichever
                // date changes.
                _startDate = value;
                this.LeftSubTitle = _startDate.ToString("dd MMM yyyy") + " - " + _endDate.ToString("dd MMM yyyy");
            }
        }
        public DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                this.LeftSubTitle = _startDate.ToString("dd MMM yyyy") + " - " + _endDate.ToString("dd MMM yyyy");
            }
        }
	}
}
