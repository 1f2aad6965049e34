/*
 * Builds and shows a menu for one day column of a rota grid, letting the user add, edit or view
 * that day's comments, open or close the day, toggle a bank holiday, or ask for a column reset.
 * Before each display it loads the column, engine, session and start date, either from a one-shot
 * queued parameter set or from a provider delegate. SetMenuOptions then sets each item's text and
 * enabled state from the column flags, read-only mode and engine permissions. The same items
 * appear either in a popup context menu or inside an attached main-menu item when that item pops
 * up. Choices are written to both the day's data row and the column, and listeners are told
 * through RefreshRequired or ResetColumn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RotaData;
using RotaControls;
using RotaText;

namespace ZalveRen
{
	public class RotaColumnMenu
	{
		private ContextMenu mnuColumn;
		private MenuItem mnuColumnComments;
		private MenuItem mnuClosed;
		private MenuItem mnuHoliday;
		private MenuItem mnuSep1;
		private MenuItem mnuResetColumn;
		/// <summary>
		/// Column the menu is acting on, set by GetParameters and cleared by CleanUp.
		/// </summary>
		private ZoningColumn _menuSelection;
		private RotaEngine2 _re;
		/// <summary>
		/// Date of the first column: a column with OrdinalPos 1 maps to this date, and OrdinalPos 3
		/// maps to two days later.
		/// </summary>
		private DateTime _currentDate;
		private Session _session;
		/// <summary>
		/// Menu items are built lazily on the first show or popup, not in the constructor.
		/// </summary>
		private bool _isLoaded = false;
		private bool _readOnly = false;
		public event EventHandler ResetColumn;
		public event EventHandler RefreshRequired;
		private MenuItem _mainMenu;
		/// <summary>
		/// Consulted only when no queued parameters exist; returning null cancels the menu.
		/// </summary>
		public ColumnMenuParameterProvider GetColumnMenuParameters;
		private ColumnMenuParameters _queuedParameters;
		/// <summary>
		/// Disabled placeholder left in the attached main-menu item whenever the real column items
		/// are not in it.
		/// </summary>
		private MenuItem _mnuDummy;

		public RotaColumnMenu(bool ReadOnly)
		{
			_readOnly = ReadOnly;
			_mnuDummy = new MenuItem(RotaText.Local.Get().RotaColumnMenu_NMIT1013);
			_mnuDummy.Enabled = false;
		}

		private void InitialiseMenu()
		{
			mnuColumn = new ContextMenu();
			mnuColumnComments = new MenuItem();
			mnuClosed = new MenuItem();
			mnuHoliday = new MenuItem();
			mnuResetColumn = new MenuItem();
			mnuSep1 = new MenuItem();

			mnuColumnComments.Text = RotaText.Local.Get().Comments;
			mnuColumnComments.Click += new EventHandler(this.mnuColumnComments_Click);

			mnuClosed.Text = RotaText.Local.Get().SettoClosed;
			mnuClosed.Click += new EventHandler(this.mnuClosed_Click);

			mnuHoliday.Text = RotaText.Local.Get().SetBankHoliday;
			mnuHoliday.Click += new EventHandler(this.mnuHoliday_Click);

			mnuSep1.Text = "-";

			mnuResetColumn.Text = RotaText.Local.Get().ResetColumn;
			mnuResetColumn.Click += new EventHandler(this.mnuResetColumn_Click);

			_isLoaded = true;
		}

		private void mnuColumnComments_Click(object sender, EventArgs e)
		{
			RotaData.dsRota2.DaysRow day = _re.RotaData.Days.FindBydDate(_currentDate.AddDays(_menuSelection.OrdinalPos - 1));

			//get daily dlg
			if (_menuSelection.AllowEditing && !_readOnly && _re.CanUpdateComments)
			{
				// In both branches an empty result from the dialog is stored as null, so "no
				// comments" has only one form in the row.
				if (day.IsCommentsNull())
				{
					day.Comments = Comments.GetComments(string.Empty);
					if (day.Comments == string.Empty)
						day.SetCommentsNull();
				}
				else
				{
					day.Comments = Comments.GetComments(day.Comments);
					if (day.Comments == string.Empty)
						day.SetCommentsNull();
				}

				// Copies the result onto the column so the grid can show its note marker without
				// reading the row again.
				if (!day.IsCommentsNull())
				{
					_menuSelection.HasNotes = true;
					_menuSelection.Notes = day.Comments;
				}
				else
				{
					_menuSelection.HasNotes = false;
					_menuSelection.Notes = null;
				}
			}
			else
			{
				// Without edit rights, the viewer opens only when comments exist.
				if (!day.IsCommentsNull())
					Comments.ViewComments(day.Comments);
			}
		}

		private void mnuClosed_Click(object sender, EventArgs e)
		{

			RotaData.dsRota2.DaysRow day = _re.RotaData.Days.FindBydDate(_currentDate.AddDays(_menuSelection.OrdinalPos - 1));

			// Both branches flip Working first and then rebuild each staff row's timeline, so the
			// rebuild sees the new open or closed state.
			if (_menuSelection.Closed) //day closed -set to open
			{
				_menuSelection.Closed = false;
				day.Working = true;
				foreach (RotaData.dsRota2.RotaStaffRow rsrow in day.GetRotaStaffRows())
				{ //redo timelines
					_re.SetupRotaStaffDay(rsrow);
				}
			}
			else //day open -set to closed
			{
				_menuSelection.Closed = true;
				day.Working = false;
				//Lose any shifts
				foreach (RotaData.dsRota2.RotaStaffRow rsrow in day.GetRotaStaffRows())
				{ //redo timelines
					_re.SetupRotaStaffDay(rsrow);
				}

			}

			if (RefreshRequired == null)
				return;

			RefreshRequired(this, EventArgs.Empty);
		}

		private void mnuHoliday_Click(object sender, EventArgs e)
		{
			RotaData.dsRota2.DaysRow day = _re.RotaData.Days.FindBydDate(_currentDate.AddDays(_menuSelection.OrdinalPos - 1));
			// The row is set from the negated column flag before the column flips, so both end up
			// holding the same value.
			day.PublicHoliday = !_menuSelection.Holiday;
			_menuSelection.Holiday = !_menuSelection.Holiday;
			if (RefreshRequired == null)
				return;

			RefreshRequired(this, EventArgs.Empty);
		}

		private void mnuResetColumn_Click(object sender, EventArgs e)
		{
			if (ResetColumn == null)
				return;

			// Passes on the menu click's own EventArgs rather than EventArgs.Empty.
			ResetColumn(this, e);
		}

		public void CleanUp()
		{
			_re = null;
			_menuSelection = null;
			_session = null;
			// Going through the property rather than the field also unhooks the Popup handler.
			MainMenu = null;
		}

		public ZoningColumn MenuColumn
		{
			get { return _menuSelection; }
		}

		public bool ReadOnly
		{
			get { return _readOnly; }
			set { _readOnly = value; }
		}

		public void ShowColumnMenu(Control control, int X, int Y)
		{
			if (!_isLoaded) InitialiseMenu();

			// Order matters: items must exist, parameters must load, total columns are skipped,
			// and dates outside the engine's inclusive Start to End range show nothing.
			if (!GetParameters()) return;

			if (_menuSelection.TotalColumn) return;
			DateTime today = _currentDate.AddDays(this._menuSelection.OrdinalPos - 1);

			if (!(this._re.Start <= today && this._re.End >= today)) return;


			SetMenuOptions();

			// Takes the shared items back out of the main menu, leaving only the placeholder
			// there.
			if (_mainMenu != null)
			{
				_mainMenu.MenuItems.Clear();
				_mainMenu.MenuItems.Add(_mnuDummy);
			}

			mnuColumn.MenuItems.AddRange(new MenuItem[] { this.mnuColumnComments,
														this.mnuClosed,
														this.mnuHoliday,
														this.mnuSep1,
                                                        this.mnuResetColumn });
			mnuColumn.Show(control, new Point(X, Y));
			// ContextMenu.Show blocks until the menu closes, so the items are removed afterwards
			// and can be added to the main menu later.
			mnuColumn.MenuItems.Clear();
		}

		public MenuItem MainMenu
		{
			get { return _mainMenu; }
			set
			{
				// Unhooks from the previous item before replacing it, so an old item no longer
				// drives this menu.
				if (_mainMenu != null) _mainMenu.Popup -= new EventHandler(this.MainMenuPopup);

				_mainMenu = value;

				if (_mainMenu == null) return;

				_mainMenu.MenuItems.Clear();

				_mainMenu.MenuItems.Add(_mnuDummy);

				_mainMenu.Popup += new EventHandler(this.MainMenuPopup);
			}
		}

		private bool GetParameters()
		{
			// Queued parameters win over the provider and are used only once, then cleared.
			if (this._queuedParameters != null)
			{
				this._re = this._queuedParameters.RE;
				this._session = this._queuedParameters.Session;
				this._menuSelection = this._queuedParameters.Col;
				this._currentDate = this._queuedParameters.CurrentDate;
				this._queuedParameters = null;

				return true;
			}
			else if (GetColumnMenuParameters != null)
			{
				ColumnMenuParameters para = GetColumnMenuParameters();

				if (para != null)
				{
					this._re = para.RE;
					this._session = para.Session;
					this._menuSelection = para.Col;
					this._currentDate = para.CurrentDate;

					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		public void MainMenuPopup(object sender, EventArgs e)
		{
			if (!_isLoaded) InitialiseMenu();

			// Unlike ShowColumnMenu, this path does no date range check.
			_mainMenu.MenuItems.Clear();

			if (!GetParameters())
			{
				_mainMenu.MenuItems.Add(_mnuDummy);
				return;
			}

			//no menu for the total column
			if (_menuSelection.TotalColumn) return;

			SetMenuOptions();

			_mainMenu.MenuItems.AddRange(new MenuItem[] { this.mnuColumnComments,
														this.mnuClosed,
														this.mnuHoliday,
														this.mnuSep1,
														this.mnuResetColumn});
		}

		private void SetMenuOptions()
		{
			// The day row is used only to choose the comments label.
			dsRota2.DaysRow day = _re.RotaData.Days.FindBydDate(_currentDate.AddDays(_menuSelection.OrdinalPos - 1));

			// A closed day hides the separator and the reset item.
			if (_menuSelection.Closed)
			{
				this.mnuClosed.Text = RotaText.Local.Get().SetToOpen;
				this.mnuSep1.Visible = false;
				this.mnuResetColumn.Visible = false;
			}
			else
			{
				this.mnuClosed.Text = RotaText.Local.Get().SettoClosed;
				this.mnuSep1.Visible = true;
				this.mnuResetColumn.Visible = true;
			}

			if (_menuSelection.Holiday)
				this.mnuHoliday.Text = RotaText.Local.Get().CancelBankHoliday;
			else
				this.mnuHoliday.Text = RotaText.Local.Get().SetBankHoliday;

			if (day.IsCommentsNull())
			{

				this.mnuColumnComments.Text = RotaText.Local.Get().AddComments;
			}
			else
			{

				this.mnuColumnComments.Text = RotaText.Local.Get().EditComments;
			}

			// Full editing needs all three: not read-only, an editable column, and
			// CanChangeTimelines on the engine.
			if (!_readOnly && _menuSelection.AllowEditing && _re.CanChangeTimelines)
			{
				this.mnuColumnComments.Enabled = true;
				this.mnuHoliday.Enabled = true;
				this.mnuClosed.Enabled = true;
				this.mnuSep1.Enabled = true;
				this.mnuResetColumn.Enabled = true;
			}
			else
			{
				//cannot edit comments but can view comments
				if (this.mnuColumnComments.Text == RotaText.Local.Get().EditComments)
				{
					if (!_re.CanUpdateComments)
					{
						this.mnuColumnComments.Text = RotaText.Local.Get().ViewComments; this.mnuColumnComments.Enabled = true;
					}
				}
				else if (!_re.CanUpdateComments) { this.mnuColumnComments.Enabled = false; }
				else { this.mnuColumnComments.Enabled = true; }

				this.mnuHoliday.Enabled = false;
				this.mnuClosed.Enabled = false;
				this.mnuSep1.Enabled = false;
				this.mnuResetColumn.Enabled = false;
			}
		}

		/// <summary>
		/// Set this before a show or popup to skip the provider for that one call.
		/// </summary>
		public ColumnMenuParameters QueuedParameters
		{
			get { return _queuedParameters; }
			set { _queuedParameters = value; }
		}
	}

	/// <summary>
	/// Read-only bundle of the values RotaColumnMenu needs for one display; it is filled once by
	/// the constructor.
	/// </summary>
	public class ColumnMenuParameters
	{
		private ZoningColumn _menuSelection;
		private RotaEngine2 _re;
		private DateTime _currentDate;
		private Session _session;

		public ColumnMenuParameters(ZoningColumn col, RotaEngine2 re, DateTime currentDate, Session session)
		{
			_menuSelection = col;
			_session = session;
			_re = re;
			_currentDate = currentDate;

		}

		public ZoningColumn Col
		{
			get { return _menuSelection; }
		}

		public RotaEngine2 RE
		{
			get { return _re; }
		}

		public DateTime CurrentDate
		{
			get { return _currentDate; }
		}

		public Session Session
		{
			get { return _session; }
		}
	}
}
