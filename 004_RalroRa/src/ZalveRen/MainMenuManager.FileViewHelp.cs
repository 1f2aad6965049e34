/*
 * Runs the main window's menu bar and toolbars and sends their commands to whichever rota window
 * is active. Attach connects this manager to the main form once and subscribes to session events.
 * MdiChildActivate keeps _activeRota pointing at the active IRotaHost child, and nearly every
 * command handler reads that field. New, opened and sample rotas become MDI children, sized to the
 * main form's client area minus the visible toolbars. Attach must run before any other member
 * here, because they all use _mainForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;

using v4HelperControls;

using RalroRa;
using RotaControls;
using RotaData;
using RotaText;

namespace ZalveRen
{
	public partial class MainMenuManager : System.ComponentModel.Component
	{
		/// <summary>
		/// Resizes normal-state rota windows in 28-pixel steps as the optional toolbars appear or
		/// disappear. Available height is the client height, minus toolBar1, minus 20, minus 28 for
		/// each visible optional toolbar. Example: client 600, toolBar1 28, roles toolbar on gives
		/// 600-28-20-28 = 524.
		/// </summary>
		private void CheckHeights()
		{
			int height
				= ( _mainForm.ClientRectangle.Height
				- toolBar1.Height );
			height -= 20; // reserve for fixed row height in rota
			if ( _rolesToolbar ) height -= 28;
			if ( _templatesToolbar ) height -= 28;
			if ( _statusToolbar ) height -= 28;

			// Maximised and minimised rota windows are skipped; only windows in the Normal state
			// are adjusted.
			foreach ( Form F in _mainForm.MdiChildren )
			{
				if ( ( F as frmRotaHost != null )
					&& ( F.WindowState == FormWindowState.Normal ) )
				{
					// A window whose height lies between the available height and 28 above it is
					// shrunk. Example: 540 against 524 qualifies because 540 >= 524 and 512 <=
					// 524, so it drops to 512 and its ToolbarOffset becomes 28.
					if ( ( F.Height >= height )
						&& ( F.Height - 28 <= height ) )
					{
						F.Height -= 28;
						( F as frmRotaHost ).ToolbarOffset += 28;
					}
					else if ( ( ( F as frmRotaHost ).ToolbarOffset != 0 )
						&& ( F.Height < height )
						&& ( F.Height + 28 < height ) )
					{
						F.Height += 28;
						( F as frmRotaHost ).ToolbarOffset -= 28;
					}
				}
			}
		}

		/// <summary>
		/// True once Attach has stored the main form.
		/// </summary>
		public bool IsConfigured
		{
			get { return _mainForm != null; }
		}

		/// <summary>
		/// Connects the menu bar and the four toolbars to the main form, subscribes to session
		/// events and reads the toolbar options. A second call throws, so event handlers are never
		/// subscribed twice.
		/// </summary>
		public void Attach( Form mainForm )
		{
			// can only ever be attached once
			if ( _mainForm != null
				) throw new Exception( "MainMenuManager attach error main" );

			_mainForm = mainForm;

			_mainForm.MdiChildActivate += new EventHandler( _mainForm_MdiChildActivate );
			_mainForm.Deactivate += new EventHandler( _mainForm_Deactivate );

			_mainForm.Menu = menuBar1;
			_mainForm.Controls.Add( toolBar1 );
			_mainForm.Controls.Add( tbrRoles );
			_mainForm.Controls.Add( tbrStatus );
			_mainForm.Controls.Add( tbrTemplates );

			// Sets the z-order of the three optional toolbars, leaving tbrRoles frontmost.
			tbrTemplates.BringToFront();
			tbrStatus.BringToFront();
			tbrRoles.BringToFront();

			ConfigureMenu();

			// set up event handler for data changed
			Session.GetInstance().StaticDataChanged += new EventHandler( MainMenuManager_StaticDataChanged );
			Session.GetInstance().RefreshOrDie += new EventHandler( MainMenuManager_RefreshOrDie );

			// Any code that calls the session's OpenFile delegate ends up in OpenRota(string)
			// below.
			Session.GetInstance().OpenFile = new Session.OpenFileDelegate( OpenRota );
			Session.GetInstance().RotaFileRefreshCheck += new EventHandler( MainMenuManager_RotaFileRefreshCheck );

			// The welcome form is created only when GetOptionState returns false for this option.
			// When it is not created, _welcomeForm stays null, and license_key checks for that.
			if ( ! Session.GetInstance().GetOptionState( RotaText.Option.ShowWelcomeFormOnStart ) )
			{
				_welcomeForm = new frmWelcome();
				_welcomeForm.MdiParent = _mainForm;
				_welcomeForm.Show();

				_welcomeForm.NewRota += new EventHandler( _welcomeForm_NewRota );
				_welcomeForm.OpenRota += new EventHandler( _welcomeForm_OpenRota );
				_welcomeForm.SystemDetails += new EventHandler( _welcomeForm_SystemDetails );
				_welcomeForm.StaffDetails += new EventHandler( _welcomeForm_StaffDetails );
				_welcomeForm.ImportStaff += new EventHandler( _welcomeForm_ImportStaff );
				_welcomeForm.Closed += new EventHandler( _welcomeForm_Closed );

				_welcomeForm.SampleRota += new EventHandler( _welcomeForm_SampleRota );
			}

			// These three flags are only ever set to true here, never cleared.
			if ( Session.GetInstance().GetOptionState( RotaText.Option.ShowTemplatesToolbar
				.ToString() ) )
				_templatesToolbar = true;

			if ( Session.GetInstance().GetOptionState( RotaText.Option.ShowStatusToolbar
				.ToString() ) )
				_statusToolbar = true;

			if ( Session.GetInstance().GetOptionState( RotaText.Option.ShowRolesToolbar
				.ToString() ) )
				_rolesToolbar = true;
		}

		/// <summary>
		/// Besides disposing the designer components, removes this instance's handlers from events
		/// reached through the type names frmAddStaffToRota and frmSkillSearch. Removing with a
		/// newly built delegate works because delegates compare equal when their target and method
		/// match.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();

				frmAddStaffToRota.EditStaffDetails -= new EventHandler
					( frmAddStaffToRota_EditStaffDetails );

				frmAddStaffToRota.AddStaffWindowChanged -= new EventHandler
					( frmAddStaffToRota_AddStaffWindowChanged );

				frmSkillSearch.OpenReport -= new ReportEventHandler
					( frmSkillSearch_OpenReport );

				frmSkillSearch.SkillSearchWindowChanged -= new EventHandler
					( frmSkillSearch_SkillSearchWindowChanged );
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainMenuManager));
			this._imgs = new System.Windows.Forms.ImageList(this.components);
			this._imgsRoles = new System.Windows.Forms.ImageList(this.components);
			this._imgsTemplates = new System.Windows.Forms.ImageList(this.components);
			this._imgsStatus = new System.Windows.Forms.ImageList(this.components);
			// 
			// _imgs
			// 
			this._imgs.ImageSize = new System.Drawing.Size(16, 16);
			this._imgs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imgs.ImageStream")));
			this._imgs.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// _imgsRoles
			// 
			this._imgsRoles.ImageSize = new System.Drawing.Size(16, 16);
			this._imgsRoles.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imgsRoles.ImageStream")));
			this._imgsRoles.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// _imgsTemplates
			// 
			this._imgsTemplates.ImageSize = new System.Drawing.Size(16, 16);
			this._imgsTemplates.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imgsTemplates.ImageStream")));
			this._imgsTemplates.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// _imgsStatus
			// 
			this._imgsStatus.ImageSize = new System.Drawing.Size(16, 16);
			this._imgsStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imgsStatus.ImageStream")));
			this._imgsStatus.TransparentColor = System.Drawing.Color.Transparent;

		}
		#endregion

		//----------------------------------
		// toolbar

		private void toolBar1_ButtonClick
			( object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e )
		{
			// Buttons are matched by reference. Rota commands do nothing when no rota window is
			// active.
			if ( e.Button == tbbNew )
			{
				NewRota();
			}
			else if ( e.Button == tbbOpen )
			{
				OpenRota();
			}
			else if ( e.Button == tbbSave )
			{
				if ( _activeRota != null ) _activeRota.Save();
			}
			else if ( e.Button == tbbReset )
			{
				if ( _activeRota != null ) _activeRota.Reset();
			}
			else if ( e.Button == tbbPrint )
			{
				if ( _activeRota != null ) _activeRota.Print();
			}
			else if ( e.Button == tbbDiscard )
			{
				if ( _activeRota != null ) _activeRota.Discard();
			}
			else if ( e.Button == tbbEnable )
			{
				if ( _activeRota != null ) _activeRota.ActiveTimeLine = !_activeRota.ActiveTimeLine;
			}
			else if ( e.Button == tbbView )
			{
				if ( _activeRota != null ) _activeRota.AttendanceView = !_activeRota.AttendanceView;
			}
			else if ( e.Button == tbbRoles )
			{
				if ( _activeRota != null ) _activeRota.RolesView = !_activeRota.RolesView;
			}
			else if ( e.Button == tbbStatus )
			{
				if ( _activeRota != null ) _activeRota.StatusView = !_activeRota.StatusView;
			}
			else if ( e.Button == tbbSystem )
			{
				system_details( null, EventArgs.Empty );
			}
			else if ( e.Button == tbbDiary )
			{
				diary( null, EventArgs.Empty );
			}
			else if ( e.Button == tbbStaff )
			{
				staff_details( null, EventArgs.Empty );
			}
			else if ( e.Button == tbbRoleToolbar )
			{
				// Each toolbar toggle flips its flag, and ConfigureMenu then applies the new
				// state.
				_rolesToolbar = !_rolesToolbar;
				ConfigureMenu();
			}
			else if ( e.Button == tbbStatusToolbar )
			{
				_statusToolbar = !_statusToolbar;
				ConfigureMenu();
			}
			else if ( e.Button == tbbTemplateToolbar )
			{
				_templatesToolbar = !_templatesToolbar;
				ConfigureMenu();
			}
			else if ( e.Button == tbbGotoDate )
			{
				SetDate();
			}
			else if ( e.Button == tbbAddStaff )
			{
				add_staff_window( null, EventArgs.Empty );
			}
			else if ( e.Button == tbbSkillSearch )
			{
				skill_search_window( null, EventArgs.Empty );
			}
		}

		//-------------------------
		// main form events

		private void _mainForm_MdiChildActivate( object sender, System.EventArgs e )
		{
			// Unhooks RefreshMenu from the previous rota first, so only the current active rota
			// can request menu refreshes.
			if ( _activeRota != null )
				_activeRota.RefreshMenu -= new EventHandler( _activeRota_RefreshMenu );

			// A window that is not a rota, such as the welcome form, clears _activeRota in the
			// same way as having no active child.
			if ( _mainForm.ActiveMdiChild == null )
			{
				_activeRota = null;
			}
			else if ( _mainForm.ActiveMdiChild as IRotaHost != null )
			{
				_activeRota = _mainForm.ActiveMdiChild as IRotaHost;
				_activeRota.RefreshMenu += new EventHandler( _activeRota_RefreshMenu );
				( _activeRota as Form ).Closed -= new EventHandler( _activeRota_Closed );
				( _activeRota as Form ).Closed += new EventHandler( _activeRota_Closed );
			}
			else
			{
				_activeRota = null;
			}

			// Both tool windows are given the new active rota, including null.
			frmAddStaffToRota.SetActiveRota( _activeRota );
			frmSkillSearch.SetActiveRota( _activeRota );

			ConfigureMenu();

			// Under Mono, activating the child raises MdiChildActivate again even when it is
			// already the active one, so the activation is not repeated from inside itself.
			if ( _activeRota != null && ! _activatingChild )
			{
				_activatingChild = true;
				( _activeRota as Form ).Activate();
				_activatingChild = false;
			}
		}


		//-----------------------
		// main system functions

		private void OpenSample( string filename )
		{
			// Builds a rota host from a file the same way NewRota sizes its window, but with a
			// provisional "untitled" title. pageCount is appended to the title and then
			// incremented, so the next untitled rota gets the following number.
			RotaEngine2 RE2 = new RotaEngine2( filename, 0 );

			frmRotaHost NewRota = new frmRotaHost( RE2 );
			NewRota.MdiParent = _mainForm;
			NewRota.ProvisionalTitle = RotaText.Local.Get().UntitledRota + pageCount;
			NewRota.CaptionRefresh();
			pageCount++;

			NewRota.Bounds = _mainForm.ClientRectangle;
			Point P = NewRota.Location;
			P.Offset( 0, toolBar1.Height );

			// Sizing example: a client area of 800x600 with a 28-pixel toolBar1 gives 600-53 =
			// 547. With the roles toolbar on it becomes 519, and the width becomes 775. Each
			// subtraction happens only while the height stays above the amount removed.
			if ( NewRota.Height > toolBar1.Height + 25 )
				NewRota.Height -= toolBar1.Height + 25;
			if ( ( _rolesToolbar ) && ( NewRota.Height > 28 ) )
				NewRota.Height -= 28;
			if ( ( _templatesToolbar ) && ( NewRota.Height > 28 ) )
				NewRota.Height -= 28;
			if ( ( _statusToolbar ) && ( NewRota.Height > 28 ) )
				NewRota.Height -= 28;
			if ( NewRota.Width > 25 )
				NewRota.Width -= 25;

			NewRota.Show();
		}

		private void OpenRota()
		{
			// Session events stay suspended while the modal dialog is open and until the file is
			// handled. If Session.Suspended is true when OpenRota(string) runs, that method hands
			// the file to DelayLoad and returns 0, so no error box appears.
			Session.GetInstance().SuspendEvents();

			OpenFileDialog dlg = new OpenFileDialog();
			dlg.CheckFileExists = true;
			dlg.DefaultExt = ".ors";
			dlg.Filter = RotaText.Local.Get().MainMenuManager_FileFilter
				+ "|*.ors|" + RotaText.Local.Get().MainMenuManager_AllFiles + "|*.*";
			dlg.FilterIndex = 0;
			dlg.Multiselect = false;
			dlg.RestoreDirectory = true;

			if ( dlg.ShowDialog() == DialogResult.OK )
			{
				// Only negative results show the error box. Codes 1 (sync failed) and 4 (reload
				// failed) show nothing here.
				if ( OpenRota( dlg.FileName ) < 0 )
				{
					DialogResult r = MessageBox.Show(
						RotaText.Local.Get().MainMenuManager_CouldntOpen,
						RotaText.Local.Get().Error );
				}
			}
			Session.GetInstance().ResumeEvents();
		}

		private void NewRota()
		{
			// Suspends session events around the dialog and the creation of the new rota, and
			// disposes the dialog afterwards.
			Session.GetInstance().SuspendEvents();

			frmNewRotaDialog dlg = new frmNewRotaDialog();

			if ( dlg.ShowDialog() == DialogResult.OK )
			{
				RotaEngine2 RE2 = new RotaEngine2( dlg.StartDate, dlg.EndDate,
					true, dlg.FixedPatterns, dlg.PartialRota, dlg.UpdateStaffAnalysis );

				frmRotaHost NewRota = new frmRotaHost( RE2 );
				NewRota.MdiParent = _mainForm;
				NewRota.ProvisionalTitle = RotaText.Local.Get().UntitledRota + pageCount;
				NewRota.CaptionRefresh();
				pageCount++;

				NewRota.Bounds = _mainForm.ClientRectangle;
				Point P = NewRota.Location;
				P.Offset( 0, toolBar1.Height );

				if ( NewRota.Height > toolBar1.Height + 25 )
					NewRota.Height -= toolBar1.Height + 25;
				if ( ( _rolesToolbar ) && ( NewRota.Height > 28 ) )
					NewRota.Height -= 28;
				if ( ( _templatesToolbar ) && ( NewRota.Height > 28 ) )
					NewRota.Height -= 28;
				if ( ( _statusToolbar ) && ( NewRota.Height > 28 ) )
					NewRota.Height -= 28;
				if ( NewRota.Width > 25 )
					NewRota.Width -= 25;

				NewRota.Show();

				// A partial rota starts without staff, so the add-staff window opens on it unless
				// it is already shown.
				if ( dlg.PartialRota )
					if ( ! frmAddStaffToRota.IsShown )
						frmAddStaffToRota.ShowForm( _mainForm, NewRota );
			}

			dlg.Dispose();

			Session.GetInstance().ResumeEvents();
		}

		/// <summary>
		/// Return codes: 0 opened or deferred, 1 validation and synchronisation failed, 2 already
		/// open and reloaded, 3 already open and activated without reload, 4 reload failed and
		/// window closed, -1 unreadable, or an exception occurred.
		/// </summary>
		public int OpenRota( string filename )
		{
			if ( Session.GetInstance().Suspended )
			{
				Session.GetInstance().DelayLoad( filename );
				return 0;
			}

			// see if it's already open...
			foreach ( Form F in _mainForm.MdiChildren )
			{
				if ( F as frmRotaHost != null )
				{
					// Paths are compared with exact string equality, so the same file named with
					// different case or path form counts as a different file.
					if ( ( F as frmRotaHost ).RotaEngine.FileName == filename )
					{
						DialogResult R = MessageBox.Show( F,
							RotaText.Local.Get().MainMenuManager_AlreadyOpen,
							RotaText.Local.Get().MainMenuManager_Reload,
							MessageBoxButtons.YesNo );

						if ( R == DialogResult.Yes )
						{
							// A Reload result of 0 counts as success. The window is still closed
							// with -1 if the reloaded data cannot be read.
							if ( ( F as frmRotaHost ).RotaEngine.Reload() == 0 )
							{
								if ( ( F as frmRotaHost ).RotaEngine.CanRead )
								{
									( F as frmRotaHost ).Refresh();
									F.Activate();
									return 2;
								}
								else
								{
									( F as frmRotaHost ).ForceClose();
									return -1;
								}
							}
							else // couldn't reload
							{
								( F as frmRotaHost ).ForceClose();
								return 4;
							}
						}
						else // don't reload
						{
							F.Activate();
							return 3;
						}
					}
				}
			}

			// open the rota
			try
			{
				RotaEngine2 RE2 = new RotaEngine2( filename );
				// CanRead is checked again after ValidateAndSynchronise; if it is false then, the
				// result is -1 rather than 0.
				if ( RE2.CanRead == true )
				{
					if ( RE2.ValidateAndSynchronise() )
					{
						if ( RE2.CanRead == true )
						{
							// create the MDI child frmRotaHost
							frmRotaHost NewRota = new frmRotaHost( RE2 );
							NewRota.MdiParent = _mainForm;
							NewRota.CaptionRefresh();

							NewRota.Bounds = _mainForm.ClientRectangle;
							NewRota.Location.Offset( 0, toolBar1.Height );

							if ( NewRota.Height > toolBar1.Height + 25 )
								NewRota.Height -= toolBar1.Height + 25;
							if ( ( _rolesToolbar ) && ( NewRota.Height > 28 ) )
								NewRota.Height -= 28;
							if ( ( _templatesToolbar ) && ( NewRota.Height > 28 ) )
								NewRota.Height -= 28;
							if ( ( _statusToolbar ) && ( NewRota.Height > 28 ) )
								NewRota.Height -= 28;
							if ( NewRota.Width > 25 )
								NewRota.Width -= 25;

							NewRota.Show();

							// The add-staff window opens automatically only for a writable,
							// synchronised partial rota that has no staff.
							if ( ( RE2.IsPartialRota )
								&& ( RE2.Syncronised )
								&& ( ! RE2.ReadOnly )
								&& ( RE2.RotaData.Staff.Count == 0 ) )
								if ( ! frmAddStaffToRota.IsShown )
									frmAddStaffToRota.ShowForm( _mainForm, NewRota );

							return 0;
						}
						else
						{
							/// copes with legal but unreadable file...
							return -1;
						}
					}
					else
					{
						return 1; // sync failed
					}
				}
				else
				{
					// Data of an unreadable engine is cleared before reporting failure.
					RE2.RotaData.Clear();
					return -1; // couldn't read
				}
			}
			catch( Exception e )
			{
				// Any exception while opening is published and reported as -1, so callers only
				// ever see a return code.
				RotaErrors.ExceptionManager.GetInstance().Publish( e );
				return -1;
			}
		}

		//----------------------
		// menu commands    ...

		// help

		private void help( object sender, EventArgs e )
		{
			// RolesView takes precedence over AttendanceView; with neither set, the topic is
			// "roles_template". With no active rota, the help opens at its table of contents
			// instead.
			if ( _activeRota != null )
			{
				string Topic = "roles_template";

				if ( _activeRota.RolesView )
					Topic = "roles_view";
				else if ( _activeRota.AttendanceView )
					Topic = "attendance_template";

				RotaHelp.ShowHelp( _mainForm, "index.html",
					System.Windows.Forms.HelpNavigator.KeywordIndex, Topic );
			}
			else
			{
				RotaHelp.ShowHelp( _mainForm, "index.html",
					System.Windows.Forms.HelpNavigator.TableOfContents, null );
			}
		}

		/// <summary>
		/// Each online command passes a fixed web address to Process.Start, which opens it with the
		/// system's default handler. The returned Process is not used.
		/// </summary>
		private void goto_cysaria_online( object sender, EventArgs e )
		{
			Process p = Process.Start( "http://www.shiftvendor.example" );
		}

		private void feedback_online( object sender, EventArgs e )
		{
			Process p = Process.Start( "http://www.shiftvendor.example/products/order/" +
				"shiftsystem3/online.php?type=emailsup&feedback=1" );
		}

		private void help_online( object sender, EventArgs e )
		{
			Process p = Process.Start( "http://shiftvendor.example/products/order/" +
				"shiftsystem3/online.php?type=web" );
		}

		private void forum_online( object sender, EventArgs e )
		{
			Process p = Process.Start( "http://shiftvendor.example/products/order/" +
				"shiftsystem3/online.php?type=forums" );
		}

		private void buy_online( object sender, EventArgs e )
		{
			Process p = Process.Start( "http://shiftvendor.example/products/order/" +
				"shiftsystem3/online.php?type=order" );
		}

		/// <summary>
		/// Reads the environment variable before and after the license dialog. The startup and
		/// welcome forms refresh their license text only when the new value is non-null and
		/// differs. Example: null before and a key after triggers the refresh; the same key both
		/// times returns early.
		/// </summary>
		private void license_key( object sender, EventArgs e )
		{
			string licenseKey = System.Environment.GetEnvironmentVariable("SHIFTSYSTEMLICENSEKEY");

			// get the licensekey
			RalroRa.frmEnterLicenseKey dlg = new RalroRa.frmEnterLicenseKey();
			DialogResult R = dlg.ShowDialog();
			dlg.Dispose();

			string licenseKeyNew = System.Environment.GetEnvironmentVariable("SHIFTSYSTEMLICENSEKEY");
			if ((licenseKeyNew == null)||(licenseKey == licenseKeyNew )) return; // no change

			// refresh the startup form
			((_mainForm as frmStartup)).SetLicenseString();
			if (_welcomeForm != null) _welcomeForm.SetLicenseString();
		}

		private void about( object sender, EventArgs e )
		{
			// Session events stay suspended while the modal About dialog is open.
			Session.GetInstance().SuspendEvents();

			frmAbout dlg = new frmAbout();

			DialogResult R = dlg.ShowDialog();

			dlg.Dispose();

			Session.GetInstance().ResumeEvents();
		}

		// file

		private void new_rota( object sender, EventArgs e )
		{
			NewRota();
		}

		private void open_rota( object sender, EventArgs e )
		{
			OpenRota();
		}

		private void close_rota( object sender, EventArgs e )
		{
			// Closing goes through the rota window itself, not through the main form.
			if ( _activeRota != null ) _activeRota.Close();
		}

		private void save_rota( object sender, EventArgs e )
		{
			if ( _activeRota == null ) return;
			_activeRota.Save();
		}

		private void save_rota_as( object sender, EventArgs e )
		{
			if ( _activeRota == null ) return;
			_activeRota.SaveAs();
		}

		private void print( object sender, EventArgs e )
		{
			if ( _activeRota == null ) return;
			_activeRota.Print();
		}

		private void print_ex( object sender, EventArgs e )
		{
			if ( _activeRota == null ) return;

			// PrintBitmap belongs to frmRotaHost rather than IRotaHost, so the active rota is
			// cast.
			frmRotaHost rota = _activeRota as frmRotaHost;
			rota.PrintBitmap();
		}

		private void discard( object sender, EventArgs e )
		{
			if ( _activeRota == null ) return;
			_activeRota.Discard();
		}

		// reset

		private void reset( object sender, EventArgs e )
		{
			// The three reset commands map to Reset, ResetAll and ResetFromHere on the active
			// rota.
			if ( _activeRota == null ) return;
			_activeRota.Reset();
		}

		private void reset_all( object sender, EventArgs e )
		{
			if ( _activeRota == null ) return;
			_activeRota.ResetAll();
		}

		private void reset_from( object sender, EventArgs e )
		{
			if ( _activeRota == null ) return;
			_activeRota.ResetFromHere();
		}

		// exit

		private void exit( object sender, EventArgs e )
		{
			// Closing the main form goes through its normal closing path, which takes the MDI
			// children with it.
			_mainForm.Close();
		}

		//----------------------------
		// timeline sub menu	...

		// short term

		private void set1day( object sender, EventArgs e )
		{
			// Clearing CalendarMonthView first puts the rota into day-count mode. The day counts
			// used are 1, 3, 7, 14, 21, 28 and 42, which are multiples of a week from one week
			// upwards.
			_activeRota.CalendarMonthView = false;
			_activeRota.DaysShown = 1;
		}

		private void set3day( object sender, EventArgs e )
					{
						_activeRota.CalendarMonthView = false;
			_activeRota.DaysShown = 3;
		}

		private void set1week( object sender, EventArgs e )
		{
			_activeRota.CalendarMonthView = false;
			_activeRota.DaysShown = 7;
		}
		private void set2week( object sender, EventArgs e )
		{
			_activeRota.CalendarMonthView = false;
			_activeRota.DaysShown = 14;
		}
		private void set3week( object sender, EventArgs e )
		{
			_activeRota.CalendarMonthView = false;
			_activeRota.DaysShown = 21;
		}
		private void set4week( object sender, EventArgs e )
		{
			_activeRota.CalendarMonthView = false;
			_activeRota.DaysShown = 28;
		}
		private void set6week( object sender, EventArgs e )
		{
			_activeRota.CalendarMonthView = false;
			_activeRota.DaysShown = 42;
		}

		// long term (cannot set a rota view, you see a month, this just
		// scrolls things so it makes sense as the default)

		private void setCalendarMonthView( object sender, EventArgs e )
		{
			// Month view is set without changing DaysShown.
			_activeRota.CalendarMonthView = true;
		}

		// enable

		private void enable( object sender, EventArgs e )
		{
			// This handler and the ones below each flip one boolean display property of the active
			// rota.
			_activeRota.ActiveTimeLine = !_activeRota.ActiveTimeLine;
		}

		// show ruler

		private void show_ruler( object sender, EventArgs e )
		{
			_activeRota.ShowRuler = !_activeRota.ShowRuler;
		}

		// show roles

		private void show_role_color( object sender, EventArgs e )
		{
			_activeRota.RoleColor = !_activeRota.RoleColor;
		}

		// highlight roles

		private void highlight_roles( object sender, EventArgs e )
		{
			_activeRota.HighlightRoles = !_activeRota.HighlightRoles;
		}

		// allowed roles

		private void allowed_roles( object sender, EventArgs e )
		{
			_activeRota.AllowedRoles = !_activeRota.AllowedRoles;
		}

		// hide unused roles

		private void hide_unused_roles( object sender, EventArgs e )
		{
			_activeRota.HideUnusedRoles = !_activeRota.HideUnusedRoles;
		}

		// highlight

		private void highlight_changed( object sender, EventArgs e )
		{
			_activeRota.HighlightChangedShifts = !_activeRota.HighlightChangedShifts;
		}

		// hide role level graphs

		private void hide_role_level_graphs( object sender, EventArgs e )
		{
			_activeRota.HideRoleLevelGraphs = !_activeRota.HideRoleLevelGraphs;
		}

		// mixed colour mode

		private void mixed_color_mode( object sender, EventArgs e )
		{
			_activeRota.MixedColorMode = !_activeRota.MixedColorMode;
		}

		// indicate attendance

		private void indicate_attendance( object sender, EventArgs e )
		{
			_activeRota.IndicateAttendance = !_activeRota.IndicateAttendance;
		}

		// all role colors

		private void all_role_colors( object sender, EventArgs e )
		{
			_activeRota.AllRoleColors = !_activeRota.AllRoleColors;
		}

		//--------------------------
		// caption sub menu		...

		// show caption normal / none / short / added / long

		private void show_caption( object sender, EventArgs e )
		{
			// Each caption command flips one caption flag on the active rota, independently of the
			// others.
			_activeRota.BasicCaption = !_activeRota.BasicCaption;
		}

		private void show_role_caption( object sender, EventArgs e )
		{
			_activeRota.RoleCaption = !_activeRota.RoleCaption;
		}

		private void show_status_caption( object sender, EventArgs e )
		{
			_activeRota.StatusCaption = !_activeRota.StatusCaption;
		}
		private void show_rolesview_status_caption( object sender, EventArgs e )
		{
			_activeRota.RolesViewStatusCaption = !_activeRota.RolesViewStatusCaption;
		}

		private void show_rolesview_caption( object sender, EventArgs e )
		{
			_activeRota.RolesViewCaption = !_activeRota.RolesViewCaption;
		}


		// staff name in role view

		private void show_staffname_caption( object sender, EventArgs e )
		{
			_activeRota.RolesViewNames = !_activeRota.RolesViewNames;
		}

		// changed shift name

		private void show_shift_caption( object sender, EventArgs e )
		{
			_activeRota.ShiftCaption = !_activeRota.ShiftCaption;
		}

		// start and end times

		private void show_startendtime_caption( object sender, EventArgs e )
		{
			_activeRota.AdvancedCaption = !_activeRota.AdvancedCaption;
		}

		//--------------------------

		// view sub menu item

		private void show_graphs( object sender, EventArgs e )
		{
			// Toggles the graphs shown in the active rota.
			_activeRota.ShowGraphs = !_activeRota.ShowGraphs;
		}

		private void status_view( object sender, EventArgs e )
		{
			_activeRota.StatusView = !_activeRota.StatusView;
		}

		//------------------------------

		// tools

		private void log( object sender, EventArgs e )
		{
			// Toggles the log window. The LogClosed handler is attached on show and removed on
			// hide, so it never accumulates across toggles.
			if ( Log.IsAvailable )
			{
				Log.Hide();
				Log.LogClosed -= new EventHandler( Log_LogClosed );
			}
			else
			{
				Log.Show( _mainForm );
				Log.LogClosed += new EventHandler( Log_LogClosed );
			}

			ConfigureMenu();
		}

		private void add_staff_window( object sender, EventArgs e )
		{
			// Toggles the add-staff window and shows it on the current active rota, which may be
			// null. ConfigureMenu then updates the menu to match.
			if ( frmAddStaffToRota.IsShown )
				frmAddStaffToRota.HideForm();
			else
				frmAddStaffToRota.ShowForm( _mainForm, _activeRota );

			ConfigureMenu();
		}
	}
}
