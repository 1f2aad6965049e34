/*
 * Exports a date range of rota data as static HTML calendar pages, one per staff member and month,
 * plus per-month and overall index pages. Export groups report rows by staff ID and month, merges
 * each group into a WebCalendar loaded from and saved back to an XML file, and lays out a week
 * grid with SetupWebCalendar. WriteCalendarPage then fills the HTML template. GetFilename records
 * every page a real page links to in _dummyFiles, so placeholder pages can be written afterwards
 * for neighbours that got no data. The index writers run last because they scan the output folder
 * for pages already written.
 */
using System;
using System.IO;
using System.Data.Common;
using System.Collections;
using System.Drawing.Printing;
using System.Data;
using System.Text;
using System.Web;
using System.Windows.Forms;
using RotaDomainFramework;

namespace RalroRa.Export
{
	public class CalendarExport : ExportBase
	{
		/// <summary>
		/// Default page template, replaced when a Calendar.htm file is found; ###DATA### (and
		/// ###TITLE### if the template has one) are filled by string replacement.
		/// </summary>
		string _calendarTemplate = "<html><head><meta http-equiv='content-type' content='text/html; charset=UTF-8' /><title>Details</title><link rel=\"stylesheet\" type=\"text/css\" href=\"allshifts.css\"></head><body>\n" + 
"<div class=\"title\">Calendar</div>" + 
"###DATA###</body></html>";
		/// <summary>
		/// Set during Export when daily pages are found in the output folder; SetupWebCalendar then
		/// links each day number to its daily page.
		/// </summary>
		bool _addDayLinks = false;
		/// <summary>
		/// When true, day links point to per-group daily pages named with the staff member's group
		/// rather than one page per day.
		/// </summary>
		bool _dayLinksSplit = false;
		public bool IncludeColorInfo = true;

		/// <summary>
		/// Keyed by page filename, holding a CalendarFileInfo whose Written flag shows whether a
		/// real calendar page was produced for that name during the current Export.
		/// </summary>
		System.Collections.Hashtable _dummyFiles;

		public CalendarExport()
		{
			_name = RotaText.Local.NotImp("Calendar");
			_fullPaths = false;
			_control = new Control();
		}


