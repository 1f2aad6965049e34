/*
 * Builds the skill-availability report table for one role across a range of days. For each day it
 * lists every eligible rota staff member's shifts or whole-day status, plus any linked overlapping
 * shift. When allStaff is set, it also lists Staff Library people outside the rota, with their
 * pattern duty for that day. Rows are filled by position, so the Role column carries time or duty
 * text and Link carries the status description. With extras, a second pass adds pay scale,
 * category, group and staff role, then copies everything into a string-only master table sorted by
 * date and availability type.
 */
using System;
using System.Collections;
using System.Data;

namespace RotaData
{
	/// <summary>
	/// Provides methods to create data tables that are used as report data sources.
	/// </summary>
	public partial class ReportEngine : System.ComponentModel.Component
	{
		/// <summary>
		/// Provides a table of staff availability for a period of days
		/// </summary>
		public DataTable SkillAvailability(RotaEngine2 re, DateTime startDate, DateTime endDate, int roleID, object groupID, bool allStaff, bool extras)
		{
			// Column order matters because every Rows.Add below fills values by position. Date,
			// StaffID, Staff, OrderBy, NoOrder, Role and Link take the first seven arguments, and
			// an eighth argument lands in RotaStaffID. Reordering or inserting columns here
			// changes what every row stores.
			DataTable table = new DataTable("S");
			DataColumn dateColumn = table.Columns.Add("Date", typeof(DateTime));
			DataColumn staffIDColumn = table.Columns.Add("StaffID", typeof(Int32));
			DataColumn staffColumn = table.Columns.Add("Staff");
			// OrderBy holds the AvailabilityType value and is used only as the secondary sort key
			// of the master table; NoOrder holds the matching display text.
			DataColumn orderByColumn = table.Columns.Add("OrderBy", typeof(Int32));
			DataColumn noOrderColumn = table.Columns.Add("NoOrder");
			DataColumn roleColumn = table.Columns.Add("Role");
			DataColumn linkColumn = table.Columns.Add("Link");
			DataColumn rotaStaffIDColumn = table.Columns.Add("RotaStaffID", typeof(Int32));
			DataColumn rotaStaffHourIDColumn = table.Columns.Add("RotaStaffHourID", typeof(Int32));
			DataColumn detailColumn = table.Columns.Add("Detail");
			DataColumn lastWorkColumn = table.Columns.Add("LastWork");
			DataColumn nextWorkColumn = table.Columns.Add("NextWork");
			DataColumn payScaleColumn = table.Columns.Add("PayScale");
			DataColumn emplCatColumn = table.Columns.Add("EmplCat");
			DataColumn groupColumn = table.Columns.Add("Group");
			DataColumn staffRoleColumn = table.Columns.Add("StaffRole");
			// determine staff participating
			RalroRa.Reports.NameFormatter rotaNames = new RalroRa.Reports.NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);
			// The day loop includes both ends; if endDate is before startDate no day runs and an
			// empty table is returned. Staff selection restarts each day, so contract dates and
			// role effective dates are tested against each day separately.
			for (DateTime day = startDate; day <= endDate; day = day.AddDays(1)) {
				dsRota2.DaysRow dr = re.RotaData.Days.FindBydDate(day);
				ArrayList staffList = new ArrayList();
				// step 1: determine list of competing staff IDs
				// - if not using the allowed roles table, then use all staff
				if (!re.UsingAllowedRoles) {
					foreach (dsRota2.StaffRow s_Row in re.RotaData.Staff) {
						// The group filter has three cases: an Int32 keeps only staff in that
						// group, the string "ALL STAFF" keeps only staff whose GroupID is null,
						// and any other value applies no group filter. The same test recurs in
						// every selection loop below.
						if (groupID is Int32) {
							if (!s_Row["GroupID"].Equals(groupID)) continue;
						} else {
							if (groupID.ToString() == "ALL STAFF") {
								if (!s_Row["GroupID"].Equals(System.DBNull.Value)) continue;
							}
						}
						//// only assess people who are on or under contract by this date
						if (s_Row.StartDate > day) continue;
						// A null EndDate is an open-ended contract, so only a set EndDate earlier
						// than the day excludes the person.
						if (!s_Row.IsEndDateNull()) {
							if (s_Row.EndDate < day) continue;
						}
						staffList.Add(s_Row.ID);
					}
				} else {
					//// else use permitted staff for this role - plus apply the group order restriction if applicable
					DataRow[] r_RowS = re.RotaData.StaffRoles.Select(("RoleID = " + roleID));
					// With allowed roles, staff come only through their StaffRoles entries for
					// roleID, and an entry counts only from its EffectiveDate onward.
					for (int n = 0; n < r_RowS.Length; n++) {
						dsRota2.StaffRolesRow ec_Row = (dsRota2.StaffRolesRow)r_RowS[n];
						//// group Override or ALL STAFF
						if (ec_Row.EffectiveDate > day) continue;
						if (groupID is Int32) {
							if (!ec_Row.StaffRow["GroupID"].Equals(groupID)) continue;
						} else {
							if (groupID.ToString() == "ALL STAFF") {
								if (!ec_Row.StaffRow["GroupID"].Equals(System.DBNull.Value)) continue;
							}
						}
						//// only assess people who are on or under contract by this date
						if (ec_Row.StaffRow.StartDate > day) continue;
						if (!ec_Row.StaffRow.IsEndDateNull()) {
							if (ec_Row.StaffRow.EndDate < day) continue;
						}
						staffList.Add(ec_Row.StaffID);
					}
				}
				//// Assess each of the staffID values in the list
				foreach (int staffID in staffList) {
					dsRota2.RotaStaffHoursRow linkedHours;
					dsRota2.RotaStaffRow rotaStaff;
					// A staff member with no RotaStaff row for this day gets no row in this pass.
					// Otherwise IsWorking decides between listing shifts or status and the
					// not-working branch below.
					rotaStaff = re.RotaData.RotaStaff.FindByStaffIDDayID(staffID, dr.ID);
					if (rotaStaff != null) {
						if (IsWorking(rotaStaff, re)) {
							// A null Status means the day is made of hours rows, and each
							// RotaStaffHours row becomes one table row, so a split shift gives
							// several rows for one person.
							if (rotaStaff.IsStatusNull()) {
								dsRota2.RotaStaffHoursRow[] rh_R = rotaStaff.GetRotaStaffHoursRows();
								for (int j = 0; j < rh_R.Length; j++) {
									dsRota2.RotaStaffHoursRow hours = rh_R[j];
									System.Data.DataRow row;
									row = null;
									// For example, start 9:30 with Hours 7.5 gives an end of 17:00
									// in the ShortTime format. The 1/1/1 date only carries the
									// time so AddHours can roll past midnight, and " <+1>" is
									// appended when RuleTime reports the shift ending next day.
									String times = RalroRa.DateAndTimeFormats.GetShortTime(hours.StartHour, hours.StartMinute) + " - ";
									DateTime start = new DateTime(1, 1, 1,
																	hours.StartHour,
																	hours.StartMinute, 0);
									DateTime end = start.AddHours(hours.Hours);
									times += end.ToString(RalroRa.DateAndTimeFormats.ShortTime);
									if (new RalroRa.RuleTime(hours.StartHour, hours.StartMinute).EndsNextDay(hours.Hours))
										times += " <+1>";
									// Classification: an at-work status with this role is
									// Allocated; with another role it is In Use, with that role's
									// name appended to the description; with no role it is
									// Available. A status that is not at work is Unavailable.
									if (hours.StatusRow.AtWork) {
										if (!hours.IsRoleIDNull()) {
											if (hours.RoleID == roleID) {
												row = table.Rows.Add(day,
																 rotaStaff.StaffID, rotaNames.GetStaffName(rotaStaff.StaffRow),
																 RalroRa.frmSkillSearch.AvailabilityType.Allocated, "Allocated",
																 times, hours.StatusRow.Description);
											} else {
												row = table.Rows.Add(day, rotaStaff.StaffID, rotaNames.GetStaffName(rotaStaff.StaffRow), RalroRa.frmSkillSearch.AvailabilityType.InUse, "In Use",
																 times, hours.StatusRow.Description + " as " + re.RotaData.Roles.FindByID(hours.RoleID).Description + ".");
											}
										} else {
											row = table.Rows.Add(day, rotaStaff.StaffID, rotaNames.GetStaffName(rotaStaff.StaffRow), RalroRa.frmSkillSearch.AvailabilityType.Available,
															 "Available", times, hours.StatusRow.Description);
										}
									} else {
										row = table.Rows.Add(day, rotaStaff.StaffID, rotaNames.GetStaffName(rotaStaff.StaffRow), RalroRa.frmSkillSearch.AvailabilityType.Unavailable,
														 "Not Available", times, hours.StatusRow.Description);
									}
									// Every branch above assigns row, so this block runs for each
									// hours row. It records the RotaStaff and hours IDs that the
									// positional Add left empty.
									if (row != null) {
										row[rotaStaffIDColumn] = rotaStaff.ID;
										row[rotaStaffHourIDColumn] = hours.ID;
										if (extras) {
											// LastWork and NextWork are looked up per row, so a
											// person with several shifts on one day repeats the
											// same lookups.
											row[lastWorkColumn] = GetLastWorkDetail(dr, rotaStaff, roleID, re);
											row[nextWorkColumn] = GetNextWorkDetail(dr, rotaStaff, roleID, re);
										}
										if (!rotaStaff.IsCommentsNull()) {
											// Comments are written only while Link is still
											// DBNull, that is, when the status description placed
											// there was null.
											if (System.DBNull.Value.Equals(row[linkColumn])) row[linkColumn] = rotaStaff.Comments;
										}
									}
								}
							} else {
								// not available
								if (rotaStaff.Status != -1) {
									// A whole-day status produces a single All Day row, and a
									// Status of -1 adds nothing. The eighth value fills
									// RotaStaffID, while RotaStaffHourID stays empty.
									System.Data.DataRow statusRow = table.Rows.Add(day, rotaStaff.StaffID, rotaNames.GetStaffName(rotaStaff.StaffRow),
																		 RalroRa.frmSkillSearch.AvailabilityType.NotAvailable, "Not Available", "All Day", re.RotaData.Status.FindByStatus(rotaStaff.Status).Description, rotaStaff.ID);
									if (extras) {
										statusRow[lastWorkColumn] = GetLastWorkDetail(dr, rotaStaff, roleID, re);
										statusRow[nextWorkColumn] = GetNextWorkDetail(dr, rotaStaff, roleID, re);
									}
								}
							}
							// is this staff linked by the link table?
							dsRota2.RotaStaffLinksRow rsl_Row = re.RotaData.RotaStaffLinks.FindBydDateStaffID(dr.dDate, rotaStaff.StaffID);
							// This runs for any rota staff row that IsWorking accepts, whatever
							// its status. A RotaStaffLinks entry for this date and staff adds one
							// row for the overlapping hours it points to, classified like ordinary
							// shifts.
							if (rsl_Row != null) {
								System.Data.DataRow linkRow;
								linkRow = null;
								linkedHours = re.RotaData.RotaStaffHours.FindByID(rsl_Row.OverlappingRotaStaffHourID);
								DateTime start = new DateTime(1, 1, 1,
																linkedHours.StartHour, linkedHours.StartMinute, 0);
								DateTime end = start.AddHours(linkedHours.Hours);
								// Linked rows join the times with " to " and carry no next-day
								// marker, unlike the shift rows above.
								String times = RalroRa.DateAndTimeFormats.GetShortTime(linkedHours.StartHour, linkedHours.StartMinute) + " to " + end.ToString(RalroRa.DateAndTimeFormats.ShortTime);
								if (linkedHours.StatusRow.AtWork) {
									if (!linkedHours.IsRoleIDNull()) {
										if (linkedHours.RoleID == roleID) {
											linkRow = table.Rows.Add(day, rotaStaff.StaffID, rotaNames.GetStaffName(rotaStaff.StaffRow), RalroRa.frmSkillSearch.AvailabilityType.Allocated,
															 "Allocated", times, linkedHours.StatusRow.Description);
										} else {
											linkRow = table.Rows.Add(day, rotaStaff.StaffID, rotaNames.GetStaffName(rotaStaff.StaffRow), RalroRa.frmSkillSearch.AvailabilityType.InUse, "In Use",
															 times, linkedHours.StatusRow.Description + " as " + re.RotaData.Roles.FindByID(linkedHours.RoleID).Description + ".");
										}
									} else {
										linkRow = table.Rows.Add(day, rotaStaff.StaffID, rotaNames.GetStaffName(rotaStaff.StaffRow), RalroRa.frmSkillSearch.AvailabilityType.Available,
														 "Available", times, linkedHours.StatusRow.Description);
									}
								} else {
									linkRow = table.Rows.Add(day, rotaStaff.StaffID, rotaNames.GetStaffName(rotaStaff.StaffRow), RalroRa.frmSkillSearch.AvailabilityType.Unavailable, "Not Available",
													 times, linkedHours.StatusRow.Description);
								}
								if (linkRow != null) {
									linkRow[rotaStaffIDColumn] = rotaStaff.ID;
									linkRow[rotaStaffHourIDColumn] = linkedHours.ID;
									if (extras) {
										linkRow[lastWorkColumn] = GetLastWorkDetail(dr, rotaStaff, roleID, re);
										linkRow[nextWorkColumn] = GetNextWorkDetail(dr, rotaStaff, roleID, re);
									}
									// Comments here come from the RotaStaff row that owns the
									// linked hours, read through linkedHours rather than from
									// rotaStaff.
									if (!linkedHours.RotaStaffRow.IsCommentsNull()) {
										if (System.DBNull.Value.Equals(linkRow[linkColumn])) linkRow[linkColumn] = linkedHours.RotaStaffRow.Comments;
									}
								}
							}
						} else {
							// not working today
							System.Data.DataRow offRow = table.Rows.Add(day, rotaStaff.StaffID, rotaNames.GetStaffName(rotaStaff.StaffRow), RalroRa.frmSkillSearch.AvailabilityType.NotAvailable,
																 "Not Available", "All Day", re.RotaData.Status.FindByStatus(rotaStaff.Status).Description, rotaStaff.ID);
							// Even a day-off row receives the surrounding LastWork and NextWork
							// details when extras is set.
							if (extras) {
								offRow[lastWorkColumn] = GetLastWorkDetail(dr, rotaStaff, roleID, re);
								offRow[nextWorkColumn] = GetNextWorkDetail(dr, rotaStaff, roleID, re);
							}
						}
					}
				}
				// The list is cleared so it can be refilled, this time with Staff Library StaffRow
				// objects rather than IDs.
				staffList.Clear();
				//// reports need to work out who is not on duty
				//// Do a Staff Library query and find people not on duty
				if (allStaff) {
					//// get the Staff Library
					RalroRa.Reports.NameFormatter staffNames = new RalroRa.Reports.NameFormatter(Session.GetInstance().StaffNameFormat, Session.GetInstance().StaffEngine.StaffData);
					// GetDayNo maps the date to a day number within each person's repeating
					// pattern.
					DayNumberCalculator dayCalculator = new DayNumberCalculator();

					//// get the groups and staff already included in the rota
					ArrayList includedGroups = new ArrayList();
					// People already in the rota, named in Inclusion or belonging to an included
					// group, are skipped below, so they are not listed a second time as outside
					// staff.
					DataRow[] selected = re.RotaData.Inclusion.Select("GroupID IS NOT NULL");
					for (int n = 0; n < selected.Length; n++) {
						dsRota2.InclusionRow ss_Row = (dsRota2.InclusionRow)selected[n];
						includedGroups.Add(ss_Row.GroupID);
					}
					ArrayList includedStaff = new ArrayList();
					selected = re.RotaData.Inclusion.Select("StaffID IS NOT NULL");
					for (int n = 0; n < selected.Length; n++) {
						dsRota2.InclusionRow ss_Row = (dsRota2.InclusionRow)selected[n];
						includedStaff.Add(ss_Row.StaffID);
					}
					if (re.UsingAllowedRoles) {
						//// if using allowed roles, use the staff roles
						selected = Session.GetInstance().StaffEngine.StaffData.StaffRoles.Select("RoleID = " + roleID);
						// These Staff Library StaffRoles entries pass the same effective-date,
						// group and contract tests as the rota pass, after the inclusion checks.
						for (int n = 0; n < selected.Length; n++) {
							//// Add staff who pass filter tests
							dsStaff.StaffRolesRow ec_Row = (dsStaff.StaffRolesRow)selected[n];
							if (includedStaff.Contains(ec_Row.StaffID)) continue;
							if (!ec_Row.StaffRow.IsGroupIDNull()) {
								if (includedGroups.Contains(ec_Row.StaffRow.GroupID)) continue;
							}
							if (ec_Row.EffectiveDate > day) continue;
							if (groupID is Int32) {
								if (!ec_Row.StaffRow["GroupID"].Equals(groupID)) continue;
							} else {
								if (groupID.ToString() == "ALL STAFF") {
									if (!ec_Row.StaffRow["GroupID"].Equals(System.DBNull.Value)) continue;
								}
							}

							//// filter out staff record filters
							if (ec_Row.StaffRow.StartDate > day) continue;
							if (!ec_Row.StaffRow.IsEndDateNull()) {
								if (ec_Row.StaffRow.EndDate < day) continue;
							}
							staffList.Add(ec_Row.StaffRow);
						}
					} else {
						//// else use all staff on File
						foreach (dsStaff.StaffRow s2 in Session.GetInstance().StaffEngine.StaffData.Staff) {
							// Without allowed roles, every Staff Library person is a candidate,
							// filtered by inclusion, group and contract dates only.
							if (includedStaff.Contains(s2.ID)) continue;
							if (!s2.IsGroupIDNull()) {
								if (includedGroups.Contains(s2.GroupID)) continue;
							}
							if (groupID is Int32) {
								if (!s2["GroupID"].Equals(groupID)) continue;
							} else {
								if (groupID.ToString() == "ALL STAFF") {
									if (!s2["GroupID"].Equals(System.DBNull.Value)) continue;
								}
							}
							//// filter out staff record filters
							if (s2.StartDate > day) continue;
							if (!s2.IsEndDateNull()) {
								if (s2.EndDate < day) continue;
							}
							staffList.Add(s2);
						}
					}
					//// work out who is not on Duty
					foreach (dsStaff.StaffRow s in staffList) {
						// The day number comes from the person's pattern start date, offset and
						// length. When no StaffDays row exists for that number, the person gets no
						// row.
						int dayNo = dayCalculator.GetDayNo(dr.dDate, s.PatternStartDate, s.PatternOffset, s.PatternLength);
						dsStaff.StaffDaysRow ss_Row = Session.GetInstance().StaffEngine.StaffData.StaffDays.FindByStaffIDDay(s.ID, dayNo);
						if (ss_Row != null) {
							String dutyText = String.Empty;
							String statusText = String.Empty;
							String overlapText = String.Empty;
							bool onDuty = false;
							bool allocated = false;
							bool inUse = false;
							bool available = false;
							// With a null Status, each at-work hours row sets onDuty and one of
							// three role flags, and hours that are not at work are ignored. A set
							// Status contributes only its description.
							if (ss_Row.IsStatusNull()) {
								foreach (dsStaff.StaffDayHoursRow rd_Row in ss_Row.GetStaffDayHoursRows()) {
									if (rd_Row.StatusRow.AtWork) {
										onDuty = true;
										if (!rd_Row.IsRoleIDNull()) {
											if (rd_Row.RoleID == roleID) {
												allocated = true;
											} else {
												inUse = true;
											}
										} else {
											available = true;
										}
									}
								}
							} else {
								// The status description starts statusText, so any role flags from
								// overlapping hours follow it after a comma.
								statusText += Session.GetInstance().StaffEngine.StaffData.Status.FindByStatus(ss_Row.Status).Description;
							}
							//// look for overlapping hours
							// is this staff linked by the link table?
							if (extras) {
								// Overlapping pattern hours count only when extras is set. Without
								// extras, a person whose only duty is the overlap shows as Not on
								// Duty.
								dsStaff.StaffDayLinksRow sdl_Row = Session.GetInstance().StaffEngine.StaffData.StaffDayLinks.FindByDayStaffID(dayNo, s.ID);
								if (sdl_Row != null) {
									dsStaff.StaffDayHoursRow sdl_R = Session.GetInstance().StaffEngine.StaffData.StaffDayHours.FindByID(sdl_Row.OverlappingStaffDayHoursID);
									if (sdl_R.StatusRow.AtWork) {
										DateTime start = new DateTime(1, 1, 1,
																		sdl_R.StartHour, sdl_R.StartMinute, 0);
										DateTime end = start.AddHours(sdl_R.Hours);
										overlapText += " plus overlapping: " + RalroRa.DateAndTimeFormats.GetShortTime(sdl_R.StartHour, sdl_R.StartMinute) + " to " + end.ToString(RalroRa.DateAndTimeFormats.ShortTime);
										onDuty = true;
										if (!sdl_R.IsRoleIDNull()) {
											if (sdl_R.RoleID == roleID) {
												allocated = true;
											} else {
												inUse = true;
											}
										}
										if (sdl_R.IsRoleIDNull()) {
											available = true;
										}
									}
								}
							}
							// Flags are appended in a fixed order, comma separated. For example,
							// one shift in roleID plus one with no role gives "Allocated,
							// Available".
							if (allocated) {
								if (statusText != string.Empty) statusText += ", ";
								statusText += "Allocated";
							}
							if (inUse) {
								if (statusText != string.Empty) statusText += ", ";
								statusText += "In Use";
							}
							if (available) {
								if (statusText != string.Empty) statusText += ", ";
								statusText += "Available";
							}
							// dutyText goes to the Role column and statusText to Link through the
							// positional Add below. A template name is appended only when
							// TemplateID resolves to a DayTemplates row.
							if (onDuty) {
								dutyText = "On Duty";
								if (!ss_Row.IsTemplateIDNull()) {
									dsStaff.DayTemplatesRow dt = Session.GetInstance().StaffEngine.StaffData.DayTemplates.FindByID(ss_Row.TemplateID);
									if (dt != null) {
										dutyText = dutyText + " of " + dt.Description;
									}
								}
							} else {
								dutyText = "Not on Duty";
							}
							System.Data.DataRow outsideRow = table.Rows.Add(day, s.ID, staffNames.GetStaffName(s), RalroRa.frmSkillSearch.AvailabilityType.OutsideRota,
																  "Not Rota Staff", dutyText, statusText);
							if (extras) {
								// Detail is filled only on outside-rota rows, with the overlap
								// text.
								outsideRow[detailColumn] = overlapText;
							}
						}
					}
				}
			}
			//// if doing extras, add the PayScale, Group, EmplCat, Role data
			if (extras) {
				// The second pass walks all rows sorted by StaffID. It reads staff details from
				// the Staff Library when the rota is synchronised, otherwise from the rota's own
				// copies. The four strings carry the last computed values into the column writes
				// at the end of each iteration.
				int lastStaffID = -1;
				String payScale = string.Empty;
				String emplCat = string.Empty;
				String group = string.Empty;
				String staffRole = string.Empty;
				foreach (DataRow r in table.Select(string.Empty, "StaffID")) {
					if (!r[staffIDColumn].Equals(lastStaffID)) {
						if (re.Syncronised) {
							dsStaff ds = Session.GetInstance().StaffEngine.StaffData;
							// The result is used without a null check, so every StaffID in the
							// table must exist in the Staff Library when the rota is synchronised.
							dsStaff.StaffRow or = ds.Staff.FindByID((int)r[staffIDColumn]);
							// Users below level 25 get "Not Available" for pay scale. Others get
							// the description, or "Not Known" when the ID is null or does not
							// resolve.
							if (Session.GetInstance().User.UserLevel < 25) {
								payScale = "Not Available";
							} else {
								if (!or.IsPayScaleIDNull()) {
									dsStaff.PayScalesRow ps = ds.PayScales.FindByID(or.PayScaleID);
									if (ps != null) payScale = ps.Description;
									else payScale = "Not Known";
								} else payScale = "Not Known";
							}
							if (!or.IsEmploymentCategoryIDNull()) {
								dsStaff.EmploymentCategoriesRow ec = ds.EmploymentCategories.FindByID(or.EmploymentCategoryID);
								if (ec != null) emplCat = ec.Description;
								else emplCat = "Not Known";
							} else emplCat = "Not Known";
							if (!or.IsGroupIDNull()) {
								dsStaff.StaffGroupsRow sg = ds.StaffGroups.FindByID(or.GroupID);
								if (sg != null) group = sg.Description;
								else group = "Not Known";
							} else group = "Not Known";
							if (!or.IsRoleIDNull()) {
								dsStaff.RolesRow ro = ds.Roles.FindByID(or.RoleID);
								if (ro != null) staffRole = ro.Description;
								else staffRole = "Not Known";
							} else staffRole = "Not Known";
						} else {
							// For an unsynchronised rota, pay scale is always "Not Available", and
							// the employment category shows only as "Category" followed by its ID.
							dsRota2.StaffRow s = re.RotaData.Staff.FindByID((int)r[staffIDColumn]);
							payScale = "Not Available";
							if (!s.IsEmploymentCategoryIDNull()) {
								emplCat = "Category " + s.EmploymentCategoryID;
							} else emplCat = "Not Known";
							if (!s.IsGroupIDNull()) {
								dsRota2.GroupsRow g = re.RotaData.Groups.FindByID(s.GroupID);
								if (g != null) group = g.Description;
								else group = "Not Known";
							} else group = "Not Known";
							if (!s.IsRoleIDNull()) {
								dsRota2.RolesRow ro = re.RotaData.Roles.FindByID(s.RoleID);
								if (ro != null) staffRole = ro.Description;
								else staffRole = "Not Known";
							} else staffRole = "Not Known";
						}
					}
					r[payScaleColumn] = payScale;
					r[emplCatColumn] = emplCat;
					r[groupColumn] = group;
					r[staffRoleColumn] = staffRole;
				}
				// Output Master Table
				DataTable master = new DataTable("S");
				// The master table keeps the name "S" but has only untyped columns, and it drops
				// StaffID, OrderBy and both ID columns. Rows are copied in Date then OrderBy
				// order, so within a day they group by availability type.
				DataColumn masterDate = master.Columns.Add("Date");
				DataColumn masterNoOrder = master.Columns.Add("NoOrder");
				DataColumn masterStaff = master.Columns.Add("Staff");
				DataColumn masterRole = master.Columns.Add("Role");
				DataColumn masterLink = master.Columns.Add("Link");
				DataColumn masterDetail = master.Columns.Add("Detail");
				DataColumn masterLastWork = master.Columns.Add("LastWork");
				DataColumn masterNextWork = master.Columns.Add("NextWork");
				DataColumn masterPayScale = master.Columns.Add("PayScale");
				DataColumn masterEmplCat = master.Columns.Add("EmplCat");
				DataColumn masterGroup = master.Columns.Add("Group");
				DataColumn masterStaffRole = master.Columns.Add("StaffRole");
				foreach (DataRow source in table.Select(string.Empty, "Date, OrderBy")) {
					DataRow r1 = master.NewRow();
					// Dates become LongDate text here, which is why the master Date column needs
					// no DateTime type.
					r1[masterDate] = ((DateTime)source[dateColumn]).ToString(RalroRa.DateAndTimeFormats.LongDate);
					r1[masterNoOrder] = source[noOrderColumn];
					r1[masterStaff] = source[staffColumn];
					r1[masterRole] = source[roleColumn];
					r1[masterLink] = source[linkColumn];
					r1[masterDetail] = source[detailColumn];
					r1[masterLastWork] = source[lastWorkColumn];
					r1[masterNextWork] = source[nextWorkColumn];
					r1[masterPayScale] = source[payScaleColumn];
					r1[masterEmplCat] = source[emplCatColumn];
					r1[masterGroup] = source[groupColumn];
					r1[masterStaffRole] = source[staffRoleColumn];
					master.Rows.Add(r1);
				}
				// The working table is disposed once its rows are copied, and only the master is
				// returned.
				table.Dispose();
				return master;
			} else {
				// Without extras, the typed table is returned in insertion order, still holding
				// the ID and OrderBy columns.
				return table;
			}
		}
	}
}
