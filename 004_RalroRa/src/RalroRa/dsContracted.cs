using System;
using System.Data;

namespace RalroRa
{
	/// <summary>
	///	This bulk update class stores all the data necessary to process 
	///	a batch staff update. The update runs as a background thread
	///	enabling progress feedback to be given with the option to cancel.
	///	Any errors encountered during the update process are logged in 
	///	the error manager.
	///	</summary>
	public class BulkUpdater 
	{
		private RotaData.StaffEngine _se;

		// properties	
		public object NewEmployeeType		= DBNull.Value;
		public bool ResetShiftPattern		= false;
		public object NewStartDate			= DBNull.Value;
		public object NewStaffGroup			= DBNull.Value;
		public bool UpdateStaffGroup		= false;
		public object NewDefaultRole		= DBNull.Value;
		public bool UpdateDefaultRole		= false;
		public object NewPayScale			= DBNull.Value;
		public bool UpdatePayScale			= false;
		public object NewEndDate			= DBNull.Value;
		public bool UpdateEndDate			= false;
		public object RemoveAllowedRole		= DBNull.Value;
		public object NewAllowedRole		= DBNull.Value;
		public object NewAllowedRoleDate	= DBNull.Value;
		public object CopyShiftPatternFrom	= DBNull.Value;
		public bool	CopyShiftPatternStartDate = false;		
		public bool ApplyDefaultRoleAfterCopy = false;
		public object NewPatternStartDate	= DBNull.Value;
		public bool DeleteMode = false;
		
		private System.Collections.ArrayList _staffIDs;
		
		public bool Cancel = false;
		private bool _userCancel = false; // indicates if update cancelled internally or by user
		public bool InProgress = false;
		/// <summary>
		/// Lock object shared with callers that read InProgress or set Cancel.
		/// </summary>
		public object Sync = true;

		
		public BulkUpdater(System.Collections.ArrayList staffIDs, 
			RotaData.StaffEngine se)
		{
			_se = se;
			_staffIDs = staffIDs;
		}
		

		public event UpdaterEventHandler SetupProgressBar;
		public event UpdaterEventHandler UpdateProgressBar;		
		public event UpdaterEventHandler UpdateException;
		public event UpdaterEventHandler StartingDatabaseUpdate;
		public event UpdaterEventHandler UpdateComplete;
		public event UpdaterEventHandler UpdateCancelled;
		


