/*
 * Computes forecast pay amounts for rota entries and builds a staff calendar data set for reports.
 * Both pay methods follow the same steps. They look up the staff member's pay scale and pick rates
 * from the rate code. They split hours into plainly paid and left-over hours, apply the bank
 * holiday multiplier and then the absence multiplier, and write the parts and the total into the
 * forecastPay columns of the given row. AddPayInfo takes its hours from the row's duration
 * columns, while AddFullDayPayInfo gets them for the whole rota entry through IncTotals.
 * StaffCalendar selects staff, fills a week table and a table of daily entries, and can sum each
 * week row's hours.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using RalroRa;
using RalroRa.Reports;

namespace RotaData
{
	public partial class ReportEngine : Component
	{
		#region PAY
		/// <summary>
		/// Fills the forecastPay columns of row for one rota staff entry, unless payRate already
		/// holds a value, in which case the row is left untouched. The flags are checked in the
		/// order working, holiday, paid, and the first one set decides which hour bucket gets
		/// Final_Duration_WithMinutes. With none set, the hours go to unplanned work. Options are
		/// read from the session on every call.
		/// </summary>
		private void AddPayInfo (RotaEngine2 re, DataRow row, dsRota2.RotaStaffRow rsr, bool working, bool paid, bool holiday, int rate)
		{
			//rate == 0 if weekday
			//rate == 1 if Saturday
			//rate == 2 if Sunday

			if(!row["payRate"].Equals(DBNull.Value))
				return;

			// OverAll decides whether the bank holiday multiplier scales the whole total or only
			// the work amounts; see the branch further down.
			bool overAll = Session.GetInstance().GetOptionState(OptionsLibrary.OverAll);
			bool publicHolidaysOvertime = Session.GetInstance().GetOptionState(OptionsLibrary.BankHolOvertime);
			bool bankHolidaysPaidNonWorkOnly = Session.GetInstance().GetOptionState(OptionsLibrary.BankHolPaidNonWorkOnly);

			// Rates default to zero and multipliers to one, so a staff member without a pay scale
			// gets zero pay and multipliers that change nothing.
			decimal paidRate = 0;
			decimal paidRateNW = 0;
			decimal holidayRate = 0;
			decimal unplannedWorkRate = 0;

			decimal paidRate_weekday = 0;
			decimal paidRateNW_weekday = 0;
			decimal holidayRate_weekday = 0;
			decimal unplannedWorkRate_weekday = 0;

			decimal paidRate_weekend = 0;
			decimal paidRateNW_weekend = 0;
			decimal holidayRate_weekend = 0;
			decimal unplannedWorkRate_weekend = 0;

			double absenceMultiplier = 1;
			double bankHolidayMultiplier = 1;
			double overtimeMultiplier = 1;

			dsStaff.StaffRow staffRow = Session.GetInstance().StaffEngine.StaffData.Staff.FindByID(rsr.StaffID);
			
			if(staffRow != null)
			{
				if(!staffRow.IsPayScaleIDNull())
				{
					dsStaff.PayScalesRow psRow = Session.GetInstance().StaffEngine.StaffData.PayScales.FindByID(staffRow.PayScaleID);
					if(psRow != null)
					{
						if(!psRow.IsAbsenceMultiplierNull())
							absenceMultiplier = psRow.AbsenceMultiplier;

						if(!psRow.IsBankHolidayMultiplierNull())
							bankHolidayMultiplier = psRow.BankHolidayMultiplier;

						if(!psRow.IsOvertimeMultiplierNull())
							overtimeMultiplier = psRow.OvertimeMultiplier;
				
						// Rate 0 reads the first set of pay scale rates and rate 1 the second set
						// (the 2 columns). Rate 2 loads both sets and chooses once the day's date
						// is known below. Any other rate leaves every rate at zero.
						if(rate == 0)
						{
							if(!psRow.IsHolidayPayRateNull())
								holidayRate = psRow.HolidayPayRate;

							if(!psRow.IsUnplannedWorkRateNull())
								unplannedWorkRate = psRow.UnplannedWorkRate;

							if(!psRow.IsPaidRateNull())
								paidRate = psRow.PaidRate;

							if(!psRow.IsPaidNonWorkRateNull())
								paidRateNW = psRow.PaidNonWorkRate;
						}
						else if(rate == 1)
						{
							if(!psRow.IsHolidayPayRate2Null())
								holidayRate = psRow.HolidayPayRate2;

							if(!psRow.IsUnplannedWorkRate2Null())
								unplannedWorkRate = psRow.UnplannedWorkRate2;

							if(!psRow.IsPaidRate2Null())
								paidRate = psRow.PaidRate2;

							if(!psRow.IsPaidNonWorkRate2Null())
								paidRateNW = psRow.PaidNonWorkRate2;
						}
						else if(rate == 2)
						{
							//first set the weekdays rates

							if(!psRow.IsHolidayPayRateNull())
								holidayRate_weekday = psRow.HolidayPayRate;

							if(!psRow.IsUnplannedWorkRateNull())
								unplannedWorkRate_weekday = psRow.UnplannedWorkRate;

							if(!psRow.IsPaidRateNull())
								paidRate_weekday = psRow.PaidRate;

							if(!psRow.IsPaidNonWorkRateNull())
								paidRateNW_weekday = psRow.PaidNonWorkRate;

							//now the weekend rates

							if(!psRow.IsHolidayPayRate2Null())
								holidayRate_weekend = psRow.HolidayPayRate2;

							if(!psRow.IsUnplannedWorkRate2Null())
								unplannedWorkRate_weekend = psRow.UnplannedWorkRate2;

							if(!psRow.IsPaidRate2Null())
								paidRate_weekend = psRow.PaidRate2;

							if(!psRow.IsPaidNonWorkRate2Null())
								paidRateNW_weekend = psRow.PaidNonWorkRate2;
						}
					}			
				}
			}

			bool publicHoliday = false;
			string weekRef = null;
			dsRota2.DaysRow dayRow = rsr.DaysRow;
			if(dayRow != null)
			{
				publicHoliday = dayRow.PublicHoliday;
				weekRef = dayRow.WeekRef;

				// The empty branch keeps the public holiday flag for an absence when bank holidays
				// count as overtime. Otherwise any absence clears it, so an absence on a bank
				// holiday gets no bank holiday uplift.
				if(publicHoliday == true && publicHolidaysOvertime == true)
				{

				}
				else
				{
					//if this is an absence, we need to set publicHoliday to false
					//because we already paid the holiday multiplier/rate

					if(!rsr.IsAbsenceReasonIDNull())
						publicHoliday = false;
				}
			}	

			//if rate = 2, a Sat/Sun uses the weekend rates
			//and any other day uses the weekday rates

			if(rate == 2)
			{
				// Saturday and Sunday take the second set of rates and other days the first; the
				// date is read from the day row.
				System.DayOfWeek theDay = dayRow.dDate.DayOfWeek;
				if(theDay == DayOfWeek.Saturday || theDay  == DayOfWeek.Sunday)
				{
					paidRate = paidRate_weekend;
					paidRateNW = paidRateNW_weekend;
					holidayRate = holidayRate_weekend;
					unplannedWorkRate = unplannedWorkRate_weekend;
				}
				else
				{
					paidRate = paidRate_weekday;
					paidRateNW = paidRateNW_weekday;
					holidayRate = holidayRate_weekday;
					unplannedWorkRate = unplannedWorkRate_weekday;
				}
			}

			double hours = 0;
			double holHours = 0;
			double paidHours = 0;
			double nwHours = 0;

            // These hold the part of Final_Duration_WithMinutes above
            // ParentOrNoChild_Duration_WithMinutes, floored at zero. That part is paid at the rate
            // times the overtime multiplier instead of the plain rate.
            double PaidWorkHoursLeftOnOwnLeaveAppropriateDay = 0;
            double PaidOtherHoursLeftOnOwnLeaveAppropriateDay = 0;
            double PaidHolHoursLeftOnOwnLeaveAppropriateDay = 0;

			if(working)
			{
				hours = (double) row["Final_Duration_WithMinutes"];
				// For example, 8 final hours with 6 parent hours leaves 2 hours; if the parent
				// figure is the larger one, the negative difference is reset to zero.
				if(!row["ParentOrNoChild_Duration_WithMinutes"].Equals(hours))
				{
					PaidWorkHoursLeftOnOwnLeaveAppropriateDay = hours - (double)row["ParentOrNoChild_Duration_WithMinutes"];

					if(PaidWorkHoursLeftOnOwnLeaveAppropriateDay < 0)
						PaidWorkHoursLeftOnOwnLeaveAppropriateDay = 0;
				}
			}
			else if(holiday)
			{
                holHours = (double)row["Final_Duration_WithMinutes"];
				if(!row["ParentOrNoChild_Duration_WithMinutes"].Equals(holHours))
				{
					PaidHolHoursLeftOnOwnLeaveAppropriateDay = holHours - (double)row["ParentOrNoChild_Duration_WithMinutes"];

					if(PaidHolHoursLeftOnOwnLeaveAppropriateDay < 0)
						PaidHolHoursLeftOnOwnLeaveAppropriateDay = 0;
				}
			}
			else if(paid)
			{
                paidHours = (double)row["Final_Duration_WithMinutes"];
				if(!row["ParentOrNoChild_Duration_WithMinutes"].Equals(paidHours))
				{
					PaidOtherHoursLeftOnOwnLeaveAppropriateDay = paidHours - (double)row["ParentOrNoChild_Duration_WithMinutes"];

					if(PaidOtherHoursLeftOnOwnLeaveAppropriateDay < 0)
						PaidOtherHoursLeftOnOwnLeaveAppropriateDay = 0;
				}
			}
			else
			{
                // Rows that are neither working, holiday nor paid get no left-over split; all
                // their hours are paid at the unplanned work rate.
                nwHours = (double)row["Final_Duration_WithMinutes"];
			}

			// Unless BankHolPaidNonWorkOnly is on, holiday and other paid hours lose their
			// left-over split and are paid entirely at the plain rate. The work split is kept
			// either way.
			if(!bankHolidaysPaidNonWorkOnly)
			{
                PaidHolHoursLeftOnOwnLeaveAppropriateDay = 0;
				PaidOtherHoursLeftOnOwnLeaveAppropriateDay = 0;
			}
            // With 8 hours, 2 of them left over, paid rate 10 and overtime multiplier 1.5,
            // WorkPayAmount is 6 x 10 = 60 and PaidWorkPayAmount below is 2 x 15 = 30.
            decimal WorkPayAmount = (decimal)(hours - PaidWorkHoursLeftOnOwnLeaveAppropriateDay) * paidRate;
            decimal NWorkPayAmount = (decimal)(paidHours - PaidOtherHoursLeftOnOwnLeaveAppropriateDay) * paidRateNW;
            decimal HolPayAmount = (decimal)(holHours - PaidHolHoursLeftOnOwnLeaveAppropriateDay) * holidayRate;

            decimal WorkOvertimeAmount = (decimal)nwHours * unplannedWorkRate;

            decimal PaidWorkPayAmount = (decimal)PaidWorkHoursLeftOnOwnLeaveAppropriateDay * (paidRate * (decimal)overtimeMultiplier);
            decimal PaidOtherPayAmount = (decimal)PaidOtherHoursLeftOnOwnLeaveAppropriateDay * (paidRateNW * (decimal)overtimeMultiplier);
            decimal PaidHolPayAmount = (decimal)PaidHolHoursLeftOnOwnLeaveAppropriateDay * (holidayRate * (decimal)overtimeMultiplier);

			// This sums every amount, plain and left-over alike, and is the base that the bank
			// holiday and absence steps work from.
			decimal UnpaidPayAmount = WorkPayAmount + NWorkPayAmount + HolPayAmount + WorkOvertimeAmount + PaidWorkPayAmount + PaidOtherPayAmount + PaidHolPayAmount;

			decimal totalAmount =  UnpaidPayAmount;

			decimal bankhol = 0;
			object bankHolidayMultValue = DBNull.Value;
			object multValue = DBNull.Value;
			decimal temp2 = 0;

			// Without OverAll only work, unplanned work and left-over work pay are raised, by the
			// multiplier minus one. For example, 60 + 0 + 30 = 90 at multiplier 2 adds 90, giving
			// 180. Non-work and holiday pay are not raised.
			if(!overAll)
			{
				if(publicHoliday == true)
				{
					bankhol = (WorkPayAmount + WorkOvertimeAmount + PaidWorkPayAmount) * (decimal)(bankHolidayMultiplier -1);
					totalAmount += bankhol;
					bankHolidayMultValue = bankhol;
				}
			}
			else if(publicHoliday == true)
			{
				// With OverAll the whole total is multiplied, and the bank holiday column stores
				// only the amount that was added.
				temp2 = totalAmount * (decimal)bankHolidayMultiplier;
				totalAmount = temp2;
				temp2 -= UnpaidPayAmount;
				bankHolidayMultValue = temp2;
			}

			// The absence multiplier is the reason's CustomMultiplier when set, else the pay
			// scale's, else 1. It applies only when the entry has an absence reason, and it scales
			// the total after any bank holiday uplift.
			decimal customNumber = (decimal)absenceMultiplier;
			bool empty = rsr.IsAbsenceReasonIDNull();
			if(!empty)
			{
				dsRota2.AbsenceReasonsRow absenceRow = re.RotaData.AbsenceReasons.FindByID(rsr.AbsenceReasonID);
				if(absenceRow != null)
				{
					if(!absenceRow.IsCustomMultiplierNull())
						customNumber = (decimal)absenceRow.CustomMultiplier;
				}

				// The column stores the change, which is negative for a multiplier below one: 100
				// at 0.5 becomes 50 and stores -50.
				temp2 = totalAmount;
				totalAmount = totalAmount * customNumber;
				temp2 = totalAmount - temp2;
				multValue = temp2;
			}

			// The two split columns hold plain and left-over amounts before any multiplier. The
			// bank holiday and absence columns stay DBNull when their step did not run.
			row["forecastPayPaid"] = WorkPayAmount + NWorkPayAmount + HolPayAmount + WorkOvertimeAmount;
			row["forecastPayUnpadiWork"] = PaidWorkPayAmount + PaidOtherPayAmount + PaidHolPayAmount;
			row["forecastPayBankHolidays"] = bankHolidayMultValue;
			row["forecastPayAbsenceMultiplier"] = multValue;
			row["forecastPay"] = totalAmount;
		}

		/// <summary>
		/// Same pay calculation as AddPayInfo, but for a whole rota entry. It does not check
		/// payRate, so it always overwrites the forecastPay columns, and its hours come from the
		/// totals IncTotals collects rather than from row's duration columns.
		/// </summary>
		private void AddFullDayPayInfo (RotaEngine2 re, DataRow row, dsRota2.RotaStaffRow rsr, int rate)
		{
			bool overAll = Session.GetInstance().GetOptionState(OptionsLibrary.OverAll);
			bool publicHolidaysOvertime = Session.GetInstance().GetOptionState(OptionsLibrary.BankHolOvertime);
			bool bankHolidaysPaidNonWorkOnly = Session.GetInstance().GetOptionState(OptionsLibrary.BankHolPaidNonWorkOnly);

			decimal paidRate = 0;
			decimal paidRateNW = 0;
			decimal holidayRate = 0;
			decimal unplannedWorkRate = 0;

			decimal paidRate_weekday = 0;
			decimal paidRateNW_weekday = 0;
			decimal holidayRate_weekday = 0;
			decimal unplannedWorkRate_weekday = 0;

			decimal paidRate_weekend = 0;
			decimal paidRateNW_weekend = 0;
			decimal holidayRate_weekend = 0;
			decimal unplannedWorkRate_weekend = 0;

			double absenceMultiplier = 1;
			double bankHolidayMultiplier = 1;
			double overtimeMultiplier = 1;

			dsStaff.StaffRow staffRow = Session.GetInstance().StaffEngine.StaffData.Staff.FindByID(rsr.StaffID);
			if(staffRow != null)
			{
				if(!staffRow.IsPayScaleIDNull())
				{
					dsStaff.PayScalesRow psRow = Session.GetInstance().StaffEngine.StaffData.PayScales.FindByID(staffRow.PayScaleID);
					if(psRow != null)
					{
						if(!psRow.IsAbsenceMultiplierNull())
							absenceMultiplier = psRow.AbsenceMultiplier;

						if(!psRow.IsBankHolidayMultiplierNull())
							bankHolidayMultiplier = psRow.BankHolidayMultiplier;

						if(!psRow.IsOvertimeMultiplierNull())
							overtimeMultiplier = psRow.OvertimeMultiplier;
				
						if(rate == 0)
						{
							if(!psRow.IsHolidayPayRateNull())
								holidayRate = psRow.HolidayPayRate;

							if(!psRow.IsUnplannedWorkRateNull())
								unplannedWorkRate = psRow.UnplannedWorkRate;

							if(!psRow.IsPaidRateNull())
								paidRate = psRow.PaidRate;

							if(!psRow.IsPaidNonWorkRateNull())
								paidRateNW = psRow.PaidNonWorkRate;
						}
						else if(rate == 1)
						{
							if(!psRow.IsHolidayPayRate2Null())
								holidayRate = psRow.HolidayPayRate2;

							if(!psRow.IsUnplannedWorkRate2Null())
								unplannedWorkRate = psRow.UnplannedWorkRate2;

							if(!psRow.IsPaidRate2Null())
								paidRate = psRow.PaidRate2;

							if(!psRow.IsPaidNonWorkRate2Null())
								paidRateNW = psRow.PaidNonWorkRate2;
						}
						else if(rate == 2)
						{
							//first set the weekdays rates

							if(!psRow.IsHolidayPayRateNull())
								holidayRate_weekday = psRow.HolidayPayRate;

							if(!psRow.IsUnplannedWorkRateNull())
								unplannedWorkRate_weekday = psRow.UnplannedWorkRate;

							if(!psRow.IsPaidRateNull())
								paidRate_weekday = psRow.PaidRate;

							if(!psRow.IsPaidNonWorkRateNull())
								paidRateNW_weekday = psRow.PaidNonWorkRate;

							//now the weekend rates

							if(!psRow.IsHolidayPayRate2Null())
								holidayRate_weekend = psRow.HolidayPayRate2;

							if(!psRow.IsUnplannedWorkRate2Null())
								unplannedWorkRate_weekend = psRow.UnplannedWorkRate2;

							if(!psRow.IsPaidRate2Null())
								paidRate_weekend = psRow.PaidRate2;

							if(!psRow.IsPaidNonWorkRate2Null())
								paidRateNW_weekend = psRow.PaidNonWorkRate2;
						}
					}			
				}
			}	
			
			bool publicHoliday = false;
			string weekRef = null;
			dsRota2.DaysRow dayRow = rsr.DaysRow;
			if(dayRow != null)
			{
				publicHoliday = dayRow.PublicHoliday;
				weekRef = dayRow.WeekRef;

				if(publicHoliday == true && publicHolidaysOvertime == true)
				{
							
				}
				else
				{
					//if this is an absence, we need to set publicHoliday to false
					//because we already paid the holiday multiplier/rate

					if(!rsr.IsAbsenceReasonIDNull())
						publicHoliday = false;
				}
			}		
	
			// Chooses weekday or weekend rates from the day's date, as AddPayInfo does.
			if(rate == 2)
			{
				System.DayOfWeek theDay = dayRow.dDate.DayOfWeek;
				if(theDay == DayOfWeek.Saturday || theDay  == DayOfWeek.Sunday)
				{
					paidRate = paidRate_weekend;
					paidRateNW = paidRateNW_weekend;
					holidayRate = holidayRate_weekend;
					unplannedWorkRate = unplannedWorkRate_weekend;
				}
				else
				{
					paidRate = paidRate_weekday;
					paidRateNW = paidRateNW_weekday;
					holidayRate = holidayRate_weekday;
					unplannedWorkRate = unplannedWorkRate_weekday;
				}
			}	

			// IncTotals fills the timesheet with work, holiday and other paid hour totals, plus
			// the forecast paid figures used to find left-over hours.
			TempTimesheet tempTimesheet = new TempTimesheet();
			IncTotals(rsr, tempTimesheet, re);

			double hours = tempTimesheet.TotalWork;
			double holHours = tempTimesheet.TotalHols;
			double paidHours = tempTimesheet.TotalOther;

			double PaidWorkHoursLeftOnOwnLeaveAppropriateDay = 0;
			double PaidOtherHoursLeftOnOwnLeaveAppropriateDay = 0;
			double PaidHolHoursLeftOnOwnLeaveAppropriateDay = 0;
			double ExtraWorkHoursLeftOnOwnLeaveMultDay = 0;


			// Each left-over figure is the total minus its forecast paid part, floored at zero, so
			// hours beyond the forecast are paid at the overtime-multiplied rate.
			if(tempTimesheet.ForecastPaidWork != tempTimesheet.TotalWork)
			{
				PaidWorkHoursLeftOnOwnLeaveAppropriateDay = tempTimesheet.TotalWork - tempTimesheet.ForecastPaidWork;

				if(PaidWorkHoursLeftOnOwnLeaveAppropriateDay < 0)
					PaidWorkHoursLeftOnOwnLeaveAppropriateDay = 0;
			}

			if(tempTimesheet.ForecastPaidOther != tempTimesheet.TotalOther)
			{
				PaidOtherHoursLeftOnOwnLeaveAppropriateDay = tempTimesheet.TotalOther - tempTimesheet.ForecastPaidOther;

				if(PaidOtherHoursLeftOnOwnLeaveAppropriateDay < 0)
					PaidOtherHoursLeftOnOwnLeaveAppropriateDay = 0;
			}

			if(tempTimesheet.ForecastPaidHols != tempTimesheet.TotalHols)
			{
				PaidHolHoursLeftOnOwnLeaveAppropriateDay = tempTimesheet.TotalHols - tempTimesheet.ForecastPaidHols;

				if(PaidHolHoursLeftOnOwnLeaveAppropriateDay < 0)
					PaidHolHoursLeftOnOwnLeaveAppropriateDay = 0;
			}

			// When there are left-over work hours but no forecast work, every work hour moves to
			// unplanned work instead. For example, 4 work hours with nothing forecast become 4
			// hours at the unplanned rate and 0 at the paid rate.
			if(PaidWorkHoursLeftOnOwnLeaveAppropriateDay > 0 && tempTimesheet.ForecastWork == 0)
			{
				ExtraWorkHoursLeftOnOwnLeaveMultDay = hours;
				PaidWorkHoursLeftOnOwnLeaveAppropriateDay = 0;
			}

			if(!bankHolidaysPaidNonWorkOnly)
			{
				PaidHolHoursLeftOnOwnLeaveAppropriateDay = 0;
				PaidOtherHoursLeftOnOwnLeaveAppropriateDay = 0;
			}

            decimal WorkPayAmount = (decimal)(hours - ExtraWorkHoursLeftOnOwnLeaveMultDay - PaidWorkHoursLeftOnOwnLeaveAppropriateDay) * paidRate;
            decimal NWorkPayAmount = (decimal)(paidHours - PaidOtherHoursLeftOnOwnLeaveAppropriateDay) * paidRateNW;
            decimal HolPayAmount = (decimal)(holHours - PaidHolHoursLeftOnOwnLeaveAppropriateDay) * holidayRate;

            // Unplanned work here comes only from that move; unlike AddPayInfo there is no
            // separate non-working bucket.
            decimal WorkOvertimeAmount = (decimal)ExtraWorkHoursLeftOnOwnLeaveMultDay * unplannedWorkRate;
            decimal PaidWorkPayAmount = (decimal)PaidWorkHoursLeftOnOwnLeaveAppropriateDay * (paidRate * (decimal)overtimeMultiplier);
            decimal PaidOtherPayAmount = (decimal)PaidOtherHoursLeftOnOwnLeaveAppropriateDay * (paidRateNW * (decimal)overtimeMultiplier);
            decimal PaidHolPayAmount = (decimal)PaidHolHoursLeftOnOwnLeaveAppropriateDay * (holidayRate * (decimal)overtimeMultiplier);
			
			decimal UnpaidPayAmount = WorkPayAmount + NWorkPayAmount + HolPayAmount + WorkOvertimeAmount  + PaidWorkPayAmount + PaidOtherPayAmount + PaidHolPayAmount;
			decimal totalAmount = UnpaidPayAmount;

			decimal bankhol = 0;
			object bankHolidayMultValue = DBNull.Value;
			object multValue = DBNull.Value;
			decimal temp2 = 0;
			// Same bank holiday rules as AddPayInfo: without OverAll only the work amounts are
			// raised by the multiplier minus one, and with OverAll the whole total is multiplied.
			if(publicHoliday == true && overAll == false)
			{
				bankhol = (WorkPayAmount + WorkOvertimeAmount + PaidWorkPayAmount) * (decimal)(bankHolidayMultiplier -1);
				totalAmount += bankhol;
				bankHolidayMultValue = bankhol;
			}
			else if(publicHoliday == true)
			{
				temp2 = totalAmount * (decimal)bankHolidayMultiplier;
				totalAmount = temp2;
				temp2 -= UnpaidPayAmount;
				
				bankHolidayMultValue = temp2;
			}

			// Works as in AddPayInfo: the absence step runs after the bank holiday step, and
			// multValue records the change it makes.
			decimal customNumber = (decimal)absenceMultiplier;
			bool empty = rsr.IsAbsenceReasonIDNull();
			if(!empty)
			{
				dsRota2.AbsenceReasonsRow absenceRow = re.RotaData.AbsenceReasons.FindByID(rsr.AbsenceReasonID);
				if(absenceRow != null)
				{
					if(!absenceRow.IsCustomMultiplierNull())
						customNumber = (decimal)absenceRow.CustomMultiplier;
				}

				temp2 = totalAmount;
				totalAmount = totalAmount * customNumber;
				temp2 = totalAmount - temp2;
				multValue = temp2;
			}		
			row["forecastPayPaid"] = WorkPayAmount + NWorkPayAmount + HolPayAmount + WorkOvertimeAmount;
			row["forecastPayUnpadiWork"] = PaidWorkPayAmount + PaidOtherPayAmount + PaidHolPayAmount;
			
			row["forecastPayBankHolidays"] = bankHolidayMultValue;
			row["forecastPayAbsenceMultiplier"] = multValue;
			row["forecastPay"] = totalAmount;
		}
		#endregion

		#region STAFFCALENDAR
		/// <summary>
		/// Builds a data set of two tables. WeekTable takes week rows from GetStaffWeekRows for
		/// each selected staff member. TimeTable holds one row per working day that has a work type
		/// or a comment. When staff is not null it limits who is included, and compact is passed on
		/// to GetRotaDetailsFromRSR. showHours keeps and fills TotalWorkHours; otherwise that
		/// column is dropped.
		/// </summary>
		public DataSet StaffCalendar(RotaEngine2 re, DateTime startDate, DateTime endDate, ArrayList staff, bool compact, bool showHours)
		{			

			DataSet ds = new DataSet("StaffCalendar");
			DataTable weekTable = new DataTable("WeekTable");
			weekTable.Columns.Add("StaffID");
			weekTable.Columns.Add("StaffName");
			weekTable.Columns.Add("Full_Name");
			weekTable.Columns.Add("staff_id", typeof(int));
			weekTable.Columns.Add("Payroll_ID");
			weekTable.Columns.Add("day1", typeof(DateTime));
			weekTable.Columns.Add("day2", typeof(DateTime));
			weekTable.Columns.Add("day3", typeof(DateTime));
			weekTable.Columns.Add("day4", typeof(DateTime));
			weekTable.Columns.Add("day5", typeof(DateTime));
			weekTable.Columns.Add("day6", typeof(DateTime));
			weekTable.Columns.Add("day7", typeof(DateTime));
			// The column is kept in a variable so it can be removed at the end when hours are not
			// shown.
			DataColumn dcTotalWorkHours = weekTable.Columns.Add("TotalWorkHours", typeof(float));

			DataTable timeTable = new DataTable("TimeTable");
			timeTable.Columns.Add("a_date", typeof(DateTime));
			timeTable.Columns.Add("staff_id", typeof(int));
			timeTable.Columns.Add("Activity_Code");
			timeTable.Columns.Add("Hours", typeof(float));
			timeTable.Columns.Add("Comments");
			timeTable.Columns.Add("Start_Time");

			ds.Tables.Add(weekTable);
			ds.Tables.Add(timeTable);

			#region Get the staff list
			RalroRa.Reports.NameFormatter nameFormatter = new RalroRa.Reports.NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);
					
            //Now get the data
            string searchString = "";
			// With no group selected only active staff are taken, and with an int group only that
			// group. Any other value leaves the filter empty, so Select returns every staff row.
			if(re.SelectedStaffGroup == DBNull.Value)
			{
				searchString = "Active=True";
			}
			else if(re.SelectedStaffGroup is int)
			{
				searchString = "StaffGroup=" + ((int) re.SelectedStaffGroup);
			}
			// Staff are taken in descending surname order.
			DataRow [] staffData = re.RotaData.Staff.Select(searchString, "Surname DESC");

			for(int i=0;i<staffData.Length;i++)
			{
				dsRota2.StaffRow staffRow = (dsRota2.StaffRow) staffData[i];
			
				//if the person is not in the staff list, or start date after selected week
				//or end date not null and before this week, then ignore

				if(staff != null)
				{
					if(!staff.Contains(staffRow.ID))
						continue;
				}

				// Staff who start after the range or end before it are skipped; a null end date
				// never excludes anyone.
				if(staffRow.StartDate > endDate)
					continue;

				if(!staffRow.IsEndDateNull())
				{
					if(staffRow.EndDate < startDate)
						continue;
				}

				//Now get the calendar rows

				GetStaffWeekRows(weekTable, staffRow.ID, nameFormatter.GetStaffName(staffRow), staffRow["JobTitle"], startDate, endDate, re.FirstDayOfWeek);

				DateTime theDate = startDate;
				// Walks every date from startDate to endDate inclusive, skipping days the Days
				// table marks as not working.
				while(theDate <= endDate)
				{
					dsRota2.DaysRow dayRow = re.RotaData.Days.FindBydDate(theDate);
					if(!dayRow.Working)
					{
						theDate = theDate.AddDays(1);
						continue;
					}
                    dsRota2.RotaStaffRow rsrRow = re.RotaData.RotaStaff.FindByStaffIDDayID(staffRow.ID, dayRow.ID);
					if(rsrRow != null)
					{
                        // A null or empty work type becomes DBNull, so the check below treats it
                        // as absent.
                        object workType = GetRotaDetailsFromRSR(rsrRow, re, compact);
					
						if(workType == null || workType.ToString() == string.Empty)
							workType = DBNull.Value;
				
						object comments = DBNull.Value;
						if(rsrRow.IsCommentsNull() == false)
							comments = rsrRow.Comments;

                        // Actual hours, when recorded, replace the forecast hours.
                        object timeNeeded = rsrRow.ForecastHours;
						if(rsrRow.IsActualHoursNull() == false)
							timeNeeded = rsrRow.ActualHours;
									
						// Entries with neither a work type nor a comment add no row, so they do
						// not appear on the calendar.
						if(workType.Equals(DBNull.Value) == false || comments.Equals(DBNull.Value) == false)
						{							
							timeTable.Rows.Add(new object[]{theDate, staffRow.ID, workType, timeNeeded, comments, FirstStart(rsrRow)});
						}
					}
					
					theDate = theDate.AddDays(1);
				}
			}

			//add sum col hours if needed

			if(showHours)
			{
				// TotalWorkHours is summed from that staff member's TimeTable rows on each of the
				// week's seven dates. The (float) casts need the cell to hold a float, not DBNull.
				foreach(DataRow weekRow in weekTable.Rows)
				{
					// Columns 5 to 11 are day1 to day7, after StaffID, StaffName, Full_Name,
					// staff_id and Payroll_ID. Reordering the columns breaks this offset. Empty day
					// cells are skipped.
					for(int col=1;col<=7;col++)
					{
						if(weekRow.IsNull(col+4))
							continue;
						// Rows are matched on staff_id and on the column's date, formatted with
						// DB_DATE_FORMAT for the filter expression.
						DataRow[] days = timeTable.Select("staff_id = "+weekRow["staff_id"].ToString()+" AND a_date = '"+
							((DateTime) weekRow[col+4]).ToString(ReportEngine.DB_DATE_FORMAT)+"'");

						foreach(DataRow day in days)
						{
							// Rows whose Hours is DBNull add nothing to the total.
							if(day["Hours"].Equals(DBNull.Value))
								continue;
							weekRow["TotalWorkHours"]=(float) weekRow["TotalWorkHours"] + (float) day["Hours"];
						}
					}
					// A zero total is cleared to DBNull, so a week with no hours shows an empty
					// cell.
					if(weekRow["TotalWorkHours"].Equals(0.0F))
					{
						weekRow["TotalWorkHours"]=System.DBNull.Value;
					}
				}
			}
			else
			{
				weekTable.Columns.Remove(dcTotalWorkHours);
			}
			#endregion

			return ds;
		}
		#endregion
	}
}
