/*
 * Builds the data sets behind the section rota, alternate section, staff level and pay-by-role
 * reports from a RotaEngine2's rota data. Each public report walks every date from start to end
 * inclusive, finds that day's Days row, and keeps only staff whose IDs are in the engine's
 * SelectedStaff. GetSectionRotaReport decides a section for each whole-day status or hours entry
 * and hands it to one of two AddSectionRow overloads. Each overload finds or creates a header row
 * for the week, section and split value, then adds one sub row beneath it. The _shortNames field
 * chooses short labels in the hours overload.
 */
using System;    
using System.Data;
using System.Collections;
using System.ComponentModel;
using RalroRa;

namespace RotaData
{
	public partial class ReportEngine : System.ComponentModel.Component
	{
        #region Private methods

		/// <summary>
		/// Builds only the empty schema of a staff level table for the given type and adds no rows.
		/// Any type not handled here returns null.
		/// </summary>
		private DataTable GetStaffLevelTable(StaffLevelReportType type, RotaEngine2 re, int windowStart, int windowEnd)
		{
			DataTable dt;

			if (type == StaffLevelReportType.LevelsByDate)
			{
				dt = new DataTable("Section");
				DateTime d = new DateTime(2001, 01, 01, windowStart, 0, 0);
				DateTime d2 = d;
				dt.Columns.Add("Date", typeof(DateTime));
				dt.PrimaryKey = new DataColumn[] { dt.Columns[0] };
				// windowEnd is the last start hour and is inclusive: windowStart 9 and windowEnd
				// 11 give three columns, 9-10, 10-11 and 11-12. The date test ends the loop once a
				// step passes midnight, so windowEnd 23 ends on 23:00 - 00:00.
				while (d2.Date == d.Date && d2.Hour <= windowEnd)
				{
					string format = DateAndTimeFormats.ShortTime;
					// When the short time pattern has no "tt" AM/PM designator, the very short
					// pattern names the columns instead.
					if (!DateAndTimeFormats.ShortTime.EndsWith("tt"))
						format = DateAndTimeFormats.VeryShortTime;
					dt.Columns.Add(d2.ToString(format) + " - " + d2.AddMinutes(60).ToString(format), typeof(double));
					d2 = d2.AddMinutes(60);
				}
				return dt;
			}
			if (type == StaffLevelReportType.LevelsByDateHalfHourly)
			{
				dt = new DataTable("Section");
				DateTime d = new DateTime(2001, 01, 01, windowStart, 0, 0);
				DateTime d2 = d;
				dt.Columns.Add("Date", typeof(DateTime));
				dt.PrimaryKey = new DataColumn[] { dt.Columns[0] };
				// Hour is still 11 at 11:30, so windowEnd 11 yields both 11:00 - 11:30 and 11:30 -
				// 12:00, two columns for each hour in the window.
				while (d2.Date == d.Date && d2.Hour <= windowEnd)
				{
					string format = DateAndTimeFormats.ShortTime;
					dt.Columns.Add(d2.ToString(format) + " - " + d2.AddMinutes(30).ToString(format), typeof(double));
					d2 = d2.AddMinutes(30);
				}
				return dt;
			}
			if (type == StaffLevelReportType.PeriodicRota || type == StaffLevelReportType.PeriodicRotaHalfHourly)
			{
				// A row a week and hour (or half hour), keyed on the week reference and the period
				// number, with the period's times and the staff in it on each day of the week (A1
				// to A7, or H1 to H7 by the half hour). The period number orders the rows and is
				// not printed.
				dt = new DataTable("Section");
				dt.Columns.Add("PeriodRef");
				dt.Columns.Add("PeriodDesc");
				for (int day = 1; day <= 7; day++)
					dt.Columns.Add((type == StaffLevelReportType.PeriodicRota ? "A" : "H") + day);
				dt.Columns.Add("Period", type == StaffLevelReportType.PeriodicRota ? typeof(int) : typeof(float)).ColumnMapping = MappingType.Hidden;
				dt.Columns.Add("GroupInfo");
				dt.PrimaryKey = new DataColumn[] { dt.Columns["PeriodRef"], dt.Columns["Period"] };
				return dt;
			}
			return null;
		}

		#endregion
		