		/// <summary>
		/// Reports progress in three steps (analysing, writing, finished) and always returns true;
		/// exceptions from file or data access are not caught here except when reading the template
		/// or an existing XML calendar.
		/// </summary>
		public override bool Export (RotaData.RotaEngine2 re,IProcessing proc, string filepath)
		{
			DirectoryInfo folder = new DirectoryInfo (filepath);
			proc.SetScope(3);
			proc.UpdateAndSetValue(RotaText.Local.Get().Analysing,1);
			RotaData.ReportEngine re2 = new RotaData.ReportEngine();
            // Each row carries iD, date, name, group and the day's rota HTML, as read further
            // down.
            DataTable dt = re2.HTMLByDate(re,_startDate,_endDate,IncludeColorInfo, null );
			ArrayList months = new ArrayList();
			_dummyFiles = new Hashtable();
			string lastStaffID = null;
			string staffName = null;
			string currentMonth = null;
			object staffGroup = DBNull.Value;
			WebCalendar cal = null;
			DataTable calendarStructure = null;

			_addDayLinks = false;
			_dayLinksSplit = false;

			// Any matching daily file enables day links; a match with an extra space-separated
			// segment means split per-group pages also exist.
			FileInfo[] dayLinkFiles = folder.GetFiles(RotaText.Local.Get().Daily + re.SystemID + "* *.htm");
			if ( dayLinkFiles.Length > 0)
			{
				_addDayLinks = true;
				FileInfo dayLinkFile = dayLinkFiles[0];
				dayLinkFiles = folder.GetFiles(RotaText.Local.Get().Daily + re.SystemID + "* * *.htm");
				if ( dayLinkFiles.Length > 0)
				{
					_dayLinksSplit = true;
					// The split file is treated as stale, and unsplit links are used, when it was
					// last written more than two seconds before the first match.
					if ( dayLinkFiles[0].LastWriteTime.AddSeconds(2) < dayLinkFile.LastWriteTime)
						_dayLinksSplit = false;
				}
			}

			// Looks in the working directory first, then beside the executing assembly; if neither
			// exists the default template stays in use.
			FileInfo fi = new FileInfo("Calendar.htm");
			if (!fi.Exists)
			{
				string location = System.Reflection.Assembly.GetExecutingAssembly().Location;
				string path = System.IO.Directory.GetParent(location).ToString();
				fi = new FileInfo(path + "\\Calendar.htm");
			}
			if (fi.Exists)
			{
				try
				{
					StreamReader sr = fi.OpenText();
					string template = sr.ReadToEnd();
					sr.Close();
					_calendarTemplate = template;
				}
				catch(Exception e)
				{
					// A read failure is published and export continues with the template already
					// in _calendarTemplate.
					RotaErrors.ExceptionManager.GetInstance().Publish(e);
				}
			}

			HTMLExportWriter.CheckRequisites(folder);
			folder.CreateSubdirectory(re.SystemID);
			// Sorting by staff then date keeps each staff member's rows for one month contiguous,
			// so a change of key below marks the end of one calendar.
			DataRow[] drs = dt.Select(string.Empty,"iD ASC, date ASC");

			for ( int i = 0; i < drs.Length; i ++)
			{
				DataRow dr = drs[i];
				// Key change: flush the calendar built so far before starting the next staff/month
				// group.
				if (dr["iD"].ToString() != lastStaffID || (currentMonth != ((DateTime)dr["date"]).ToString("yyyyMM")))
				{
					if (cal != null)
					{
						// currentMonth is "yyyyMM", so for "202403" the month is 3 and the year
						// 2024.
						calendarStructure = SetupWebCalendar ( cal, Convert.ToInt32(lastStaffID),staffName, staffGroup, Convert.ToInt32(currentMonth.Substring(4)),Convert.ToInt32(currentMonth.Substring(0,4)),re.FirstDayOfWeek, re.SystemID, folder);
						proc.UpdateAndSetValue(RotaText.Local.Get().Writing, 2);
						// The XML is saved under the SystemID subfolder as "yyyyMM ID.xml" so a
						// later export of an overlapping range can reload and extend it.
						cal.WriteXml(folder.FullName + "\\" + re.SystemID +"\\" + currentMonth + " " +  lastStaffID + ".xml");
						WriteCalendarPage(folder, currentMonth, re.SystemID, lastStaffID, calendarStructure, re);
						cal.Dispose();
					}

					// Clearing the ID forces the block below to start a new calendar for the
					// current row.
					lastStaffID = null;

					if (currentMonth != null)
						if (!months.Contains (currentMonth)) months.Add( currentMonth );

				}

				if (lastStaffID == null)
				{
					lastStaffID = dr["iD"].ToString();
					currentMonth = ((DateTime)dr["date"]).ToString("yyyyMM");
					staffName = dr["name"].ToString();
					staffGroup = dr["group"];
					cal = new WebCalendar();
					// Reloading the saved calendar keeps days exported in earlier runs that fall
					// outside the current date range.
					if (File.Exists( folder.FullName + "\\" + re.SystemID +"\\" + currentMonth + " " +  lastStaffID + ".xml")) 
					{
						try
						{
							cal.ReadXml( folder.FullName + "\\" + re.SystemID +"\\" + currentMonth + " " +  lastStaffID + ".xml");
						}
						catch(Exception e)
						{
							RotaErrors.ExceptionManager.GetInstance().Publish(e);
						}
					}
				}

				WebCalendar.CalendarRowsRow row =  cal.CalendarRows.FindByCalendarDate((DateTime)dr["date"]);
				if ( row == null)
				{
					row = cal.CalendarRows.NewCalendarRowsRow();
					row.CalendarDate = (DateTime)dr["date"];
					cal.CalendarRows.AddCalendarRowsRow(row);
				}

				// New data overwrites any HTML loaded from the XML for the same date.
				row["HTML"] = dr["rota"];

			}	
			
			// Flushes the last group, which the loop never reaches a key change for.
			if (cal != null)
			{
				calendarStructure = SetupWebCalendar ( cal, Convert.ToInt32(lastStaffID),staffName, staffGroup, Convert.ToInt32(currentMonth.Substring(4)),Convert.ToInt32(currentMonth.Substring(0,4)),re.FirstDayOfWeek, re.SystemID, folder);
				proc.UpdateAndSetValue(RotaText.Local.Get().Writing,2);
				cal.WriteXml(folder.FullName + "\\" + re.SystemID +"\\" + currentMonth + " " +  lastStaffID + ".xml");
				WriteCalendarPage(folder, currentMonth, re.SystemID, lastStaffID, calendarStructure, re);
				cal.Dispose();
			}

			if (currentMonth != null)
				if (!months.Contains (currentMonth)) months.Add( currentMonth );

			// Neighbouring months linked from real pages but not produced in this run get a
			// placeholder page so prev/next links resolve.
			foreach (CalendarFileInfo fList in _dummyFiles.Values)
			{
				if (!fList.Written)
					WriteCalendarPage(folder, fList.Name, re.SystemID, fList.ID, null, re);
			}

			// Month indexes are rebuilt only for months touched in this run; WriteIndex then
			// rescans the folder for all month indexes.
			foreach ( string month in months)
			{
				WriteMonthIndex( folder, month, re.SystemID, re);
			}

			WriteIndex(folder,re.SystemID);

			proc.UpdateAndSetValue(RotaText.Local.Get().WriteFinish,3);

			dt.Dispose();
			re2.Dispose();

			return true;
		}


