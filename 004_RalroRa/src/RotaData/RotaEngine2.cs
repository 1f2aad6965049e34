using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using RalroRa;
using RotaErrors;

namespace RotaData
{
	/// <summary>
	/// One open rota: its dsRota2, the file it is kept in and what the user may do with it. A
	/// rota copies the staff, roles, statuses, groups and absence reasons of the static data, and
	/// gives each staff member a RotaStaff day, set up from the shift pattern, for each of its
	/// days.
	/// </summary>
	public partial class RotaEngine2 : IDisposable
	{
		public const string EntireStaffText = "All Staff";
		private const string UngroupedStaffText = "Ungrouped Staff";

		private dsRota2 _data;
		private string _fileName;
		private bool _lockFile;
		private string _lockGUID;
		private string _lockFileName;
		private bool _fileInUse;
		private bool _readAccess = true;
		private bool _writeAccess = true;
		private bool _synchronised;
		private bool _changesAccepted;
		private object _selectedStaffGroup;
		private TemplateEngine _te;

		public event EventHandler StaffGroupChanged;

		/// <summary>
		/// Opens a rota file. A file with passwords asks for one, which decides whether the rota
		/// can be read and changed.
		/// </summary>
		public RotaEngine2(string filename)
		{
			_fileName = filename;
			_lockFile = true;
			_data = new FileManager().LoadRota(filename);
			_te = new TemplateEngine(this);
			if (_data.Settings.Count == 0)
			{
				_readAccess = false;
				return;
			}
			AskPassword();
			TakeLock();
			Session.GetInstance().AddMRU(filename);
		}

		/// <summary>
		/// Opens a sample: a rota kept as plain XML, which is saved under a new name.
		/// </summary>
		public RotaEngine2(string filename, int sample)
		{
			_data = new FileManager().LoadRotaXML(filename);
			_te = new TemplateEngine(this);
			_readAccess = _data.Settings.Count > 0;
		}

		/// <summary>
		/// A rota of every staff member's shift patterns, as a preview that FillData fills again.
		/// </summary>
		public RotaEngine2(DateTime start, DateTime end, bool lockFile)
			: this(start, end, lockFile, true, false, false)
		{
		}

		/// <summary>
		/// A new rota from the static data. A partial rota starts without staff; with fixed
		/// patterns each day is set up from the staff member's pattern, otherwise it starts empty.
		/// </summary>
		public RotaEngine2(DateTime start, DateTime end, bool lockFile, bool fixedPatterns, bool partialRota, bool updateStaffAnalysis)
		{
			_lockFile = lockFile;
			_data = new dsRota2();
			_te = new TemplateEngine(this);
			dsStaff.SettingsRow staffSettings = StaffData.Settings[0];
			Session session = Session.GetInstance();
			dsRota2.SettingsRow settings = _data.Settings.NewSettingsRow();
			settings.SystemID = staffSettings.SystemID;
			settings.DataGUID = staffSettings.GUID;
			settings.UTCRefDate = start.Date;
			settings.FirstDayOfWeek = session.FirstDayOfWeek;
			settings.SiteStart = session.StartHour;
			settings.SiteEnd = session.EndHour;
			settings.UseAllowedRoles = session.GetOptionState("OPT_ALLOWEDROLES");
			settings.GlobalAccessSet = true;
			settings.GlobalRead = !session.GetOptionState("OPT_GLOBALREADONLY");
			settings.GlobalRoles = session.GetOptionState("OPT_GLOBALROLES");
			settings.GlobalStatus = session.GetOptionState("OPT_GLOBALSTATUS");
			settings.GlobalHours = session.GetOptionState("OPT_GLOBALHOURS");
			settings.GlobalAttendance = session.GetOptionState("OPT_GLOBALATTENDANCE");
			settings.GlobalComments = session.GetOptionState("OPT_GLOBALCOMMENTS");
			settings.GlobalTimelines = session.GetOptionState("OPT_GLOBALTIMELINES");
			settings.PartialRota = partialRota;
			settings.FixedPatterns = fixedPatterns;
			_data.Settings.AddSettingsRow(settings);
			FillData(start, end);
		}