		#region Public Section reports & processors
            /// <summary>
            /// Turns the selected staff into a list of IDs and maps the menu split codes. Any other
            /// splitType, null included, passes through unchanged, so a staff column name can also
            /// be given directly.
            /// </summary>
            public dsReporting GetSectionRotaReport(RotaEngine2 re, DateTime start, DateTime end, bool allowedRoles, bool byStatus, string splitType)
            {
                ArrayList staffSelectedLookup = new ArrayList();
                foreach (dsRota2.StaffRow sr in re.SelectedStaff)
                    staffSelectedLookup.Add(sr.ID);
                // The menus name the splits by staff group and by employment category "GROUP" and
                // "STYP"; the staff columns are GroupID and EmploymentCategoryID.
                splitType = splitType == "GROUP" ? "GroupID" : (splitType == "STYP" ? "EmploymentCategoryID" : splitType);
                return GetSectionRotaReport(re, start, end, allowedRoles, staffSelectedLookup, byStatus, splitType);
            }

		/// <summary>
		/// staffGroupLookup holds the staff IDs to include. When splitType is not null, it names a
		/// staff column whose integer value further splits the headers (GroupInfo). Day comments
		/// are collected for every date; rota entries are collected only on working days.
		/// </summary>
		public dsReporting GetSectionRotaReport(RotaEngine2 re, DateTime start, DateTime end, bool allowedRoles, ArrayList staffGroupLookup, bool byStatus, string splitType)
		{
			dsReporting data = new dsReporting();

			DateTime current = start;
			// When set, this option drops whole-day statuses (unless by status) and hours rows
			// whose status is not at work.
			bool AddUnallocRolesForTerminatedStaff = Session.GetInstance().GetOptionState("RolesForTerminatedStaff");

			while (current <= end)
			{
				// The result is used without a null check, so every date in the range needs a Days
				// row.
				dsRota2.DaysRow dr = re.RotaData.Days.FindBydDate(current);
				if (!dr.IsCommentsNull())
				{
					dsReporting.CommentsRow nr = data.Comments.NewCommentsRow();
					nr.WeekRef = dr.WeekRef;
					nr.Comment = dr.Comments;
					nr.Date = dr.dDate;
					data.Comments.AddCommentsRow(nr);
				}
				if (dr.Working)
				{
					dsRota2.RotaStaffRow[] rsra = dr.GetRotaStaffRows();
					foreach (dsRota2.RotaStaffRow rsr in rsra)
					{
						if (!staffGroupLookup.Contains(rsr.StaffID))
							continue;

						// Defaults give section 0 with the Unallocated text and Sort 2. Role and
						// status sections use Sort 1, and absence sections use Sort 3.
						// RolePriority stays int.MinValue when no priority is found.
						int Sort = 2;
						int RolePriority = int.MinValue;
						int SectionID = 0;
						string SectionName = RotaText.Local.Get().Unallocated;
						int GroupInfo = 0;
						object GroupInfoSort = DBNull.Value;

						if (splitType != null)
						{
							// GroupInfoSort is description, dash, ID (description A with ID 4
							// gives "A-4"), or "Ungrouped" when the value is null. It is set only
							// for the GroupID and PayScaleID cases; any other split column leaves
							// it DBNull.
							GroupInfo = GetIntFromDB(rsr.StaffRow[splitType]);

							switch (splitType)
							{
								case "GroupID":
									if (rsr.StaffRow.IsGroupIDNull())
										GroupInfoSort = "Ungrouped";
									else
									{
										dsRota2.GroupsRow g = re.RotaData.Groups.FindByID(rsr.StaffRow.GroupID);
										GroupInfoSort = g["Description"].ToString() + "-" + g.ID;
									}
									break;
								case "PayScaleID":
									if (rsr.StaffRow.IsEmploymentCategoryIDNull())
										GroupInfoSort = "Ungrouped";
									else
									{
										// Without a GUID match, the category is not looked up and
										// only its ID is used, on both sides of the dash.
										if (re.GUIDMatch)
										{
											dsStaff.EmploymentCategoriesRow g = Session.GetInstance().StaffEngine.StaffData.EmploymentCategories.FindByID(rsr.StaffRow.EmploymentCategoryID);

											if (g != null)
												GroupInfoSort = g["Description"].ToString() + "-" + g.ID;
											else
												GroupInfoSort = "Category record not found [ID:" + rsr.StaffRow.EmploymentCategoryID;
										}
										else
											GroupInfoSort = "EmploymentCategoryID:" + rsr.StaffRow.EmploymentCategoryID + "-" + rsr.StaffRow.EmploymentCategoryID;
									}
									break;
							}
						}

						bool added = false;

						
						// A whole-day status of -1 adds nothing. Otherwise, when not by status,
						// the section becomes -1 - |status| (status 4 gives -5), which keeps it
						// below zero. When the option is set, continue also skips this staff
						// member's comment at the end of the loop.
						if (!rsr.IsStatusNull())
						{
							dsRota2.StatusRow srow = re.RotaData.Status.FindByStatus(rsr.Status);
							if (srow.Status != -1)
							{
								if (!byStatus)
								{
									SectionID = -1 - Math.Abs(srow.Status);
									Sort = 3;
									if (AddUnallocRolesForTerminatedStaff)
										continue;
								}
								else
								{
									SectionID = srow.Status;
									if (!srow.IsPriorityNull())
										RolePriority = srow.Priority;
									Sort = 1;
								}
								SectionName = srow.Description;
								added = true;
							}
							if (added)
								AddSectionRow(rsr, re, data, SectionID, SectionName, Sort, RolePriority, byStatus, GroupInfo, GroupInfoSort);

						}
						else
						{
							// Sort, section, name and added are reset for each hours row, so each
							// row is placed on its own.
							dsRota2.RotaStaffHoursRow[] rrra = rsr.GetRotaStaffHoursRows();
							foreach (dsRota2.RotaStaffHoursRow rrr in rrra)
							{
								Sort = 2;
								SectionID = 0;

								SectionName = RotaText.Local.Get().Unallocated;
								added = false;
								// A role gives a role section. A status that is not at work then
								// overrides it with section -1 - |status| (status 3 gives -4) when
								// the status is paid, holiday-paid or not -1. An unpaid status -1
								// without a role adds nothing.
								if (!byStatus)
								{
									if (!rrr.IsRoleIDNull())
									{
										dsRota2.RolesRow rw2 = re.RotaData.Roles.FindByID(rrr.RoleID);
										SectionID = rw2.ID;
										SectionName = rw2.Description;
										if (!rw2.IsPriorityNull())
											RolePriority = rw2.Priority;
										Sort = 1;
										added = true;
									}
									if (!rrr.StatusRow.AtWork)
									{
										if (rrr.StatusRow.Paid || rrr.StatusRow.HolidayPay)
										{
											Sort = 3;
											SectionID = -1 - Math.Abs(rrr.Status);
											SectionName = rrr.StatusRow.Description;
											added = true;
										}
										else if (rrr.Status != -1)
										{
											Sort = 3;
											SectionID = -1 - Math.Abs(rrr.Status);
											SectionName = rrr.StatusRow.Description;
											added = true;
										}
										if (AddUnallocRolesForTerminatedStaff)
											added = false;
									}
									else
										added = true;
									// SectionID -1 comes from status 0 (-1 - 0) or a role with ID
									// -1; either way it sorts with the absence sections.
									if (SectionID == -1)
										Sort = 3;
								}
								else
								{
									// By status, the hours row's own status is its section.
									SectionID = rrr.Status;
									Sort = 1;

									SectionName = rrr.StatusRow.Description;
									if (!rrr.StatusRow.IsPriorityNull())
										RolePriority = rrr.StatusRow.Priority;
									added = true;
								}
								if (added)
								{
									// With allowedRoles, an included non-absence row is listed
									// once under every role whose StaffRoles EffectiveDate falls
									// on or before the day, instead of under its own section.
									// Staff with no such role get no sub row, and the computed
									// Sort and priority still apply.
									if (allowedRoles && Sort != 3)
									{
										dsRota2.StaffRolesRow[] rolerows = rsr.StaffRow.GetStaffRolesRows();
										foreach (dsRota2.StaffRolesRow sr in rolerows)
										{
											if (sr.EffectiveDate <= rsr.DaysRow.dDate)
											{
												dsRota2.RolesRow myrowX = re.RotaData.Roles.FindByID(sr.RoleID);
												string DescriptionX = myrowX.Description;
												AddSectionRow(rrr, re, data, sr.RoleID, DescriptionX, Sort, RolePriority, byStatus, GroupInfo, GroupInfoSort);
											}
										}
									}
									else
										AddSectionRow(rrr, re, data, SectionID, SectionName, Sort, RolePriority, byStatus, GroupInfo, GroupInfoSort);
								}

							}

						}
						// The staff comment carries GroupInfo so it follows the same split as the
						// sections.
						if (!rsr.IsCommentsNull())
						{
							dsReporting.CommentsRow cr = data.Comments.AddCommentsRow(rsr.WeekRef, rsr.StaffID, rsr.DaysRow.dDate, rsr.StaffRow.CommonName, rsr.Comments, GroupInfo);
						}
					}
				}
				current = current.AddDays(1);
			}

			return data;

		}

