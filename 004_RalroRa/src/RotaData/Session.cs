using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using RalroRa;

namespace RotaData
{
	/// <summary>
	/// The process-wide session: the options kept in configuration.dat, the logged-in user, the
	/// static data with its lock and engines, and the events that tell open windows about changes.
	/// </summary>
	public class Session
	{
		/// <summary>
		/// Separates an ordering prefix from the value in report group values; readers keep the
		/// text after the last one.
		/// </summary>
		public const string SPLITSTRING = "|";
		public const string ZERO_UNPAID_HOURS = "OPT_ZEROUNPAIDHOURS";

		private const string OPT_DATALOCATION = "DATA-LOCATION";
		private const string OPT_STAFFNAMEFORMAT = "STAFF-NAME-FORMAT";
		private const string OPT_REFRESHINTERVAL = "REFRESH-INTERVAL";
		private const int MRU_LENGTH = 4;

		public delegate int OpenFileDelegate(string filename);

		private static Session _instance;

		private dsSettings _settings;
		private string _dataLocation;
		private MiscUpdater _miscUpdater;
		private StaffEngine _staffEngine;
		private TemplateEngine _templateEngine;
		private RotaColors _colors = new RotaColors();
		private dsColors _colorNames = new dsColors();
		private CUser _user;
		private string _lockGUID;
		private string _lockFileName;
		private int _suspended;
		private bool _staticDataChangedWhileSuspended;
		private ArrayList _delayedFiles = new ArrayList();
		private Timer _refreshTimer = new Timer();

		public event EventHandler StaticDataChanged;
		public event EventHandler RefreshOrDie;
		public event EventHandler RotaFileRefreshCheck;

		/// <summary>
		/// Opens a rota file in the main window; set by the main menu.
		/// </summary>
		public OpenFileDelegate OpenFile;

		private Session()
		{
		}

		public static Session GetInstance()
		{
			if (_instance == null)
			{
				// The instance is published before it loads, because FileManager and StaffEngine
				// come back to it while the static data is read.
				_instance = new Session();
				_instance.Load();
			}
			return _instance;
		}

		private void Load()
		{
			FileManager fm = new FileManager();
			_settings = fm.LoadSettings();
			_dataLocation = Path.GetFullPath(GetOptionValue(OPT_DATALOCATION, Path.Combine("data", "staff.dat")));
			fm.FillColors(_colorNames);
			_miscUpdater = new MiscUpdater();
			_staffEngine = new StaffEngine();
			_templateEngine = new TemplateEngine();
			DateAndTimeFormats.RebuildFormats();

			_refreshTimer.Interval = RefreshInterval * 1000;
			_refreshTimer.Tick += new EventHandler(_refreshTimer_Tick);
			_refreshTimer.Start();
		}

		#region Options

		public bool GetOptionState(string key)
		{
			dsSettings.OptionsRow row = _settings.Options.FindByKey(key);
			return row != null && !row.IsValueNull() && row.Value == bool.TrueString;
		}

		public void SetOptionState(string key, bool state)
		{
			SetOptionValue(key, state.ToString());
		}

		public string GetOptionValue(string key)
		{
			return GetOptionValue(key, null);
		}

		public string GetOptionValue(string key, string defaultValue)
		{
			dsSettings.OptionsRow row = _settings.Options.FindByKey(key);
			if (row == null || row.IsValueNull()) return defaultValue;
			return row.Value;
		}

		public void SetOptionValue(string key, string value)
		{
			SetOptionValue(key, value, null);
		}

		/// <summary>
		/// Every change is written to configuration.dat at once.
		/// </summary>
		public void SetOptionValue(string key, string value, string group)
		{
			dsSettings.OptionsRow row = _settings.Options.FindByKey(key);
			if (row == null)
			{
				row = _settings.Options.NewOptionsRow();
				row.Key = key;
				_settings.Options.AddOptionsRow(row);
			}
			row.Value = value;
			if (group != null) row.Group = group;
			new FileManager().SaveSettings(_settings);
		}

		public int GetOptionValueInt(string key, int defaultValue)
		{
			int value;
			return int.TryParse(GetOptionValue(key), out value) ? value : defaultValue;
		}

		public bool GetOptionValue_ct(string key, bool defaultValue)
		{
			string value = GetOptionValue(key);
			return value == null ? defaultValue : value == bool.TrueString;
		}

