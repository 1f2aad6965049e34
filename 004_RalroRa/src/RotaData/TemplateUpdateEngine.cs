/*
 * Collects the IDs of changed templates, statuses and employment categories, then Process pushes
 * those changes out to the staff data held by the session. Each Add method lazily creates its list
 * and records an ID only once, and each Has property reports whether its list holds anything.
 * Process refreshes cached statuses first and returns if nothing was recorded. Otherwise it shows
 * a progress window while it reapplies changed templates to default staff days and refreshes
 * staff. Nothing in this class clears the lists, so a second call processes the same IDs again.
 */
using System;
using System.Windows.Forms ;
using System.Collections ;

namespace RotaData
{
	public class TemplateUpdateEngine
	{
		public TemplateUpdateEngine()
		{}

		private ArrayList _changedTemplates ;
		private ArrayList _changedStatuses ;
		private ArrayList _changedEmploymentCategories ;

		public bool HasChangedTemplates
		{
			get {
				bool returnValue ;

				if ( _changedTemplates == null || _changedTemplates.Count <= 0 )
				{
					returnValue = false ;
				}
				else
				{
					returnValue = true ;
				}
				return returnValue ;
			}
		}
		public bool HasChangedEmploymentCategories
		{
			get {
				bool returnValue ;

				if ( _changedEmploymentCategories == null || _changedEmploymentCategories.Count <= 0 )
				{
					returnValue = false ;
				}
				else
				{
					returnValue = true ;
				}
				return returnValue ;
			}
		}

		public ArrayList ChangedEmploymentCategories
		{
			get 
			{
				if ( _changedEmploymentCategories == null )
				{
					_changedEmploymentCategories = new ArrayList() ;
				}
				return _changedEmploymentCategories ;
			}
		}

		public void AddChangedEmploymentCategory( int ID )
		{
			// IDs are boxed ints, and ArrayList.Contains compares them by value, so a repeated ID
			// is skipped.
			if ( ChangedEmploymentCategories.Contains( ID ) )
				return ;

			ChangedEmploymentCategories.Add( ID ) ;
		}


		private ArrayList ChangedTemplates
		{
			get {
				if ( _changedTemplates == null )
				{
					_changedTemplates = new ArrayList() ;
				}
				return _changedTemplates ;
			}
		}

		public void AddChangedTemplate( int ID )
		{
			if ( ChangedTemplates.Contains( ID ) )
				return ;

			ChangedTemplates.Add( ID ) ;
		}


		public bool HasChangedStatuses
		{
			get {
				bool returnValue ;

				if ( _changedStatuses == null || _changedStatuses.Count <= 0 )
				{
					returnValue = false ;
				}
				else
				{
					returnValue = true ;
				}
				return returnValue ;
			}
		}

		private ArrayList ChangedStatuses
		{
			get {
				if ( _changedStatuses == null )
				{
					_changedStatuses = new ArrayList() ;
				}
				return _changedStatuses ;
			}
		}

		public void AddChangedStatus( int ID )
		{
			if ( ChangedStatuses.Contains( ID ) )
				return ;

			ChangedStatuses.Add( ID ) ;
		}


		public void Process( bool UpdateStaff )
		{
			// The status cache is refreshed on every call, even when the early return below
			// follows.
			Session.GetInstance().TemplateEngine.RefreshCachedStatuses() ;

			// No Update required: nothing has changed
			if ( !HasChangedTemplates && !HasChangedStatuses && !HasChangedEmploymentCategories )
				return ;

			Processing window = new Processing() ;
			// The template loop adds one step per staff row on top of the starting value of 1, so
			// the bar stays within staff count plus 2.
			window.progress.Maximum = Session.GetInstance().StaffEngine.StaffData.Staff.Count + 2 ;
			window.progress.Value = 1 ;
			window.Caption = "Updating all staff..." ;
			window.Show() ;

			try
			{
				// 1. If templates have changed, and are the 'live' templates: if so, update staff & working days
				if ( HasChangedTemplates && UpdateStaff )
				{
					foreach( dsStaff.StaffRow row in Session.GetInstance().StaffEngine.StaffData.Staff )
					{
						foreach( dsStaff.StaffDaysRow dayRow in row.GetStaffDaysRows() )
						{
							// Days without a template cannot be affected by a template change.
							if ( dayRow.IsTemplateIDNull() )
								continue ;

							// _changedTemplates is known to be non-null here because
							// HasChangedTemplates was true.
							if ( !_changedTemplates.Contains( dayRow.TemplateID ) )
								continue ; 

							// Only days still marked as default are overwritten, so days that hold
							// their own content keep it.
							if ( dayRow.IsDefault )
							{
								Session.GetInstance().TemplateEngine.ApplyDayTemplate( dayRow.TemplateID, dayRow ) ;
							}
						}
						window.progress.Value += 1 ;
						// Letting the message loop run keeps the progress window painted during a
						// long loop.
						Application.DoEvents() ;
					}
				}

				// 2. If statuses or employment cats have changed, refresh staff
				if ( HasChangedStatuses || HasChangedEmploymentCategories )
				{
					// Staff are refreshed once, after any template updates, and this step does not
					// depend on UpdateStaff.
					Session.GetInstance().StaffEngine.RefreshStaff() ;
				}
			}
			catch( Exception exc )
			{
				// The exception is published and not rethrown, and the finally block still closes
				// and disposes the window.
				RotaErrors.ExceptionManager.GetInstance().Publish( exc ) ;
				return ;
			}
			finally
			{
				window.Close();
				window.Dispose();
			}
		}
	}
}