		/// <summary>
		/// Headers are keyed on WeekRef, SectionID and GroupInfo, so the first call for a key sets
		/// the description, Sort, priority and GroupInfoSort; later calls only add sub rows. This
		/// whole-day overload records no start time or hours. The status label and colour are set
		/// only when not by status.
		/// </summary>
		private void AddSectionRow(dsRota2.RotaStaffRow rsr, RotaEngine2 re, dsReporting data, int SectionID, string SectionName, int Sort, int RolePriority, bool byStatus, int GroupInfo, object GroupInfoSort)
		{
			dsReporting.FriendlySectionReportRow wr = data.FriendlySectionReport.FindByWeekRefSectionIDGroupInfo(rsr.WeekRef, SectionID, GroupInfo);
			if (wr == null)
			{
				wr = data.FriendlySectionReport.NewFriendlySectionReportRow();
				wr.SectionID = SectionID;
				wr.SectionDescription = SectionName;
				wr.WeekRef = rsr.WeekRef;
				wr.Sort = Sort;
				wr.RolePriority = RolePriority;
				wr.GroupInfo = GroupInfo;
				wr["GroupInfoSort"] = GroupInfoSort;
				data.FriendlySectionReport.AddFriendlySectionReportRow(wr);
			}
			dsReporting.SectionReportSubRow wrr = data.SectionReportSub.NewSectionReportSubRow();
			wrr.RowID = wr.ID;
			wrr.Day = rsr.DaysRow.Day;
			wrr.StaffName = rsr.StaffRow.CommonName;

			dsRota2.StatusRow r = re.RotaData.Status.FindByStatus(rsr.Status);
			if (!byStatus)
			{
				wrr.StatusDescription = r.Description;
				wrr.StatusColor = r.BGColor;
			}
			data.SectionReportSub.AddSectionReportSubRow(wrr);
		}