		/// <summary>
		/// A null calendarStructure means a placeholder page: its filename is not registered in
		/// _dummyFiles, and its links are checked against the folder.
		/// </summary>
		private void WriteCalendarPage( DirectoryInfo di, string month, string system, string staffID, DataTable calendarStructure, RotaData.RotaEngine2 re)
		{
			
			FileInfo fi = new FileInfo( di.FullName + "\\" + GetFilename( month,system,staffID,calendarStructure==null));
			string fileIndex = fi.Name;
			if (fi.Exists)
			{
				if (calendarStructure==null)
				{
					// An existing page that is not a placeholder holds real data from an earlier
					// run, so a placeholder must not overwrite it.
					if (!IsDummy(fi))
						return;
				}
			}

			StringBuilder page = new StringBuilder(_calendarTemplate);
			string periodTitle = GetStaffName( staffID, re) + " - " + GetPeriod(month);
			page.Replace("###TITLE###", periodTitle);
			// Real pages pass false, so GetFilename registers both neighbour filenames for the
			// placeholder pass at the end of Export.
			string links = GetLinks(di,GetFilename(GetPrevPeriod(month),system, staffID, calendarStructure==null), GetFilename(GetNextPeriod(month),system, staffID, calendarStructure==null), "Index " + month + " " + system + ".htm", calendarStructure==null);


			StringBuilder data = new StringBuilder();
			if (calendarStructure==null)
			{
				StringBuilder allData = page.Replace("###DATA###", links + "<p>"+ RotaText.Local.Get().CalendardataunA + "</p>");
			}
			else
			{

				data.Append("<table cellpadding=5 cellspacing=1 class=\"calendarTable\"><tr>");
				// Column 0 is the week index; columns 1 to 7 were renamed to weekday names in week
				// order starting at the first day of the week.
				for (int i = 1;i <=7; i ++)
				{
					data.AppendFormat("<th class=\"calendarHeader\">{0}</th>",calendarStructure.Columns[i].ColumnName);
				}
				data.Append("</tr>");

				// The "Month" column actually holds the week number within the month, so sorting
				// by it yields the weeks in order.
				DataRow[] dayRows = calendarStructure.Select(string.Empty, "Month");
				for ( int j = 0; j < dayRows.Length; j ++)
				{
					DataRow dr = dayRows[j];
					data.Append("<tr>");
					for (int i = 1;i <=7; i ++)
					{
						// Days outside the month keep DBNull and render as empty cells; filled
						// cells already contain their full <td> markup.
						if (dr[i].Equals(DBNull.Value))
						{
							data.Append("<td class=\"calendarEmpty\">&nbsp;</td>");
						}
						else
							data.Append( dr[i].ToString() );
					}
					data.Append("</tr>");
				}

				data.Append("</table>");


				StringBuilder allData = page.Replace("###DATA###", links + data.ToString());
				// Marks the page as produced so the placeholder pass in Export skips it.
				if (_dummyFiles.Contains(fileIndex))
				{
					(_dummyFiles[fileIndex] as CalendarFileInfo ).Written = true;
				}
			}

			StreamWriter sw = fi.CreateText();
			sw.Write(page.ToString());
			sw.Close();

		}



