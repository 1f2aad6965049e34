/*
 * Owns the staff dataset: it is loaded from a FileManager when the engine is created and written
 * back by SaveStaff. New staff rows get default dates, a seven-day pattern, seven default day rows
 * and the first employment category. DuplicateStaff builds on that and copies the source row's
 * fields and roles. A private flag works alongside DataSet.HasChanges, so changes accepted in
 * memory still count as unsaved until DataSaved or SaveStaff clears the flag.
 */
using System;
using RotaData;

namespace RotaData
{
	/// <summary>
	/// Summary description for StaffEngine.
	/// </summary>
	public class StaffEngine
	{ 
		dsStaff _staffData;

		/// <summary>
		/// Set by AcceptStaffChanges and by setting HasStaffChanges true; cleared only by DataSaved
		/// and SaveStaff.
		/// </summary>
		private bool _hasChanges = false;
		
		public StaffEngine()
		{
			_staffData = (new RalroRa.FileManager()).GetStaff();
		}

        public dsStaff.StaffRow GetNewStaff()
        {
            dsStaff.StaffRow mStaffRow = null;

            mStaffRow = _staffData.Staff.NewStaffRow();
            _staffData.Staff.AddStaffRow(mStaffRow);
            mStaffRow.BeginEdit();
            mStaffRow.StartDate = DateTime.Today; // OR-1417, make sure there is a start date
            // The pattern starts from a fixed base date shifted by FirstDayOfWeek. A value of 1
            // keeps it, 0 moves it back one day, 6 moves it back two, and any other value n moves
            // it forward n - 1 days, so 3 gives two days later.
            mStaffRow.PatternStartDate = new DateTime(2001, 1, 1);
            if (Session.GetInstance().FirstDayOfWeek == 1) // monday
            {

            }
            else if (Session.GetInstance().FirstDayOfWeek == 0) // sunday
            {
                mStaffRow.PatternStartDate = mStaffRow.PatternStartDate.AddDays(-1);
            }
            else if (Session.GetInstance().FirstDayOfWeek == 6) // saturday
            {
                mStaffRow.PatternStartDate = mStaffRow.PatternStartDate.AddDays(-2);
            }
            else
            {
                mStaffRow.PatternStartDate = mStaffRow.PatternStartDate.AddDays(Session.GetInstance().FirstDayOfWeek - 1);
            }
            mStaffRow.PatternLength = 7;
            mStaffRow.PatternOffset = 0;

            mStaffRow.EndEdit();

            // for each day in the week
            for (int i = 1; i < 8; i++)
            {
                // create a staff days row
                dsStaff.StaffDaysRow mNewRow = Session.GetInstance().StaffEngine.StaffData.StaffDays.NewStaffDaysRow();

                // apply all of the settings from the default staff days row
                mNewRow.StaffRow = mStaffRow;
                mNewRow.Day = i;
                mNewRow.Status = -1; // off
                mNewRow.HoursIfWorking = 0F;
                mNewRow.IsDefault = true;

                // add the row to the staff data
                Session.GetInstance().StaffEngine.StaffData.StaffDays.AddStaffDaysRow(mNewRow);
            }

            if (Session.GetInstance().StaffEngine.StaffData.EmploymentCategories.Count > 0)
            {
                // Runs only when at least one employment category exists, and applies the first
                // category's ID to the new row.
                Session.GetInstance().TemplateEngine.ApplyEmploymentCategory(mStaffRow, Session.GetInstance().StaffEngine.StaffData.EmploymentCategories[0].ID);
            }
            // Keeps the counter one past the newest row's ID; this needs at least one Settings
            // row.
            _staffData.Settings[0].StaffCounter = mStaffRow.ID + 1;

            return mStaffRow;
        }