		/// <summary>
		/// Like the whole-day overload, but the sub row also gets the start time and length. When
		/// not by status, the label is the status letter if _shortNames is set and a letter exists,
		/// otherwise the description. By status, the role's short or full description and colour
		/// are used, and left unset when there is no role.
		/// </summary>
		private void AddSectionRow(dsRota2.RotaStaffHoursRow rrr, RotaEngine2 re, dsReporting data, int SectionID, string SectionName, int Sort, int RolePriority, bool byStatus, int GroupInfo, object GroupInfoSort)
		{
			dsReporting.FriendlySectionReportRow wr = data.FriendlySectionReport.FindByWeekRefSectionIDGroupInfo(rrr.RotaStaffRow.WeekRef, SectionID, GroupInfo);
			if (wr == null)
			{
				wr = data.FriendlySectionReport.NewFriendlySectionReportRow();
				wr.SectionID = SectionID;
				wr.SectionDescription = SectionName;
				wr.WeekRef = rrr.RotaStaffRow.WeekRef;
				wr.Sort = Sort;
				wr.RolePriority = RolePriority;
				wr.GroupInfo = GroupInfo;
				wr["GroupInfoSort"] = GroupInfoSort;
				data.FriendlySectionReport.AddFriendlySectionReportRow(wr);
			}
			dsReporting.SectionReportSubRow wrr = data.SectionReportSub.NewSectionReportSubRow();
			wrr.RowID = wr.ID;
			wrr.Day = rrr.RotaStaffRow.DaysRow.Day;
			wrr.StaffName = rrr.RotaStaffRow.StaffRow.CommonName;
			wrr.StartHour = rrr.StartHour;
			wrr.StartMinute = rrr.StartMinute;
			wrr.Hours = rrr.Hours;

			if (!byStatus)
			{
				if (_shortNames && !rrr.StatusRow.IsLetterNull())
					wrr.StatusDescription = rrr.StatusRow.Letter;
				else
					wrr.StatusDescription = rrr.StatusRow.Description;
				wrr.StatusColor = rrr.StatusRow.BGColor;
			}
			else
			{
				if (!rrr.IsRoleIDNull())
				{
					dsRota2.RolesRow rw = re.RotaData.Roles.FindByID(rrr.RoleID);

					if (_shortNames && !rw.IsShortDescriptionNull())
						wrr.StatusDescription = rw.ShortDescription;
					else
						wrr.StatusDescription = rw.Description;
					wrr.StatusColor = rw.Color;
				}
			}
			data.SectionReportSub.AddSectionReportSubRow(wrr);
		}
		#endregion