		/// <summary>
		/// Rebuilds the overall index as option entries for every month index file in the folder,
		/// including ones from earlier runs.
		/// </summary>
		public void WriteIndex ( DirectoryInfo di, string system)
		{
			if (!di.Exists)
				return;

			StringBuilder page = new StringBuilder(_calendarTemplate);
			StringBuilder links = new StringBuilder();

			StringBuilder allData = page.Replace("###TITLE###", RotaText.Local.Get().Index + " - " + HttpUtility.HtmlEncode(system) +"");

			ArrayList filenameList = new ArrayList();

			FileInfo[] months = di.GetFiles( "Index ?????? " + system + ".htm");
			for ( int j = 0; j < months.Length; j ++)
			{
				FileInfo fi = months[j];
				// "Index " is six characters, so the month runs from position 6 to the next space:
				// "Index 202403 S1.htm" gives "202403".
				int datePos = fi.Name.IndexOf(" ", 6);
				string sMonth = fi.Name.Substring(6, datePos-6);
				DateTime month = new DateTime(Convert.ToInt32(sMonth.Substring(0,4)), Convert.ToInt32(sMonth.Substring(4,2)), 1);
				// Name holds the sortable "yyyyMM" value so the list sorts chronologically, while
				// ID holds the readable "yyyy-MMMM" label shown in the option.
				filenameList.Add (new CalendarFileInfo(sMonth, month.ToString("yyyy-MMMM"), fi.Name));
			}

			filenameList.Sort();
			foreach (CalendarFileInfo fList in filenameList)
			{
				links.Append("<option value=\"" + HttpUtility.UrlPathEncode(fList.Filename)+"\">" + fList.ID + "</option>");
			}

			StringBuilder allLinks = page.Replace("###DATA###", links.ToString());

			FileInfo iFile = new FileInfo(di.FullName + "\\Index " + system + ".htm");
			if (iFile.Exists)
			{
				// Deleting first makes the index a full rewrite rather than relying on CreateText
				// over an existing file.
				iFile.Delete();
			}

			StreamWriter sw = iFile.CreateText();
			sw.Write(page.ToString());
			sw.Close();

		}

