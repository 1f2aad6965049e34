/*
 * Builds rota exports from the rota engine's data, either as a flat table or as HTML-formatted
 * weekly datasets. GetRotaByRoleForExport turns the section report from GetSectionRotaReport into
 * a table with one row per section per week and one text column per weekday. GetExportWeeks walks
 * each date in the range and groups per-staff HTML cells into one dsExport per week reference. It
 * can then add timesheet rows with a per-week total and role/section rows to those same week
 * datasets. Both methods read the "ReportStatus" option to decide which status needs no label.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data;
using System.Web;
using System.ComponentModel;
using RotaReports;
using RalroRa;
using RalroRa.Export;
using RalroRa.Reports;
using System.Collections.Generic;
using System.Data.SqlClient;
using RotaData;
namespace RotaData {
	public partial class ReportEngine : System.ComponentModel.Component {
		/// <summary>
		/// Returns one row per section and week, with staff names merged per weekday. WeekRef and
		/// SectionID exist only so rows can be found again with Select, and are dropped before the
		/// table is returned.
		/// </summary>
		public System.Data.DataTable GetRotaByRoleForExport(RotaEngine2 re, System.DateTime start, System.DateTime end) {
			System.Data.DataTable table = new System.Data.DataTable("Weeks");
			System.Data.DataColumn column = table.Columns.Add("WeekRef");
			System.Data.DataColumn column1 = table.Columns.Add("SectionID", typeof(int));
			System.Data.DataColumn column2 = table.Columns.Add("StartDate", typeof(System.DateTime));
			System.Data.DataColumn column3 = table.Columns.Add("EndDate", typeof(System.DateTime));
			System.Data.DataColumn column6 = table.Columns.Add("Section");
			System.Data.DataColumn column7 = table.Columns.Add("Mon");
			System.Data.DataColumn column8 = table.Columns.Add("Tue");
			System.Data.DataColumn column9 = table.Columns.Add("Wed");
			System.Data.DataColumn column10 = table.Columns.Add("Thu");
			System.Data.DataColumn column11 = table.Columns.Add("Fri");
			System.Data.DataColumn column12 = table.Columns.Add("Sat");
			System.Data.DataColumn column13 = table.Columns.Add("Sun");
			// Day columns Mon..Sun start at index 5, after the five fixed columns. That index is
			// used below both to write cells and to rename the columns.
			NameFormatter names = new NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);
			System.DateTime currentDate = start;
			// The description of status 1 is the status that gets no label. When the
			// "ReportStatus" option is off this becomes null, so every non-null status description
			// differs from it and is appended.
			string reportingStatus = re.RotaData.Status.FindByStatus(1).Description;
			if (!(Session.GetInstance().GetOptionState("ReportStatus"))) {
				reportingStatus = null;
			}
			// GetSectionRotaReport takes an ArrayList of staff IDs, so the selected staff rows are
			// reduced to their IDs.
			System.Collections.ArrayList selectedStaffs = new System.Collections.ArrayList();
			RotaData.dsRota2.StaffRow[] staffRowArray1 = re.SelectedStaff;
			for (int num1 = 0; (num1 < staffRowArray1.Length); num1 = (num1 + 1)) {
				RotaData.dsRota2.StaffRow staffRow1 = staffRowArray1[num1];
				selectedStaffs.Add(staffRow1.ID);
			}
			RotaData.dsReporting report = this.GetSectionRotaReport(re, start, end, false, selectedStaffs, false, null);
			// Sorting by week reference makes rows be created in week order. Each section/week
			// pair is looked up first, so several report rows for the same pair fill a single
			// table row.
			System.Data.DataRow[] rowArray1 = report.FriendlySectionReport.Select(string.Empty, "Weekref ASC");
			for (int num2 = 0; (num2 < rowArray1.Length); num2 = (num2 + 1)) {
				dsReporting.FriendlySectionReportRow rolereportRow = ((dsReporting.FriendlySectionReportRow)(rowArray1[num2]));
				System.Data.DataRow[] rowArray2 = table.Select(((("SectionID = " + rolereportRow.SectionID) 
								+ " AND WeekRef = ") 
								+ (rolereportRow.WeekRef + "")));
				System.Data.DataRow row;
				if ((rowArray2.Length == 1)) {
					row = rowArray2[0];
				}
				else {
					row = table.NewRow();
					row["SectionID"] = rolereportRow.SectionID;
					row["WeekRef"] = rolereportRow.WeekRef;
					// The stored start date is day 1 of the week for the engine's first day of
					// week, and the end date is six days later, covering seven days.
					System.DateTime start1 = RotaReports.WeekRefDecoder.GetDay1Date(rolereportRow.WeekRef, re.FirstDayOfWeek);
					row["StartDate"] = start1;
					row["EndDate"] = start1.AddDays(6);
					row["Section"] = rolereportRow.SectionDescription;
					table.Rows.Add(row);
				}
				// Days are numbered 1 to 7, so column index num3 + 4 maps day 1 to column 5 (the
				// first weekday column) and day 7 to column 11.
				for (int num3 = 1; (num3 <= 7); num3 = (num3 + 1)) {
					string weekdays = null;
					dsReporting.SectionReportSubRow[] subRows = ((dsReporting.SectionReportSubRow[])(report.SectionReportSub.Select((("RolerefID = " + rolereportRow.ID) 
											+ (" AND Day = " + num3)), "StaffName ASC")));
					for (int num4 = 0; (num4 < subRows.Length); num4 = (num4 + 1)) {
						dsReporting.SectionReportSubRow subReport = subRows[num4];
						// Names are comma-joined in StaffName order. The first name is not
						// preceded by a comma because weekdays is still null at that point.
						if ((weekdays != null)) {
							weekdays = (weekdays + ", ");
						}
						weekdays = (weekdays + subReport.StaffName);
						// When the report row's Sort is 3, the status label is left out.
						if ((rolereportRow.Sort != 3)) {
							if ((subReport.StatusDescription != reportingStatus)) {
								weekdays = ((weekdays + " (") 
											+ subReport.StatusDescription);
							}
						}
						// Times are formatted from a dummy date of 1 January year 1, so only the
						// clock part matters. For example, a start of 22:00 with 4 hours gives an
						// end of 02:00 on day 2.
						if (!(subReport.IsStartHourNull())) {
							weekdays = ((weekdays + " (") 
								+ (new System.DateTime(1, 1, 1, subReport.StartHour, subReport.StartMinute, 0).ToString(DateAndTimeFormats.ShortTime) 
								+ (" - " 
								+ (new System.DateTime(1, 1, 1, subReport.StartHour, subReport.StartMinute, 0).AddHours(subReport.Hours).ToString(DateAndTimeFormats.ShortTime) + ")"))));
							// The end time spills past midnight when its day becomes 2. For
							// example, 22:00 plus 4 hours has Day 2, so " (+1d)" is added.
							if ((new System.DateTime(1, 1, 1, subReport.StartHour, subReport.StartMinute, 0).AddHours(subReport.Hours).Day > 1)) {
								weekdays = (weekdays + " (+1d)");
							}
						}
					}
					// A day with no staff leaves the cell at its default value rather than an
					// empty string.
					if ((weekdays != null)) {
						row[(num3 + 4)] = weekdays;
					}
				}
			}
			report.Dispose();
			// 1 January 2001 was a Monday, so adding FirstDayOfWeek - 1 days gives the first
			// display day. For example, FirstDayOfWeek 7 adds 6 days, and the columns become Sun,
			// Mon, … Sat.
			System.DateTime cal1 = new System.DateTime(2001, 1, 1);
			if ((re.FirstDayOfWeek != 1)) {
				cal1 = cal1.AddDays((re.FirstDayOfWeek - 1));
			}
			for (int num5 = 0; (num5 < 7); num5 = (num5 + 1)) {
				table.Columns[(num5 + 5)].ColumnName = cal1.AddDays(num5).ToString("ddd");
			}
			table.Columns.Remove("WeekRef");
			table.Columns.Remove("SectionID");
			return table;
		}
		/// <summary>
		/// Returns a Hashtable keyed by week reference, where each value is a dsExport holding that
		/// week's header, comments, staff cells and, optionally, timesheet and role rows. Only
		/// staff whose ID is in staffGroupLookup are exported.
		/// </summary>
		public System.Collections.Hashtable GetExportWeeks(RotaEngine2 re, System.DateTime start, System.DateTime end, bool timesheet, bool rolerota, bool attendance, bool workinghours, bool colorinfo, System.Collections.ArrayList staffGroupLookup) {
			NameFormatter names = new NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);
			System.Collections.Hashtable weekReports = new System.Collections.Hashtable();
			System.DateTime currentDate = start;
			string[] weekDayNames = new string[7];
			// Builds weekday captions the same way as the table export: the Monday 1 January 2001
			// is shifted by the first day of week.
			System.DateTime mon = new System.DateTime(2001, 1, 1);
			if ((re.FirstDayOfWeek != 1)) {
				mon = mon.AddDays((re.FirstDayOfWeek - 1));
			}
			for (int num1 = 0; (num1 < 7); num1 = (num1 + 1)) {
				weekDayNames[num1] = mon.AddDays(num1).ToString("ddd");
			}
			string reportingStatus = re.RotaData.Status.FindByStatus(1).Description;
			if (!(Session.GetInstance().GetOptionState("ReportStatus"))) {
				reportingStatus = null;
			}
			// The end date is inclusive. Dates with no Days row are skipped, so they create no
			// week dataset.
			while ((currentDate <= end)) {
				RotaData.dsRota2.DaysRow maindaysRow = re.RotaData.Days.FindBydDate(currentDate);
				if ((maindaysRow != null)) {
					// The first date seen in each week creates its dataset and week header row.
					// Later dates in the same week reuse that dataset.
					if (!(weekReports.Contains(maindaysRow.WeekRef))) {
						RalroRa.dsExport report = new RalroRa.dsExport();
						report.week.AddweekRow(maindaysRow.WeekRef, re.FirstDayOfWeek, weekDayNames[0], weekDayNames[1], weekDayNames[2], weekDayNames[3], weekDayNames[4], weekDayNames[5], weekDayNames[6]);
						weekReports.Add(maindaysRow.WeekRef, report);
					}
					RalroRa.dsExport report1 = (weekReports[maindaysRow.WeekRef] as RalroRa.dsExport);
					if (!(maindaysRow.IsCommentsNull())) {
						RalroRa.dsExport.CommentsRow commentRow = report1.Comments.NewCommentsRow();
						commentRow.Comment = maindaysRow.Comments;
						commentRow.Date = maindaysRow.dDate;
						report1.Comments.AddCommentsRow(commentRow);
					}
					RotaData.dsRota2.RotaStaffRow[] detailrows = maindaysRow.GetRotaStaffRows();
					for (int num2 = 0; (num2 < detailrows.Length); num2 = (num2 + 1)) {
						RotaData.dsRota2.RotaStaffRow detailrow = detailrows[num2];
						if (!(staffGroupLookup.Contains(detailrow.StaffID))) {
							continue;
						}
						// Each staff member gets one staffWeek row per week, keyed by staff ID.
						// The row is filled one weekday column at a time as the date loop
						// advances.
						RalroRa.dsExport.staffWeekRow staffweekRow = report1.staffWeek.FindByID(detailrow.StaffID);
						if ((staffweekRow == null)) {
							staffweekRow = report1.staffWeek.NewstaffWeekRow();
							staffweekRow.ID = detailrow.StaffID;
							staffweekRow.Name = names.GetStaffName(detailrow.StaffRow);
							report1.staffWeek.AddstaffWeekRow(staffweekRow);
						}
						string cellValue = "<DIV Class=\"CellLayout\">";
						// A status on the rota row fills the whole cell with that status.
						// Otherwise each hours entry, in EntryOrder, is listed instead.
						if (!(detailrow.IsStatusNull())) {
							RotaData.dsRota2.StatusRow statusRow = re.RotaData.Status.FindByStatus(detailrow.Status);
							// Turns the named colour into a CSS hex value, for example "Navy"
							// (0,0,128) becomes #000080. When the channel sum is below 450 the
							// background counts as dark and white text is added: Navy sums to 128
							// and gets white text, while Yellow sums to 510 and does not.
							System.Drawing.Color bgCol = System.Drawing.Color.FromName(statusRow.BGColor);
							string colorString = ("background-color:#" 
											+ (bgCol.R.ToString("X2") 
											+ (bgCol.G.ToString("X2") + bgCol.B.ToString("X2"))));
							if (!(colorinfo)) {
								colorString = "";
							}
							else if ((((bgCol.R + bgCol.G) 
										+ bgCol.B) 
										< 450)) {
								colorString = (colorString + ("; color:#" 
												+ (System.Drawing.Color.White.R.ToString("X2") 
												+ (System.Drawing.Color.White.G.ToString("X2") + System.Drawing.Color.White.B.ToString("X2")))));
							}
							cellValue = ((cellValue + "<DIV Style=\"") 
										+ (colorString 
										+ ("\">" + (System.Web.HttpUtility.HtmlEncode(statusRow.Description) + "</DIV>\r\n"))));
						}
						else {
							System.Data.DataRow[] ehdrows = re.RotaData.RotaStaffHours.Select(("RotaStaff = " + detailrow.ID), "EntryOrder ASC");
							for (int num3 = 0; (num3 < ehdrows.Length); num3 = (num3 + 1)) {
								RotaData.dsRota2.RotaStaffHoursRow workrow = ((RotaData.dsRota2.RotaStaffHoursRow)(ehdrows[num3]));
								// The cell still equals its opening tag only before the first
								// entry is written. Comparing against it inserts a separator
								// between entries but not before the first one.
								if ((cellValue != "<DIV Class=\"CellLayout\">")) {
									cellValue = (cellValue + "<DIV class=\"MultipleHoursSeparator\">&nbsp;</DIV>");
								}
								System.Drawing.Color bgCol = System.Drawing.Color.FromName(workrow.StatusRow.BGColor);
								string colorString = ("background-color:#" 
												+ (bgCol.R.ToString("X2") 
												+ (bgCol.G.ToString("X2") + bgCol.B.ToString("X2"))));
								if (!(colorinfo)) {
									colorString = "";
								}
								else if ((((bgCol.R + bgCol.G) 
											+ bgCol.B) 
											< 450)) {
									colorString = (colorString + "; color:#FFFFFF");
								}
								cellValue = (((cellValue + "<DIV Style=\"") 
											+ (colorString + "\">")) 
											+ (new System.DateTime(1, 1, 1, workrow.StartHour, workrow.StartMinute, 0).ToString(DateAndTimeFormats.ShortTime) 
											+ (" - " 
											+ new System.DateTime(1, 1, 1, workrow.StartHour, workrow.StartMinute, 0).AddHours(workrow.Hours).ToString(DateAndTimeFormats.ShortTime))));
								if ((new System.DateTime(1, 1, 1, workrow.StartHour, workrow.StartMinute, 0).AddHours(workrow.Hours).Day > 1)) {
									cellValue = (cellValue + " (+1d)");
								}
								// The hours entry's status is labelled unless it matches the
								// unlabelled reporting status. When the option is off that status
								// is null, so every status is labelled.
								if ((workrow.StatusRow.Description != reportingStatus)) {
									cellValue = ((cellValue + " (") 
												+ System.Web.HttpUtility.HtmlEncode(workrow.StatusRow.Description));
								}
								cellValue = (cellValue + "</DIV>\r\n");
								// An hours entry with a RoleID adds a role caption block coloured
								// with that role's colour, using the same dark-background rule.
								if (!(workrow.IsRoleIDNull())) {
									System.Drawing.Color rCol = System.Drawing.Color.FromName(re.RotaData.Roles.FindByID(workrow.RoleID).Color);
									string rcolorString = ("background-color:#" 
													+ (rCol.R.ToString("X2") 
													+ (rCol.G.ToString("X2") + rCol.B.ToString("X2"))));
									if (!(colorinfo)) {
										rcolorString = "";
									}
									else if ((((rCol.R + rCol.G) 
												+ rCol.B) 
												< 450)) {
										rcolorString = (rcolorString + ("; color:#" 
														+ (System.Drawing.Color.White.R.ToString("X2") 
														+ (System.Drawing.Color.White.G.ToString("X2") + System.Drawing.Color.White.B.ToString("X2")))));
									}
									cellValue = ((cellValue + "<DIV class=\"RoleSwap\" Style=\"") 
												+ (rcolorString 
												+ ("\"><DIV Class=\"RoleCaption\">ON " 
												+ (System.Web.HttpUtility.HtmlEncode(re.RotaData.Roles.FindByID(workrow.RoleID).Description) + "</Div></DIV>\r\n"))));
								}
							}
						}
						if (workinghours) {
							// Actual hours take priority; forecast hours are shown only when no
							// actual hours are recorded.
							if (!(detailrow.IsActualHoursNull())) {
								cellValue = ((cellValue + "<DIV class=\"MultipleHoursSeparator\">&nbsp;</DIV>") 
											+ (RotaText.Local.Get().RotaReportColor_Set_manual + (detailrow.ActualHours + ("hrs OF " + detailrow.ForecastHours))));
							}
							else if (!(detailrow.IsForecastHoursNull())) {
								cellValue = ((cellValue + "<DIV class=\"MultipleHoursSeparator\">&nbsp;</DIV>") 
											+ (RotaText.Local.Get().RotaReportColor_Set_manual + detailrow.ForecastHours));
							}
						}
						if (attendance) {
							if (!(detailrow.IsAbsenceReasonIDNull())) {
								cellValue = ((cellValue + "<DIV class=\"MultipleHoursSeparator\">&nbsp;</DIV>") 
											+ (RotaText.Local.Get().Absent + ": " 
											+ System.Web.HttpUtility.HtmlEncode(re.RotaData.AbsenceReasons.FindByID(detailrow.AbsenceReasonID).Description)));
							}
							else if (!((detailrow.ShouldHaveWorked 
										|| !(detailrow.Worked)))) {
								cellValue = ((cellValue + "<DIV class=\"MultipleHoursSeparator\">&nbsp;</DIV>") 
											+ RotaText.Local.Get().Worked);
							}
						}
						// The outer CellLayout DIV is closed here, and the cell goes into the
						// WeekDay column matching the Days row's Day number.
						staffweekRow[("WeekDay" + maindaysRow.Day.ToString())] = (cellValue + "</DIV>");
						if (!(detailrow.IsCommentsNull())) {
							RalroRa.dsExport.CommentsRow commentRow = report1.Comments.AddCommentsRow(detailrow.StaffID, detailrow.DaysRow.dDate, staffweekRow.Name, detailrow.Comments);
						}
					}
				}
				currentDate = currentDate.AddDays(1);
			}
			// Timesheet rows come from GetTimesheetRows. Any row whose week has no dataset from
			// the date loop is dropped.
			if (timesheet) {
				System.Collections.Hashtable timesheetRows = this.GetTimesheetRows(re, start, end, staffGroupLookup);
				// The enumerators are walked by hand and disposed in finally blocks, which is the
				// same as a foreach loop.
				System.Collections.IEnumerator enumerator1 = timesheetRows.Values.GetEnumerator();
				try {
					while (enumerator1.MoveNext()) {
						ReportEngine.Timesheet currentRow = ((ReportEngine.Timesheet)(enumerator1.Current));
						if (weekReports.Contains(currentRow.Week)) {
							RalroRa.dsExport mainReport = (weekReports[currentRow.Week] as RalroRa.dsExport);
							RalroRa.dsExport.timeSheetWeekRow tSheetRow = mainReport.timeSheetWeek.AddtimeSheetWeekRow(currentRow.Name, false, currentRow.Days[0], currentRow.Days[1], currentRow.Days[2], currentRow.Days[3], currentRow.Days[4], currentRow.Days[5], currentRow.Days[6], currentRow.TotalWork, currentRow.TotalOther, currentRow.TotalHols, currentRow.Total);
						}
					}
				}
				finally {
					System.IDisposable disposable1 = (enumerator1 as System.IDisposable);
					if ((disposable1 != null)) {
						disposable1.Dispose();
					}
				}
				// Each week gets a closing total row, flagged true, that sums all of its timesheet
				// rows. The sum is taken before that row is added, so the total never counts
				// itself.
				System.Collections.IEnumerator enumerator2 = weekReports.Values.GetEnumerator();
				try {
					while (enumerator2.MoveNext()) {
						RalroRa.dsExport report = ((RalroRa.dsExport)(enumerator2.Current));
						ReportEngine.Timesheet total = new ReportEngine.Timesheet();
						total.Name = RotaText.Local.Get().Total;
						total.Week = report.week[0].Ref;
						System.Collections.Generic.IEnumerator<RalroRa.dsExport.timeSheetWeekRow> enumerator3 = report.timeSheetWeek.GetEnumerator();
						try {
							while (enumerator3.MoveNext()) {
								RalroRa.dsExport.timeSheetWeekRow row = enumerator3.Current;
								total.Days[0] = (total.Days[0] + row.Day1);
								total.Days[1] = (total.Days[1] + row.Day2);
								total.Days[2] = (total.Days[2] + row.Day3);
								total.Days[3] = (total.Days[3] + row.Day4);
								total.Days[4] = (total.Days[4] + row.Day5);
								total.Days[5] = (total.Days[5] + row.Day6);
								total.Days[6] = (total.Days[6] + row.Day7);
								total.Total = (total.Total + row.Total);
								total.TotalHols = (total.TotalHols + row.TotalHols);
								total.TotalOther = (total.TotalOther + row.TotalOther);
								total.TotalWork = (total.TotalWork + row.TotalWork);
							}
						}
						finally {
							if ((enumerator3 != null)) {
								enumerator3.Dispose();
							}
						}
						RalroRa.dsExport.timeSheetWeekRow tSheetRow = report.timeSheetWeek.AddtimeSheetWeekRow(total.Name, true, total.Days[0], total.Days[1], total.Days[2], total.Days[3], total.Days[4], total.Days[5], total.Days[6], total.TotalWork, total.TotalOther, total.TotalHols, total.Total);
					}
				}
				finally {
					System.IDisposable disposable2 = (enumerator2 as System.IDisposable);
					if ((disposable2 != null)) {
						disposable2.Dispose();
					}
				}
			}
			if (rolerota) {
				// Role rows reuse the section report for the same staff filter. Report rows for
				// weeks that have no dataset are skipped.
				RotaData.dsReporting report = this.GetSectionRotaReport(re, start, end, false, staffGroupLookup, false, null);
				System.Data.DataRow[] rowArray1 = report.FriendlySectionReport.Select(string.Empty, "Weekref ASC");
				for (int num4 = 0; (num4 < rowArray1.Length); num4 = (num4 + 1)) {
					dsReporting.FriendlySectionReportRow rolereportRow = ((dsReporting.FriendlySectionReportRow)(rowArray1[num4]));
					if (!(weekReports.Contains(rolereportRow.WeekRef))) {
						continue;
					}
					RalroRa.dsExport mainReport = (weekReports[rolereportRow.WeekRef] as RalroRa.dsExport);
					// Each section gets one roleWeek row per week dataset, keyed by section ID.
					RalroRa.dsExport.roleWeekRow sectionRow = mainReport.roleWeek.FindByID(rolereportRow.SectionID);
					if ((sectionRow == null)) {
						sectionRow = mainReport.roleWeek.NewroleWeekRow();
						sectionRow.ID = rolereportRow.SectionID;
						sectionRow.Name = rolereportRow.SectionDescription;
						mainReport.roleWeek.AddroleWeekRow(sectionRow);
					}
					for (int num5 = 1; (num5 <= 7); num5 = (num5 + 1)) {
						string fullString = null;
						dsReporting.SectionReportSubRow[] subRows = ((dsReporting.SectionReportSubRow[])(report.SectionReportSub.Select((("RolerefID = " + rolereportRow.ID) 
												+ (" AND Day = " + num5)), "StaffName ASC")));
						for (int num6 = 0; (num6 < subRows.Length); num6 = (num6 + 1)) {
							dsReporting.SectionReportSubRow subReport = subRows[num6];
							// Entries for a day are joined with separator DIVs. The first entry
							// instead starts the string with a separator and may set the section's
							// style.
							if ((fullString != null)) {
								fullString = (fullString + "<DIV class=\"MultipleHoursSeparator\">&nbsp;</DIV>");
							}
							else {
								// Style is set only once per section row, from the first entry
								// found in any day. With Sort 3 it uses that entry's status
								// colour. With Sort 1, or when no role has the section ID, it uses
								// ControlLight. Otherwise it uses the role's own colour.
								if (sectionRow.IsStyleNull()) {
									System.Drawing.Color roleBack = ((rolereportRow.Sort != 3) ? (((rolereportRow.Sort != 1) 
													&& (re.RotaData.Roles.FindByID(rolereportRow.SectionID) != null)) ? System.Drawing.Color.FromName(re.RotaData.Roles.FindByID(rolereportRow.SectionID).Color) : System.Drawing.SystemColors.ControlLight) : System.Drawing.Color.FromName(subReport.StatusColor));
									string roleStyle = ("background-color:#" 
													+ (roleBack.R.ToString("X2") 
													+ (roleBack.G.ToString("X2") + roleBack.B.ToString("X2"))));
									if (!(colorinfo)) {
										roleStyle = "";
									}
									sectionRow.Style = (("<DIV Style=\"" 
													+ roleStyle) + "\">");
								}
								fullString = @"<DIV Class=""MultipleHoursSeparator"">&nbsp;</DIV>";
							}
							// Each staff entry is coloured by its status colour, with white text
							// on dark backgrounds as in the staff cells.
							System.Drawing.Color bgCol = System.Drawing.Color.FromName(subReport.StatusColor);
							string colorString = ("background-color:#" 
											+ (bgCol.R.ToString("X2") 
											+ (bgCol.G.ToString("X2") + bgCol.B.ToString("X2"))));
							if (!(colorinfo)) {
								colorString = "";
							}
							else if ((((bgCol.R + bgCol.G) 
										+ bgCol.B) 
										< 450)) {
								colorString = (colorString + ("; color:#" 
												+ (System.Drawing.Color.White.R.ToString("X2") 
												+ (System.Drawing.Color.White.G.ToString("X2") + System.Drawing.Color.White.B.ToString("X2")))));
							}
							fullString = (((fullString + "<DIV Style=\"") 
										+ (colorString + "\">")) 
										+ HttpUtility.HtmlEncode(subReport.StaffName));
							if ((rolereportRow.Sort != 3)) {
								if ((subReport.StatusDescription != reportingStatus)) {
									fullString = ((fullString + " (") 
												+ HttpUtility.HtmlEncode(subReport.StatusDescription));
								}
							}
							if (!(subReport.IsStartHourNull())) {
								fullString = ((fullString + " (") 
										+ (new System.DateTime(1, 1, 1, subReport.StartHour, subReport.StartMinute, 0).ToString(DateAndTimeFormats.ShortTime) 
										+ (" - " 
										+ (new System.DateTime(1, 1, 1, subReport.StartHour, subReport.StartMinute, 0).AddHours(subReport.Hours).ToString(DateAndTimeFormats.ShortTime) + ")"))));
								if ((new System.DateTime(1, 1, 1, subReport.StartHour, subReport.StartMinute, 0).AddHours(subReport.Hours).Day > 1)) {
									fullString = (fullString + " (+1d)");
								}
							}
							fullString = (fullString + "</DIV>\r\n");
						}
						// Days with entries get a closing DIV appended, while empty days are
						// stored as an empty string.
						if ((fullString != null)) {
							fullString = (fullString + "</DIV>");
							sectionRow[("WeekDay" + num5.ToString())] = fullString;
						}
						else {
							sectionRow[("WeekDay" + num5.ToString())] = string.Empty;
						}
					}
				}
				// The intermediate section report is disposed once its rows have been copied into
				// the week datasets.
				report.Dispose();
			}
			return weekReports;
		}
		/// <summary>
		/// Delegates to the fuller overload, passing false for its third argument and the current
		/// time for both dates.
		/// </summary>
		public RotaData.dsReporting GetPatternReport(StaffEngine se, bool offset) {
			return this.GetPatternReport(se, offset, false, System.DateTime.Now, System.DateTime.Now);
		}
	}
}