		#region Print event code
		/// <summary>
		/// Adds one SectionAlt row per date, then one sub row per role-bearing hours entry of
		/// selected staff with no whole-day status.
		/// </summary>
		public dsReporting GetSectionsAlt(RotaEngine2 re, DateTime start, DateTime end, bool simple)
		{
			dsReporting d = new dsReporting();

			DateTime start2 = start;

			ArrayList StaffIDs = new ArrayList();
			foreach (dsRota2.StaffRow r in re.SelectedStaff)
				StaffIDs.Add(r.ID);

			while (start2 <= end) 
			{
				dsReporting.SectionAltRow row = d.SectionAlt.AddSectionAltRow(start2);
				bool foundGoodRow = false;
				foreach (dsRota2.RotaStaffRow r in re.RotaData.Days.FindBydDate(start2).GetRotaStaffRows())
				{
					if (!r.DaysRow.Working || !StaffIDs.Contains(r.StaffID))
						continue;

					// Status check
					if (r.IsStatusNull())
					{
						foreach (dsRota2.RotaStaffHoursRow hour in r.GetRotaStaffHoursRows())
						{
							if (hour.IsRoleIDNull())
								continue;

							foundGoodRow = true;

							dsRota2.RolesRow role = re.RotaData.Roles.FindByID(hour.RoleID);

							// Name (with times unless simple)
							string name = r.StaffRow.CommonName;
							// Appends start and end times: start 9:00 with Hours 7.5 gives the
							// name, then 09:00 - 16:30 in the short time pattern, followed by "
							// F".
							if (!simple)
								name = name + " " + new DateTime(1, 1, 1, hour.StartHour, hour.StartMinute, 0).ToString(DateAndTimeFormats.ShortTime) + " - " + new DateTime(1, 1, 1, hour.StartHour, hour.StartMinute, 0).AddHours(hour.Hours).ToString(DateAndTimeFormats.ShortTime) + " F";

							// Duplicate roles check
							bool duplicate = false;
							// Only simple mode removes duplicates, listing a role once per staff
							// and day; otherwise every hours row gets its own sub row.
							if (simple)
								foreach (dsReporting.SectionAltSubRow subRow in d.SectionAltSub.Select("SectionAltID = " + row.RowID + " AND StaffID = " + r.StaffID))
									if (subRow["RoleDescription"].ToString() == role.Description)
									{
										duplicate = true;
										break;
									}

							if (duplicate)
								continue;

							dsReporting.SectionAltSubRow subrow = d.SectionAltSub.AddSectionAltSubRow(row.RowID, role.Description, name, r.StaffID);
						}
					}
				}
				// In simple mode, days with no role hours are deleted; AcceptChanges then commits,
				// so deleted rows are not returned.
				if (!foundGoodRow && simple)
					row.Delete();
				start2 = start2.AddDays(1);
			}
			d.AcceptChanges();
			return d;
		}
		#endregion

		#region Accounts/payroll report
		/// <summary>
		/// Returns one row per role-bearing hours entry of selected staff with no whole-day status
		/// on working days. rate 0 uses the pay scale's PaidRate, rate 1 uses PaidRate2, and any
		/// other rate leaves the amount 0. The table name uses rate + 1, so rate 0 gives
		/// "PayByRole1.xml".
		/// </summary>
		public DataTable ScheduledPayByRole(RotaEngine2 re, DateTime start, DateTime end, int rate)
		{
            DataTable dt = new DataTable("PayByRole" + (rate + 1) + ".xml");
			dt.Columns.Add("RoleID");
			DataColumn RoleDescription = dt.Columns.Add("RoleDescription");
            DataColumn RoleShortDescription = dt.Columns.Add("RoleShortDescription");
            DataColumn dStart = dt.Columns.Add("Date", typeof(DateTime));
			DataColumn StaffID = dt.Columns.Add("StaffNumber");
			dt.Columns.Add("StaffData");
			DataColumn Hours = dt.Columns.Add("Hours", typeof(double)); 
			DataColumn PaidHours = dt.Columns.Add("PaidHours", typeof(double)); 
			DataColumn PaidRate = dt.Columns.Add("PaidRate", typeof(decimal)); 
			DataColumn Additional = dt.Columns.Add("AdditionalRateComment");
			DataColumn PaidAmount = dt.Columns.Add("PaidAmount", typeof(decimal)); 
			DataColumn PaidAmount2 = dt.Columns.Add("PaidAmountAdd", typeof(decimal));
			DataColumn WeekRef = dt.Columns.Add("WeekRef");
			DateTime current = start;

            RalroRa.Reports.NameFormatter nf = new RalroRa.Reports.NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);