		/// <summary>
		/// Builds a month index listing each staff member's page for that month, sorted by
		/// formatted staff name, with an entry back to the overall index.
		/// </summary>
		public void WriteMonthIndex ( DirectoryInfo di, string month, string system, RotaData.RotaEngine2 re)
		{
			if (!di.Exists)
				return;

			StringBuilder page = new StringBuilder(_calendarTemplate);
			StringBuilder links = new StringBuilder();
			DateTime date = new DateTime(Convert.ToInt32(month.Substring(0,4)), Convert.ToInt32(month.Substring(4,2)), 1);
			StringBuilder allData = page.Replace("###TITLE###", RotaText.Local.Get().Index + " - " + date.ToString("yyyy-MMMM") + " - " + HttpUtility.HtmlEncode(system) +"");

			ArrayList filenameList = new ArrayList();

			links.Append("<option value=\"" + HttpUtility.UrlPathEncode("Index "+system+".htm") +"\">Index</option>");

			FileInfo[] months = di.GetFiles(month + " " + system + " *.htm");
			for ( int j = 0; j < months.Length; j ++)
			{
				FileInfo fi = months[j];
				// Only files smaller than twice the template length are opened to test for
				// placeholder text; larger files are assumed to carry data.
				if (fi.Length < _calendarTemplate.Length * 2)
					if (IsDummy(fi))
						continue;

				// With month "202403" and system "S1" the offset is 10, so "202403 S1 17.htm"
				// yields staff ID "17".
				int offset = (month+" "+system+" ").Length;
				int datePos = fi.Name.IndexOf(".", offset);
				string ID = fi.Name.Substring(offset, datePos-offset);
				string name = GetStaffName(ID,re);
				filenameList.Add (new CalendarFileInfo(name, ID, fi.Name));
			}

			filenameList.Sort();
			foreach (CalendarFileInfo fList in filenameList)
			{
				links.Append("<option value=\"" + HttpUtility.UrlPathEncode(fList.Filename)+"\">" + fList.Name + "</option>");
			}

			StringBuilder allLinks = page.Replace("###DATA###", links.ToString());

			FileInfo iFile = new FileInfo(di.FullName + "\\Index " + month +" "+system + ".htm");
			if (iFile.Exists)
				iFile.Delete();

			StreamWriter sw = iFile.CreateText();
			sw.Write(page.ToString());
			sw.Close();

		}


		/// <summary>
		/// Parses "yyyyMM" and steps back one month, so "202401" gives "202312".
		/// </summary>
		private string GetPrevPeriod ( string month)
		{
			string ret;
			DateTime date = new DateTime(Convert.ToInt32(month.Substring(0,4)), Convert.ToInt32(month.Substring(4,2)), 1);
			date = date.AddMonths(-1);
			ret = date.ToString("yyyyMM");
			return ret;
		}

		/// <summary>
		/// Steps forward one month, so "202312" gives "202401".
		/// </summary>
		private string GetNextPeriod ( string month)
		{
			string ret;
			DateTime date = new DateTime(Convert.ToInt32(month.Substring(0,4)), Convert.ToInt32(month.Substring(4,2)), 1);
			date = date.AddMonths(1);
			ret = date.ToString("yyyyMM");
			return ret;
		}


		/// <summary>
		/// Formats "202403" as the year followed by the full month name for the current culture.
		/// </summary>
		private string GetPeriod (string month)
		{
			DateTime date = new DateTime(Convert.ToInt32(month.Substring(0,4)), Convert.ToInt32(month.Substring(4,2)), 1);
			return date.ToString("yyyy-MMMM");
		}


		/// <summary>
		/// Page names follow "yyyyMM system staffID.htm"; when check is false the name is also
		/// registered in _dummyFiles once, with Written left false.
		/// </summary>
		private string GetFilename ( string month, string system, string staffID, bool check)
		{
			string ret = month + " " + system + " " + staffID + ".htm";

			if (!check)
			if (!_dummyFiles.Contains(ret))
			{
				_dummyFiles.Add(ret, new CalendarFileInfo(month, staffID, ret));
			}

			return ret;
		}

		/// <summary>
		/// Prev and next are submit buttons whose value is the encoded filename and whose click
		/// navigates to it; the index is a plain anchor. With checkExistence, links to files not in
		/// the folder are left out.
		/// </summary>
		private string GetLinks (DirectoryInfo di, string prev, string next, string index, bool checkExistence)
		{
			string ret = string.Empty;

			try
			{
				ret += "<div style=\"width:100%;float:left;text-align: center\"><form style=\"margin-top:5px; margin-bottom:5px;\">";

				if (prev != null)
				{
					bool missing = false;

					if (checkExistence)
					{
						if (!File.Exists ( di.FullName + "\\" + prev))
							missing = true;
					}
					if (!missing)
						ret += "<input type=submit name=\"Input\" value=\"" + HttpUtility.UrlPathEncode (prev) + "\" onClick=\"location.href=this.form.Input.value\"/>";
				}

				if (index != null)
				{
					bool missing = false;

					if (checkExistence)
					{
						if (!File.Exists ( di.FullName + "\\" + index ))
							missing = true;
					}
					if (!missing)
						ret = ret + "<a href=\"" + HttpUtility.UrlPathEncode (index) + "\">" + RotaText.Local.Get().Index + "</a>";
				}


				if (next != null)
				{
					bool missing = false;

					if (checkExistence)
					{
						if (!File.Exists ( di.FullName + "\\" + next ))
							missing = true;
					}
					if (!missing)
						ret = ret + "<input type=submit name=\"InputN\" value=\"" + HttpUtility.UrlPathEncode (next) + "\" onClick=\"location.href=this.form.InputN.value\"/>";
				}

				ret = ret + "</form></div>";
			}
			catch (Exception e)
			{
				// On failure the partly built string is returned without its closing tags.
				RotaErrors.ExceptionManager.GetInstance().Publish(e);
			}
			return ret;
		}


