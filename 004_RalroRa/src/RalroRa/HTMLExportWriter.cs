/*
 * Generates static HTML rota pages from a dsExport dataset: one page per week, optional pages for
 * single days, placeholder pages just beyond the exported range, and two index pages that list the
 * weekly and daily files found in a directory. Every page starts from one HTML template, loaded
 * once in the constructor, whose |ROTATITLE| and |CONTENT| markers are replaced with a title and a
 * generated body. File names are built from a prefix, the system ID and CategoryID, so that
 * property must be set before writing for page names, navigation links and index searches to
 * agree. Navigation links always point to the previous and next week or day, whether those files
 * exist or not. CheckEnds fills the gaps with placeholder pages carrying a marker comment, and the
 * index writers read that marker to leave placeholders out.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Reflection;

namespace RalroRa
{
	public class HTMLExportWriter
	{
		#region member variables

		/// <summary>
		/// Start of the inclusive date window; a day earlier than this gets no day link in the week
		/// header and no day page.
		/// </summary>
		DateTime _start;
		/// <summary>
		/// End of the inclusive date window; a day later than this gets no day link and no day
		/// page.
		/// </summary>
		DateTime _end;
		
		/// <summary>
		/// Fallback page, replaced by the contents of template.htm when that file is found and
		/// read. Its length is also the yardstick the index writers use to decide whether a small
		/// file might be a placeholder.
		/// </summary>
		string default_template=
			@"<html>
<head>
	<title></title>
	<link rel=""stylesheet"" href=""staffrota.css"" type=""text/css"">
</head>
<body>
	<table cellspacing=1 cellpadding=2 class=""tblmain"" align=""center"">
		<tr>
			<td align=""center"" class=""ctlmain""><b> | </b></td>
		</tr>
	</table>
	<br><br>
</body>
</html>
";

		/// <summary>
		/// Part of every generated file name and shown in both index titles.
		/// </summary>
		string _sysID = String.Empty;
		bool _timesheet = false;
		bool _rolerota = false;
		/// <summary>
		/// Switches on the day links in the week header, the day pages from WriteDays, and the
		/// day-index link in week navigation and the week index.
		/// </summary>
		bool _includeDays = false;
		/// <summary>
		/// When true, each staff name links to its calendar page even if that file is not found.
		/// </summary>
		bool _includingCalendar = false;
		string _categoryID = String.Empty;
		/// <summary>
		/// Read from the session option once, in the constructor; later changes to the option are
		/// not seen by this instance.
		/// </summary>
		bool _addComments = false;


		#endregion 
		#region constructor

		/// <summary>
		/// Looks for template.htm first in the current working directory, then beside the executing
		/// assembly. If neither exists, or reading fails, the built-in default_template stays in
		/// use.
		/// </summary>
		public HTMLExportWriter(string SysID, bool timesheet, bool rolerota, bool days, bool calendar, DateTime start, DateTime end)
		{
			this._sysID=SysID;

			// try get template
			FileInfo template = new FileInfo("template.htm");

			// try in working path
			if (!template.Exists)
			{
				// try in applciation root
				string execPath=Assembly.GetExecutingAssembly().Location;
				// The folder that contains the assembly file, used as the second place to look for
				// the template.
				string rootPath=Directory.GetParent(execPath).ToString();
				template = new FileInfo(rootPath+@"\template.htm");
			}


			if (template.Exists)
			{
				try
				{
					// The whole file becomes the template; no check is made that it contains the
					// |ROTATITLE| or |CONTENT| markers.
					StreamReader sr=template.OpenText();
					string template_data=sr.ReadToEnd();
					sr.Close();
					this.default_template=template_data;
				}
				catch(Exception e)
				{
					// The error is only published; construction carries on with the built-in
					// template.
					RotaErrors.ExceptionManager.GetInstance().Publish(e);
				}
			}
				

			// These flags and dates are fixed for the life of the writer and shape every page it
			// writes.
			this._timesheet=timesheet;
			this._rolerota=rolerota;
			this._includeDays=days;
			this._includingCalendar=calendar;
			this._start=start;
			this._end=end;

			this._addComments=RotaData.Session.GetInstance().GetOptionState("ShowComments");

		}

		#endregion

		#region accessors

		public string GetFileName(string week)
		{
			// For example, week "X" with sysID "S1" and an empty category gives "OAXSDS1.html". A
			// null week gives null, which the link builders treat as "no link".
			return week==null?null:"OA"+week+"SD"+_sysID+_categoryID+".html";
		}

		public string GetFileName(DateTime date)
		{
			// Month and day are zero-padded, so 5 March 2023 with sysID "S1" gives
			// "ODAY20230305SDS1.html"; StripDate relies on these fixed digit positions.
			// DateTime.MinValue is the "no day" value and gives null.
			return date==DateTime.MinValue?null:"ODAY"+date.Year+date.Month.ToString("00")+date.Day.ToString("00")+"SD"+_sysID+_categoryID+".html";
		}

		public string GetIndexFileName()
		{
			// Name of the weekly index page that WriteIndex writes and every navigation bar links
			// to.
			return "OI"+_sysID+_categoryID+".html";
		}

		public string GetDayIndexFileName()
		{
			// Name of the daily index page that WriteDayIndex writes.
			return "ODY"+_sysID+_categoryID+".html";
		}



		/// <summary>
		/// Suffix added after the system ID in every file name and index search pattern.
		/// </summary>
		public string CategoryID
		{
			get
			{
				return _categoryID;
			}

			set
			{
				_categoryID=value;
			}
		}

		#endregion

		#region end stubs

		// write placeholder pages for the weeks just
		// outside the exported range
		public void CheckEnds(string directory, string startRef, string endRef, int firstday)
		{
			try
			{
				// Names of the week after the last exported week and the week before the first
				// one, worked out from the week refs.
				string nextFile = GetNextWeek(endRef, firstday);
				string prevFile = GetPrevWeek(startRef, firstday);

				// File names are added straight onto the directory, so it must end in a backslash.
				if (!directory.EndsWith(@"\"))
					directory += @"\";

				FileInfo prev = new FileInfo(directory + prevFile);
				// The earlier placeholder gets no "previous" link, and its "next" link leads back
				// to the first exported week.
				if (!prev.Exists)
					DoDummy(prev, (string)null, startRef);

				FileInfo next = new FileInfo(directory + nextFile);
				// The later placeholder links back to the last exported week and has no "next"
				// link.
				if (!next.Exists)
					DoDummy(next, endRef, (string)null);
			}
			catch(Exception e)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(e);
			}
		}

		// write placeholder pages for the days just
		// outside the exported range
		public void CheckEnds(string directory, DateTime startDate, DateTime endDate)
		{
			try
			{
				// The days just outside the range: the day after endDate and the day before
				// startDate.
				string nextFile = GetFileName(endDate.AddDays(1));
				string prevFile = GetFileName(startDate.AddDays(-1));

				if (!directory.EndsWith(@"\"))
					directory += @"\";

				FileInfo prev = new FileInfo(directory + prevFile);
				if (!prev.Exists)
					DoDummy(prev, DateTime.MinValue, startDate);

				FileInfo next = new FileInfo(directory + nextFile);
				if (!next.Exists)
					DoDummy(next, endDate, DateTime.MinValue);
			}
			catch(Exception e)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(e);
			}
		}

		#endregion

		#region filewriting

		/// <summary>
		/// Builds the page for the first week row of export and writes it to filename, replacing
		/// any file already there. Sections are added in a fixed order: headings, column header,
		/// staff rows, comments, timesheet, roles, then the navigation bar again.
		/// </summary>
		public void Write(dsExport export, string filename)
		{
			// template
			StringBuilder template_data = new StringBuilder(default_template);

			// file
			FileInfo fileinfo = new FileInfo(filename);

			

			// Collects the page body that finally replaces |CONTENT|.
			StringBuilder csv_data = new StringBuilder();

			// from main app open hyperlinks for week before/after 
			string links = string.Empty;

			// Section headings; the role and timesheet headings appear only when those sections
			// are included further down.
			csv_data.Append("<div id=\"rota-body-start\">"+RotaText.Local.Get().StaffRota+"</div>");

			if (this._rolerota)
			{
				csv_data.Append("<div id=\"rota-body-staffbyrole\">"+RotaText.Local.Get().StaffRotaByRole+"</div>");
			}

			if (this._timesheet)
			{
				csv_data.Append("<div id=\"rota-body-timesheet\">"+RotaText.Local.Get().Timesheet+"</div>");
			}

			// day header row
			DateTime monday = DateTime.MinValue;
			if ( export.week.Count > 0 )
			{
				dsExport.weekRow week = export.week[0];
				// Date of day 1 of the week, worked out from the week ref and its first weekday.
				// It stays MinValue when there is no week row.
				monday  = RotaReports.WeekRefDecoder.GetDay1Date(week.Ref, week.FirstDay );

				if (_includeDays)
				{
					for (int d=1; d <= 7; d++)
					{
						
							// Only days inside the [_start, _end] window get a link, because only
							// those have day pages from WriteDays.
							if (monday.AddDays(d-1)>=this._start && monday.AddDays(d-1)<=this._end)
							{
								// This rewrites the header label in the dataset row itself, so
								// every later read of week.DayN, including the timesheet and role
								// headers, shows the linked label.
								week[ "Day"+d.ToString()] = @"<a class=""navd"" href=""" +HttpUtility.UrlPathEncode(GetFileName(monday.AddDays(d-1))) + @""">" + week["Day"+d.ToString()] + @"</a>";
							}
						
					}
				}
			}

			csv_data.Append("<div id=\"rota-body-staff-start\"></div>");
			csv_data.Append("<ul id=\"rota-body-staff\">");

			if (export.week.Count > 0)
			{
				dsExport.weekRow week = export.week[0];

				string title = RotaReports.WeekRefDecoder.GetDescription(week.Ref, week.FirstDay);
				// Takes effect only if the template contains the |ROTATITLE| marker.
				template_data.Replace(@"|ROTATITLE|",title);
				
				csv_data.Append("<div id=\"rota-body-header\"><span id=\"rota-body-header-first\">"+RotaText.Local.Get().StaffName+"</span>");
					csv_data.Append("<span>"+week.Day1+"</span>");
					csv_data.Append("<span>"+week.Day2+"</span>");
					csv_data.Append("<span>"+week.Day3+"</span>");
					csv_data.Append("<span>"+week.Day4+"</span>");
					csv_data.Append("<span>"+week.Day5+"</span>");
					csv_data.Append("<span>"+week.Day6+"</span>");
					csv_data.Append("<span>"+week.Day7+"</span></div>");

				links = GetLinks(week.Ref, week.FirstDay);

				// The navigation bar is placed before all the body text here and appended again at
				// the end, so it shows at both the top and the bottom of the page.
				csv_data.Insert(0,links);
			}

			// An empty filter selects every row, sorted by name.
			DataRow[] idrows = export.staffWeek.Select(string.Empty, "Name ASC");
			foreach (dsExport.staffWeekRow staffWeek in idrows)
			{
				string name=HttpUtility.HtmlEncode(staffWeek.Name);
			
				// Calendar page name: day-1 date as yyMMdd, then "SD", sysID, "SID" and the staff
				// ID. For example, 5 March 2023, "S1" and ID 7 give "230305SDS1SID7.html".
				string cal_path = monday.ToString("yyMMdd") + @"SD" + this._sysID + @"SID" + staffWeek.ID + ".html";
				// File.Exists with a relative name checks the current working directory, not the
				// export directory.
				if (this._includingCalendar || System.IO.File.Exists(cal_path))
				{
					name = @"<a class=""navd"" href=""" +HttpUtility.UrlPathEncode(cal_path) + @""">" + name + @"</a>";
				}

				csv_data.Append("<li id=\"rota-body-staff-record-start\"></li>");
				csv_data.Append("<div id=\"rota-body-staff-record\"><span id=\"rota-body-staff-record-first\">"+name+"</span>");
				// Day cells are inserted without HTML encoding, so any markup in the cell values
				// goes into the page as it is.
				csv_data.Append("<span>"+staffWeek["WeekDay1"]+"</span>");
				csv_data.Append("<span>"+staffWeek["WeekDay2"]+"</span>");
				csv_data.Append("<span>"+staffWeek["WeekDay3"]+"</span>");
				csv_data.Append("<span>"+staffWeek["WeekDay4"]+"</span>");
				csv_data.Append("<span>"+staffWeek["WeekDay5"]+"</span>");
				csv_data.Append("<span>"+staffWeek["WeekDay6"]+"</span>");
				csv_data.Append("<span>"+staffWeek["WeekDay7"]+"</span></div>");
				
			}

			csv_data.Append("</ul><div id=\"rota-body-wr\"></div>");

			#region comments

			if (this._addComments)
			{
				StringBuilder comment = new StringBuilder();

			
				// Every comment row in the dataset is listed, oldest first, not only those for the
				// days of this week.
				DataRow[] crows = export.Comments.Select("","Date ASC");
				foreach (dsExport.CommentsRow comm in crows)
				{
					comment.Append("<div id=\"rota-comments-record\">");
					if (!comm.IsStaffNameNull())
					{
						comment.Append(HttpUtility.HtmlEncode(comm.StaffName));
						comment.Append(" ");
					}
					else
					{
						// A comment with no staff name is shown as applying to all staff.
						comment.Append(RotaData.RotaEngine2.EntireStaffText);
						comment.Append(" ");
					}
					comment.Append(comm.Date.ToString("dd-MMM-yyyy"));

					comment.Append("<div id=\"rota-comment-record-comment\">");
					// The text is encoded first, then the line break written in the verbatim
					// literal is turned into <br>, so the inserted tags are not escaped.
					comment.Append(HttpUtility.HtmlEncode(comm.Comment).Replace(@"
",@"<br>"));
				}


				// The comments block is left out entirely when there are no comment rows.
				if (comment.Length > 0)
				{
					csv_data.Append("<div id=\"rota-comments\">"+comment.ToString()+"</div>");
				}
			}
			#endregion

			csv_data.Append("<br>");

			#region timesheets
			
			// html table for staff
			if (this._timesheet)
			{
				csv_data.Append("<div id=\"rota-body-timesheet-record\">");
				csv_data.Append("<ul id=\"rota-body-timesheet\">");

				// header row
				if (export.week.Count > 0)
				{
					dsExport.weekRow week = export.week[0];

					csv_data.Append("<div><span id=\"rota-body-timesheet-header\">"+RotaText.Local.Get().StaffName+"</span>");
					csv_data.Append("<span>"+week.Day1+"</span>");
					csv_data.Append("<span>"+week.Day2+"</span>");
					csv_data.Append("<span>"+week.Day3+"</span>");
					csv_data.Append("<span>"+week.Day4+"</span>");
					csv_data.Append("<span>"+week.Day5+"</span>");
					csv_data.Append("<span>"+week.Day6+"</span>");
					csv_data.Append("<span>"+week.Day7+"</span>");
					csv_data.Append("<span>"+RotaText.Local.Get().TotalWork+"</span>");
					csv_data.Append("<span>"+RotaText.Local.Get().TotalOther+"</span>");
					csv_data.Append("<span>"+RotaText.Local.Get().TotalHoliday+"</span>");
					csv_data.Append("<span>"+RotaText.Local.Get().Total+"</span></div>");
				}

				// staff
				DataRow[] sortrows = export.timeSheetWeek.Select(string.Empty, "SortOrder ASC");

				// Rows come in SortOrder order; rows that are not totals get the
				// "timesheet-total-row" class and total rows get "timesheet-total-col".
				foreach (dsExport.timeSheetWeekRow tsweek in sortrows)
				{
					// text class
					if (!tsweek.IsTotal)
					{
						csv_data.Append("<div class=\"timesheet-total-row\">");
					}
					else
					{
						csv_data.Append("<div class=\"timesheet-total-col\">");
					}

					csv_data.Append("<span>"+HttpUtility.HtmlEncode(tsweek.Title));
					csv_data.Append(@"</span>");
					// Hours are shown with two decimals in the current culture, for example 7.5
					// becomes "7.50".
					csv_data.Append(@"<span>"+tsweek.Day1.ToString("0.00")+"</span>");
					csv_data.Append(@"<span>"+tsweek.Day2.ToString("0.00")+"</span>");
					csv_data.Append(@"<span>"+tsweek.Day3.ToString("0.00")+"</span>");
					csv_data.Append(@"<span>"+tsweek.Day4.ToString("0.00")+"</span>");
					csv_data.Append(@"<span>"+tsweek.Day5.ToString("0.00")+"</span>");
					csv_data.Append(@"<span>"+tsweek.Day6.ToString("0.00")+"</span>");
					csv_data.Append(@"<span>"+tsweek.Day7.ToString("0.00")+"</span>");
					csv_data.Append(@"<span>"+tsweek.TotalWork.ToString("0.00")+"</span>");
					csv_data.Append(@"<span>"+tsweek.TotalOther.ToString("0.00")+"</span>");
					csv_data.Append(@"<span>"+tsweek.TotalHols.ToString("0.00")+"</span>");
					csv_data.Append(@"<span>"+tsweek.Total.ToString("0.00")+"</span>");
					csv_data.Append("</div>");
				}					

				csv_data.Append("</ul><div id=\"rota-body-wr\"></div>");
				csv_data.Append("<br>");
			}
			#endregion
			#region roles
		
			// html table for roles
			if (this._rolerota)
			{
				csv_data.Append("<div id=\"rota-body-roles-record\">");
				csv_data.Append("<ul id=\"rota-body-roles\">");

				// day header row
				if (export.week.Count > 0)
				{
					dsExport.weekRow week = export.week[0];

					csv_data.Append("<div><span id=\"rota-body-roles-header\">"+RotaText.Local.Get().Role+"</span>");
					csv_data.Append("<span>"+week.Day1+"</span>");
					csv_data.Append("<span>"+week.Day2+"</span>");
					csv_data.Append("<span>"+week.Day3+"</span>");
					csv_data.Append("<span>"+week.Day4+"</span>");
					csv_data.Append("<span>"+week.Day5+"</span>");
					csv_data.Append("<span>"+week.Day6+"</span>");
					csv_data.Append("<span>"+week.Day7+"</span></div>");
				}

				// staff
				DataRow[] rolerows = export.roleWeek.Select(string.Empty, "Name ASC");
				foreach (dsExport.roleWeekRow roleweek in rolerows)
				{
					// The role's Style value becomes the CSS class of its name cell.
					csv_data.Append("<div><span class=\""+roleweek.Style+"\">"+
						HttpUtility.HtmlEncode(roleweek.Name)+"</span>");
					csv_data.Append("<span>"+roleweek["WeekDay1"]+"</span>");
					csv_data.Append("<span>"+roleweek["WeekDay2"]+"</span>");
					csv_data.Append("<span>"+roleweek["WeekDay3"]+"</span>");
					csv_data.Append("<span>"+roleweek["WeekDay4"]+"</span>");
					csv_data.Append("<span>"+roleweek["WeekDay5"]+"</span>");
					csv_data.Append("<span>"+roleweek["WeekDay6"]+"</span>");
					csv_data.Append("<span>"+roleweek["WeekDay7"]+"</span>");
					csv_data.Append("</div>");
				}					

				csv_data.Append("</ul><div id=\"rota-body-wr\"></div>");
				csv_data.Append("<br>");
			}
			#endregion
			

			// from app, open hyperlinks for week before/after
			csv_data.Append(links);

			template_data.Replace(@"|CONTENT|",csv_data.ToString());

			// Any existing file, including a placeholder written earlier by DoDummy, is replaced.
			if (fileinfo.Exists)
				fileinfo.Delete();

			StreamWriter w = fileinfo.CreateText();
			w.Write(template_data.ToString());
			w.Close();

		}
		
		#region daily

		/// <summary>
		/// Writes one page per day of the first week row, for days inside the [_start, _end] window
		/// only. Nothing is written when there is no week row or _includeDays is false. Each page
		/// mirrors the week page but keeps only that day's column.
		/// </summary>
		public void WriteDays(dsExport export, string path)
		{
			int days = export.week.Count;

			if (days < 1)
				return;

			if (!this._includeDays)
				return;

			dsExport.weekRow week = export.week[0];
			DateTime monday  = RotaReports.WeekRefDecoder.GetDay1Date(week.Ref, week.FirstDay );

			for (int d=1; d <= 7; d++)
			{

				if (!(monday.AddDays(d-1)>=this._start && monday.AddDays(d-1)<=this._end))
					continue;
				

				// path is joined to the name with no separator, so it must already end in one.
				string filename = path + GetFileName(monday.AddDays(d-1));

				// template
				StringBuilder template_data = new StringBuilder(this.default_template);

				// file
				FileInfo fileinfo = new FileInfo(filename);
				
				// from main app open hyperlinks for week before/after 
			
				// html table for staff
				StringBuilder csv_data = new StringBuilder();

				csv_data.Append("<div id=\"rota-body-start\">"+RotaText.Local.Get().StaffRota+"</div>");

				if (this._rolerota)
				{
					csv_data.Append("<div id=\"rota-body-staffbyrole\">"+RotaText.Local.Get().StaffRotaByRole+"</div>");
				}

				if (this._timesheet)
				{
					csv_data.Append("<div id=\"rota-body-timesheet\">"+RotaText.Local.Get().Timesheet+"</div>");
				}

				csv_data.Append("<div id=\"rota-body-staff-start\"></div>");
				csv_data.Append("<ul id=\"rota-body-staff\">");

				// The day page title is the full date, such as a weekday name followed by
				// dd-MMM-yyyy.
				template_data.Replace(@"|ROTATITLE|", monday.AddDays(d-1).ToString("dddd dd-MMM-yyyy"));

				csv_data.Append("<div id=\"rota-body-header\"><span id=\"rota-body-header-first\">"+RotaText.Local.Get().StaffName+"</span>");
				csv_data.Append("<span>"+monday.AddDays(d-1).ToLongDateString()+"</span></div>");

				// Previous and next days are linked even beyond the window; CheckEnds for dates
				// writes placeholders for those.
				string links = GetLinks(monday.AddDays(d-1));

				csv_data.Insert(0,links);

				DataRow[] idrows = export.staffWeek.Select(string.Empty, "Name ASC");
				foreach (dsExport.staffWeekRow staffWeek in idrows)
				{
					string name=HttpUtility.HtmlEncode(staffWeek.Name);
			
					string cal_path = monday.AddDays(d-1).ToString("yyMMdd") + @"SD" + this._sysID + @"SID" + staffWeek.ID + ".html";
					if (this._includingCalendar || System.IO.File.Exists(cal_path))
					{
						name = @"<a class=""navd"" href=""" +HttpUtility.UrlPathEncode(cal_path) + @""">" + name + @"</a>";
					}

					csv_data.Append("<li id=\"rota-body-staff-record-start\"></li>");
					csv_data.Append("<div id=\"rota-body-staff-record\"><span id=\"rota-body-staff-record-first\">"+name+"</span>");
					// Column "WeekDay" plus d picks this one day's cell from the weekly staff row.
					csv_data.Append("<span>"+staffWeek["WeekDay" + d.ToString()]+"</span></div>");
				
				}

				csv_data.Append("</ul><div id=\"rota-body-wr\"></div>");


				#region comments

				if (this._addComments)
				{
					StringBuilder comment = new StringBuilder();

					// DataTable filter date literal in #month/day/year# form, for example 5 March
					// 2023 gives "#3/5/2023#", so only comments dated this day are listed.
					string dt = "#" + monday.AddDays(d-1).Month + "/" + monday.AddDays(d-1).Day + "/" + monday.AddDays(d-1).Year + "#";

					DataRow[] crows = export.Comments.Select("Date = " + dt,"Date ASC");

					foreach (dsExport.CommentsRow comm in crows)
					{
						comment.Append("<div id=\"rota-comments-record\">");
				
						if (!comm.IsStaffNameNull())
						{
							comment.Append(HttpUtility.HtmlEncode(comm.StaffName));
							comment.Append(" ");
						}
						else
						{
							comment.Append(RotaData.RotaEngine2.EntireStaffText);
							comment.Append(" ");
						}
						comment.Append(comm.Date.ToString("dd-MMM-yyyy"));

						comment.Append("<div id=\"rota-comment-record-comment\">");
						comment.Append(HttpUtility.HtmlEncode(comm.Comment).Replace(@"
",@"<br>"));
					}


					if (comment.Length > 0)
					{
						csv_data.Append("<div id=\"rota-comments\">"+comment.ToString()+"</div>");
					}
				}
				#endregion

				csv_data.Append("<br>");

				#region timesheet
			
				// html table for staff
				if (this._timesheet)
				{
					csv_data.Append("<div id=\"rota-body-timesheet-record\">");
					csv_data.Append("<ul id=\"rota-body-timesheet\">");

					// header row
					csv_data.Append("<div><span id=\"rota-body-timesheet-header\">"+RotaText.Local.Get().StaffName+"</span>");
					// DayOfWeek prints the enum name, which is in English whatever the culture.
					csv_data.Append("<span>"+monday.AddDays(d-1).DayOfWeek+"</span></div>");

					// staff
					DataRow[] sortrows = export.timeSheetWeek.Select(string.Empty, "SortOrder ASC");

					foreach (dsExport.timeSheetWeekRow tsweek in sortrows)
					{
						// text class
						if (!tsweek.IsTotal)
						{
							csv_data.Append("<div class=\"timesheet-total-row\">");
						}
						else
						{
							csv_data.Append("<div class=\"timesheet-total-col\">");
						}

						csv_data.Append("<span>"+HttpUtility.HtmlEncode(tsweek.Title));
						csv_data.Append("</span>");
						// Unlike the week page, the day value is printed unformatted.
						csv_data.Append("<span>"+tsweek["Day" + d.ToString()]+"</span>");
						csv_data.Append("</div>");
					
					}					

					csv_data.Append("</ul><div id=\"rota-body-wr\"></div>");
					csv_data.Append("<br>");
				}
				#endregion
				#region roles
		
				// html table for roles
				if (this._rolerota)
				{
					csv_data.Append("<div id=\"rota-body-roles-record\">");
					csv_data.Append("<ul id=\"rota-body-roles\">");

					// day header row
					csv_data.Append("<div><span id=\"rota-body-roles-header\">"+RotaText.Local.Get().Role+"</span>");
					csv_data.Append("<span>"+monday.AddDays(d-1).ToLongDateString()+"</span></div>");

					// staff
					DataRow[] rolerows = export.roleWeek.Select(string.Empty, "Name ASC");
					foreach (dsExport.roleWeekRow roleweek in rolerows)
					{
						csv_data.Append("<div><span class=\""+roleweek.Style+"\">"+
							HttpUtility.HtmlEncode(roleweek.Name)+"</span>");
						// Column "WeekDay" plus d picks this one day's cell from the weekly role
						// row.
						csv_data.Append("<span>"+roleweek["WeekDay" + d.ToString()]+"</span>");
						csv_data.Append("</div>");
					
					}					

					csv_data.Append("</ul><div id=\"rota-body-wr\"></div>");
					csv_data.Append("<br>");
				}
				#endregion
			

				// from app, open hyperlinks for week before/after
				csv_data.Append(links);

				template_data.Replace(@"|CONTENT|",csv_data.ToString());

				// Any existing day page or placeholder is deleted first, so the new page replaces
				// it.
				if (fileinfo.Exists)
					fileinfo.Delete();

				StreamWriter w = fileinfo.CreateText();
				w.Write(template_data.ToString());
				w.Close();

			}
		}
		
		#endregion


		// write a closing stub that just
		// contains the url for before/after
		private void DoDummy(FileInfo file, string prevRef, string nextRef)
		{
			if (file.Exists)
				return;

			// template
			StringBuilder template_data = new StringBuilder(default_template);

			template_data.Replace(@"|ROTATITLE|",String.Empty);

			// The refs go through GetFileName, so a null ref becomes a missing link on that side.
			string links = GetLinks(GetFileName(prevRef), GetFileName(nextRef));
			template_data.Replace(@"|CONTENT|",links + @"<!--dummy-->");

			// write
			StreamWriter w = file.CreateText();
			w.Write(template_data.ToString());
			w.Close();
		}

		/// <summary>
		/// Date version of the placeholder; DateTime.MinValue on either side means no link on that
		/// side.
		/// </summary>
		private void DoDummy(FileInfo file, DateTime prevDate, DateTime nextDate)
		{
			if (file.Exists)
				return;

			// template
			StringBuilder template_data = new StringBuilder(default_template);

			template_data.Replace(@"|ROTATITLE|",String.Empty);

			// mutant GetLinks()
			string links = GetLinks(prevDate, nextDate);
			template_data.Replace(@"|CONTENT|", links + @"<!--dummy-->");

			// write
			StreamWriter w = file.CreateText();
			w.Write(template_data.ToString());
			w.Close();

		}
		


		#endregion
		#region navs

		/// <summary>
		/// Decodes the ref to its day-1 date, moves forward 7 days, encodes a new week ref and
		/// turns it into a file name. A null ref gives null.
		/// </summary>
		private string GetNextWeek(string weekref, int firstday)
		{
			if (weekref==null)
				return null;

			DateTime day1 = RotaReports.WeekRefDecoder.GetDay1Date(weekref, firstday);
			day1 = day1.AddDays(7);
			return GetFileName(RotaData.RotaEngine2.WeekRef(day1, firstday));
		}

		/// <summary>
		/// Same steps as GetNextWeek but moves 7 days back.
		/// </summary>
		private string GetPrevWeek(string weekref, int firstday)
		{
			if (weekref==null)
				return null;

			DateTime day1 = RotaReports.WeekRefDecoder.GetDay1Date(weekref, firstday);
			day1 = day1.AddDays(-7);
			return GetFileName(RotaData.RotaEngine2.WeekRef(day1, firstday));
		}

		// for weeks
		private string GetLinks(string weekRef, int firstday)
		{
			// hyperlinks for previous/next can actually
			// be written based on the weeks ref so will
			// always navigate
			string links=GetLinks(GetPrevWeek(weekRef, firstday), GetNextWeek(weekRef, firstday));
			return links;
		}

		// for days
		private string GetLinks(DateTime date)
		{
			return GetLinks(date.AddDays(-1),date.AddDays(1));
		}


		/// <summary>
		/// Builds the day navigation bar: previous day, week index, day index, next day. If an
		/// exception occurs, it is published and the markup built so far is returned unclosed.
		/// </summary>
		private string GetLinks(DateTime prevDay, DateTime nextDay)
		{
			string links=string.Empty;
			try
			{
				links += @"<div align=""center"">";

				// doesnt check if actual exists due
				// to possibility of not exporting when
				// we should (because there is no write
				// access) therefore two exports needed
				// outside the export window
				string prev = GetFileName(prevDay);
				string next = GetFileName(nextDay);
				if (prev!=null)
				{
					links +=@"<span class=""navd-small""><a class=""navd-small"" href=""" 
						+ HttpUtility.UrlPathEncode(prev) + @""">&laquo; " 
						+ RotaText.Local.Get().PreviousDay + @"</a></span>";
				}
				links +=@"<span class=""navd-small"">.&nbsp;<a class=""navd-small"" href=""" 
					+ HttpUtility.UrlPathEncode(this.GetIndexFileName()) + @""">"
					+ RotaText.Local.Get().Index + @"</a></span>";
				links +=@"<span class=""navd-small"">.&nbsp;<a class=""navd-small"" href=""" 
					+ HttpUtility.UrlPathEncode(this.GetDayIndexFileName()) + @""">"
					+ RotaText.Local.Get().DayIndex + @"</a></span>";
				if (next!=null)
				{
					links +=@"<span class=""navd-small"">.&nbsp;<a class=""navd-small"" href=""" 
						+ HttpUtility.UrlPathEncode(next) + @""">" 
						+ RotaText.Local.Get().NextDay + " &raquo;</a></span>";
				}

				links +="</div>";
			}
			catch(Exception e)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(e);
			}
			
			return links;
		}


		/// <summary>
		/// Builds the week navigation bar from ready-made file names; a null name leaves out that
		/// link. The day-index link appears only when days are included.
		/// </summary>
		private string GetLinks(string prev, string next)
		{
			string links=string.Empty;

			try
			{
				links += @"<div align=""center"">";

				// doesnt check if actual exists due
				// to possibility of not exporting when 
				// we should (because there is no write 
				// access) therefore two exports needed
				// outside the export window
				if (prev!=null)
				{
					links +=@"<span class=""navd-small""><a class=""navd-small"" href=""" 
						+ HttpUtility.UrlPathEncode(prev) + @""">&laquo; " 
						+ RotaText.Local.Get().PreviousWeek + @"</a></span>";
				}
				links +=@"<span class=""navd-small"">.&nbsp;<a class=""navd-small"" href=""" 
					+ HttpUtility.UrlPathEncode(this.GetIndexFileName()) + @""">"
					+ RotaText.Local.Get().Index + @"</a></span>";

				if (this._includeDays)
				{
					links +=@"<span class=""navd-small"">.&nbsp;<a class=""navd-small"" href=""" 
						+ HttpUtility.UrlPathEncode(this.GetDayIndexFileName()) + @""">"
						+ RotaText.Local.Get().DayIndex + @"</a></span>";
				}

				if (next!=null)
				{
					links +=@"<span class=""navd-small"">.&nbsp;<a class=""navd-small"" href=""" 
						+ HttpUtility.UrlPathEncode(next) + @""">" 
						+ RotaText.Local.Get().NextWeek + " &raquo;</a></span>";
				}

				links +="</div>";
			}
			catch(Exception e)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(e);
			}
			
			return links;
		}
		#endregion
		#region nav file writer

		// for weeks
		public void WriteIndex(DirectoryInfo di, int firstDay)
		{
			if (di.Exists)
			{
				// template
				StringBuilder template_data = new StringBuilder(default_template);

				template_data.Replace(@"|ROTATITLE|",RotaText.Local.Get().Index + 
					@" (" + 
					HttpUtility.HtmlEncode(this._sysID) + 
					@")");

				// get all 
				ArrayList list	= new ArrayList();
			
				// file
				StringBuilder data = new StringBuilder();

				// from development app hyperlink for day index
				if (this._includeDays)
				{
					data.Append(@"<a class=""navd"" href=""" + HttpUtility.UrlPathEncode(this.GetDayIndexFileName()) + @""">" + 
						RotaText.Local.Get().DayIndex + @"</a>");
				}

				foreach (FileInfo fin in di.GetFiles("OA*SD"+this._sysID + this._categoryID + ".html"))
				{
					// stop adding dummies to the index
					if ( fin.Length >= default_template.Length *2)
						list.Add(fin.Name);
					else if (!IsDummy(fin))
						list.Add(fin.Name);
					
				}

				// Sorted by file name, so the weeks are listed in order of their week ref text.
				list.Sort();
				foreach (string fin in list)
				{
					// The link text is the week description decoded from the ref taken out of the
					// file name.
					data.Append(@"<a class=""navd"" href=""" + 
						HttpUtility.UrlPathEncode(fin) + 
						@""">" +
						RotaReports.WeekRefDecoder.GetDescription(StripWeekRef(fin), firstDay) + 
						@"</a></div>");
				}

				template_data.Replace(@"|CONTENT|",data.ToString());

				// rewrite file
				FileInfo indexFile = new FileInfo(di.FullName + @"\" + GetIndexFileName());
				
				if (indexFile.Exists)
					indexFile.Delete();
          
				StreamWriter w = indexFile.CreateText();
				w.Write(template_data.ToString());
				w.Close();

			}
		}
		
		/// <summary>
		/// Rebuilds the day index from the ODAY files in di in the same way as WriteIndex. It
		/// always links back to the week index.
		/// </summary>
		public void WriteDayIndex(DirectoryInfo di, int firstDay)
		{
			if (!di.Exists)
				return;

			// template
			StringBuilder template_data = new StringBuilder(default_template);

			template_data.Replace(@"|ROTATITLE|",RotaText.Local.Get().DayIndex + 
				@" (" + 
				HttpUtility.HtmlEncode(this._sysID) + 
				@")");

			// get all 
			ArrayList list	= new ArrayList();
			
			// file
			StringBuilder data = new StringBuilder();

			// from development app hyperlink for week index
			data.Append(@"<a class=""navd"" href=""" + HttpUtility.UrlPathEncode(this.GetIndexFileName()) + @""">" + 
				RotaText.Local.Get().Index + @"</a>");

			// Uses the same size test as WriteIndex: only files smaller than twice the template
			// length are read to check for the placeholder marker.
			foreach (FileInfo fin in di.GetFiles("ODAY*SD"+this._sysID + this._categoryID + ".html"))
			{
				// stop adding "blank file" links to
				// the index
				if ( fin.Length < default_template.Length *2)
				{
					if (IsDummy(fin))
						continue;
				}
				list.Add(fin.Name);
			}

			// The zero-padded yyyyMMdd part of the names makes this name order chronological
			// within one sysID and category.
			list.Sort();
			foreach (string fin in list)
			{
				// StripDate throws on a name that does not parse, and this method does not catch
				// it.
				data.Append(@"<a class=""navd"" href=""" + 
					HttpUtility.UrlPathEncode(fin) + 
					@""">" +
					StripDate(fin).ToString(DateAndTimeFormats.LongDate) + 
					@"</a></div>");
			}

			template_data.Replace(@"|CONTENT|",data.ToString());

			// rewrite file
			FileInfo indexFile = new FileInfo(di.FullName + @"\" + GetDayIndexFileName());
				
			if (indexFile.Exists)
				indexFile.Delete();
          
			StreamWriter w = indexFile.CreateText();
			w.Write(template_data.ToString());
			w.Close();

		}
		


		/// <summary>
		/// Removes every "OA" in the name, then everything from the first "SD". For example,
		/// "OAXSDS1.html" becomes "X". The result is right only when the ref itself contains
		/// neither "OA" nor "SD".
		/// </summary>
		private string StripWeekRef(string filename)
		{
			// strip the OA
			string text = filename.Replace(@"OA", string.Empty);

			// strip the SD<sysid> onwards
			int SD = text.IndexOf("SD");
			text = text.Remove(SD, text.Length - SD);

			return text;
		}

		/// <summary>
		/// For example, "ODAY20230305SDS1.html" becomes "20230305", which parses as 5 March 2023.
		/// Characters that are not digits make int.Parse throw.
		/// </summary>
		private DateTime StripDate(string filename)
		{
			// strip the day prefix
			string text = filename.Replace("ODAY", string.Empty);

			// strip the SD<sysid> onwards
			int SD = text.IndexOf("SD");
			text = text.Remove(SD, text.Length - SD);


			// The digits are read at fixed positions: year 0-3, month 4-5, day 6-7.
			DateTime date = new DateTime(int.Parse(text.Substring(0,4)), int.Parse(text.Substring(4,2)), int.Parse(text.Substring(6,2)));

			return date;
		}

		/// <summary>
		/// Reads the whole file and reports whether the placeholder marker is in it. A missing file
		/// counts as not a placeholder.
		/// </summary>
		private bool IsDummy(FileInfo fi)
		{
			if (fi.Exists)
			{
				StreamReader sr = fi.OpenText();
				string data = sr.ReadToEnd();
				sr.Close();
				if (data.IndexOf("<!--dummy-->") >= 0)
					return true;
			}
			return false;
		}

		#endregion


		#region Installer
		/// <summary>
		/// Copy appropriate support files to the destination directory. 
		/// </summary>
		/// <param name="di">DirectoryInfo where export is going to</param>
		public static void CheckRequisites(DirectoryInfo di)
		{
			if (!di.Exists)
				return;
			// Each support file is looked for first in the working directory, then beside the
			// assembly, just as the constructor does for the template.
			try
			{
				// Read the Template from the plugins or execution directory

				// See if a local file exists
				FileInfo fi_Template = new FileInfo(@"template.htm");
				//See if file is installed in the execution or plugins Directories
				if (!fi_Template.Exists)
				{
					string execPath=Assembly.GetExecutingAssembly().Location;
					string rootPath=Directory.GetParent(execPath).ToString();
					fi_Template = new FileInfo(rootPath+@"\template.htm");
				}//if Template exists.

				FileInfo fi_Style = new FileInfo(@"staffrota.css");
				if (!fi_Style.Exists)
				{
					string execPath=Assembly.GetExecutingAssembly().Location;
					string rootPath=Directory.GetParent(execPath).ToString();
					fi_Style = new FileInfo(rootPath+@"\staffrota.css");
				}//if Template exists.



				if (fi_Template.Exists)
				{
					// Overwrites any copy already in the destination folder.
					FileInfo fi2 = fi_Template.CopyTo(di.FullName + @"\" + fi_Template.Name, true);
				}

				// Copy the CSS File of an external and internal install. 
				
				if (!fi_Style.Exists) 
					return;
				    FileInfo fi3 = fi_Style.CopyTo(di.FullName + @"\" + fi_Style.Name, true);
				
			}
			catch (Exception e)
			{
				// Besides being published, the failure is shown to the user in a message box with
				// the exception message.
				RotaErrors.ExceptionManager.GetInstance().Publish(e);
				DialogResult d = MessageBox.Show(RotaText.Local.Get().HTMLCopyError + " (" + e.Message + ")", RotaText.Local.Get().Error);
			}
		}
		#endregion

	}
}