		/// <summary>
		/// StaffID must exist, since the found row is read without a null check. The copy keeps the
		/// ID and pattern fields GetNewStaff gave it. Values are copied column by column, so DBNull
		/// values carry over unchanged.
		/// </summary>
		public dsStaff.StaffRow DuplicateStaff(int StaffID)
		{
            dsStaff.StaffRow mStaffRow = _staffData.Staff.FindByID(StaffID);
            dsStaff.StaffRow mClonedRow = this.GetNewStaff();

			mClonedRow[_staffData.Staff.FirstnameColumn] = mStaffRow[_staffData.Staff.FirstnameColumn];
			mClonedRow[_staffData.Staff.SurnameColumn] = mStaffRow[_staffData.Staff.SurnameColumn];
			mClonedRow[_staffData.Staff.CommonNameColumn] = mStaffRow[_staffData.Staff.CommonNameColumn];
			// Marks the copy, so a common name A becomes A_copy.
			mClonedRow[_staffData.Staff.CommonNameColumn] = mClonedRow[_staffData.Staff.CommonNameColumn] + "_copy";
            mClonedRow[_staffData.Staff.AddressColumn] = mStaffRow[_staffData.Staff.AddressColumn];
            mClonedRow[_staffData.Staff.PostcodeColumn] = mStaffRow[_staffData.Staff.PostcodeColumn];
            mClonedRow[_staffData.Staff.MobilePhoneColumn] = mStaffRow[_staffData.Staff.MobilePhoneColumn];
            mClonedRow[_staffData.Staff.HomePhoneColumn] = mStaffRow[_staffData.Staff.HomePhoneColumn];
            mClonedRow[_staffData.Staff.WorkPhoneColumn] = mStaffRow[_staffData.Staff.WorkPhoneColumn];
            mClonedRow[_staffData.Staff.EmploymentCategoryIDColumn] = mStaffRow[_staffData.Staff.EmploymentCategoryIDColumn];
            mClonedRow[_staffData.Staff.StartDateColumn] = mStaffRow[_staffData.Staff.StartDateColumn];
            mClonedRow[_staffData.Staff.EndDateColumn] = mStaffRow[_staffData.Staff.EndDateColumn];
            mClonedRow[_staffData.Staff.PayScaleIDColumn] = mStaffRow[_staffData.Staff.PayScaleIDColumn];
			mClonedRow[_staffData.Staff.RoleIDColumn] = mStaffRow[_staffData.Staff.RoleIDColumn];
			mClonedRow[_staffData.Staff.CommentsColumn] = mStaffRow[_staffData.Staff.CommentsColumn];
			mClonedRow[_staffData.Staff.GroupIDColumn] = mStaffRow[_staffData.Staff.GroupIDColumn];
			mClonedRow[_staffData.Staff.PayRollIDColumn] = mStaffRow[_staffData.Staff.PayRollIDColumn];

			Session.GetInstance().TemplateEngine.CopyStaffDays(mClonedRow, mStaffRow);

            // Each role row of the source gets a new row pointing at the copy's ID, with the same
            // Primary flag.
            foreach (dsStaff.StaffRolesRow mRow in mStaffRow.GetStaffRolesRows())
			{
                dsStaff.StaffRolesRow mNewRow = _staffData.StaffRoles.NewStaffRolesRow();
				mNewRow.StaffID = mClonedRow.ID;
				// Copied through the indexer so that a null RoleID or SubGroup passes over as null.
				mNewRow["RoleID"] = mRow["RoleID"];
				mNewRow.Primary = mRow.Primary;
				mNewRow["SubGroup"] = mRow["SubGroup"];
				_staffData.StaffRoles.AddStaffRolesRow(mNewRow);
			}

			return mClonedRow;
		}

		/// <summary>
		/// FindByID gives null when no row matches; any exception is published and also answered
		/// with null.
		/// </summary>
		public dsStaff.StaffRow GetStaffFromID(int StaffID)
		{
			try
			{
				return _staffData.Staff.FindByID(StaffID);
			}
			catch (Exception ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
				return null;
			}
		}

		public bool CanDeleteStaff(int StaffID)
		{
			return true;
		}

		/// <summary>
		/// Returns false as soon as the RoleID of any staff row or any StaffDayHours row equals
		/// RoleID; rows with a null RoleID are skipped.
		/// </summary>
		public bool CanDeleteStaffRole(int RoleID)
		{
            foreach (dsStaff.StaffRow mRow in _staffData.Staff)
			{
                if (mRow.IsRoleIDNull())
					continue;
				if (RoleID == mRow.RoleID)
				{
					return false;
				}
			}

            foreach (dsStaff.StaffDayHoursRow mRow in _staffData.StaffDayHours)
			{
                if (!mRow.IsRoleIDNull() && RoleID == mRow.RoleID)
                {
                    return false;
                }
            }

			return true;
		}

		/// <summary>
		/// Wraps on equality only. With MaxDay 7, day 7 gives 1 and day 3 gives 4, and a Day above
		/// MaxDay is still incremented.
		/// </summary>
		public int GetNextDay(int Day, int MaxDay)
		{
			if (Day == MaxDay)
			{
				return 1;
			}
			else
			{
				return Day + 1;
			}
		}

		/// <summary>
		/// Day 1 wraps to MaxDay, giving 7 for a week; any other value is decremented.
		/// </summary>
		public int GetPreviousDay(int Day, int MaxDay)
		{
			if (Day == 1)
			{
				return MaxDay;
			}
			else
			{
				return Day - 1;
			}
		}

		public void DataSaved()
		{
			_hasChanges = false;
		}

        /// <summary>
        /// Writes through a new FileManager, clears the local change flag and always returns 0.
        /// </summary>
        public int SaveStaff()
        {
            (new RalroRa.FileManager()).SaveStaff(_staffData);
            _hasChanges = false;

            return 0;
        }

        /// <summary>
        /// AcceptChanges clears the DataSet's own change tracking, so the flag is set to keep
        /// HasStaffChanges true until the data is saved.
        /// </summary>
        public void AcceptStaffChanges()
		{
			_staffData.AcceptChanges();
			_hasChanges = true;
		}

        /// <summary>
        /// Rolls the rows back but leaves the local flag, so HasStaffChanges can stay true after a
        /// reject.
        /// </summary>
        public void RejectStaffChanges()
        {
            _staffData.RejectChanges();
        }

		public bool HasStaffChanges
		{
			get
			{
				if ((_staffData.HasChanges() || _hasChanges)) return true;
				return false;
			}
			// Only true has an effect; false is ignored, so clearing goes through DataSaved or
			// SaveStaff.
			set
			{
				if (!value) return;
				_hasChanges = true;
			}
		}

		public dsStaff StaffData
		{
			get
			{
				return _staffData;
			}
		}

		/// <summary>
		/// Passes every StaffDays row, in table order, to the session TemplateEngine's
		/// RefreshStaffDay.
		/// </summary>
		public void RefreshStaff()
		{
			TemplateEngine mTemplates = Session.GetInstance().TemplateEngine;
            foreach (dsStaff.StaffDaysRow mRow in _staffData.StaffDays)
			{
				mTemplates.RefreshStaffDay(mRow);
       		}
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{

		}
		#endregion
	}
}
