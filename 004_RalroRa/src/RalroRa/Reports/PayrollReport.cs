/*
 * Prints a landscape payroll table grouped by column 1, one group per page, using the engine's
 * range and the grouping flags, rate and month option passed to the constructor. OnBeginPrint
 * builds the data through ReportEngine.PayrollReport; if that throws, the error is published and
 * printing is cancelled before any layout is set. It then chooses subgrouping and how many leading
 * columns are hidden, and SetupColumns derives the totalled column range from that hidden count.
 * The header overrides turn group values into staff names, week descriptions, month names or full
 * dates, depending on _byStaff, _byWeek and _useMonthForWeek.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RotaData;
using System.Linq;
using System.Collections.Generic;
using RotaErrors;
namespace RalroRa.Reports
{
	public class PayrollReport:v4HelperControls.DataReport,RalroRa.IReportWithDates
	{

		protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e)
		{
			ReportEngine r_e = new ReportEngine();
            try
            { 
                // A failure is published, not thrown, and printing is cancelled.
                DataSource = r_e.PayrollReport(_re, _startDate, _endDate, _byStaff, _byWeek, _byDay, _rate, _useMonthForWeek);
            }
            catch (Exception ex)
            {
                ExceptionManager.GetInstance().Publish(ex);
                r_e.Dispose();
                e.Cancel = true;
                return;
            }
			r_e.Dispose();
			// HiddenColumnCount starts at 5 and is lowered only in the week-only branch, which
			// also shifts the range in SetupColumns.
			GroupByColumn=1;
			HiddenColumnCount=5;
			// Staff-with-week and week-with-day layouts nest subgroups under column 2. Staff
			// without week, or week without day, prints single-level groups.
			if(_byWeek && _byStaff)
			{
				SubGroup=true;
				PrintSubGroupTotals = true;
				ParentGroupColumn =2;
			}
			else if(_byWeek)
			{
				if(_byDay)
				{
					SubGroup=true;
					PrintSubGroupTotals = true;
					ParentGroupColumn =2;
				}
				if(_payrollIncluded)
					HiddenColumnCount=3;	//status,id,pay costs
				else
					HiddenColumnCount=4;	//status, id, cost,rate
			}

			// The Comments column is removed after HiddenColumnCount is chosen, so the count
			// covers leading columns only.
			if(!RotaData.Session.GetInstance().GetOptionState("Report.Session.Comment.Include"))
			{
				DataSource.Columns.Remove("Comments");
			}
			ShowGroupByColumn=false;
			DrawGrid = false;
			OutlineColumnHeaderAndFooter=true;
			NewPageOnGroup=true;
			PrintReportTotals = true;
			base.OnBeginPrint (e);
		}
		public PayrollReport(RotaData.RotaEngine2 re, bool byWeek,bool	byStaff, bool byDay,int rate, bool UseMonthForWeek):base()
		{
			DocumentName = RotaText.Local.Get().TimesheetReport_Set_manual;
			// Title text: rate 2 gives "FixedPay  ", and any other rate gives "Fixed" plus rate+1,
			// for example "Fixed1  " for rate 0.
			ReportTitle = RotaText.Local.NotImp("Fixed"+(rate==2?"Pay":(rate+1).ToString())+"  ");
			DefaultPageSettings.Landscape=true;
			EndDate = re.End;
			StartDate = re.Start;
			_re = re;
			LeftSubTitle = StartDate.ToString("dd/MM/yyyy")+" to "+EndDate.ToString("dd/MM/yyyy");
			RightSubTitle =re.SelectedStaffDetail;
			// _payrollIncluded stays true only when "Report.StaffPayroll.Exclude" is set. It adds
			// the staff ID to staff group headers and changes the week-only hidden count.
			if(!Session.GetInstance().GetOptionState("Report.StaffPayroll.Exclude"))
				_payrollIncluded=false;
			_byWeek = byWeek;
			_byStaff = byStaff;
			_byDay = byDay;
			_useMonthForWeek = UseMonthForWeek;
			_rate=rate;
			
		}

		protected override void SetupColumns()
		{
			base.SetupColumns ();
			// With 5 hidden columns the loop covers indices 1 to 13, with 4 it covers 2 to 14, and
			// with 3 it covers 3 to 15. Each change of one in the count moves both ends by one.
			int start=6 - this.HiddenColumnCount;
			for(int i=start;i<=13+(5-this.HiddenColumnCount);++i)
			{
				((v4HelperControls.ReportColumn)this.Columns[i]).Total=true;
				((v4HelperControls.ReportColumn)this.Columns[i]).Align=System.Drawing.StringAlignment.Far;
			}
		}

		protected override SizeF MeasureGroupHeader(v4HelperControls.IPrintPageEventArgs e, string GroupValue)
		{
			SizeF s= base.MeasureGroupHeader (e, GroupValue);
			s.Height+=10;
			return s;
		}
		/// <summary>
		/// Subgroup headers get 20 extra points and group headers 10, on top of the base
		/// measurement.
		/// </summary>
		protected override SizeF MeasureSubGroupHeader(v4HelperControls.IPrintPageEventArgs e, string GroupValue)
		{
			SizeF s= base.MeasureSubGroupHeader (e, GroupValue);
			s.Height+=20;
			return  s;
		}
		protected override void PrintSubGroupHeader(v4HelperControls.IPrintPageEventArgs e, string GroupValue, RectangleF rect, bool Reprint)
		{	
			// s keeps the raw value if no branch below replaces it.
			string s = GroupValue;
			if(GroupValue==null)
				return;
			
			if(_byStaff)
			{
				// Only the text after the last SPLITSTRING is decoded, so any prefix before the
				// separator is ignored.
				if (GroupValue.LastIndexOf(RotaData.Session.SPLITSTRING)>-1)//new code using session variable to split any real values
							GroupValue = GroupValue.Substring(GroupValue.LastIndexOf(RotaData.Session.SPLITSTRING)+1);//new code using session variable to split any real values
				if(this._useMonthForWeek)
				{
					// Month mode reads the first six characters as yyyyMM and shows the full month
					// name and year. Shorter or non-numeric text throws here.
					DateTime us = new DateTime(Convert.ToInt32(GroupValue.Substring(0,4)),Convert.ToInt32(GroupValue.Substring(4,2)),1);
					s = us.ToString("MMMM yyyy");
				}
				else
				s = RotaReports.WeekRefDecoder.GetDescription(GroupValue,_re.FirstDayOfWeek);

			}
			else
			{
				if (GroupValue.LastIndexOf(RotaData.Session.SPLITSTRING)>-1)//new code using session variable to split any real values
							GroupValue = GroupValue.Substring(GroupValue.LastIndexOf(RotaData.Session.SPLITSTRING)+1);//new code using session variable to split any real values
				// Without _byStaff the subgroups are days. The value must start with yyyyMMdd and
				// is shown as month name, day and year.
				DateTime us = new DateTime(Convert.ToInt32(GroupValue.Substring(0,4)),Convert.ToInt32(GroupValue.Substring(4,2)),Convert.ToInt32(GroupValue.Substring(6,2)));
				s = us.ToString("MMMM d, yyyy");
			}
			if(Reprint)
				s = s + "\t "+RotaText.Local.Get().Continued+" "+RotaReports.GenericDefines.RightArrow;
			StringFormat fmt = new StringFormat();
			fmt.LineAlignment = StringAlignment.Far;
			e.Graphics.DrawString(s,new Font(HeaderFont.FontFamily,HeaderFont.Size+2,FontStyle.Bold),Brushes.Black,rect,fmt);
		}
		protected override void PrintGroupHeader(v4HelperControls.IPrintPageEventArgs e, string GroupValue, RectangleF rect, bool Reprint)
		{
			if(_byStaff)
			{
				// GroupValue is placed into the filter without quotes, so it must be a numeric
				// WorkArea value. The first row with a non-null Weeks supplies the name; with
				// none, the base header is drawn.
				DataRow[] staffRow = DataSource.Select("WorkArea = "+GroupValue+" and Weeks IS NOT NULL ");
				if(staffRow.Length>0)
				{
					string str =RotaText.Local.Get().StaffName+": "+staffRow[0]["Staff Name"];
					if(_payrollIncluded)
						str+=" - "+staffRow[0]["Staff ID"]+"  ";
					if(Reprint)
						str+= "\t "+RotaText.Local.Get().Continued+" "+RotaReports.GenericDefines.RightArrow;
					StringFormat fmt = new StringFormat();
					fmt.LineAlignment=StringAlignment.Center;
					e.Graphics.DrawString(str,new Font(HeaderFont.FontFamily,HeaderFont.Size+3,FontStyle.Bold),Brushes.Black,rect,fmt);
					return;
				}
				else
				{
					base.PrintGroupHeader(e,GroupValue,rect,Reprint);
					return;
				}

			}
			else
			{
				string s = GroupValue;
				if(GroupValue!=null)
				{
					// Without _byStaff the top group is a period, read as yyyyMM in month mode and
					// otherwise decoded as a week reference using the engine's first day of week.
					if(this._useMonthForWeek)
					{
						DateTime us = new DateTime(Convert.ToInt32(GroupValue.Substring(0,4)),Convert.ToInt32(GroupValue.Substring(4,2)),1);
						s = us.ToString("MMMM yyyy");
					}
				else
				s = RotaReports.WeekRefDecoder.GetDescription(GroupValue,_re.FirstDayOfWeek);
				}
			if(Reprint)
				s = s + "\t "+RotaText.Local.Get().Continued+" "+RotaReports.GenericDefines.RightArrow;
			e.Graphics.DrawString(s,new Font(HeaderFont.FontFamily,HeaderFont.Size+3,FontStyle.Bold),Brushes.Black,rect);

			return;	
			}
		
		}

		#region IReportWithDates Members
		private DateTime _startDate;
		private DateTime _endDate;

		public System.DateTime StartDate
		{
			get
			{
				return _startDate;
			}
			set
			{
				_startDate = value;
				LeftSubTitle = _startDate.ToString("dd/MM/yyyy")+" to "+_endDate.ToString("dd/MM/yyyy");
			}
		}

		public System.DateTime EndDate
		{
			get
			{
				return _endDate;
			}
			set
			{
				_endDate = value;
				LeftSubTitle = _startDate.ToString("dd/MM/yyyy")+" to "+_endDate.ToString("dd/MM/yyyy");
			}
		}
		#endregion
		private RotaEngine2 _re;
		private bool _payrollIncluded=true;
		private bool _byWeek = false;
		private bool _byStaff=true;
		private bool _byDay = false;
		private int _rate=0;
		private bool _useMonthForWeek=false;
	}
}