		public decimal GetOptionValue_ct(string key, int defaultValue)
		{
			decimal value;
			return decimal.TryParse(GetOptionValue(key), out value) ? value : defaultValue;
		}

		public void SetOptionValue_ct(string key, bool value, string group)
		{
			SetOptionValue(key, value.ToString(), group);
		}

		/// <summary>
		/// An empty value stores the default instead.
		/// </summary>
		public void SetOptionValue_ct(string key, string value, string group, string defaultValue)
		{
			SetOptionValue(key, string.IsNullOrEmpty(value) ? defaultValue : value, group);
		}

		/// <summary>
		/// Values are kept as text, so a whole number comes back as an int.
		/// </summary>
		public object GetOptionValueObject(string key)
		{
			string value = GetOptionValue(key);
			int number;
			if (int.TryParse(value, out number)) return number;
			return value;
		}

		public void SetOptionValueObject(string key, object value)
		{
			SetOptionValue(key, value == null ? null : value.ToString());
		}

		/// <summary>
		/// The most recently used rota files, newest first; i runs from 1 to GetMRUCount().
		/// </summary>
		public string GetMRU(int i)
		{
			return _settings.MRU[_settings.MRU.Count - i].FileName;
		}

		public int GetMRUCount()
		{
			return _settings.MRU.Count;
		}

		/// <summary>
		/// Puts a file at the top of the recently used list.
		/// </summary>
		internal void AddMRU(string filename)
		{
			foreach (dsSettings.MRURow row in _settings.MRU.Select("FileName = '" + filename.Replace("'", "''") + "'"))
				_settings.MRU.Rows.Remove(row);
			while (_settings.MRU.Count >= MRU_LENGTH)
				_settings.MRU.Rows.RemoveAt(0);
			dsSettings.MRURow added = _settings.MRU.NewMRURow();
			added.FileName = filename;
			_settings.MRU.AddMRURow(added);
			new FileManager().SaveSettings(_settings);
		}

		/// <summary>
		/// The pattern NameFormatter builds staff names from; null is its default.
		/// </summary>
		public string StaffNameFormat
		{
			get { return GetOptionValue(OPT_STAFFNAMEFORMAT); }
			set { SetOptionValue(OPT_STAFFNAMEFORMAT, value); }
		}

		/// <summary>
		/// Seconds between checks of the data file for changes made elsewhere.
		/// </summary>
		public int RefreshInterval
		{
			get { return Math.Max(1, GetOptionValueInt(OPT_REFRESHINTERVAL, 10)); }
			set
			{
				SetOptionValue(OPT_REFRESHINTERVAL, Math.Abs(value).ToString());
				_refreshTimer.Interval = RefreshInterval * 1000;
			}
		}

		public string CompareSortByDisplayOrder
		{
			get { return "Name"; }
		}

		public string CompareSortByNameUp
		{
			get { return "Surname, Firstname"; }
		}

		#endregion

		#region Static data

		public MiscUpdater MiscUpdater
		{
			get { return _miscUpdater; }
		}

		public StaffEngine StaffEngine
		{
			get { return _staffEngine; }
		}

		public TemplateEngine TemplateEngine
		{
			get { return _templateEngine; }
		}

		/// <summary>
		/// The staff data file in use. A new location is kept in the options and used from the
		/// next start.
		/// </summary>
		public string DataLocation
		{
			get { return _dataLocation; }
			set { SetOptionValue(OPT_DATALOCATION, value); }
		}

		/// <summary>
		/// The location shown in the preferences: the one chosen for the next start, if any.
		/// </summary>
		public string DataLocationEx
		{
			get { return GetOptionValue(OPT_DATALOCATION, _dataLocation); }
		}

		public bool SaveStaticData()
		{
			return new FileManager().SaveStaff(_miscUpdater.MiscData) == 0;
		}

		public int FirstDayOfWeek
		{
			get { return _miscUpdater.MiscData.Settings[0].FirstDayOfWeek; }
			set { _miscUpdater.MiscData.Settings[0].FirstDayOfWeek = value; }
		}

		public int StartHour
		{
			get { return _miscUpdater.MiscData.Settings[0].StartHour; }
			set { _miscUpdater.MiscData.Settings[0].StartHour = value; }
		}