		/// <summary>
		/// Looks the ID up in the rota's own staff first, then in the session staff data when the
		/// rota's GUID matches; otherwise it falls back to a label containing the raw ID.
		/// Convert.ToInt32 throws on a non-numeric ID.
		/// </summary>
		private string GetStaffName ( string staffID, RotaData.RotaEngine2 re)
		{
			string ret;
			if (re.RotaData.Staff.FindByID( Convert.ToInt32(staffID)) != null)
			{
				RalroRa.Reports.NameFormatter nameFormatter = new RalroRa.Reports.NameFormatter(RotaData.Session.GetInstance().StaffNameFormat, re.RotaData);
				ret = nameFormatter.GetStaffName( re.RotaData.Staff.FindByID( Convert.ToInt32(staffID)));
			}
			else
			if (re.GUIDMatch)
			{
				if ( RotaData.Session.GetInstance().StaffEngine.StaffData.Staff.FindByID( Convert.ToInt32(staffID)) != null)
				{
					RalroRa.Reports.NameFormatter nameFormatter = new RalroRa.Reports.NameFormatter(RotaData.Session.GetInstance().StaffNameFormat, RotaData.Session.GetInstance().StaffEngine.StaffData);
					ret = nameFormatter.GetStaffName( RotaData.Session.GetInstance().StaffEngine.StaffData.Staff.FindByID( Convert.ToInt32(staffID)));
				}
				else
					ret = "Staff ID: " + staffID + ")";
			}
			else
				ret = "Staff ID: " + staffID + ")";
			return ret;
		}

