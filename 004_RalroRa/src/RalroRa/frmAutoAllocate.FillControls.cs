/*
 * Builds the rows of two requirement calendars (roles and shifts) and fills the staff and group
 * list table for the auto-allocation form. Each calendar fill method opens a batch update, resets
 * the calendar with SetupRequirementCalendar, reads the selected groups and staff through
 * GetInclusions, and then adds one CalendarRow, passed through ConfigureRequirementRow, for each
 * combination of the split options ticked in its checkboxes. Each row gets a comma-joined caption
 * and a key built from Constants prefixes and IDs. Group ID -1 stands for the "Lost Temps" bucket.
 * RefreshStaffList adds group rows, a Templates row and then current staff, each carrying five
 * cells that match the five columns StaffTableConfig creates.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using XPTable.Models;
using XPTable.Events;
using RotaData;
using RotaControls;

namespace RalroRa
{
	/// <summary>
	/// Allows configuration of the rota requirement auto allocation rules
	/// </summary>
	public partial class frmAutoAllocate : System.Windows.Forms.Form
	{
		/// <summary>
		/// Creates/Configures role requirement calendar control, 
		/// configurable by shift, group and employment category
		/// </summary>
		private void FillRoleControl()
		{
			calRoles.BeginUpdate();
			// The same day-split flag is also passed to every ConfigureRequirementRow call below.
			SetupRequirementCalendar(calRoles, chkRoleSplitDay.Checked );

			ArrayList grpIDsToInclude = new ArrayList();
			ArrayList staffToInclude = new ArrayList();
			// GetInclusions fills both lists. In the group list, -1 selects the Lost Temps rows,
			// as the checks further down show.
			GetInclusions( grpIDsToInclude, staffToInclude );

			// This is true only when both lists are empty and the selected-staff-only option is
			// off. In that case every group and the Lost Temps bucket get rows. If the option is
			// on and nothing is selected, it is false, so the group branches add no rows at all.
			bool lTemplatesExcluded = grpIDsToInclude.Count == 0 && staffToInclude.Count == 0 && !optSelectedStaffOnly.Checked;
			
			// Group by EC by Role
			if( chkRoleSplitGroup.Checked )
			{
				if( chkRoleSplitEC.Checked )
				{
					// Select with an empty filter returns every group, sorted by Description.
					// Roles below are sorted by Name, but their captions use Description.
					foreach( dsRota2.GroupsRow grw in _re.RotaData.Groups.Select( "", "Description" ) )
					{
						if( grpIDsToInclude.Contains( grw.ID ) || lTemplatesExcluded )
						{
							foreach( dsStaff.EmploymentCategoriesRow ecr in Session.GetInstance().StaffEngine.StaffData.EmploymentCategories.Select( "", "Description" ) )
							{
								foreach( dsRota2.RolesRow rr in _re.RotaData.Roles.Select( "", "Name" ) )
								{
									// The caption reads "group,category,role". The key chains the
									// group, employment category and role prefixes, each followed
									// by its ID. The call receives the role key, the category row,
									// the group ID, and null in the role-row position that the
									// shift calendar fills.
									calRoles.Rows.Add( ConfigureRequirementRow( new CalendarRow( grw[ "Description" ].ToString() + "," + ecr[ "Description" ].ToString() + "," + rr[ "Description" ].ToString(),
										Constants.GroupID + grw.ID.ToString() + Constants.EmploymentCategoryID + ecr.ID.ToString() + Constants.RoleID + rr.ID.ToString() ),
										Constants.RoleID + rr.ID, ecr, grw.ID, null, chkRoleSplitDay.Checked ) );
								}
							}
						}
					}

					// Is templates included
					if( grpIDsToInclude.Contains( -1 ) || lTemplatesExcluded )
					{
						foreach( dsStaff.EmploymentCategoriesRow ecr in Session.GetInstance().StaffEngine.StaffData.EmploymentCategories.Select( "", "Description" ) )
						{
							foreach( dsRota2.RolesRow rr in _re.RotaData.Roles.Select( "", "Name" ) )
							{
								// Inside the string concatenation, -1 is appended as text, so the
								// key holds the group prefix followed by "-1". That same -1 is
								// passed as the group ID.
								calRoles.Rows.Add( ConfigureRequirementRow( new CalendarRow( "Lost Temps," + ecr[ "Description" ].ToString() + "," + rr[ "Description" ].ToString(),
									Constants.GroupID + -1 + Constants.EmploymentCategoryID + ecr.ID.ToString() + Constants.RoleID + rr.ID.ToString() ),
									Constants.RoleID + rr.ID, ecr, -1, null, chkRoleSplitDay.Checked ) );
							}
						}
					}
				}
				else
				{
					foreach( dsRota2.GroupsRow grw in _re.RotaData.Groups.Select( "", "Description" ) )
					{
						if( grpIDsToInclude.Contains( grw.ID ) || lTemplatesExcluded )
						{
							foreach( dsRota2.RolesRow rr in _re.RotaData.Roles.Select( "", "Name" ) )
							{
								// This branch has no category split, so null goes in the category
								// position and the key holds only the group and role parts.
								calRoles.Rows.Add( ConfigureRequirementRow( new CalendarRow( grw[ "Description" ].ToString() + "," + rr[ "Description" ].ToString(),
									Constants.GroupID + grw.ID.ToString() + Constants.RoleID + rr.ID.ToString() ),
									Constants.RoleID + rr.ID, null, grw.ID, null, chkRoleSplitDay.Checked ) );
							}							
						}
					}
					
					// Is templates included
					if( grpIDsToInclude.Contains( -1 ) || lTemplatesExcluded )
					{
						foreach( dsRota2.RolesRow rr in _re.RotaData.Roles.Select( "", "Name" ) )
						{
							calRoles.Rows.Add( ConfigureRequirementRow( new CalendarRow( "Lost Temps," + rr[ "Description" ].ToString(),
								Constants.GroupID + -1 + Constants.RoleID + rr.ID.ToString() ),
								Constants.RoleID + rr.ID, null, -1, null, chkRoleSplitDay.Checked ) );
						}	
					}
				}
			}
			else
			{
				// Without a group split, the inclusion lists and lTemplatesExcluded are not
				// consulted. Every category and role combination is added.
				if( chkRoleSplitEC.Checked )
				{
					foreach( dsStaff.EmploymentCategoriesRow ecr in Session.GetInstance().StaffEngine.StaffData.EmploymentCategories.Select( "", "Description" ) )
					{
						foreach( dsRota2.RolesRow rr in _re.RotaData.Roles.Select( "", "Name" ) )
						{
							calRoles.Rows.Add( ConfigureRequirementRow( new CalendarRow( ecr[ "Description" ].ToString() + "," + rr[ "Description" ].ToString(),
								Constants.EmploymentCategoryID + ecr.ID.ToString() + Constants.RoleID + rr.ID.ToString() ),
								Constants.RoleID + rr.ID, ecr, null, null, chkRoleSplitDay.Checked ) );
						}
					}
				}
				else
				{
					foreach( dsRota2.RolesRow rr in _re.RotaData.Roles.Select( "", "Name" ) )
					{
						// Here the key is the bare role ID string, with no RoleID prefix. The key
						// passed to ConfigureRequirementRow still has the prefix.
						calRoles.Rows.Add( ConfigureRequirementRow( new CalendarRow( rr[ "Description" ].ToString(),
							rr.ID.ToString() ),
							Constants.RoleID + rr.ID, null , null, null, chkRoleSplitDay.Checked ) );
					}
				}
			}
			calRoles.EndUpdate();
		}

		/// <summary>
		/// Sets up the shift control ready for use
		/// </summary>
		private void ShiftControlConfig()
		{
			// These settings apply only to calShifts and give it one header row and one footer
			// row.
			calShifts.FooterRows = 1;
			calShifts.HeaderRows = 1;
			calShifts.ShowHeader = true;

			calShifts.AutoUpdateColumnWidth = true;
			calShifts.CalculateCaptionWidth = true;
			calShifts.AutoSizeTotals = false;

			calShifts.SkipValueUpdateIfUnchanged = true;
			calShifts.AlwaysUpdate = true;
		}

		/// <summary>
		/// Creates/Configures the shift staff requirement calendar, where selections can be made by
		/// Group, EC, Role and DayTemplate
		/// </summary>
		private void FillShiftControl()
		{
			// The layout follows FillRoleControl, but the dimensions are group, role and day
			// template, and the key passed to ConfigureRequirementRow is always the day template
			// key.
			calShifts.BeginUpdate();
		
			SetupRequirementCalendar( calShifts, chkShiftSplitDay.Checked );
			
			ArrayList grpIDsToInclude = new ArrayList();
			ArrayList staffToInclude = new ArrayList();
			GetInclusions( grpIDsToInclude, staffToInclude );

			bool lTemplatesExcluded = grpIDsToInclude.Count == 0 && staffToInclude.Count == 0 && !optSelectedStaffOnly.Checked;

			// Group by EC by Role by Template
			if( chkShiftSplitGroup.Checked )
			{
				if( chkShiftSplitRole.Checked )
				{
					foreach( dsRota2.GroupsRow grw in _re.RotaData.Groups.Select( "", "Description" ) )
					{
						// The same inclusion rule applies as in the role calendar: the group is
						// listed only if it was selected or nothing was selected at all.
						if( grpIDsToInclude.Contains( grw.ID ) || lTemplatesExcluded )
						{
							foreach( dsRota2.RolesRow rr in _re.RotaData.Roles.Select( "", "Name" ) )
							{
								foreach( dsStaff.DayTemplatesRow dtr in Session.GetInstance().StaffEngine.StaffData.DayTemplates.Select( "", "Description" ) )
								{
									// The role row goes in the role position and null goes in the
									// category position. The key chains the group, role and day
									// template parts.
									calShifts.Rows.Add( ConfigureRequirementRow( new CalendarRow( grw[ "Description" ].ToString() + "," + rr[ "Description" ].ToString() + "," + dtr[ "Description" ].ToString(),
										Constants.GroupID + grw.ID.ToString() + Constants.RoleID + rr.ID.ToString() + Constants.DayTemplateID + dtr.ID.ToString() ),
										Constants.DayTemplateID + dtr.ID, null, grw.ID, rr, chkShiftSplitDay.Checked ) );
								}
							}

							// After the role-specific rows, each included group gets one row per
							// day template with no role. Both per-role and whole-group
							// requirements therefore appear.
							foreach( dsStaff.DayTemplatesRow dtr in Session.GetInstance().StaffEngine.StaffData.DayTemplates.Select( "", "Description" ) )
							{
								calShifts.Rows.Add( ConfigureRequirementRow( new CalendarRow( grw[ "Description" ].ToString() + "," + dtr[ "Description" ].ToString(),
									Constants.GroupID + grw.ID.ToString() + Constants.DayTemplateID + dtr.ID.ToString() ),
									Constants.DayTemplateID + dtr.ID, null, grw.ID, null, chkShiftSplitDay.Checked ) );
							}
						}
					}

					// Is templates included
					if( grpIDsToInclude.Contains( -1 ) || lTemplatesExcluded )
					{
						foreach( dsRota2.RolesRow rr in _re.RotaData.Roles.Select( "", "Name" ) )
						{
							foreach( dsStaff.DayTemplatesRow dtr in Session.GetInstance().StaffEngine.StaffData.DayTemplates.Select( "", "Description" ) )
							{
								// Lost Temps rows pass -1 as the group and carry the role row,
								// mirroring the group rows above.
								calShifts.Rows.Add( ConfigureRequirementRow( new CalendarRow( "Lost Temps," + rr[ "Description" ].ToString() + "," + dtr[ "Description" ].ToString(),
									Constants.GroupID + -1 + Constants.RoleID + rr.ID.ToString() + Constants.DayTemplateID + dtr.ID.ToString() ),
									Constants.DayTemplateID + dtr.ID, null, -1, rr, chkShiftSplitDay.Checked ) );
							}
						}
						foreach( dsStaff.DayTemplatesRow dtr in Session.GetInstance().StaffEngine.StaffData.DayTemplates.Select( "", "Description" ) )
						{
							// This Lost Temps row's key holds only the day template part, with no
							// group prefix. It has the same form as the ungrouped template rows
							// further down.
							calShifts.Rows.Add( ConfigureRequirementRow( new CalendarRow( "Lost Temps," + dtr[ "Description" ].ToString(),
								Constants.DayTemplateID + dtr.ID.ToString() ),
								Constants.DayTemplateID + dtr.ID, null, -1, null, chkShiftSplitDay.Checked ) );
						}	
					}
					
				}
				else
				{
					foreach( dsRota2.GroupsRow grw in _re.RotaData.Groups.Select( "", "Description" ) )
					{
						if( grpIDsToInclude.Contains( grw.ID ) || lTemplatesExcluded )
						{
							foreach( dsStaff.DayTemplatesRow dtr in Session.GetInstance().StaffEngine.StaffData.DayTemplates.Select( "", "Description" ) )
							{
								calShifts.Rows.Add( ConfigureRequirementRow( new CalendarRow( grw[ "Description" ].ToString() + "," + dtr[ "Description" ].ToString(),
									Constants.GroupID + grw.ID.ToString() + Constants.DayTemplateID + dtr.ID.ToString() ),
									Constants.DayTemplateID + dtr.ID, null, grw.ID, null, chkShiftSplitDay.Checked ) );
							}
						}
					}
				
					// Is templates included
					if( grpIDsToInclude.Contains( -1 ) || lTemplatesExcluded )
					{
						foreach( dsStaff.DayTemplatesRow dtr in Session.GetInstance().StaffEngine.StaffData.DayTemplates.Select( "", "Description" ) )
						{
							calShifts.Rows.Add( ConfigureRequirementRow( new CalendarRow( "Lost Temps," + dtr[ "Description" ].ToString(),
								Constants.DayTemplateID + dtr.ID.ToString() ),
								Constants.DayTemplateID + dtr.ID, null, -1, null, chkShiftSplitDay.Checked ) );
						}	
						
					}
				}
			}
			else
			{
				// Without a group split, inclusions are ignored and all roles and templates are
				// used.
				if( chkShiftSplitRole.Checked )
				{
					foreach( dsRota2.RolesRow rr in _re.RotaData.Roles.Select( "", "Name" ) )
					{
						foreach( dsStaff.DayTemplatesRow dtr in Session.GetInstance().StaffEngine.StaffData.DayTemplates.Select( "", "Description" ) )
						{
							calShifts.Rows.Add( ConfigureRequirementRow( new CalendarRow( rr[ "Description" ].ToString() + "," + dtr[ "Description" ].ToString(),
								Constants.RoleID + rr.ID.ToString() + Constants.DayTemplateID + dtr.ID.ToString() ),
								Constants.DayTemplateID + dtr.ID, null, null, rr, chkShiftSplitDay.Checked ) );
						}
					}
					
					// After the role and template pairs, one role-free row per template follows,
					// with the same key form as the plain template rows.
					foreach( dsStaff.DayTemplatesRow dtr in Session.GetInstance().StaffEngine.StaffData.DayTemplates.Select( "", "Description" ) )
					{
						calShifts.Rows.Add( ConfigureRequirementRow( new CalendarRow( dtr[ "Description" ].ToString(),
							Constants.DayTemplateID + dtr.ID.ToString() ),
							Constants.DayTemplateID + dtr.ID, null, null, null, chkShiftSplitDay.Checked ) );
					}							
				}
				else
				{
					foreach( dsStaff.DayTemplatesRow dtr in Session.GetInstance().StaffEngine.StaffData.DayTemplates.Select( "", "Description" ) )
					{
						calShifts.Rows.Add( ConfigureRequirementRow( new CalendarRow( dtr[ "Description" ].ToString(),
							Constants.DayTemplateID + dtr.ID.ToString() ),
							Constants.DayTemplateID + dtr.ID, null, null, null, chkShiftSplitDay.Checked ) );
					}					
				}
			}
			

			calShifts.EndUpdate();
		}

		private void StaffTableConfig()
		{
			// Creates five columns in the order the staff rows fill them: an image at index 0,
			// then name, group, employment category and pay scale, all four text columns
			// read-only.
			imageColumn1 = new XPTable.Models.ImageColumn();
			textColumn4 = new XPTable.Models.TextColumn();
			textColumn5 = new XPTable.Models.TextColumn();
			textColumn6 = new XPTable.Models.TextColumn();
			textColumn8 = new XPTable.Models.TextColumn();
			
			// 
			// columnModel1
			// 
			this.columnModel1.Columns.AddRange(new XPTable.Models.Column[] {
				imageColumn1, textColumn4, textColumn5, textColumn6, textColumn8} );
			// 
			// imageColumn1
			// 
			this.imageColumn1.Width = 25;
			// 
			// textColumn4
			// 
			this.textColumn4.Editable = false;
			this.textColumn4.Text = "Title";
			this.textColumn4.Width = 119;
			// 
			// textColumn5
			// 
			this.textColumn5.Editable = false;
			this.textColumn5.Text = "Group";
			this.textColumn5.Width = 107;
			// 
			// textColumn6
			// 
			this.textColumn6.Editable = false;
			this.textColumn6.Text = "Employment Category";
			this.textColumn6.Width = 110;
			// 
			// textColumn8
			// 
			this.textColumn8.Editable = false;
			this.textColumn8.Text = "Pay Scale";
			this.textColumn8.Width = 111;
			
		}

		/// <summary>
		/// Rebuilds the Staff and Group list control
		/// </summary>
		public void RefreshStaffList()
		{						
			// Clearing both rows and selections means no selection survives to point at a row that
			// has been removed.
			this.xptStaff.BeginUpdate();	
			this.tblStaffList.Rows.Clear();
			this.tblStaffList.Selections.Clear();

			// One row per current group, showing the first image and "Group: " plus the
			// description, with three empty cells. The Tag holds the GroupsRow so group rows can
			// be told apart from staff rows.
			foreach( dsRota2.GroupsRow grr in _re.CurrentGroups )
			{
				// Add group row
				XPTable.Models.Cell[] cs = new XPTable.Models.Cell[5];
				cs[ 0 ] = new XPTable.Models.Cell( string.Empty, (Image)_imgs[ 0 ] );
				cs[ 1 ] = new XPTable.Models.Cell( "Group: " + grr.Description );
				cs[ 2 ] = new XPTable.Models.Cell();
				cs[ 3 ] = new XPTable.Models.Cell();
				cs[ 4 ] = new XPTable.Models.Cell();

				XPTable.Models.Row gr = new XPTable.Models.Row( cs );
				gr.Tag = grr;

				this.tblStaffList.Rows.Add( gr );

			}
			
			XPTable.Models.Cell[] cs2 = new XPTable.Models.Cell[5];
			cs2[ 0 ] = new XPTable.Models.Cell( string.Empty, (Image)_imgs[ 0 ] );
			cs2[ 1 ] = new XPTable.Models.Cell( "Templates");
			cs2[ 2 ] = new XPTable.Models.Cell();
			cs2[ 3 ] = new XPTable.Models.Cell();
			cs2[ 4 ] = new XPTable.Models.Cell();

			XPTable.Models.Row gr2 = new XPTable.Models.Row( cs2 );
			// A Tag of DBNull.Value marks this as the Templates row, distinct from group rows
			// (tagged with a GroupsRow) and staff rows (tagged with a StaffRow).
			gr2.Tag = System.DBNull.Value;

			int ir = this.tblStaffList.Rows.Add( gr2 );

			// Staff are sorted by first name, then surname.
			foreach( dsRota2.StaffRow srow in _re.RotaData.Staff.Select( "", "Firstname,Surname" ) )
			{
				// index is always 1, so every staff row shows the second image.
				int index = 1;

				// Add if no end date or end date not before the rota start
				if( !srow.IsEndDateNull() )
				{
					// Staff who left before the rota start are skipped. An end date equal to the
					// start is kept, since it is not less than the start.
					if( srow.EndDate < _re.Start )					
						continue;
				}
							
				// The row starts with two cells. Group, category and pay scale cells are added
				// next to make five.
				XPTable.Models.Cell [] cells=new XPTable.Models.Cell[ 2 ];
				cells[ 0 ] =new XPTable.Models.Cell(string.Empty, (Image)_imgs[index]);
				cells[ 1 ] =new XPTable.Models.Cell(_namer.GetStaffName( srow ));

				Row grow=new Row(cells);

				string str = null;
				if( !srow.IsGroupIDNull() )
				{
					// If the group ID is null or not found, str stays null and the group cell is
					// created with null text.
					RotaData.dsRota2.GroupsRow r2 = _re.RotaData.Groups.FindByID( srow.GroupID );
					if( r2!=null )
						str = r2.Description;
				}

				int io=grow.Cells.Add(new Cell(str));

				// str is reset before each lookup so a value from the previous column cannot carry
				// over.
				str = null;

				if( !srow.IsEmploymentCategoryIDNull() )
				{
					RotaData.dsStaff.EmploymentCategoriesRow crow = Session.GetInstance().StaffEngine.StaffData.EmploymentCategories.FindByID( srow.EmploymentCategoryID );
					if( crow != null )
						str = crow.Description;
				}

				grow.Cells.Add(new Cell(str));


				str = null;

				// The pay scale comes from the staff engine's own Staff table, looked up by the
				// rota staff ID. If either lookup fails, the cell text stays null.
				RotaData.dsStaff.StaffRow ssr = Session.GetInstance().StaffEngine.StaffData.Staff.FindByID( srow.ID );

				if( ssr != null )
				{
					if( !ssr.IsPayScaleIDNull() )
					{
						RotaData.dsStaff.PayScalesRow psrow = Session.GetInstance().StaffEngine.StaffData.PayScales.FindByID( ssr.PayScaleID );
						if( psrow != null )
							str = psrow.Description;
					}
				}

				int iuy = grow.Cells.Add(new Cell(str));

				// The Tag holds the rota StaffRow, not the staff engine row found above.
				grow.Tag=srow;

				int ik=this.tblStaffList.Rows.Add(grow);				

			}

			// This closes the batch opened at the start of the method, after all rows have been
			// added.
			this.xptStaff.EndUpdate();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on the disposing path. The base Dispose runs in both
			// cases.
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