		public int EndHour
		{
			get { return _miscUpdater.MiscData.Settings[0].EndHour; }
			set { _miscUpdater.MiscData.Settings[0].EndHour = value; }
		}

		public RotaColors Colors
		{
			get { return _colors; }
		}

		public dsColors ColorNames
		{
			get { return _colorNames; }
		}

		/// <summary>
		/// Takes the lock on the static data for a user of at least the given level. A lock held
		/// by anyone, this session included, refuses it.
		/// </summary>
		public bool GetLock(int accessLevel)
		{
			if (IsUserNull || _user.UserLevel < accessLevel) return false;
			string guid = null;
			string fileName = null;
			if (!new FileManager().LockData(false, ref guid, ref fileName)) return false;
			_lockGUID = guid;
			_lockFileName = fileName;
			return true;
		}

		public void ClearLock()
		{
			if (_lockGUID == null) return;
			new FileManager().ClearLock(_lockGUID, _lockFileName);
			_lockGUID = null;
			_lockFileName = null;
		}

		#endregion

		#region Users

		public CUser User
		{
			get { return _user; }
		}

		public bool IsUserNull
		{
			get { return _user == null; }
		}

		/// <summary>
		/// Logs the user in when the name and password match a user record.
		/// </summary>
		public bool Login(string username, string password)
		{
			dsStaff.UsersRow row = _miscUpdater.MiscData.Users.FindByUsername(username);
			if (row == null || row.Password != password) return false;
			_user = new CUser(row.Username, row.UserLevel);
			return true;
		}

		/// <summary>
		/// Asks for the old and the new password of a user and saves the change. Returns 0 when
		/// it is saved, 1 when the dialog is cancelled and -1 when it could not be changed.
		/// </summary>
		public int ChangePassword(string username)
		{
			frmChangePassword dlg = new frmChangePassword();
			try
			{
				if (dlg.ShowDialog() != DialogResult.OK) return 1;
				dsStaff.UsersRow row = _miscUpdater.MiscData.Users.FindByUsername(username);
				if (row == null || row.Password != dlg.OldPassword)
				{
					MessageBox.Show(RotaText.Local.Get().Session_PasswordChangeError, RotaText.Local.Get().Error);
					return -1;
				}
				row.Password = dlg.NewPassword;
				if (!SaveStaticData())
				{
					MessageBox.Show(RotaText.Local.Get().Session_PasswordSaveError, RotaText.Local.Get().Error);
					return -1;
				}
				return 0;
			}
			finally
			{
				dlg.Dispose();
			}
		}

		#endregion

		#region Events

		public void SuspendEvents()
		{
			_suspended++;
		}

		/// <summary>
		/// When the last suspension ends, a change of static data held back meanwhile is raised,
		/// and files that arrived meanwhile are opened.
		/// </summary>
		public void ResumeEvents()
		{
			if (_suspended > 0) _suspended--;
			if (Suspended) return;
			if (_staticDataChangedWhileSuspended)
			{
				_staticDataChangedWhileSuspended = false;
				NotifyStaticDataChanged();
			}
			while (_delayedFiles.Count > 0 && OpenFile != null)
			{
				string filename = (string)_delayedFiles[0];
				_delayedFiles.RemoveAt(0);
				OpenFile(filename);
			}
		}

		public bool Suspended
		{
			get { return _suspended > 0; }
		}

		public void DelayLoad(string filename)
		{
			_delayedFiles.Add(filename);
		}

		public void NotifyStaticDataChanged()
		{
			if (Suspended)
			{
				_staticDataChangedWhileSuspended = true;
				return;
			}
			if (StaticDataChanged != null) StaticDataChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// When another user has saved the data file, it is read again and the windows are told
		/// to refresh or close; then the open rotas check their own files.
		/// </summary>
		private void _refreshTimer_Tick(object sender, EventArgs e)
		{
			if (Suspended) return;
			if (_miscUpdater.FileChanged())
			{
				_miscUpdater.Reload();
				if (RefreshOrDie != null) RefreshOrDie(this, EventArgs.Empty);
			}
			if (RotaFileRefreshCheck != null) RotaFileRefreshCheck(this, EventArgs.Empty);
		}

		#endregion
	}
}