		private static dsStaff StaffData
		{
			get { return Session.GetInstance().StaffEngine.StaffData; }
		}

		public dsRota2 RotaData
		{
			get { return _data; }
		}

		private dsRota2.SettingsRow Settings
		{
			get { return _data.Settings[0]; }
		}

		#region File

		/// <summary>
		/// The file the rota is kept in; null until a new rota or a sample is saved.
		/// </summary>
		public string FileName
		{
			get { return _fileName; }
		}

		public string SimpleFileName
		{
			get { return Path.GetFileName(_fileName); }
		}

		public bool Dirty
		{
			get { return HasChangedValues() || _changesAccepted; }
		}

		/// <summary>
		/// Accepts the changes so far, so that a later RejectChanges keeps them; the rota still
		/// counts as changed until it is saved.
		/// </summary>
		public void AcceptRotaChanges()
		{
			_data.AcceptChanges();
			_changesAccepted = true;
		}

		public int Save()
		{
			return Save(false);
		}

		/// <summary>
		/// Saves the rota, under a name chosen now for Save As or a rota without a file. Returns 0
		/// when it is saved, 1 when no name is chosen and -1 when it could not be written.
		/// </summary>
		public int Save(bool saveAs)
		{
			if (saveAs || _fileName == null)
			{
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.DefaultExt = ".ors";
				dlg.Filter = RotaText.Local.Get().MainMenuManager_FileFilter + "|*.ors|" + RotaText.Local.Get().MainMenuManager_AllFiles + "|*.*";
				dlg.FileName = _fileName;
				DialogResult result = dlg.ShowDialog();
				string name = dlg.FileName;
				dlg.Dispose();
				if (result != DialogResult.OK) return 1;
				ReleaseLock();
				_fileName = name;
				_fileInUse = false;
				TakeLock();
			}
			return SaveTo(_fileName);
		}

		private int SaveTo(string filename)
		{
			try
			{
				Session session = Session.GetInstance();
				Settings.TimeStamp = DateTime.Now.ToString("s");
				Settings.LastUser = session.IsUserNull ? null : session.User.Username;
				Settings.SaveVersion = typeof(RotaEngine2).Assembly.GetName().Version.ToString();
				new FileManager().SaveRota(_data, filename);
				_data.AcceptChanges();
				_changesAccepted = false;
				session.AddMRU(filename);
				return 0;
			}
			catch (Exception e)
			{
				ExceptionManager.GetInstance().Publish(e);
				return -1;
			}
		}

		/// <summary>
		/// Reads the file again, dropping the changes since it was saved. Returns 0 when it is
		/// read.
		/// </summary>
		public int Reload()
		{
			if (_fileName == null || !File.Exists(_fileName)) return -1;
			try
			{
				dsRota2 saved = new FileManager().LoadRota(_fileName);
				_data.Clear();
				_data.Merge(saved);
				_data.AcceptChanges();
				_changesAccepted = false;
				_te.RefreshCachedStatuses();
				return 0;
			}
			catch (Exception e)
			{
				ExceptionManager.GetInstance().Publish(e);
				return -1;
			}
		}

		/// <summary>
		/// With the option OPT_ROTAFILELOCK, an opened or saved rota file is locked as the staff
		/// data is; a file locked by someone else is opened in use, read only.
		/// </summary>
		private void TakeLock()
		{
			if (!_lockFile || _fileName == null || !Session.GetInstance().GetOptionState("OPT_ROTAFILELOCK")) return;
			string guid = null;
			string lockFileName = null;
			if (new FileManager().LockData(_fileName, false, ref guid, ref lockFileName))
			{
				_lockGUID = guid;
				_lockFileName = lockFileName;
			}
			else
				_fileInUse = true;
		}

		private void ReleaseLock()
		{
			if (_lockGUID == null) return;
			new FileManager().ClearLock(_lockGUID, _lockFileName);
			_lockGUID = null;
		}

