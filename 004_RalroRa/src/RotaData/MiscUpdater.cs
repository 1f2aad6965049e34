using System;
using System.IO;
using RalroRa;

namespace RotaData
{
	/// <summary>
	/// Holds the static data (the staff data file) for the session, and the details of the file
	/// as last read or written, so that a change made by another user can be seen.
	/// </summary>
	public class MiscUpdater
	{
		private dsStaff _miscData = new dsStaff();
		private DateTime _fileTime;
		private long _fileLength;

		/// <summary>
		/// Reads the data file. The first start, with no data file, creates one with empty lists,
		/// the default settings, the statuses the code relies on and an administrator with an
		/// empty password.
		/// </summary>
		public MiscUpdater()
		{
			if (new FileManager().FillMisc(_miscData) != 0)
			{
				dsStaff.SettingsRow settings = _miscData.Settings.NewSettingsRow();
				settings.GUID = Guid.NewGuid().ToString();
				settings.SystemID = settings.GUID.Substring(0, 8);
				settings.FirstDayOfWeek = 1;
				settings.StartHour = 8;
				settings.EndHour = 17;
				settings.DiaryCounter = 1;
				settings.StaffCounter = 1;
				_miscData.Settings.AddSettingsRow(settings);

				AddStatus(-1, "Not working", false);
				AddStatus(1, "Working", true);

				dsStaff.UsersRow admin = _miscData.Users.NewUsersRow();
				admin.Username = "Admin";
				admin.UserLevel = (int)ZalveRen.AccessRoles.BulkDataFunctions;
				_miscData.Users.AddUsersRow(admin);

				Directory.CreateDirectory(Path.GetDirectoryName(Session.GetInstance().DataLocation));
				new FileManager().SaveMisc(_miscData, false);
			}
			GetFileDetails();
		}

		/// <summary>
		/// The code reads status -1 as not working and 1 as working, so a new data file has them.
		/// </summary>
		private void AddStatus(int status, string description, bool atWork)
		{
			dsStaff.StatusRow row = _miscData.Status.NewStatusRow();
			row.Status = status;
			row.Description = description;
			row.AtWork = atWork;
			row.Paid = atWork;
			row.AllDay = !atWork;
			row.FGColor = (int)System.Drawing.KnownColor.Black;
			row.BGColor = (int)(atWork ? System.Drawing.KnownColor.LightGreen : System.Drawing.KnownColor.White);
			_miscData.Status.AddStatusRow(row);
		}

		public dsStaff MiscData
		{
			get { return _miscData; }
		}

		/// <summary>
		/// Saves the static data. Returns 0 when it is written.
		/// </summary>
		public int SaveData()
		{
			return new FileManager().SaveMisc(_miscData, true);
		}

		/// <summary>
		/// Records the data file's time and size, after this session has read or written it.
		/// </summary>
		public void GetFileDetails()
		{
			FileInfo file = new FileInfo(Session.GetInstance().DataLocation);
			_fileTime = file.Exists ? file.LastWriteTimeUtc : DateTime.MinValue;
			_fileLength = file.Exists ? file.Length : 0;
		}

		internal bool FileChanged()
		{
			FileInfo file = new FileInfo(Session.GetInstance().DataLocation);
			return file.Exists && (file.LastWriteTimeUtc != _fileTime || file.Length != _fileLength);
		}

		/// <summary>
		/// Reads the data file again into the same DataSet, which the engines share.
		/// </summary>
		internal void Reload()
		{
			_miscData.Clear();
			new FileManager().FillMisc(_miscData);
			GetFileDetails();
		}
	}
}
