/*
 * Hosts one rota in a window with two views over the RotaEngine2 passed in: a staff view in
 * pnlMain and an allocation view in pnlAlt, with a TemplateEngine built on the same engine. The
 * constructor turns session options into display flags. Load then picks the opening week and shows
 * the staff page, so _currentPage stays null until Load runs. Almost every setter, save and
 * refresh raises RefreshMenu so its subscriber can read the state back. ActiveRole, ActiveStatus
 * and ActiveTemplate act as mutually exclusive modes that save and restore the role-colour and
 * timeline flags, and Closing offers to save a dirty rota.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using ZalveRen;
using RalroRa;
using RotaData;

namespace ZalveRen
{
	/// <summary>
	/// Summary description for frmRotaHost.
	/// </summary>
	public class frmRotaHost : System.Windows.Forms.Form, IRotaHost
	{
		#region Event Handler
		/// <summary>
		/// Raised after each setting change, save and refresh. Every raise is guarded because the
		/// event is null while nothing has subscribed.
		/// </summary>
		public event System.EventHandler RefreshMenu = null;

		/// <summary>
		/// _session is only dropped here, not disposed, because the constructor takes the shared
		/// instance from Session.GetInstance.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}

				_session = null;

				// The template engine was built over _re in the constructor and is disposed before
				// it. Mono disposes a closed MDI child twice, so a second call finds them gone.
				if (_te != null) _te.Dispose();
				if (_re != null) _re.Dispose();
				_re = null;
				_te = null;
			}

			base.Dispose(disposing);
		}
		#endregion

		#region Generated Stuff
		private System.ComponentModel.IContainer components;
		#endregion

		#region Members

		/// <summary>
		/// The shared session instance, read for option states and the user.
		/// </summary>
		private RotaData.Session _session;
		private RotaData.RotaEngine2 _re;
		/// <summary>
		/// Staff view, created over pnlMain; it becomes the current page in Load and whenever Roles
		/// is turned off.
		/// </summary>
		private RalroRa.RotaPanel _tabStaff;
		/// <summary>
		/// Allocation view, created over pnlAlt; it becomes the current page when Roles is turned
		/// on.
		/// </summary>
		private RalroRa.RotaPanel _tabRoles;
		private System.Windows.Forms.Panel pnlSpacer;
		private RotaData.TemplateEngine _te;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlAlt;

		/// <summary>
		/// The page that Save, Reset, SplitBy and the other forwarding members act on. It is null
		/// until Load assigns _tabStaff.
		/// </summary>
		private IRotaTabPage _currentPage = null;

		/// <summary>
		/// Set by Lock and cleared by Unlock. When true, Save does nothing and Closing skips its
		/// save prompt.
		/// </summary>
		private bool _readOnly			= false;

		/// <summary>
		/// Number of days one screen covers. Reset uses it to find its end date.
		/// </summary>
		private int _daysShown			= 7;
		private bool _showRuler			= true;
		private bool _basicCaption			= false;
		private bool _advCaption			= false;
		private bool _rolesViewCaption		= false;
		private bool _roleCaption			= true;
		private bool _rolesViewNames		= true;
		private bool _shiftCaption = false;
		private bool	 _showGraphs		= true;

		private bool _activeTimeLine		= false;
		private bool _attendanceView		= false;
		private bool _hideUnusedRoles		= true;
		private bool _highlightChangedShifts = true;
		private bool _hideRoleLevelGraphs    = false;
		private bool _roles					= false;
		private bool _roleColor				= false;
		private bool _allRoleColors			= false;
		private bool _highlightRoles		= false;
		private bool _allowedRoles			= false;

		/// <summary>
		/// Name used in the caption when the engine has no file name.
		/// </summary>
		private string _provisional			= null;

		/// <summary>
		/// Set only by ForceClose. It removes Cancel from the closing prompt and stops a failed
		/// save from keeping the window open.
		/// </summary>
		private bool _mustClose				= false;

		/// <summary>
		/// At most one of these three is non-null after any of their setters runs, because each
		/// setter clears the other two.
		/// </summary>
		private object _activeRole			= null;
		private object _activeStatus		= null;
		private object _activeTemplate		= null;
		private bool _toggleRole			= true;
		/// <summary>
		/// Role-colour and timeline states saved when a mode starts, and put back when the modes
		/// are cleared.
		/// </summary>
		private bool _originalRoleColorState= false;
		private bool _originalActiveState	= false;

		private bool _wholeDayStatus		= false;

		private int  _toolbarOffset			= 0;

		/// <summary>
		/// Set when entering the roles view switched role colour on, so that leaving the view can
		/// put back _preRoleColor.
		/// </summary>
		private bool _restoreRoleColor		= false;
		private bool _preRoleColor			= false;

		private bool _restoreCaptions		= false;
		private bool _preCaptions			= false;

		private bool _statusView			= false;
		private bool _statusCaption			= true;
		private bool _rolesViewStatusCaption= true;

		private bool _indicateAttendance	= true;
		private bool _mixedColorMode = true;

		private RotaStaffSort _sortBy		= RotaStaffSort.None;

		#endregion
		/// <summary>
		/// Order matters here: _te is built only after _re is stored, and Lock is called only after
		/// both panels exist because it locks their modules.
		/// </summary>
		public frmRotaHost(RotaData.RotaEngine2 re)
		{
			InitializeComponent();
			// The window is sized to the main window before it loads: Mono's scaling to its
			// wider font would take it past the main window and the screen.
			AutoScale = false;

			Icon = new Icon(typeof(RuleTime),"CysariaSysRes.AppIcon.ico");
			this.Text = RotaText.Local.Get().frmRotaHost_Text_Text;

			_session = RotaData.Session.GetInstance();
			_re = re;
			_re.StaffGroupChanged +=new EventHandler(_re_StaffGroupChanged);
			_te = new TemplateEngine(_re);

			_tabStaff = new RotaPanel(new RotaStaff(),this,pnlMain);
			_tabRoles = new RotaPanel(new RotaAllocation(),this,pnlAlt);

			Load += new EventHandler(frmRotaHost_Load);
			if (_re.ReadOnly) Lock();
			VisibleChanged += new EventHandler(frmRotaHost_VisibleChanged);

			if (RotaData.Session.GetInstance().GetOptionState("OPT_MAXIMISEROTA")) WindowState = FormWindowState.Maximized;

			// The timeline option is honoured only when the engine allows timeline changes;
			// otherwise the flag stays false.
			if (_re.CanChangeTimelines)
				_activeTimeLine = RotaData.Session.GetInstance().GetOptionState("OPT_USETIMELINE");

			_showRuler = !RotaData.Session.GetInstance().GetOptionState("OPT_NOTIMELINERULER");
			_showGraphs = !RotaData.Session.GetInstance().GetOptionState("OPT_NOTIMELINEGRAPHS");

			_roleColor = RotaData.Session.GetInstance().GetOptionState("OPT_ROLEREPFULLCOLOR");
			_highlightRoles = RotaData.Session.GetInstance().GetOptionState("OPT_INDICATEROLES");
			_allowedRoles = RotaData.Session.GetInstance().GetOptionState("OPT_ALLOWEDROLES");
			_allRoleColors = RotaData.Session.GetInstance().GetOptionState("OPT_ALLROLECOLORS");

			_basicCaption = RotaData.Session.GetInstance().GetOptionState("OPT_CAPTIONS");
			_rolesViewCaption = RotaData.Session.GetInstance().GetOptionState("OPT_ROLESHOWCAPTIONS");
			_roleCaption = !RotaData.Session.GetInstance().GetOptionState("OPT_NOROLECAPTION");
			_statusCaption = !RotaData.Session.GetInstance().GetOptionState("OPT_NOSTATUSCAPTION");
			_rolesViewStatusCaption = !RotaData.Session.GetInstance().GetOptionState("OPT_ROLESHOWSTATUS");
			_shiftCaption = RotaData.Session.GetInstance().GetOptionState("OPT_ROLEREPINDICATE");
			_advCaption = RotaData.Session.GetInstance().GetOptionState("OPT_SHOWADVANCEDCAPTION");
			_rolesViewNames = !RotaData.Session.GetInstance().GetOptionState("OPT_DONTSHOWROLENAME");

			_highlightChangedShifts = RotaData.Session.GetInstance().GetOptionState("OPT_HIGHLIGHTMODIFIED"); //v2.0.9.5
			_hideUnusedRoles = RotaData.Session.GetInstance().GetOptionState("OPT_HIDEUNUSEDROLES");
			_hideRoleLevelGraphs = RotaData.Session.GetInstance().GetOptionState("MainPage:HideRoleGraphs");
			_mixedColorMode = !RotaData.Session.GetInstance().GetOptionState("OPT_NOMIXEDCOLORMODE");

			_indicateAttendance = !RotaData.Session.GetInstance().GetOptionState("OPT_NOATTENDANCEINDICATION");

			// A value of -1 means the option is unset and the default of None is kept. Sorting by
			// pay scale needs a GUID match and a user level of at least 25; otherwise it falls
			// back to None.
			int val = RotaData.Session.GetInstance().GetOptionValueInt("OPT_ROTASORTORDER",-1);
			if (val > -1)
			{
				try
				{
					_sortBy = (RotaStaffSort)val;
					if (_sortBy == RotaStaffSort.PayScale)
					{
						if (!_re.GUIDMatch || Session.User.UserLevel < 25) _sortBy = RotaStaffSort.None;
					}
				}
				catch {}
			}

			// Same rule as the sort order, applied to the allocation module's split. Pay scale
			// falls back to StaffGroupDefault instead.
			val = RotaData.Session.GetInstance().GetOptionValueInt("OPT_ROTASPLITBY",-1);
			if (val > -1)
			{
				try
				{
					_tabRoles.Module.SplitBy = (RotaStaffSort)val;
					if (_tabRoles.Module.SplitBy == RotaStaffSort.PayScale)
					{
						if (!_re.GUIDMatch || Session.User.UserLevel < 25) _tabRoles.Module.SplitBy = RotaStaffSort.StaffGroupDefault;
					}
				}
				catch {}
			}

			// Advanced captions win over basic ones, the same exclusivity the two caption setters
			// keep.
			if (_advCaption) _basicCaption = false;
		}


		/// <summary>
		/// Locks both modules and appends a read-only suffix to the caption. The NotImp text is
		/// used when the file is in use, the localized text otherwise. Calling it twice appends the
		/// suffix twice, which is why Refresh rebuilds the caption first.
		/// </summary>
		public void Lock()
		{
			_tabStaff.Module.Lock();
			_tabRoles.Module.Lock();
			if (_re.FileInUse) {
				this.Text += RotaText.Local.NotImp("frmRotaHost:Set_manual");
			} else {
				this.Text += RotaText.Local.Get().frmRotaHost_Set_manual;
			}
			_readOnly = true;
		}

		/// <summary>
		/// Strips whichever of the two suffixes ends the caption, trying the localized one first.
		/// If neither matches, the caption is left as it is.
		/// </summary>
		public void Unlock()
		{
			_tabStaff.Module.Unlock();
			_tabRoles.Module.Unlock();
			string suffix = RotaText.Local.Get().frmRotaHost_Set_manual;
			if (this.Text.EndsWith(suffix))
			{
				this.Text = this.Text.Substring(0,this.Text.Length-suffix.Length);
			} else {
				suffix = RotaText.Local.NotImp("frmRotaHost:Set_manual");
				if (this.Text.EndsWith(suffix)) this.Text = this.Text.Substring(0,this.Text.Length-suffix.Length);
			}

			_readOnly = false;
		}

		#region Generated Methods

		private void InitializeComponent()
		{
			this.pnlSpacer = new System.Windows.Forms.Panel();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlAlt = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// pnlSpacer
			// 
			this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSpacer.Location = new System.Drawing.Point(0, 0);
			this.pnlSpacer.Name = "pnlSpacer";
			this.pnlSpacer.Size = new System.Drawing.Size(755, 0);
			this.pnlSpacer.TabIndex = 3;
			// 
			// pnlMain
			// 
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(755, 449);
			this.pnlMain.TabIndex = 4;
			// 
			// pnlAlt
			// 
			this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlAlt.Location = new System.Drawing.Point(0, 0);
			this.pnlAlt.Name = "pnlAlt";
			this.pnlAlt.Size = new System.Drawing.Size(755, 449);
			this.pnlAlt.TabIndex = 6;
			this.pnlAlt.Visible = false;
			this.pnlAlt.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAlt_Paint);
			// 
			// frmRotaHost
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(755, 449);
			this.Controls.Add(this.pnlAlt);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlSpacer);
			this.Name = "frmRotaHost";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Cysaria Fire Brigade Version Static Mainform";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmRotaHost_Closing);
			this.ResumeLayout(false);

		}
		#endregion

		#region Rota subs and functions
		public RotaData.RotaEngine2 RotaEngine
		{
			get
			{
				return _re;
			}
		}

		public RotaData.TemplateEngine TemplateEngine
		{
			get
			{
				return _te;
			}
		}

		public RotaData.Session Session
		{
			get
			{
				return _session;
			}
		}

		/// <summary>
		/// Prints an image of this whole form through ScreenPrinter.
		/// </summary>
		public void Print()
		{
			v4HelperControls.ScreenPrinter sp = new v4HelperControls.ScreenPrinter();
			sp.Print(this);
		}

		/// <summary>
		/// The engine is saved only when the window is not read-only, and the caption is rebuilt
		/// only when Save returns 0. The current page is refreshed in every case.
		/// </summary>
		public void Save()
		{
			if (!_readOnly)
			{
				if (_re.Save() == 0) {
					CaptionRefresh(true);
				}
				if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
			}
			if (_currentPage != null) _currentPage.Module.Refresh();
		}

		/// <summary>
		/// When the window is read-only and the file is not in use, the save-as is skipped and only
		/// the page is refreshed. Otherwise flag1 records whether this was a read-only window over
		/// a file in use.
		/// </summary>
		public void SaveAs()
		{
			bool flag;

			if (_readOnly)
			{
				flag = !_re.FileInUse;
			}
			else
			{
				flag = false;
			}

			
			if (!flag)
			{
				if (_readOnly)
				{
					flag = _re.FileInUse;
				}
				else
				{
					flag = false;
				}
				
				bool flag1 = flag;
				// After a save-as that returns 0 from a window locked because the file was in use,
				// the engine is validated and synchronised. The window is unlocked if the engine
				// is no longer read-only.
				if (_re.Save(true) == 0)
				{
					if (flag1)
					{
						_re.ValidateAndSynchronise(false,this);
						if (!_re.ReadOnly)
						{
							_readOnly = false;
							Unlock();
						}
					}
					CaptionRefresh(true);
				}
				if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
			}
			if (_currentPage == null)
			{
				return;
			}
			_currentPage.Module.Refresh();
		}

		/// <summary>
		/// Resets the days on screen. Starting on a Monday with 7 days shown, end is start plus 6,
		/// the following Sunday.
		/// </summary>
		public void Reset()
		{
			DateTime start = _currentPage.Module.Date;
			DateTime end = start.AddDays(_daysShown-1);
			RotaEngine.ResetToShiftPattern(start,end,null);
			if (_currentPage != null) _currentPage.Module.Refresh();
		}

		/// <summary>
		/// Resets the engine's whole date range.
		/// </summary>
		public void ResetAll()
		{
			DateTime start = RotaEngine.Start;
			DateTime end = RotaEngine.End;
			RotaEngine.ResetToShiftPattern(start,end,null);
			if (_currentPage != null) _currentPage.Module.Refresh();
		}

		/// <summary>
		/// Resets from the current page's date to the engine's end.
		/// </summary>
		public void ResetFromHere()
		{
			DateTime start = _currentPage.Module.Date;
			DateTime end = RotaEngine.End;
			RotaEngine.ResetToShiftPattern(start,end,null);
			if (_currentPage != null) _currentPage.Module.Refresh();
		}

		public void CaptionRefresh()
		{
			CaptionRefresh(true);
		}

		/// <summary>
		/// The caption is the file name or the provisional title, then the fixed window text, then
		/// the selected staff detail. Only a full refresh adds the read-only suffix.
		/// </summary>
		private void CaptionRefresh(bool full)
		{
			if (_re.FileName != null)
			{
				Text = _re.SimpleFileName + ": " + RotaText.Local.Get().frmRotaHost_Text_Text;
			} else {
				Text = ProvisionalTitle + ": " + RotaText.Local.Get().frmRotaHost_Text_Text;
			}
			Text += " - " + _re.SelectedStaffDetail + "";

			if (full && _readOnly)
			{
				if (_re.FileInUse) {
					this.Text += RotaText.Local.NotImp("frmRotaHost:Set_manual");
				} else {
					this.Text += RotaText.Local.Get().frmRotaHost_Set_manual;
				}
			}

		}

		public void Refresh()
		{
			// The caption is rebuilt without the suffix because Lock, called next when the engine
			// is read-only, appends it again.
			CaptionRefresh(false);

			if (_re.ReadOnly)
			{
				Lock();
			} else {
				Unlock();
			}
			// An engine that can no longer be read closes the window through ForceClose, so the
			// save prompt cannot cancel the close.
			if (!_re.CanRead)
			{
				ForceClose();
				return;
			}
			if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
			if (_tabStaff != null) ((RotaStaff)_tabStaff.Module).ResetProperties();
			if (_tabRoles != null) ((RotaAllocation)_tabRoles.Module).ResetProperties();
			if (_te != null) _te.RefreshCachedStatuses();
			// Drops an active timeline if the engine no longer allows timelines.
			if (!_re.CanChangeTimelines)
			{
				if (_activeTimeLine)
				{
					_activeTimeLine = false;
				}
			}
		}

		public void DoRefreshMenu()
		{
			if (RefreshMenu == null) return;
			RefreshMenu(this,EventArgs.Empty);
		}


		/// <summary>
		/// Marks the close as forced before closing, so frmRotaHost_Closing treats it as
		/// non-cancellable.
		/// </summary>
		public void ForceClose()
		{
			_mustClose = true;
			Close();
		}

		/// <summary>
		/// Asks for confirmation, then reloads the engine. A non-zero reload result closes the
		/// window by force.
		/// </summary>
		public void Discard()
		{
			if (MessageBox.Show(RotaText.Local.Get().frmRotaHost_Mbox0920,RotaText.Local.Get().frmRotaHost_Mbox0920_02,MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				return;
			}

			if (_re.Reload() != 0)
			{
				ForceClose();
				return;
			}
			// The reload replaced the status rows that the window's template engine looks up.
			_te.RefreshCachedStatuses();
			if (_currentPage != null)
			{
				_currentPage.Module.Refresh();
			}
		}

		#endregion
		#region Properties
			public string ProvisionalTitle
			{
				get
				{
					return _provisional;
				}
				set
				{
					_provisional = value;
				}
			}
			
			/// <summary>
			/// Only the staff module has a month view. Other pages read false and ignore writes,
			/// and writing the current value does nothing.
			/// </summary>
			public bool CalendarMonthView
			{
				get
				{
					if  (_currentPage.Module  is RotaStaff)
					{
						return (_currentPage.Module as RotaStaff).CalendarMonthView;
					}
					return false;
				}
				set
				{
					if (!(_currentPage.Module is RotaStaff)) return;

					if ((_currentPage.Module as RotaStaff).CalendarMonthView == value) return;

					(_currentPage.Module as RotaStaff).CalendarMonthView = value;

				}
			}


			public int DaysShown
			{
				get
				{
					return _daysShown;
				}
				set
				{
					_daysShown = value;
					// Assigning the current page its own Date runs its Date setter again with the
					// new day count.
					if (_currentPage != null) _currentPage.Module.Date = _currentPage.Module.Date;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool ShowRuler
			{
				get
				{
					return _showRuler;
				}
				set
				{
					_showRuler = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool ShowGraphs
			{
				get
				{
					return _showGraphs;
				}
				set
				{
					_showGraphs = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			/// <summary>
			/// Read live from the session option, with no local field.
			/// </summary>
			public bool ShowAverages
			{
				get
				{
					return _session.GetOptionState("Staff:ShowAverageLine");
				}
			}

			/// <summary>
			/// Turning basic captions on turns advanced ones off. Turning them off leaves advanced
			/// captions unchanged.
			/// </summary>
			public bool BasicCaption
			{
				get
				{
					return _basicCaption;
				}
				set
				{
					_basicCaption = value;
					if (_basicCaption) _advCaption = false;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			/// <summary>
			/// The mirror of BasicCaption: turning advanced captions on clears basic ones.
			/// </summary>
			public bool AdvancedCaption
			{
				get
				{
					return _advCaption;
				}
				set
				{
					_advCaption = value;
					if (_advCaption) _basicCaption = false;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool ShiftCaption
			{
				get
				{
					return _shiftCaption;
				}
				set
				{
					_shiftCaption = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool RoleCaption
			{
				get
				{
					return _roleCaption;
				}
				set
				{
					_roleCaption = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool StatusCaption
			{
				get
				{
					return _statusCaption;
				}
				set
				{
					_statusCaption = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool RolesViewStatusCaption
			{
				get
				{
					return _rolesViewStatusCaption;
				}
				set
				{
					_rolesViewStatusCaption = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

            public bool RolesViewCaption
			{
				get
				{
					return _rolesViewCaption;
				}
				set
				{
                    _rolesViewCaption = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool RolesViewNames
			{
				get
				{
					return _rolesViewNames;
				}
				set
				{
					_rolesViewNames = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}




			/// <summary>
			/// Starting a role mode from none saves the current role colour, unless a status mode
			/// already saved it. It forces role colour on, saves the timeline state unless another
			/// mode already did, and turns the timeline off. Clearing the mode restores both, and
			/// switching directly from one role to another changes neither. For example, with
			/// colour off and timeline on, setting a role gives colour on and timeline off; setting
			/// null returns colour off and timeline on.
			/// </summary>
			public object ActiveRole
			{
				get
				{
					return _activeRole;
				}
				set
				{
					if (value != null && _activeRole == null)
					{
						//enabling
						if (_activeStatus == null) _originalRoleColorState = _roleColor;
						if (!_roleColor) _roleColor = true;
						if (_activeTemplate == null  && _activeStatus == null) _originalActiveState = _activeTimeLine;
						if (_activeTimeLine) _activeTimeLine = false;
					} else {
						// disabling
						if (value == null)
						{
							if (_roleColor != _originalRoleColorState) _roleColor = _originalRoleColorState;
							if (_originalActiveState) _activeTimeLine = true;
						}

					}
					if (_activeStatus != null) _activeStatus = null;
					if (_activeTemplate != null)_activeTemplate = null;

					_activeRole = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			/// <summary>
			/// Any assignment turns the timeline off. Clearing a role or status mode first restores
			/// the saved role colour. Clearing an active template then brings the timeline back if
			/// it was on when the mode started.
			/// </summary>
			public object ActiveTemplate
			{
				get
				{
					return _activeTemplate;
				}
				set
				{
					if (!(_activeTemplate != null || value == null ))
					{
						//enabling
						if (_activeRole == null && _activeStatus == null) _originalActiveState = _activeTimeLine;
					}


					if (_activeTimeLine) _activeTimeLine = false;

					if (_activeRole != null || _activeStatus != null)
					{
						if (_originalRoleColorState != _roleColor) _roleColor = _originalRoleColorState;
						_activeRole = null;
						_activeStatus = null;
					}

					if (value == null && _activeTemplate != null)
					{
						if (_originalActiveState) _activeTimeLine = true;
					}

					_activeTemplate = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool ToggleRole
			{
				get
				{
					return _toggleRole;
				}
				set
				{
					_toggleRole = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			/// <summary>
			/// Works like ActiveRole, except that starting a status mode forces role colour off
			/// rather than on.
			/// </summary>
			public object ActiveStatus
			{
				get
				{
					return _activeStatus;
				}
				set
				{
					if (!(value == null || _activeStatus != null))
					{
						if (_activeRole == null) _originalRoleColorState = _roleColor;
						if (_roleColor) _roleColor = false;
						if (_activeTemplate == null && _activeRole == null) _originalActiveState = _activeTimeLine;
						if (_activeTimeLine) _activeTimeLine = false;
					} else {
						if (value == null)
						{
							if (_roleColor != _originalRoleColorState) _roleColor =_originalRoleColorState;
							if (_originalActiveState) _activeTimeLine = true;
						}
					}

					if (_activeRole != null) _activeRole = null;
					if (_activeTemplate != null) _activeTemplate = null;

					_activeStatus = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool WholeDayStatus
			{
				get
				{
					return _wholeDayStatus;
				}
				set
				{
					_wholeDayStatus = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			/// <summary>
			/// Turning the timeline off ends any active role, status or template mode and restores
			/// the saved role colour. Turning it on leaves those modes unchanged.
			/// </summary>
			public bool ActiveTimeLine
			{
				get
				{
					return _activeTimeLine;
				}
				set
				{
					_activeTimeLine = value;
					if (value == false)
					{
						if (_activeRole != null || _activeStatus != null || _activeTemplate != null)
						{
							_activeRole = null;
							_activeStatus = null;
							_activeTemplate = null;
							if (_roleColor != _originalRoleColorState) _roleColor = _originalRoleColorState;
						}
					}

					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool AttendanceView
			{
				get
				{
					return _attendanceView;
				}
				set
				{
					_attendanceView = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			/// <summary>
			/// The roles view reads true only outside the status view. Asking for it while in the
			/// status view just leaves the status view and keeps the roles page showing.
			/// </summary>
			public bool RolesView
			{
				get
				{
					return (Roles && !StatusView);
				}
				set
				{
					if (value && StatusView)
					{
						_statusView = false;
						if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
						return;
					}
					Roles = value;
				}
			}

			/// <summary>
			/// Swaps the two pages and carries the date across, so both views open on the same day.
			/// Entering the roles view with role colour off turns colour on when the usage option
			/// is set, and leaving the view puts back the earlier colour.
			/// </summary>
			private bool Roles
			{
				get
				{
					return _roles;
				}
				set
				{
					if (value && !_roles )
					{
						if (!_roleColor && RotaData.Session.GetInstance().GetOptionState("RotaHostContributions:Usage"))
						{
							_preRoleColor = _roleColor;
							_restoreRoleColor = true;
							_roleColor = true;
						}
					} else {
						if (!value && _roles)
						{
							if (_restoreRoleColor)
							{
								_roleColor = _preRoleColor;
								_restoreRoleColor = false;
							}
						}
					}

					_roles = value;
					if (!_roles)
					{
						_tabRoles.Module.Show(false);
						pnlAlt.Visible = false;
						_currentPage = _tabStaff;
						_tabStaff.Module.Date = _tabRoles.Module.Date;
						_tabStaff.Module.Show(true);
					} else {
						_tabStaff.Module.Show(false);
						pnlMain.Visible = false;
						_currentPage = _tabRoles;
						_tabRoles.Module.Date = _tabStaff.Module.Date;
						_tabRoles.Module.Show(true);
					}

					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
					_currentPage.Module.Show(true);
					if (!_currentPage.Panel.Visible) _currentPage.Panel.Visible = true;
				}
			}

			/// <summary>
			/// The status view lives on the roles page. Turning it on also turns Roles on, and
			/// turning it off turns Roles off, which returns to the staff page.
			/// </summary>
			public bool StatusView
			{
				get
				{
					return _statusView;
				}
				set
				{
					if (value && !_statusView)
					{
						_statusView = value;
						if (!_roles)
						{
							Roles = true;
						}
					} else {
						if (!value && _statusView)
						{
							_statusView = value;
							Roles = false;
						}
					}
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			/// <summary>
			/// Also overwrites the saved original, so ending a role or status mode later restores
			/// the user's choice rather than an older one.
			/// </summary>
			public bool RoleColor
			{
				get
				{
					return _roleColor;
				}
				set
				{
					_roleColor = value;
					_originalRoleColorState = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool MixedColorMode //v2.0.4.9
			{
				get
				{
					return _mixedColorMode;
				}
				set
				{
					_mixedColorMode = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool IndicateAttendance //v2.0.2.6
			{
				get
				{
					return _indicateAttendance;
				}
				set
				{
					_indicateAttendance = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			/// <summary>
			/// Reads false whenever role colour is off, whatever was stored.
			/// </summary>
			public bool AllRoleColors
			{
				get
				{
					if (!_roleColor) return false;
					return _allRoleColors;
				}
				set
				{
					_allRoleColors = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool HighlightRoles
			{
				get
				{
					return _highlightRoles;
				}
				set
				{
					_highlightRoles = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool AllowedRoles
			{
				get
				{
					return _allowedRoles;
				}
				set
				{
					_allowedRoles = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

            public bool HideRoleLevelGraphs
			{
				get
				{
                    return _hideRoleLevelGraphs;
				}
				set
				{
                    _hideRoleLevelGraphs = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool HighlightChangedShifts
			{
				get
				{
					return _highlightChangedShifts;
				}
				set
				{
					_highlightChangedShifts = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public bool HideUnusedRoles
			{
				get
				{
					return _hideUnusedRoles;
				}
				set
				{
					_hideUnusedRoles = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			public RotaStaffSort SortBy
			{
				get
				{
					return _sortBy;
				}
				set
				{
					_sortBy = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}

			/// <summary>
			/// Kept by the current page's module rather than here. It reads None before Load.
			/// </summary>
			public RotaStaffSort SplitBy
			{
				get
				{
					if (_currentPage != null) return _currentPage.Module.SplitBy;
					return RotaStaffSort.None;
				}
				set
				{
					if (_currentPage != null) _currentPage.Module.SplitBy = value;
					if (RefreshMenu != null) RefreshMenu(this,EventArgs.Empty);
				}
			}


		#endregion

		/// <summary>
		/// Start comes from the engine's start, today or today plus 7, depending on the options. It
		/// is moved back to the engine's first day of the week, then by whole weeks into the
		/// engine's range. For example, a Wednesday with Monday as first day moves back 2 days. If
		/// that Monday falls after End, 7 days are taken off until it does not.
		/// </summary>
		private void frmRotaHost_Load(object sender, System.EventArgs e)
		{
			if (!_re.CanRead)
			{
				ForceClose();
				return;
			}
			_currentPage = _tabStaff;

			DayOfWeek first_day = DayOfWeek.Monday;

			if (_re.FirstDayOfWeek != 1)
			{
				first_day = (DayOfWeek)_re.FirstDayOfWeek;
			}

			DateTime start = _re.Start;
			if (_session.GetOptionState("OPT_OPENCURRENTWEEK"))
			{
				start = DateTime.Today;
			} else {
				if (_session.GetOptionState("OPT_OPENNEXTWEEK"))
				{
					start = DateTime.Today.AddDays(7);
				}
			}
			while (start.DayOfWeek != first_day) start = start.AddDays(-1);
			while (start > _re.End) start = start.AddDays(-7);
			while (start < _re.Start) start = start.AddDays(7);

			pnlMain.Visible = false;

			_tabStaff.Module.Date = start ;
			_tabStaff.Module.Show(true);
		}

		/// <summary>
		/// No prompt is shown for a read-only window. When a user is present, only a level above 0
		/// is prompted; with no user, the prompt is shown.
		/// </summary>
		private void frmRotaHost_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (_readOnly) return;

			bool selfAccess;
			MessageBoxButtons mbb;
			DialogResult result;
				bool flag1 = false;
				if (!RotaData.Session.GetInstance().IsUserNull)
				{
					flag1 = RotaData.Session.GetInstance().User.UserLevel > 0;
				}
				else
				{
					flag1 = true;
				}
				selfAccess = flag1;

			if (selfAccess)
			{
				if (_re.Dirty)
				{
					mbb = (_mustClose ? MessageBoxButtons.YesNo : MessageBoxButtons.YesNoCancel);
					result = MessageBox.Show(RotaText.Local.Get().frmRotaHost_Mbox0921,RotaText.Local.Get().frmRotaHost_Mbox0921_02,mbb);
					// No closes without saving. Cancel keeps the window open unless the close is
					// forced, and a forced close offers only Yes and No. Yes saves, and a non-zero
					// save result keeps the window open unless the close is forced.
					if (result != DialogResult.Yes)
					{
						if (!(result == DialogResult.Cancel ? _mustClose : true))
						{
							e.Cancel = true;
						}
						return;
					} else {
						if (_re.Save() != 0 && !_mustClose)
						{
							e.Cancel = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Forwarded only once the current module has loaded.
		/// </summary>
		public void LosingFocus()
		{
			if (!_currentPage.Module.IsLoaded) return;
			_currentPage.Module.LosingFocus();
		}

		/// <summary>
		/// When the caller does not want the window closed on cancel, the dialog's Cancel button is
		/// relabelled with the close text. The dialog is disposed before its result is returned.
		/// </summary>
		private DialogResult Sync(bool close)
		{
			frmSynchroniseDialog frmsync = new frmSynchroniseDialog();
			if (!close) frmsync.Cancel.Text = RotaText.Local.Get().Close_Text;
			DialogResult dr = frmsync.ShowDialog(this);
			frmsync.Close();
			frmsync.Dispose();
			return dr;
		}

		delegate DialogResult SyncDelegate(bool close);

		/// <summary>
		/// Runs the dialog through Invoke on the form's thread, so a caller on another thread
		/// blocks until the dialog returns.
		/// </summary>
		public DialogResult SynchroniseDialog(bool closeIfCancelled)//v2.0.5.1
		{
			SyncDelegate d = new SyncDelegate(Sync);
			return (DialogResult)(Invoke(d,new object[]{closeIfCancelled}));
		}

		/// <summary>
		/// Makes the current page's panel visible whenever the form itself becomes visible.
		/// </summary>
		private void frmRotaHost_VisibleChanged(object sender, System.EventArgs e)
		{
			if (this.Visible && ! _currentPage.Panel.Visible)
			{
				_currentPage.Panel.Visible = true;
			}
		}

		/// <summary>
		/// Goes through Form.Close, so the closing prompt still runs.
		/// </summary>
		void IRotaHost.Close()
		{
			Close();
		}

		/// <summary>
		/// Only stored here; nothing in this class reads it.
		/// </summary>
		public int ToolbarOffset
		{
			get
			{
				return _toolbarOffset;
			}
			set
			{
				_toolbarOffset = value;
			}
		}

		/// <summary>
		/// Ignored before Load, when there is no current page.
		/// </summary>
		public void SetDate(DateTime date)
		{
			if (_currentPage == null) return;

			_currentPage.Module.Date = date;
		}

		/// <summary>
		/// Only the staff module can print a bitmap; on the roles page this does nothing.
		/// </summary>
		public void PrintBitmap()
		{
			if (!(_currentPage.Module is RotaStaff)) return;

			((RotaStaff)_currentPage.Module).PrintBitmap();
		}

		/// <summary>
		/// The caption shows the selected staff detail, so a change of staff group rebuilds it,
		/// with the read-only suffix when locked.
		/// </summary>
		private void _re_StaffGroupChanged(object sender, EventArgs e)
		{
			CaptionRefresh();
		}

        private void pnlAlt_Paint(object sender, PaintEventArgs e)
        {
        }
	}
}
