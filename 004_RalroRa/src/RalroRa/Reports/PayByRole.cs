/*
 * Prints scheduled pay grouped by role, one role per page, from a DataView over the table that
 * ReportEngine.ScheduledPayByRole builds for the engine's range and the rate given to the
 * constructor. OnBeginPrint reads two session options, removes the staff number and role
 * description columns when they are off, and sets HiddenColumnCount. SetupColumns then picks total
 * and alignment indices by whether the staff number column survived. The group header methods find
 * the role's first row by RoleID and draw a bold "Role :" line, plus a smaller description line
 * when comments are on and present. MeasureGroupHeader reserves the matching height.
 */
using System;
using v4HelperControls;
using System.Data;
using System.Drawing;
using RotaData;
using System.Windows.Forms;
using RotaErrors;


namespace RalroRa.Reports
{
	public class PayByRole :v4HelperControls.DataViewReport,RalroRa.IReportWithDates
	{
		/// <summary>
		/// rate is passed unchanged to ScheduledPayByRole at print time. The dates are written to
		/// the fields, not the properties, so LeftSubTitle is not built here.
		/// </summary>
		public PayByRole(RotaData.RotaEngine2 re, int rate):base()
		{
			_re = re;
			_startDate= _re.Start;
			_endDate= _re.End;
			GroupByColumn =0;
			ShowGroupByColumn =false;
			HiddenColumnCount =3;
			PrintGroupTotals = true;
			PrintReportTotals = true;
			DrawGrid = false;
			OutlineColumnHeaderAndFooter=true;
			NewPageOnGroup=true;
			_rate = rate;
		}

		protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e)
		{
			ReportEngine r_e = new ReportEngine();
			DataTable dt = r_e.ScheduledPayByRole(_re,_startDate,_endDate,_rate);
			_comments=Session.GetInstance().GetOptionState("Report.Session.Comment.Include");
			// _staffID is true when "Report.StaffPayroll.Exclude" is set, and only then is
			// StaffNumber kept.
			_staffID = Session.GetInstance().GetOptionState("Report.StaffPayroll.Exclude");

			if(!_staffID)
			//by default of the RotaEngine it is being returned so remove it here
			//cauz for payslips we need it
				dt.Columns.Remove("StaffNumber");
			
			if(!_comments)
			{
				// Without comments, the role's description goes and only two columns are hidden.
				// SetupColumns still uses the same indices for this case.
				HiddenColumnCount=2;	//role id &comments column
				dt.Columns.Remove("RoleShortDescription");	//remove role_id here
			}
			// The header methods read this view's underlying table through DataSource.Table.
			DataSource =dt.DefaultView;
			r_e.Dispose();
			base.OnBeginPrint (e);
		}