		public bool FileInUse
		{
			get { return _fileInUse; }
		}

		#endregion

		#region Rights

		/// <summary>
		/// The read password, or the write password, opens a rota with a read password; the
		/// write password gives every right. Without it, the rota's global rights apply.
		/// </summary>
		private void AskPassword()
		{
			if (Settings.IsReadPasswordNull() && Settings.IsWritePasswordNull()) return;
			string password = frmRotaPassword.Ask(SimpleFileName);
			_writeAccess = Settings.IsWritePasswordNull() || password == Settings.WritePassword;
			_readAccess = Settings.IsReadPasswordNull() || password == Settings.ReadPassword || _writeAccess;
		}

		private bool Global(bool right)
		{
			return !_fileInUse && (_writeAccess || right);
		}

		public bool CanRead
		{
			get { return _readAccess && _data.Settings.Count > 0 && (_writeAccess || Settings.GlobalRead); }
		}

		public bool CanUpdateHours
		{
			get { return Global(Settings.GlobalHours); }
		}

		public bool CanUpdateRoles
		{
			get { return Global(Settings.GlobalRoles); }
		}

		public bool CanUpdateStatus
		{
			get { return Global(Settings.GlobalStatus); }
		}

		public bool CanUpdateComments
		{
			get { return Global(Settings.GlobalComments); }
		}

		public bool CanUpdateAttendance
		{
			get { return Global(Settings.GlobalAttendance); }
		}

		public bool CanChangeTimelines
		{
			get { return Global(Settings.GlobalTimelines); }
		}

