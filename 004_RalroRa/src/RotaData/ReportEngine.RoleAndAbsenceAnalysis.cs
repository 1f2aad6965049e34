/*
 * Builds two report tables for the selected current staff over an inclusive date range: hours,
 * paid hours, shift and day counts per staff member and role, and per staff member and absence
 * reason. Each public method first lays out every row the report will show, with zero counters, in
 * an order chosen by its flag. It then walks each initialised day and adds to those rows through
 * small helpers that find rows by ID with DataTable.Select. Negative IDs mark buckets outside the
 * real roles or reasons, and a null ID marks a total row. The helpers only change rows already
 * present and never add any.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Data;

namespace RotaData
{
	public partial class ReportEngine : System.ComponentModel.Component
	{
		/// <summary>
		/// Bucket IDs are a role's own ID, -1 for hours at work with no role, and -2 for hours away
		/// from work or a whole-day status. Rows with a null RoleID are staff totals, and rows with
		/// a null StaffID are role totals. byRole only changes the row order: grouped by staff when
		/// false, by role when true.
		/// </summary>
		public DataTable RoleAnalysis(RotaEngine2 re, DateTime start, DateTime end, bool byRole)
		{
			DataTable data = new DataTable("Data");
			DataColumn c;
			c = data.Columns.Add("StaffID",typeof(int));
			c = data.Columns.Add("RoleID",typeof(int));
			c = data.Columns.Add("Staff");
			c = data.Columns.Add("Role");			
			// No type is given, so this column holds the contract hours as text.
			data.Columns.Add("HrsContract");
			data.Columns.Add("Shifts",typeof(int));
			
			DataColumn hrs;
			DataColumn sal;

			hrs = data.Columns.Add("Hours",typeof(double));
			sal = data.Columns.Add("Salary",typeof(double));
			data.Columns.Add("Days",typeof(int));
			//lets build the list
			DateTime dt;

			dt = start;
			
			RalroRa.Reports.NameFormatter frm = new RalroRa.Reports.NameFormatter(Session.GetInstance().StaffNameFormat,re.RotaData);
			// Staff-major layout: each person's role rows in Ordinal order, then their -1, -2 and
			// total rows, followed by one total row per bucket and a grand total.
			if(!byRole)
			{
				foreach (dsRota2.StaffRow s in re.SelectedCurrentStaff)
				{
					foreach(dsRota2.RolesRow r in re.RotaData.Roles.Select("", "Ordinal"))
					{
						// The trailing zeros fill Shifts, Hours, Salary and Days, in column order.
						DataRow dr = data.Rows.Add(new object []{s.ID,r.ID,frm.GetStaffName(s), r.Description,s["HrsContract"],0,0,0,0}); 
					}
					DataRow dr1 = data.Rows.Add(new object []{s.ID,-1,frm.GetStaffName(s), RotaText.Local.Get().Unallocated,s["HrsContract"],0,0,0,0});
					DataRow dr2 = data.Rows.Add(new object []{s.ID,-2,frm.GetStaffName(s), RotaText.Local.Get().Unavailable,s["HrsContract"],0,0,0,0});
					DataRow dr3 = data.Rows.Add(new object []{s.ID,DBNull.Value,frm.GetStaffName(s), RotaText.Local.Get().StaffTotal,s["HrsContract"],0,0,0,0});
				}
				foreach (dsRota2.RolesRow r in re.RotaData.Roles.Select("", "Ordinal"))
				{
					DataRow dr = data.Rows.Add(new object []{DBNull.Value,r.ID,RotaText.Local.Get().RoleTotal, r.Description,DBNull.Value,0,0,0,0}); 
				}
				DataRow dr5 = data.Rows.Add(new object []{DBNull.Value,-1,RotaText.Local.Get().RoleTotal, RotaText.Local.Get().Unallocated,DBNull.Value,0,0,0,0});
				DataRow dr6 = data.Rows.Add(new object []{DBNull.Value,-2,RotaText.Local.Get().RoleTotal, RotaText.Local.Get().Unavailable,DBNull.Value,0,0,0,0});
				DataRow dr7 = data.Rows.Add(new object []{DBNull.Value,DBNull.Value,RotaText.Local.Get().FinalTotal, RotaText.Local.Get().Total,DBNull.Value,0,0,0,0});
			}
			else
			{
				// Role-major layout: all staff under each role plus that role's total, then the -1
				// and -2 blocks, then staff totals and the grand total. The IDs match the other
				// branch, so the logging below finds the same rows.
				foreach (dsRota2.RolesRow r in re.RotaData.Roles.Select("", "Ordinal"))
				{
					foreach (dsRota2.StaffRow s in re.SelectedCurrentStaff)
					{
						DataRow dr = data.Rows.Add(new object []{s.ID,r.ID,frm.GetStaffName(s), r.Description,s["HrsContract"],0,0,0,0}); 
					}
					DataRow dr4 = data.Rows.Add(new object []{DBNull.Value,r.ID,RotaText.Local.Get().RoleTotal, r.Description,DBNull.Value,0,0,0,0});
				}
				foreach (dsRota2.StaffRow s in re.SelectedCurrentStaff)
				{
					DataRow dr1 = data.Rows.Add(new object []{s.ID,-1,frm.GetStaffName(s), RotaText.Local.Get().Unallocated,s["HrsContract"],0,0,0,0});				
				}
				DataRow dr5 = data.Rows.Add(new object []{DBNull.Value,-1,RotaText.Local.Get().RoleTotal, RotaText.Local.Get().Unallocated,DBNull.Value,0,0,0,0});

				foreach (dsRota2.StaffRow s in re.SelectedCurrentStaff)
				{
					DataRow dr2 = data.Rows.Add(new object []{s.ID,-2,frm.GetStaffName(s), RotaText.Local.Get().Unavailable,s["HrsContract"],0,0,0,0});
				}
				DataRow dr6 = data.Rows.Add(new object []{DBNull.Value,-2,RotaText.Local.Get().RoleTotal, RotaText.Local.Get().Unavailable,DBNull.Value,0,0,0,0});

				foreach (dsRota2.StaffRow s in re.SelectedCurrentStaff)
				{
					DataRow dr3 = data.Rows.Add(new object []{s.ID,DBNull.Value,frm.GetStaffName(s), RotaText.Local.Get().StaffTotal,s["HrsContract"],0,0,0,0});
				}				
				DataRow dr7 = data.Rows.Add(new object []{DBNull.Value,DBNull.Value,RotaText.Local.Get().Total, RotaText.Local.Get().FinalTotal,DBNull.Value,0,0,0,0});
			} 

			// Rota rows for anyone not in this list are skipped. ArrayList.Contains compares boxed
			// ints by value.
			ArrayList staff = new ArrayList();

			foreach (dsRota2.StaffRow s in re.SelectedCurrentStaff)
			{
				staff.Add(s.ID);
			}

			// Both ends of the range are included. If start is after end, no day is read and every
			// counter stays at zero.
			while(dt <= end)
			{
				// The Days row is used without a null check, so each date in the range must have
				// one.
				dsRota2.DaysRow d = re.RotaData.Days.FindBydDate(dt);
				
				if(d.Initialised)
				{
					foreach(dsRota2.RotaStaffRow rs in d.GetRotaStaffRows())
					{
						float hrs1;
						if(!staff.Contains(rs.StaffID))
							continue;

						// Holds the distinct buckets this person touched today, so Days rises by
						// one per bucket per day, however many shifts fall in it.
						ArrayList roles = new ArrayList();
						// A status on the rota row covers the whole day. Its actual hours, or the
						// forecast when none are recorded, go to -2 as both hours and paid hours,
						// and the hour rows are not read.
						if(!rs.IsStatusNull())
						{
							hrs1 = rs.ForecastHours;
							if(!rs.IsActualHoursNull())
								hrs1 = rs.ActualHours;

							LogRoleHours(data, -2, rs.StaffID, hrs1, hrs1);
							if(!roles.Contains(-2))
								roles.Add(-2);
						}
						else
						{
							// Each hour row counts as one shift. At work with a role goes to that
							// role, at work without one goes to -1, and anything else goes to -2,
							// with PaidHours supplying the salary figure.
							foreach(dsRota2.RotaStaffHoursRow rsh1 in rs.GetRotaStaffHoursRows())
							{
								if(rsh1.StatusRow.AtWork)
								{
									if(!rsh1.IsRoleIDNull())
									{
										LogRoleHours(data,rsh1.RoleID,rs.StaffID,rsh1.Hours, PaidHours(rsh1));	
										if(!roles.Contains(rsh1.RoleID))
											roles.Add(rsh1.RoleID);

									}
									else
									{
										LogRoleHours(data,-1,rs.StaffID,rsh1.Hours, PaidHours(rsh1));	
										if(!roles.Contains(-1))
											roles.Add(-1);
									}
								}
								else
								{
									LogRoleHours(data,-2,rs.StaffID,rsh1.Hours, PaidHours(rsh1));	
									if(!roles.Contains(-2))
										roles.Add(-2);									
								}
							}
						}


						// do any links !!!
						dsRota2.RotaStaffLinksRow l = re.RotaData.RotaStaffLinks.FindBydDateStaffID(rs.DaysRow.dDate, rs.StaffID);

						if(l != null)
						{
							// A link points at an overlapping hour row. Its bucket only counts
							// toward Days here; no hours or shifts are added for it.
							dsRota2.RotaStaffHoursRow rsh2 = re.RotaData.RotaStaffHours.FindByID(l.OverlappingRotaStaffHourID);

							if(rsh2.StatusRow.AtWork)
							{
								if(!rsh2.IsRoleIDNull())
								{
									if(!roles.Contains(rsh2.RoleID))
										roles.Add(rsh2.RoleID);
								}
								else
								{
									if(!roles.Contains(-1))
										roles.Add(-1);
								}
							}
							else
							{
								if(!roles.Contains(-2))
								{
									roles.Add(-2);
								}
							}
						}

						// this is done once per role and once in unalloc and unavail
						LogRoleDayTotal(data, rs.StaffID);

						// Example: two role-3 shifts of 4 hours plus one non-work row give the
						// role-3 row Hours +8, Shifts +2 and Days +1. The -2 row gets Shifts +1
						// and Days +1, and the staff total gets Days +1.
						foreach(int rid in roles)
						{
							LogRoleDay(data, rid, rs.StaffID);
						}

					}			
				}
				
				dt = dt.AddDays(1);



			}
			return data;
		}

		/// <summary>
		/// Adds to the row for this staff member and bucket. Rows whose StaffID or RoleID is null
		/// are not selected, so total rows are left unchanged by this call. Shifts goes up by one
		/// per call.
		/// </summary>
		void LogRoleHours(DataTable data, int roleID, int staffID, float hours, float paidhours)
		{
			DataRow [] drs;
			drs = data.Select("RoleID IN (" + roleID + ") AND StaffID IN (" + staffID + ")");
			foreach(DataRow dr in drs)
			{
				dr["Hours"] = (double)dr["Hours"] + hours;
				dr["Salary"] = (double)dr["Salary"] + paidhours;
				dr["Shifts"] = (int)dr["Shifts"] + 1;
			}
		}

		/// <summary>
		/// Adds one day to the staff member's row for this bucket. It is called once per distinct
		/// bucket per rota row.
		/// </summary>
		void LogRoleDay(DataTable data, int roleID, int staffID)
		{
			DataRow [] drs;
			drs = data.Select("RoleID IN (" + roleID + ") AND StaffID IN (" + staffID + ")");
			foreach(DataRow dr in drs)
			{
				dr["Days"] = (int)dr["Days"] + 1;
			}
		}

		/// <summary>
		/// Adds one day to this staff member's total row, the one with a null RoleID. It is called
		/// once for each rota row processed.
		/// </summary>
		void LogRoleDayTotal(DataTable data, int staffID)
		{
			DataRow [] drs;
			drs = data.Select("RoleID IS NULL AND StaffID IN (" + staffID + ")");
			foreach(DataRow dr in drs)
			{
				dr["Days"] = (int)dr["Days"] + 1;
			}
		}

		/// <summary>
		/// Follows the same pattern keyed by absence reason: a reason's own ID, -1 for rows with no
		/// absence reason (shown as present), a null ReasonID for staff totals and a null StaffID
		/// for reason totals. byReason chooses staff-major or reason-major order.
		/// </summary>
		public DataTable AbsenceAnalysis(RotaEngine2 re, DateTime start, DateTime end, bool byReason)
		{
			DataTable data = new DataTable("Data");
			DataColumn c;
			c = data.Columns.Add("StaffID",typeof(int));			
			c = data.Columns.Add("ReasonID",typeof(int));			
			c = data.Columns.Add("Staff");
			c = data.Columns.Add("Reason");			
			data.Columns.Add("HrsContract");
			data.Columns.Add("Shifts",typeof(int));
			
			DataColumn hrs;
			DataColumn sal;

			hrs = data.Columns.Add("Hours",typeof(double));
			sal = data.Columns.Add("Salary",typeof(double));
			data.Columns.Add("Days",typeof(int));
			//lets build the list
			DateTime dt;

			dt = start;

			RalroRa.Reports.NameFormatter frm = new RalroRa.Reports.NameFormatter(Session.GetInstance().StaffNameFormat,re.RotaData);
			if(!byReason)
			{
				foreach (dsRota2.StaffRow s in re.SelectedCurrentStaff)
				{
					// In the staff-major layout, reasons are sorted by Description.
					foreach(dsRota2.AbsenceReasonsRow r in re.RotaData.AbsenceReasons.Select("", "Description"))
					{
						DataRow dr = data.Rows.Add(new object []{s.ID,r.ID,frm.GetStaffName(s), r.Description,s["HrsContract"],0,0,0,0}); 
					}
					DataRow dr1 = data.Rows.Add(new object []{s.ID,-1,frm.GetStaffName(s), RotaText.Local.Get().Present,s["HrsContract"],0,0,0,0});
					DataRow dr3 = data.Rows.Add(new object []{s.ID,DBNull.Value,frm.GetStaffName(s), RotaText.Local.Get().StaffTotal,s["HrsContract"],0,0,0,0});
				}

				foreach(dsRota2.AbsenceReasonsRow r in re.RotaData.AbsenceReasons.Select("", "Description"))
				{
					DataRow dr = data.Rows.Add(new object []{DBNull.Value,r.ID,RotaText.Local.Get().ReasonTotal, r.Description,DBNull.Value,0,0,0,0}); 
				}
				DataRow dr4 = data.Rows.Add(new object []{DBNull.Value,-1,RotaText.Local.Get().ReasonTotal, RotaText.Local.Get().Present,DBNull.Value,0,0,0,0});
				DataRow dr5 = data.Rows.Add(new object []{DBNull.Value,DBNull.Value,RotaText.Local.Get().FinalTotal, RotaText.Local.Get().Total,DBNull.Value,0,0,0,0});

			}
			else
			{
				// Here reasons keep table order rather than being sorted by Description.
				foreach(dsRota2.AbsenceReasonsRow r in re.RotaData.AbsenceReasons)
				{
					foreach (dsRota2.StaffRow s in re.SelectedCurrentStaff)
					{
						DataRow dr = data.Rows.Add(new object []{s.ID,r.ID,frm.GetStaffName(s), r.Description,s["HrsContract"],0,0,0,0}); 
					}
					DataRow dr4 = data.Rows.Add(new object []{DBNull.Value,r.ID,RotaText.Local.Get().ReasonTotal, r.Description,DBNull.Value,0,0,0,0});
				}
				foreach (dsRota2.StaffRow s in re.SelectedCurrentStaff)
				{
					DataRow dr1 = data.Rows.Add(new object []{s.ID,-1,frm.GetStaffName(s), RotaText.Local.Get().Present,s["HrsContract"],0,0,0,0});				
				}

				DataRow dr5 = data.Rows.Add(new object []{DBNull.Value,-1,RotaText.Local.Get().ReasonTotal, RotaText.Local.Get().Present,DBNull.Value,0,0,0,0});

				foreach (dsRota2.StaffRow s in re.SelectedCurrentStaff)
				{
					DataRow dr3 = data.Rows.Add(new object []{s.ID,DBNull.Value,frm.GetStaffName(s), RotaText.Local.Get().StaffTotal,s["HrsContract"],0,0,0,0});
				}				
				DataRow dr6 = data.Rows.Add(new object []{DBNull.Value,DBNull.Value,RotaText.Local.Get().Total, RotaText.Local.Get().FinalTotal,DBNull.Value,0,0,0,0});

			}				

			ArrayList staff = new ArrayList();

			foreach (dsRota2.StaffRow s in re.SelectedCurrentStaff)
			{
				staff.Add(s.ID);
			}

			while(dt <= end)
			{
				dsRota2.DaysRow d = re.RotaData.Days.FindBydDate(dt);
				
				if(d.Initialised)
				{

					foreach(dsRota2.RotaStaffRow rs in d.GetRotaStaffRows())
					{
						int reasonID;
						float hrs1;
						if(!staff.Contains(rs.StaffID))
							continue;
				
						// log the overall side
						reasonID = 0;
						// Each rota row falls in exactly one bucket: its absence reason, or -1
						// when none is set.
						if(!rs.IsAbsenceReasonIDNull())
						{
							reasonID = rs.AbsenceReasonID;
						}
						else
						{
							reasonID = -1;
						}

	
						hrs1 = rs.ForecastHours;
						if(!rs.IsActualHoursNull())
							hrs1 = rs.ActualHours;

						// Hours always receives the forecast, while Salary takes the actual hours
						// when recorded. For example, a forecast of 8 and an actual of 6.5 add 8
						// to Hours and 6.5 to Salary.
						LogAbsenceReason(data, reasonID, rs.StaffID, rs.ForecastHours, hrs1);				
					}			
				}
				
				dt = dt.AddDays(1);
			}
			return data;
		}

		/// <summary>
		/// Adds one shift and the given hours to the row for this staff member and reason. Total
		/// rows with null IDs are not selected.
		/// </summary>
		void LogAbsenceReason(DataTable data, int reason, int staffID, float hours,float paid)
		{
			DataRow [] drs;
			drs = data.Select("ReasonID IN (" + reason + ") AND StaffID IN (" + staffID + ")");
			foreach(DataRow dr in drs)
			{
				dr["Hours"] = (double)dr["Hours"] + hours;
				dr["Salary"] = (double)dr["Salary"] + paid;
				dr["Shifts"] = (int)dr["Shifts"] + 1;
			}
		}
	}
}