		/// <summary>
		/// A page counts as a placeholder when it contains the "calendar data unavailable"
		/// paragraph written by WriteCalendarPage.
		/// </summary>
		private bool IsDummy(FileInfo fi)
		{
			if (fi.Exists)
			{
				StreamReader sr = fi.OpenText();
				string data = sr.ReadToEnd();
				sr.Close();
				if ( data.IndexOf("<p>"+ RotaText.Local.Get().CalendardataunA + "</p>")>=0)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Builds a week-by-week grid for one month: one row per week, seven day columns holding
		/// finished &lt;td&gt; cells, and a Month column holding the week number. It also adds a
		/// properties row to cal before it is saved.
		/// </summary>
		private DataTable SetupWebCalendar (WebCalendar cal, int staffID, string staffName, object staffGroup, int Month,int Year, int firstDay, string system, DirectoryInfo di)
		{
			DataTable ret = new DataTable("Calendar");



			DataColumn monthCol = ret.Columns.Add("Month", typeof(int));
			DataColumn col0 = ret.Columns.Add("Col1");
			DataColumn col1 = ret.Columns.Add("Col2");
			DataColumn col2 = ret.Columns.Add("Col3");
			DataColumn col3 = ret.Columns.Add("Col4");
			DataColumn col4 = ret.Columns.Add("Col5");
			DataColumn col5 = ret.Columns.Add("Col6");
			DataColumn col6 = ret.Columns.Add("Col7");

			DateTime startDate = new DateTime ( Year, Month, 1);

			Hashtable columnMapping = new Hashtable();
			for ( int i = 0; i < 7; i ++)
			{
				// Maps each DayOfWeek to its column counting from firstDay, which is expected in
				// DayOfWeek's 0-6 range. With firstDay 1 (Monday), Monday gives (2+6)%7 = 1 → Col1
				// and Sunday gives (1+6)%7 = 0 → Col7.
				int fDay = ((i+1) + (7-firstDay)) % 7;
				if (fDay == 0 )
					fDay = 7;
				columnMapping.Add( (DayOfWeek)i,"Col" + fDay.ToString());
			}


			DateTime currentDate = startDate;
			int month = 0;
			DataRow dr = null;
			while ( currentDate.Month == startDate.Month)
			{
				// A new week row starts on the first day of the week and also for the 1st of the
				// month, whatever weekday it falls on.
				if ( (int)currentDate.DayOfWeek == firstDay || month==0)
				{
					month ++;
					dr = ret.Rows.Add(month,DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value);
				}

				string staffPageLink = string.Empty;
				string dayPageLink = "<br>";
				if (_addDayLinks)
				{
					string linkFilename = RotaText.Local.Get().Daily + currentDate.ToString("yyyyMMdd") + " " + system + ".htm";
					if (_dayLinksSplit)
					{
						linkFilename = RotaText.Local.Get().Daily + currentDate.ToString("yyyyMMdd") + " " + system + " ";

						if (staffGroup.Equals(DBNull.Value))
						{
							linkFilename += "#NOGROU";
						}
						else
							linkFilename = linkFilename + staffGroup.ToString () + ".htm";
					}

					// The day number becomes a link only when the daily page file actually exists
					// in the output folder.
					if (File.Exists (di.FullName + "\\" + linkFilename))
					{
						dayPageLink = dayPageLink + "<a href=\"" + HttpUtility.UrlPathEncode (linkFilename) + "\">" + currentDate.Day.ToString() + "</a><br>";
					}
					else
						dayPageLink = dayPageLink + currentDate.Day.ToString() + "<br>";
				}
				else
					dayPageLink = dayPageLink + currentDate.Day.ToString() + "<br>";

				WebCalendar.CalendarRowsRow calRow = cal.CalendarRows.FindByCalendarDate (currentDate);
				if ( calRow != null)
				{
					// Days with rota HTML get the selected style and show that HTML under the day
					// number.
					if (!calRow.IsHTMLNull())
					{
						dayPageLink = dayPageLink + "<p>" + calRow.HTML + "<br>";
						staffPageLink = "<td class=\"calendarSelectedDay\">";
					}
				}

				if ( staffPageLink == string.Empty)
					staffPageLink = "<td class=\"calendarDay\">";

				dr[ columnMapping[currentDate.DayOfWeek].ToString()] = staffPageLink + dayPageLink + "</td>";

				currentDate = currentDate.AddDays(1);
			}

			cal.Properties.AddPropertiesRow(staffID, string.Empty, Month, Year, firstDay);

			for ( int i = 0; i < 7; i ++)
			{
				// Renaming columns to weekday names lets WriteCalendarPage print headers directly
				// from ColumnName in week order.
				ret.Columns[columnMapping[(DayOfWeek)i].ToString()].ColumnName =  ((DayOfWeek)i).ToString();
			}

			return ret;
		}

		/// <summary>
		/// Sortable by Name only; the same type serves as the _dummyFiles entry and as a list entry
		/// for the index writers.
		/// </summary>
		public class CalendarFileInfo : IComparable
		{
			public string Name;
			public string ID;
			public string Filename;
			public bool Written;

			public CalendarFileInfo( string name, string ID, string Filename)
			{
				Name = name;
				this.ID = ID;
				this.Filename = Filename;
			}



			/// <summary>
			/// Compares ordinally by the culture's string rules on Name; any other object compares
			/// as equal.
			/// </summary>
			public int CompareTo (object obj)
			{
				if ( obj is CalendarFileInfo)
					return Name.CompareTo((obj as CalendarFileInfo).Name);
				return 0;
			}

		}



	}
}
