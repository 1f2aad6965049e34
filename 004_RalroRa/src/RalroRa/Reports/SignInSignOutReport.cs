/*
 * Prints a gridded sign-in/sign-out sheet, one date per page, from the table
 * ReportEngine.SignInSignOutSheet builds for the engine's range. OnBeginPrint sorts the view by
 * date and then name, drops the work code and comments columns when their session options are off,
 * and binds the view. GetGroupValue derives each row's group from its "date" column as a long date
 * string, so grouping follows the date and not the raw text of column 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RotaData;
using System.Collections.Generic;
namespace RalroRa.Reports
{
	public class SignInSignOutReport:v4HelperControls.DataViewReport, RalroRa.IReportWithDates
	{

		protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e)
		{
			ReportEngine r_e = new ReportEngine();
			DataTable dt = r_e.SignInSignOutSheet(_re,_startDate,_endDate);
			_comments=Session.GetInstance().GetOptionState("Report.Session.Comment.Include");
			_staffID = Session.GetInstance().GetOptionState("Report.StaffPayroll.Exclude");
			// Sorting by date first keeps each day's rows together, which the per-date grouping
			// and page breaks depend on.
			dt.DefaultView.Sort= "date, name";
			
			// work_code is kept only when "Report.StaffPayroll.Exclude" is set.
			if(!_staffID)
				//by default of the RotaEngine it is being returned so remove it here
				//cauz for payslips we need it
				dt.Columns.Remove("work_code");
			if(!_comments)
			{
				dt.Columns.Remove("Comments");
			}
			DataSource =dt.DefaultView;
			r_e.Dispose();
			base.OnBeginPrint (e);
		}


		protected override void SetupColumns()
		{
			base.SetupColumns ();
			// These fonts are set after base.SetupColumns, so they replace whatever fonts it
			// chose.
			HeaderFont = new Font("Tahoma",9,System.Drawing.FontStyle.Bold);
			BasicFont = new Font ("Tahoma",12);
		}

		#region IReportWithDates Members
		private DateTime _startDate;
		private DateTime _endDate;
		private RotaEngine2 _re;
		private bool _comments=true;
		private bool _staffID=true;
		/// <summary>
		/// The dates are written to the fields and not the properties, so LeftSubTitle stays unset
		/// until a date property is assigned.
		/// </summary>
		public SignInSignOutReport(RotaData.RotaEngine2 re):base()
		{
			ReportTitle = RotaText.Local.NotImp("Sign In Sign Out Sheet");
			_re=re;
			_startDate=_re.Start;
			_endDate=_re.End;
			this.GroupByColumn =0;
			this.ShowGroupByColumn =false;
			this.PrintGroupTotals = false;
			this.PrintReportTotals=false;
			this.DrawGrid =true;
			this.NewPageOnGroup=true;

		}


		protected override string GetGroupValue(int RowIndex)
		{
			// The date must hold a DateTime, because a null value fails the cast. The
			// group text follows the current culture's long date format.
			return ((DateTime)this.DataSource[RowIndex]["date"]).ToLongDateString();
		}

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
	}
}