		/// <summary>
		///	Goes through each staff member found in the staffid list
		///	and updates the appropriate fields and sub tables. The 
		///	process may be cancelled in between staff, just before
		///	changes are made to the Active Data (so no changes are made at 
		///	all) or just before changed are commited to the backing store
		///	(changes to the Active Data are removed). 
		///	</summary>
		public void Start()
		{
			lock(Sync)
			{
				InProgress = true; // update process has started
			}			

			int progress = 0;	// progress counter
			int number = 0;	// staff updated
			int exceptions = 0;	// issues count
			
			int progressScope=0;
			// Four fixed steps plus one per selected staff member. With 10 staff the scope is 14:
			// step 1 is the start, 2 to 11 the staff, 12 the summary, 13 saving and 14 the result.
			progressScope = 4 + _staffIDs.Count;	// 4 steps + number of staff selected
			if(SetupProgressBar != null)
				SetupProgressBar(this, new UpdaterEventArgs(progressScope));

			UpdateProgress(1,"Processing staff updates: ");
						
			
			RotaData.dsStaff.StaffRow staff;
			RotaData.dsStaff.StaffRolesRow staffRole;

			DateTime oldStartDate;
			RotaData.dsStaff.StaffRow copySource;


			// go through selected staff members one at a time, updating
			// appropriate properties until all members are processed
			// or an outside cancel signal is received.
			foreach(int staffID in _staffIDs)
			{
				staff = _se.StaffData.Staff.FindByID(staffID);
				if(staff != null)
				{
					try
					{
						// Delete mode ignores all the other update settings.
						if(DeleteMode)
						{
							// delete staff
							staff.Delete();
						}
						else
						{
							// Only an int is applied; DBNull or any other type leaves the category
							// as it is.
							if(!NewEmployeeType.Equals(DBNull.Value) && NewEmployeeType is int)
							{
								staff.EmploymentCategoryID = (int)NewEmployeeType;
								if(ResetShiftPattern)
								{
									RotaData.Session.GetInstance().TemplateEngine.ApplyEmploymentCategory(staff, staff.EmploymentCategoryID);
								}
							}

							if(!NewStartDate.Equals(DBNull.Value) && NewStartDate is DateTime)
							{
								staff.StartDate = (DateTime)NewStartDate;
							}
							// These fields use a separate flag because DBNull is a valid new value
							// here (it clears the column), so DBNull cannot also mean "leave
							// unchanged".
							if(UpdateStaffGroup)
							{
								staff["StaffGroupID"] = NewStaffGroup;
							}
							if(UpdatePayScale)
							{
								staff["PayScaleID"] = NewPayScale;
							}
							if(UpdateDefaultRole)
							{
								staff["SectionID"] = NewDefaultRole;
								RotaData.Session.GetInstance().TemplateEngine.ApplySectionID(staff, NewDefaultRole);
							}
							if(UpdateEndDate)
							{
								staff["EndDate"] = NewEndDate;
							}
							
							// Removal runs before the add below for every staff member.
							if(!RemoveAllowedRole.Equals(DBNull.Value) && RemoveAllowedRole is int)
							{
								//remove any previous instance of this section
								staffRole = _se.StaffData.StaffRoles.FindByStaffIDRoleID(staff.ID, (int)RemoveAllowedRole);
								if(staffRole != null)
								{
									staffRole.Delete();
								}
							}
							if(!NewAllowedRole.Equals(DBNull.Value) && NewAllowedRole is int && NewAllowedRoleDate is DateTime)
							{
								// check to see if this section already exists for this staff
								staffRole = _se.StaffData.StaffRoles.FindByStaffIDRoleID(staff.ID, (int)NewAllowedRole);
								if(staffRole != null)
								{
									// update effective date
									staffRole.EffectiveDate = (DateTime)NewAllowedRoleDate;
								}
								else
								{
									// add new 
									staffRole = _se.StaffData.StaffRoles.AddStaffRolesRow(staff, (int)NewAllowedRole, (DateTime)NewAllowedRoleDate, 1);
								}
							}
							// The copy may overwrite the pattern start date, so the current one is
							// kept and put back unless CopyShiftPatternStartDate is set.
							if(!CopyShiftPatternFrom.Equals(DBNull.Value) && CopyShiftPatternFrom is int)
							{
									oldStartDate = staff.PatternStartDate;

									copySource = _se.StaffData.Staff.FindByID((int)CopyShiftPatternFrom);
									// An unknown source or copying a staff member onto itself is
									// skipped.
									if(copySource !=null && copySource != staff)
									{
										RotaData.Session.GetInstance().TemplateEngine.CopyStaffDays(staff, copySource);
										if(ApplyDefaultRoleAfterCopy)
										{
											// Uses the SectionID now on the row, which is
											// NewDefaultRole if that was set above.
											RotaData.Session.GetInstance().TemplateEngine.ApplySectionID(staff, 
												staff["SectionID"]); // existing value
										}
										if(!CopyShiftPatternStartDate)
										{
											staff.PatternStartDate = oldStartDate;
										}
									}
							}
							// Runs after the copy, so an explicit new pattern start date overrides
							// any date the copy brought across.
							if(!NewPatternStartDate.Equals(DBNull.Value) && NewPatternStartDate is DateTime)
							{
								staff.PatternStartDate = (DateTime)NewPatternStartDate;
							}
						}
					}
					catch(Exception e)
					{
						exceptions++;
						RotaErrors.ExceptionManager.GetInstance().Publish(e);
						if(UpdateException != null)
							UpdateException(this, new UpdaterEventArgs(staff["Initials"].ToString(), "Exception: " + e.Message));
					}
					// Counts every staff member found, including those that raised an exception.
					number++;
		
				}
				// Advances for every ID, even one with no matching row, so the bar still reaches
				// the end. The i-th ID (from 0) reports value 2+i.
				UpdateProgress(2+progress, "Updated Staff "+(++progress));
				
				// Cancel is only seen between staff, so the current staff member is always
				// finished first.
				lock(Sync)
				{
					if(Cancel)
					{
						// user has cancelled, so exit loop prematurely
						break;
					}
				}
			} // end of foreach			
			

			UpdateProgress(progressScope-2, "Updates complete. "+progress+" staff updated, "+number+" Staff found, "+exceptions+" Staff with exceptions.");
			
			// The lock is held through the save, so setting Cancel waits until the save or
			// rollback is done.
			lock(Sync)
			{
				if(!Cancel)
				{
					if(StartingDatabaseUpdate != null)
						StartingDatabaseUpdate(this, new UpdaterEventArgs());
					
					// save staff changes to backing database				
					UpdateProgress(progressScope-1, "Saving staff changes");					
					if(RotaData.Session.GetInstance().SaveStaticData())
					{
						UpdateProgress(progressScope, "Updates Saved: "+number+" staff updated, "+progress+" Staff found, "+exceptions+" Staff with exceptions.");
						if(UpdateComplete != null)
							UpdateComplete(this, new UpdaterEventArgs()); // reload staff grid, vary navigators
					}
					else
					{
						// A failed save discards every staff change from this batch, not only the
						// failed ones.
						RotaData.Session.GetInstance().StaffEngine.RejectStaffChanges();
						UpdateProgress(progressScope, "No changes made: "+number+" staff updated, "+progress+" Staff found, "+exceptions+" Staff with exceptions.");
						if(UpdateCancelled != null)
							UpdateCancelled(this, new UpdaterEventArgs());	// vary navigators
					}					
				}
				else
				{
					UpdateProgress(progressScope, "Update Cancelled");
					RotaData.Session.GetInstance().StaffEngine.RejectStaffChanges();
					if(UpdateCancelled != null)
						UpdateCancelled(this, new UpdaterEventArgs());	// vary navigators
					
				}
				InProgress = false; // update process has finished
			} // release lock	

		}

		private void UpdateProgress(int value, string caption)
		{
			if(UpdateProgressBar == null)
				return;
			UpdateProgressBar(this, new UpdaterEventArgs(value, caption));
		}

		public bool UserCancel
		{
			get { return _userCancel; }
			set 
			{
				_userCancel = value;

				lock(Sync)
				{
					Cancel = value;
				}				
			}
		}
	}

	/// <summary>
	/// Event args for events in the staff update process
	/// </summary>
	public class UpdaterEventArgs
	{
		/// <summary>
		/// -1 marks a value not supplied for this event.
		/// </summary>
		public int ProgressScope = -1;
		public int ProgressValue = -1;
		public string ProgressCaption;

		public string ExceptionRow;
		public string ExceptionDetail;

		public UpdaterEventArgs()
		{
		}

		public UpdaterEventArgs(int progressScope)
		{
			ProgressScope = progressScope;
		}

		public UpdaterEventArgs(int progressValue, string progressCaption)
		{
			ProgressValue = progressValue;
			ProgressCaption = progressCaption;
		}

		public UpdaterEventArgs(string row, string detail)
		{
			ExceptionRow = row;
			ExceptionDetail = detail;
		}
	}
}
