/*
 * Copies a rota file into the session's staff dataset. The file is loaded through RotaEngine2, and
 * the dataset's status and role rows are cleared. Groups, statuses, absence reasons, staff, staff
 * days and day hours are then copied in that order, parents before children. Hashtables map each
 * source ID to the new destination row's ID, so each copied child row points at the new keys.
 * Staff dates are shifted by the gap between the source reference date and a fixed destination
 * date, and everything is committed at the end through AcceptStaffChanges.
 */
#region Using Statements

using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;


using RotaData;

using RotaControls;
using RalroRa;

#endregion

namespace RalroRa
{
    /// <summary>
    /// Holds only the path to read; nothing is loaded until ImportData is called.
    /// </summary>
    public class RotaToDatConverter
    {
        private string _filename = null;

        public RotaToDatConverter(string filename)
        {
            _filename = filename;
        }

        /// <summary>
        /// Returns without change when the file does not exist. Row 0 of both Settings tables is
        /// read without a check, so the source file and the session dataset must each already hold
        /// a Settings row.
        /// </summary>
        public void ImportData()
        {
            if (File.Exists(_filename) == false)
                return;

            RotaEngine2 rotaengine2 = new RotaEngine2(_filename);
            dsStaff datasetStaff = Session.GetInstance().StaffEngine.StaffData;

            // Status and role rows are only marked deleted here and go away when changes are
            // accepted at the end; roles get no replacement rows from the source.
            foreach (dsStaff.StatusRow Row in datasetStaff.Status)
                Row.Delete();

            foreach (dsStaff.RolesRow Row in datasetStaff.Roles)
                Row.Delete();

            System.Collections.Hashtable hash = new System.Collections.Hashtable();

            // Groups are read sorted by ID, rerunning the Select on each pass. The hashtable maps
            // each source group ID to the ID the new row holds once added; a repeated source ID
            // would make Hashtable.Add throw.
            for (int n = 0; n < rotaengine2.RotaData.Groups.Select("", "ID").Length; n++)
            {
                dsRota2.GroupsRow SourceRow = (dsRota2.GroupsRow)rotaengine2.RotaData.Groups.Select("", "ID")[n];
                dsStaff.StaffGroupsRow DestRow = datasetStaff.StaffGroups.NewStaffGroupsRow();
                DestRow.Description = SourceRow.Description;
                datasetStaff.StaffGroups.AddStaffGroupsRow(DestRow);

                hash.Add(SourceRow["ID"], DestRow["ID"]);
            }

            dsRota2.SettingsRow settingsrow = rotaengine2.RotaData.Settings[0];

            DateTime sourcedate = settingsrow.UTCRefDate;
            DateTime destdate = new DateTime(2003, 9, 3);

            // Positive when the source reference date is earlier than the destination date: a
            // source date three days earlier moves every staff date three days later.
            TimeSpan dayOffset = destdate.Subtract(sourcedate);

            Debug.WriteLine("Dayoffset = " + dayOffset.ToString());


            foreach (dsRota2.StatusRow s_source in rotaengine2.RotaData.Status)
            {
                dsStaff.StatusRow s_dest = datasetStaff.Status.NewStatusRow();

                s_dest.Status = s_source.Status;
                s_dest.Description = s_source.Description;
                s_dest.AllDay = s_source.AllDay;
                // Each color is stored twice: as an ID from the session color table and as the
                // original name.
                s_dest.FGColor = getColorID(s_source.FGColor);
                s_dest.FGColorText = s_source.FGColor;
                s_dest.BGColor = getColorID(s_source.BGColor);
                s_dest.BGColorText = s_source.BGColor;
                s_dest.AtWork = s_source.AtWork;
                s_dest.Paid = s_source.Paid;
                s_dest.HolidayPay = s_source.HolidayPay;
                s_dest.ShowFilledO = s_source.ShowFilledO;
                s_dest.ShowO = s_source.ShowO;
                s_dest.ShowText = s_source.ShowText;
                s_dest.ShowX = s_source.ShowX;

                if (s_source.IsLetterNull() == false)
                    s_dest.Letter = s_source.Letter;
                else
                    s_dest.SetLetterNull();

                if (s_source.IsShortcutKeyNull() == false)
                    s_dest.ShortcutKey = s_source.ShortcutKey;
                else
                    s_dest.SetShortcutKeyNull();

                s_dest["DefaultStatus"] = s_source["DefaultStatus"];
                datasetStaff.Status.AddStatusRow(s_dest);
            }

            foreach (dsRota2.AbsenceReasonsRow ar_source in rotaengine2.RotaData.AbsenceReasons)
            {
                dsStaff.AbsenceReasonsRow ar_dest = null;

                // Reasons whose ID already exists are updated in place and the rest are added as
                // new rows, so existing reasons are merged rather than replaced.
                if (datasetStaff.AbsenceReasons.FindByID(ar_source.ID) != null)
                    ar_dest = datasetStaff.AbsenceReasons.FindByID(ar_source.ID);
                else
                {
                    ar_dest = datasetStaff.AbsenceReasons.NewAbsenceReasonsRow();
                    datasetStaff.AbsenceReasons.AddAbsenceReasonsRow(ar_dest);
                }

                ar_dest.Description = ar_source.Description;
                ar_dest["AbsenceCountsTowardsHolidays"] = ar_source["AbsenceCountsTowardsHolidays"];
                ar_dest["SocialClubPays"] = ar_source["SocialClubPays"];
            }

            Hashtable staffIDs = new Hashtable();

            foreach (dsRota2.StaffRow s_source in rotaengine2.RotaData.Staff)
            {
                dsStaff.StaffRow s_dest = datasetStaff.Staff.NewStaffRow();

                s_dest["Name"] = s_source["Name"];
                s_dest["Initials"] = s_source["Initials"];
                s_dest["Title"] = s_source["Title"];
                s_dest["Role"] = s_source["Role"];

                // A group is mapped only when the source has one; an ID missing from hash gives
                // null.
                if (s_source.IsGroupIDNull() == false)
                    s_dest["Group"] = hash[s_source["Group"]];

                s_dest["HolidayEntitlement"] = s_source["HolidayEntitlement"];
                // There is no source column for this, so every imported staff member gets 1.
                s_dest["SocialClubSalaryDay"] = 1;
                // Only the date part is kept before the offset is added, so any time of day is
                // dropped.
                s_dest["PatternStartDate"] = s_source.PatternStartDate.Date.Add(dayOffset);
                s_dest["StartDate"] = s_source.StartDate.Date.Add(dayOffset);

                if (s_source.IsEndDateNull() == false)
                    s_dest["EndDate"] = s_source.EndDate.Date.Add(dayOffset);

                s_dest["Supervisor"] = s_source["Supervisor"];
                s_dest["Sleeping"] = s_source["Sleeping"];
                datasetStaff.Staff.AddStaffRow(s_dest);

                // Lets staff day rows find their new staff ID.
                staffIDs.Add(s_source.ID, s_dest.ID);
            }

            Hashtable staffDayIds = new Hashtable();


            foreach (dsRota2.StaffDaysRow Source in rotaengine2.RotaData.StaffDays)
            {
                dsStaff.StaffDaysRow Dest = datasetStaff.StaffDays.NewStaffDaysRow();
                Dest["StaffID"] = staffIDs[Source.StaffID];
                Dest.Day = Source.Day;
                Dest["Comment"] = Source["Comment"];
                Dest["Cost"] = Source["Cost"];
                // Overtime is cleared on day rows and carried on the hour rows below instead.
                Dest["Overtime"] = DBNull.Value;

                Dest.IsDefault = false;
                datasetStaff.StaffDays.AddStaffDaysRow(Dest);
                staffDayIds.Add(Source.ID, Dest.ID);
            }

            foreach (dsRota2.StaffDayHoursRow Source in rotaengine2.RotaData.StaffDayHours)
            {
                dsStaff.StaffDayHoursRow Dest = datasetStaff.StaffDayHours.NewStaffDayHoursRow();
                // Hours are linked to the new day IDs; a day ID missing from staffDayIds gives
                // null.
                Dest["StaffDayID"] = staffDayIds[Source.StaffDayID];
                Dest["StartTime"] = Source["StartTime"];
                Dest["EndTime"] = Source["EndTime"];
                Dest["Status"] = Source["Status"];
                Dest["Location"] = Source["Location"];
                Dest["Room"] = Source["Room"];
                Dest["Comment"] = Source["Comment"];
                Dest["Overtime"] = Source["Overtime"];
                Dest["StaffDayText"] = Source["StaffDayText"]; ;
                Dest["AbsenceReason"] = Source["AbsenceReason"]; ;
                datasetStaff.StaffDayHours.AddStaffDayHoursRow(Dest);
            }

            // Site-wide values overwrite the destination's first Settings row.
            dsStaff.SettingsRow settingsDest = datasetStaff.Settings[0];
            settingsDest.SystemID = settingsrow.SystemID;
            settingsDest.GUID = settingsrow.DataGUID;
            settingsDest.StartHour = settingsrow.SiteStart;
            settingsDest.EndHour = settingsrow.SiteEnd;
            settingsDest.FirstDayOfWeek = settingsrow.FirstDayOfWeek;

            Session.GetInstance().StaffEngine.AcceptStaffChanges();
        }

        /// <summary>
        /// Doubles single quotes so the name can sit inside the quoted filter expression. Returns
        /// the ID of the first color row with that name, or 1 when none matches.
        /// </summary>
        private int getColorID(string text)
        {
            dsColors datasetColors = Session.GetInstance().ColorNames;
            string escapedText = text == null ? null : text.Replace("'", "''");
            
            foreach (dsColors.ColorsRow row in datasetColors.Colors.Select("NAME='" + escapedText + "'"))
                return row.ID;

            Debug.WriteLine("Converter failed to find :" + text);

            return 1;
        }
    }
}