		protected override void SetupColumns()
		{
			base.SetupColumns ();
			//for schedule pay
			if(!_staffID)
			{
				((v4HelperControls.ReportColumn)this.Columns[2]).Align=System.Drawing.StringAlignment.Far;
				((v4HelperControls.ReportColumn)this.Columns[3]).Align=System.Drawing.StringAlignment.Far;
				((v4HelperControls.ReportColumn)this.Columns[4]).Align=System.Drawing.StringAlignment.Far;
				((v4HelperControls.ReportColumn)this.Columns[6]).Align=System.Drawing.StringAlignment.Far;
				((v4HelperControls.ReportColumn)this.Columns[7]).Align=System.Drawing.StringAlignment.Far;
				((v4HelperControls.ReportColumn)this.Columns[2]).Total=true;
				((v4HelperControls.ReportColumn)this.Columns[3]).Total=true;
				((v4HelperControls.ReportColumn)this.Columns[4]).Total=true;
				((v4HelperControls.ReportColumn)this.Columns[6]).Total=true;
				((v4HelperControls.ReportColumn)this.Columns[7]).Total=true;
			}
			else
			{
				((v4HelperControls.ReportColumn)this.Columns[3]).Align=System.Drawing.StringAlignment.Far;
				((v4HelperControls.ReportColumn)this.Columns[4]).Align=System.Drawing.StringAlignment.Far;
				((v4HelperControls.ReportColumn)this.Columns[5]).Align=System.Drawing.StringAlignment.Far;
				((v4HelperControls.ReportColumn)this.Columns[7]).Align=System.Drawing.StringAlignment.Far;
				((v4HelperControls.ReportColumn)this.Columns[8]).Align=System.Drawing.StringAlignment.Far;
				((v4HelperControls.ReportColumn)this.Columns[3]).Total=true;
				((v4HelperControls.ReportColumn)this.Columns[4]).Total=true;
				((v4HelperControls.ReportColumn)this.Columns[5]).Total=true;
				((v4HelperControls.ReportColumn)this.Columns[7]).Total=true;
				((v4HelperControls.ReportColumn)this.Columns[8]).Total=true;
			}
		}
		protected override SizeF MeasureGroupHeader(v4HelperControls.IPrintPageEventArgs e, string GroupValue)
		{
			// GroupValue goes into the filter as it stands, so it must be a numeric RoleID. With
			// no matching row the base measurement is returned.
			DataRow[] rows = DataSource.Table.Select("RoleID="+GroupValue);
			if(rows.Length>0)
			{
				// The description is only used when _comments is true, the case where
				// RoleShortDescription was kept.
				string desc = rows[0][2].ToString();
				string role = rows[0][1].ToString();
				Font f = new Font(HeaderFont.FontFamily,HeaderFont.Size+2,FontStyle.Bold);
				try
				{
					// A fixed sample string gives one bold line's height whatever the role text
					// is.
					SizeF sf = e.Graphics.MeasureString("MMcmg MMcMM",f);

					if(desc !=string.Empty && _comments)
					{

						f.Dispose();
						f = new Font(this.BasicFont.FontFamily,this.BasicFont.Size-1);
						try
						{
							sf.Height+=e.Graphics.MeasureString(desc,f).Height;
						}
						finally
						{
							f.Dispose();
						}
					}
					// The extra 10 points leave room below the header. PrintGroupHeader draws
					// nothing into that space.
					sf.Height+=10;//for the line giving space
					return sf;
				}
				finally
				{
					f.Dispose();
				}
			}
			return base.MeasureGroupHeader(e,GroupValue);
		}

		protected override void PrintGroupHeader(v4HelperControls.IPrintPageEventArgs e, string GroupValue, RectangleF rect, bool Reprint)
		{
			DataRow[] rows = DataSource.Table.Select("RoleID="+GroupValue);
			if(rows.Length>0)
			{
				string desc = rows[0][2].ToString();
				string role = rows[0][1].ToString();

				Font f = new Font(HeaderFont.FontFamily,HeaderFont.Size+2,FontStyle.Bold);
				SizeF sf;
				try
				{
					// This is measured the same way as in MeasureGroupHeader, so the description
					// starts directly below the bold role line.
					sf = e.Graphics.MeasureString("MMcmg MMcMM",f,rect.Size);
					e.Graphics.DrawString("Role :" + role,f,Brushes.Black,rect);
				}
				finally
				{
					f.Dispose();
				}
				// An empty description, or comments switched off, leaves only the role line.
				if(desc !=string.Empty && _comments)
				{
					f = new Font(this.BasicFont.FontFamily,this.BasicFont.Size-1);
					try
					{
						e.Graphics.DrawString(desc,f,Brushes.Black,rect.Left,rect.Top+sf.Height);
					}
					finally
					{
						f.Dispose();
					}
				}
			}
		}
		#region IReportWithDates Members
		private DateTime _startDate;
		private DateTime _endDate;
		private bool _comments=true;
		private bool _staffID=true;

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
		private int _rate =0;


	}
}