		/// <summary>
		/// Read only when the file is in use elsewhere, or when without the write password no
		/// right to change anything is given.
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				return _fileInUse || !(CanUpdateHours || CanUpdateRoles || CanUpdateStatus
					|| CanUpdateComments || CanUpdateAttendance || CanChangeTimelines);
			}
		}

		public bool CanReset
		{
			get { return _synchronised && CanChangeTimelines; }
		}

		#endregion

		#region Settings

		public DateTime Start
		{
			get { return _data.Days.Count == 0 ? DateTime.MinValue.Date : (DateTime)_data.Days.Compute("Min(dDate)", ""); }
		}

		public DateTime End
		{
			get { return _data.Days.Count == 0 ? DateTime.MinValue.Date : (DateTime)_data.Days.Compute("Max(dDate)", ""); }
		}

		public int FirstDayOfWeek
		{
			get { return Settings.FirstDayOfWeek; }
			set { Settings.FirstDayOfWeek = value; }
		}

		public int SiteStart
		{
			get { return Settings.SiteStart; }
			set { Settings.SiteStart = value; }
		}

		public int SiteEnd
		{
			get { return Settings.SiteEnd; }
			set { Settings.SiteEnd = value; }
		}

		public string SystemID
		{
			get { return Settings.IsSystemIDNull() ? null : Settings.SystemID; }
		}

		public bool UsingFixedPatterns
		{
			get { return Settings.FixedPatterns; }
		}

		public bool IsPartialRota
		{
			get { return Settings.PartialRota; }
		}

		public bool UsingAllowedRoles
		{
			get { return Settings.UseAllowedRoles; }
		}

		/// <summary>
		/// Whether the rota was made from the static data in use.
		/// </summary>
		public bool GUIDMatch
		{
			get { return _data.Settings.Count > 0 && !Settings.IsDataGUIDNull() && Settings.DataGUID == StaffData.Settings[0].GUID; }
		}

		/// <summary>
		/// The date of the first day of the week that holds the date, as yyyyMMdd.
		/// </summary>
		public static string WeekRef(DateTime date, int firstDay)
		{
			return date.Date.AddDays(-(((int)date.DayOfWeek - firstDay + 7) % 7)).ToString("yyyyMMdd");
		}

		/// <summary>
		/// Numbers the days of each week again, from the first day of the week.
		/// </summary>
		public void ResetFirstDay()
		{
			foreach (dsRota2.DaysRow day in _data.Days)
			{
				day.WeekRef = WeekRef(day.dDate, FirstDayOfWeek);
				day.Day = (day.dDate - WeekRefDecoder.GetDay1Date(day.WeekRef, FirstDayOfWeek)).Days + 1;
				foreach (dsRota2.RotaStaffRow rsr in day.GetRotaStaffRows()) rsr.WeekRef = day.WeekRef;
			}
		}

		#endregion

		#region Staff groups

		/// <summary>
		/// The staff group shown: null for every staff member, DBNull for those in no group, or
		/// a group's ID.
		/// </summary>
		public object SelectedStaffGroup
		{
			get { return _selectedStaffGroup; }
			set
			{
				_selectedStaffGroup = value;
				if (StaffGroupChanged != null) StaffGroupChanged(this, EventArgs.Empty);
			}
		}

		public bool IsStaffGroupNull()
		{
			return _selectedStaffGroup == null;
		}

		/// <summary>
		/// The rota's staff of a group (null every group, DBNull none), in the order asked for;
		/// only those who had not left before the rota starts, when asked.
		/// </summary>
		internal dsRota2.StaffRow[] StaffOfGroup(object group, bool currentOnly, string sort)
		{
			string filter = (group == null) ? "" : (group == DBNull.Value) ? "GroupID IS NULL" : "GroupID = " + Convert.ToInt32(group);
			DateTime start = Start;
			ArrayList staff = new ArrayList();
			foreach (dsRota2.StaffRow row in _data.Staff.Select(filter, sort))
				if (!currentOnly || row.IsEndDateNull() || row.EndDate >= start) staff.Add(row);
			return (dsRota2.StaffRow[])staff.ToArray(typeof(dsRota2.StaffRow));
		}

		public dsRota2.StaffRow[] SelectedStaff
		{
			get { return StaffOfGroup(_selectedStaffGroup, false, "CommonName"); }
		}

		/// <summary>
		/// The staff of the group shown who had not left before the rota starts.
		/// </summary>
		public dsRota2.StaffRow[] SelectedCurrentStaff
		{
			get { return StaffOfGroup(_selectedStaffGroup, true, "CommonName"); }
		}

		public string SelectedStaffDetail
		{
			get
			{
				if (_selectedStaffGroup == null) return EntireStaffText;
				if (_selectedStaffGroup == DBNull.Value) return UngroupedStaffText;
				dsRota2.GroupsRow group = _data.Groups.FindByID(Convert.ToInt32(_selectedStaffGroup));
				return group == null ? EntireStaffText : group.Description;
			}
		}

		/// <summary>
		/// The groups that have staff on this rota, by name.
		/// </summary>
		public dsRota2.GroupsRow[] CurrentGroups
		{
			get
			{
				ArrayList groups = new ArrayList();
				foreach (dsRota2.GroupsRow group in _data.Groups.Select("", "Description"))
					if (_data.Staff.Select("GroupID = " + group.ID).Length > 0) groups.Add(group);
				return (dsRota2.GroupsRow[])groups.ToArray(typeof(dsRota2.GroupsRow));
			}
		}

		#endregion

		#region Building from the static data

		/// <summary>
		/// Copies a row of the static data over the rota's row with the same key, column by
		/// column where the names agree; a value is set only when it differs. The other names
		/// that a column is read by are computed from it and are not set. A colour that the
		/// static data keeps as its number in the colour list is named in the rota.
		/// </summary>
		private static DataRow CopyRow(DataRow from, DataTable to)
		{
			object[] key = new object[to.PrimaryKey.Length];
			for (int i = 0; i < key.Length; i++) key[i] = from[to.PrimaryKey[i].ColumnName];
			DataRow row = to.Rows.Find(key);
			bool added = row == null;
			if (added) row = to.NewRow();
			foreach (DataColumn column in to.Columns)
			{
				if (!from.Table.Columns.Contains(column.ColumnName) || column.AutoIncrement || column.Expression.Length != 0)
					continue;
				object value = from[column.ColumnName];
				if (column.ColumnName.EndsWith("Color") && column.DataType == typeof(string) && value is int)
				{
					dsColors.ColorsRow color = Session.GetInstance().ColorNames.Colors.FindByID((int)value);
					value = color == null ? (object)DBNull.Value : color.Data;
				}
				if (Convert.ToString(row[column], CultureInfo.InvariantCulture) != Convert.ToString(value, CultureInfo.InvariantCulture))
					row[column] = value;
			}
			if (added) to.Rows.Add(row);
			return row;
		}

		private void CopyLists()
		{
			foreach (DataRow role in StaffData.Roles.Select()) CopyRow(role, _data.Roles);
			foreach (DataRow status in StaffData.Status.Select()) CopyRow(status, _data.Status);
			foreach (DataRow group in StaffData.StaffGroups.Select()) CopyRow(group, _data.Groups);
			foreach (DataRow reason in StaffData.AbsenceReasons.Select()) CopyRow(reason, _data.AbsenceReasons);
			_te.RefreshCachedStatuses();
		}

		private static bool Employed(dsStaff.StaffRow staff, DateTime start, DateTime end)
		{
			return (staff.IsStartDateNull() || staff.StartDate <= end) && (staff.IsEndDateNull() || staff.EndDate >= start);
		}

		/// <summary>
		/// Puts a staff member on the rota, or brings their details up to date, with a day for
		/// each of the rota's days they lack, set up from the pattern when asked.
		/// </summary>
		private void AddStaff(dsStaff.StaffRow staff, bool setupDays)
		{
			dsRota2.StaffRow rotaStaff = (dsRota2.StaffRow)CopyRow(staff, _data.Staff);
			foreach (dsStaff.StaffRolesRow role in staff.GetStaffRolesRows()) CopyRow(role, _data.StaffRoles);
			foreach (dsRota2.DaysRow day in _data.Days)
			{
				if (_data.RotaStaff.FindByStaffIDDayID(staff.ID, day.ID) != null) continue;
				dsRota2.RotaStaffRow rsr = _data.RotaStaff.NewRotaStaffRow();
				rsr.StaffRow = rotaStaff;
				rsr.DaysRow = day;
				rsr.WeekRef = day.WeekRef;
				rsr.Status = -1;
				rsr.ForecastHours = 0F;
				rsr.IsDefault = true;
				_data.RotaStaff.AddRotaStaffRow(rsr);
				if (setupDays) SetupRotaStaffDay(rsr);
			}
		}

		private void RenumberStaff()
		{
			int index = 0;
			foreach (dsRota2.StaffRow staff in _data.Staff.Select("", "CommonName"))
			{
				if (staff.IsNull("RowIndex") || staff.RowIndex != index) staff.RowIndex = index;
				index++;
			}
		}

		private void AddDays(DateTime start, DateTime end)
		{
			for (DateTime date = start.Date; date <= end.Date; date = date.AddDays(1))
			{
				if (_data.Days.FindBydDate(date) != null) continue;
				dsRota2.DaysRow day = _data.Days.NewDaysRow();
				day.dDate = date;
				day.WeekRef = WeekRef(date, FirstDayOfWeek);
				day.Day = (date - WeekRefDecoder.GetDay1Date(day.WeekRef, FirstDayOfWeek)).Days + 1;
				day.Working = true;
				day.PublicHoliday = false;
				day.Initialised = true;
				_data.Days.AddDaysRow(day);
			}
		}

		/// <summary>
		/// Builds the rota's days, lists and staff for the dates: all staff employed then, or on a
		/// partial rota those included.
		/// </summary>
		public void FillData(DateTime start, DateTime end)
		{
			_data.RotaStaffHours.Clear();
			_data.RotaStaff.Clear();
			_data.StaffRoles.Clear();
			_data.Days.Clear();
			_data.Staff.Clear();
			AddDays(start, end);
			CopyLists();
			SynchroniseStaff();
			_synchronised = true;
		}

		/// <summary>
		/// Brings a rota made from the static data in use up to date with it: its lists, its
		/// staff's details and, on a full rota, the staff employed since. A rota of other data
		/// opens unsynchronised. False when the rota cannot be checked.
		/// </summary>
		public bool ValidateAndSynchronise()
		{
			try
			{
				_synchronised = GUIDMatch;
				if (!_synchronised) return true;
				CopyLists();
				SynchroniseStaff();
				return true;
			}
			catch (Exception e)
			{
				ExceptionManager.GetInstance().Publish(e);
				_synchronised = false;
				return false;
			}
		}

		/// <summary>
		/// Brings the staff up to date: a partial rota's from its Inclusion rows; on a full rota
		/// each staff member it has, and those employed in its dates, set up from their pattern
		/// with fixed patterns.
		/// </summary>
		private void SynchroniseStaff()
		{
			if (IsPartialRota)
			{
				SynchroniseForNewStaff();
				return;
			}
			DateTime start = Start;
			DateTime end = End;
			foreach (dsStaff.StaffRow staff in StaffData.Staff.Select())
				if (_data.Staff.FindByID(staff.ID) != null || Employed(staff, start, end)) AddStaff(staff, UsingFixedPatterns);
			RenumberStaff();
		}

		public bool Syncronised
		{
			get { return _synchronised; }
		}

		/// <summary>
		/// Makes a partial rota's staff those its Inclusion rows name, by staff member or by
		/// group: new ones are added, set up from their pattern when included with fixed
		/// patterns, and those no longer included are taken off.
		/// </summary>
		public void SynchroniseForNewStaff()
		{
			Hashtable included = new Hashtable();
			DateTime start = Start;
			DateTime end = End;
			foreach (dsRota2.InclusionRow inclusion in _data.Inclusion)
			{
				if (inclusion.RowState == DataRowState.Deleted) continue;
				string filter = inclusion.IsStaffIDNull() ? "GroupID = " + inclusion.GroupID : "ID = " + inclusion.StaffID;
				foreach (dsStaff.StaffRow staff in StaffData.Staff.Select(filter))
					if (Employed(staff, start, end) && !included.ContainsKey(staff.ID))
						included[staff.ID] = inclusion.FixedPatterns;
			}
			foreach (dsRota2.StaffRow staff in _data.Staff.Select())
				if (!included.ContainsKey(staff.ID)) staff.Delete();
			foreach (int staffID in included.Keys)
			{
				bool isNew = _data.Staff.FindByID(staffID) == null;
				AddStaff(StaffData.Staff.FindByID(staffID), isNew && (bool)included[staffID]);
			}
			RenumberStaff();
		}

		/// <summary>
		/// Changes the rota's dates, kind and patterns. Days outside the new dates go, new days
		/// are added for every staff member, and the staff follow the new kind. An interim copy
		/// of the rota's file is kept first when asked.
		/// </summary>
		public void ChangeDateRange(DateTime start, DateTime end, bool fixedPatterns, bool fullRota, bool saveAsInterim)
		{
			if (saveAsInterim && _fileName != null)
				new FileManager().SaveRota(_data, Path.Combine(Path.GetDirectoryName(Path.GetFullPath(_fileName)),
					Path.GetFileNameWithoutExtension(_fileName) + " interim" + Path.GetExtension(_fileName)));
			Settings.FixedPatterns = fixedPatterns;
			Settings.PartialRota = !fullRota;
			foreach (dsRota2.DaysRow day in _data.Days.Select())
				if (day.dDate < start.Date || day.dDate > end.Date) day.Delete();
			AddDays(start, end);
			foreach (dsRota2.StaffRow staff in _data.Staff.Select())
			{
				dsStaff.StaffRow current = StaffData.Staff.FindByID(staff.ID);
				if (current != null) AddStaff(current, fixedPatterns);
			}
			if (fullRota)
				ValidateAndSynchronise();
			else
				SynchroniseForNewStaff();
		}

		#endregion

		#region Staff days

		/// <summary>
		/// Sets the rota day up as the static data plans it: from the staff member's shift
		/// pattern and, unless only the pattern is asked for, their diary. A closed day, or a day
		/// outside the staff member's employment, is not worked; the day notes whether it is
		/// planned as worked. Attendance and comments stay.
		/// </summary>
		public void SetupRotaStaffDay(dsRota2.RotaStaffRow rsr, bool patternOnly)
		{
			foreach (dsRota2.RotaStaffHoursRow hours in rsr.GetRotaStaffHoursRows()) hours.Delete();
			rsr.Status = -1;
			rsr.SetShiftIDNull();
			rsr["StaffHrs"] = DBNull.Value;
			DateTime date = rsr.DaysRow.dDate;
			dsStaff.StaffRow staff = StaffData.Staff.FindByID(rsr.StaffID);
			if (staff != null && staff.PatternLength > 0 && Employed(staff, date, date) && (rsr.DaysRow.Working || patternOnly))
			{
				rsr.Day = new DayNumberCalculator().GetDayNo(date, staff.PatternStartDate, staff.PatternOffset, staff.PatternLength);
				dsStaff.StaffDaysRow pattern = StaffData.StaffDays.FindByStaffIDDay(staff.ID, rsr.Day);
				if (pattern != null)
				{
					rsr["Status"] = pattern["Status"];
					rsr["ShiftID"] = pattern["TemplateID"];
					rsr["StaffHrs"] = pattern["HoursIfWorking"];
					foreach (dsStaff.StaffDayHoursRow item in pattern.GetStaffDayHoursRows())
					{
						dsRota2.RotaStaffHoursRow hours = _data.RotaStaffHours.NewRotaStaffHoursRow();
						hours.RotaStaffRow = rsr;
						foreach (string column in new string[] { "StartHour", "StartMinute", "Hours", "UnpaidHours", "PaidHours", "Status", "RoleID" })
							hours[column] = item[column];
						hours["DayTemplateID"] = pattern["TemplateID"];
						hours.IsDefault = true;
						_data.RotaStaffHours.AddRotaStaffHoursRow(hours);
					}
				}
			}
			bool diary = !patternOnly && rsr.DaysRow.Working && ResetDiaryDay(rsr);
			rsr.ForecastHours = _te.Forecast(rsr);
			rsr.ShouldHaveWorked = _te.AtWork(rsr);
			rsr.IsDefault = !diary;
		}

		public void SetupRotaStaffDay(dsRota2.RotaStaffRow rsr)
		{
			SetupRotaStaffDay(rsr, false);
		}

		/// <summary>
		/// Puts the staff member's diary entry for the date on the rota day: its template, its
		/// status and its comments. False when there is none.
		/// </summary>
		public bool ResetDiaryDay(dsRota2.RotaStaffRow rsr)
		{
			dsStaff.StaffDiaryRow entry = StaffData.StaffDiary.FindBydDateStaffID(rsr.DaysRow.dDate, rsr.StaffID);
			if (entry == null) return false;
			if (!entry.IsDayTemplateIDNull()) _te.ApplyDayTemplate(entry.DayTemplateID, rsr);
			if (!entry.IsStatusNull()) _te.SetDayStatus(rsr, entry.Status);
			if (!entry.IsCommentsNull()) rsr.Comments = entry.Comments;
			return true;
		}

		/// <summary>
		/// Sets the days between the dates up from the static data again, for one staff member
		/// or, given null, for all.
		/// </summary>
		public void ResetToShiftPattern(DateTime start, DateTime end, object staffID)
		{
			foreach (dsRota2.RotaStaffRow rsr in _data.RotaStaff.Select())
				if (rsr.DaysRow.dDate >= start.Date && rsr.DaysRow.dDate <= end.Date
					&& (staffID == null || rsr.StaffID == Convert.ToInt32(staffID)))
					SetupRotaStaffDay(rsr);
		}

		#endregion

		public void Dispose()
		{
			ReleaseLock();
			_te.Dispose();
		}
	}
}