			ArrayList staffSelectedLookup = new ArrayList();
			foreach (dsRota2.StaffRow sr in re.SelectedStaff)
				staffSelectedLookup.Add(sr.ID);
			
			//use template engine to allow for diff rotas
			TemplateEngine tEngine = new TemplateEngine(re);

			while (current <= end)
			{
				dsRota2.DaysRow dr = re.RotaData.Days.FindBydDate(current);
				if (dr.Working)
				{
					dsRota2.RotaStaffRow[] rrrs = dr.GetRotaStaffRows();
					foreach (dsRota2.RotaStaffRow rrr in rrrs)
					{
						if (!staffSelectedLookup.Contains(rrr.StaffID))
							continue;

						if (!rrr.IsStatusNull())
							continue;

						// Hours come from the template engine rather than directly from the rota
						// staff row's own hours rows.
						DataRow[] rrh = tEngine.PublicGetRealHoursForDay(rrr);
						foreach (dsRota2.RotaStaffHoursRow hrr in rrh)
						{
							if (hrr.IsRoleIDNull())
								continue;
							dsRota2.RolesRow role = re.RotaData.Roles.FindByID(hrr.RoleID);

							string PaidRateText = "";
							float PaidRateBHM = 0;
							decimal amount = 0;

							// Staff and pay scale are looked up by the rota staff ID in the staff
							// engine's data. A missing staff row, scale or rate leaves the amount
							// 0.
							dsStaff SD = Session.GetInstance().StaffEngine.StaffData;
							dsStaff.StaffRow sr = SD.Staff.FindByID(rrr.StaffID);
							if (sr != null)
							{
								if (!sr.IsPayScaleIDNull())
								{
									dsStaff.PayScalesRow PSR = SD.PayScales.FindByID(sr.PayScaleID);
									if (PSR != null)
									{
										if (rate == 0)
										{
											if (!PSR.IsPaidRateNull())
												amount = PSR.PaidRate;
										}
										else if (rate == 1)
										{
											if (!PSR.IsPaidRate2Null())
												amount = PSR.PaidRate2;
										}
										// Only the extra part is kept: a multiplier of 1.5 becomes
										// 0.5.
										if (!PSR.IsBankHolidayMultiplierNull())
											PaidRateBHM = PSR.BankHolidayMultiplier - 1;

									}
								}
							}

							//Public Holidays, apply bonus if needed
							if (rrr.DaysRow.PublicHoliday)
								PaidRateText = "Public Holiday";
							else
								PaidRateBHM = 0;

							// By position, the PaidRate column gets amount × PaidHours, PaidAmount
							// gets the holiday extra, and PaidAmountAdd gets their sum. With
							// amount 10, multiplier 1.5 and 8 paid hours, a public holiday gives
							// 80, 40 and 120; other days give 80, 0 and 80.
							dt.Rows.Add(new object[] {hrr.RoleID, role["Description"].ToString(), role["ShortDescription"].ToString(),
														rrr.DaysRow.dDate, rrr.StaffRow["StaffNumber"].ToString(), 
														nf.GetStaffName(rrr.StaffRow), hrr.Hours, hrr.PaidHours, amount * (decimal)hrr.PaidHours,
														PaidRateText, amount * (decimal)PaidRateBHM * (decimal)hrr.PaidHours, (amount * (decimal)hrr.PaidHours) + ((decimal)PaidRateBHM * amount * (decimal)hrr.PaidHours)
														, rrr["WeekRef"].ToString() });
						}
					}
				}
				current = current.AddDays(1);
			}

			// The default view sorts by role, week and date, so each role's rows are together,
			// and the table's rows stay in insertion order.
			dt.DefaultView.Sort = "RoleDescription, RoleID, WeekRef, Date";
			dt.DefaultView.ApplyDefaultSort = true; 

			return dt;
		}
		#endregion
	}
}
