using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RotaData;

namespace RalroRa.Export
{
	/// <summary>
	/// Writes the weekly rota as web pages through HTMLExportWriter: a page per week (with the
	/// timesheet and the rota by role when chosen), a page per day, placeholder pages either side
	/// of the range, and the week and day indexes, all named after the rota's SystemID. The staff
	/// are those of the group shown.
	/// </summary>
	public class HTMLExport : ExportBase
	{
		CheckBox _timesheet = new CheckBox();
		CheckBox _roleRota = new CheckBox();
		CheckBox _absences = new CheckBox();

		public HTMLExport()
		{
			_name = RotaText.Local.NotImp("Weekly &HTML Rota");
			_fullPaths = false;
			_control = new Panel();
			_timesheet.Text = RotaText.Local.Get().IncludeTimesheet;
			_roleRota.Text = RotaText.Local.Get().IncludeRotaByRole;
			_absences.Text = RotaText.Local.Get().ShowAbsences;
			_timesheet.SetBounds(0, 0, 280, 20);
			_roleRota.SetBounds(0, 24, 280, 20);
			_absences.SetBounds(0, 48, 280, 20);
			_control.Size = new Size(280, 72);
			_control.Controls.AddRange(new Control[] {_timesheet, _roleRota, _absences});
		}

		public override bool Export(RotaData.RotaEngine2 re, IProcessing proc, string filepath)
		{
			DirectoryInfo folder = new DirectoryInfo(filepath);
			string path = folder.FullName + "\\";
			proc.SetScope(3);
			proc.UpdateAndSetValue(RotaText.Local.Get().Analysing, 1);
			ArrayList staff = new ArrayList();
			foreach (dsRota2.StaffRow row in re.SelectedStaff)
				staff.Add(row.ID);
			ReportEngine re2 = new ReportEngine();
			Hashtable weeks = re2.GetExportWeeks(re, _startDate, _endDate, _timesheet.Checked, _roleRota.Checked, _absences.Checked, false, true, staff);

			HTMLExportWriter.CheckRequisites(folder);
			HTMLExportWriter writer = new HTMLExportWriter(re.SystemID, _timesheet.Checked, _roleRota.Checked, true, false, _startDate, _endDate);
			proc.UpdateAndSetValue(RotaText.Local.Get().Writing, 2);
			// WeekRefs are dates as yyyyMMdd, so they sort in date order.
			ArrayList refs = new ArrayList(weeks.Keys);
			refs.Sort();
			foreach (string weekRef in refs)
			{
				dsExport export = weeks[weekRef] as dsExport;
				writer.Write(export, path + writer.GetFileName(weekRef));
				writer.WriteDays(export, path);
				export.Dispose();
			}
			if (refs.Count > 0)
			{
				writer.CheckEnds(path, (string)refs[0], (string)refs[refs.Count - 1], re.FirstDayOfWeek);
				writer.CheckEnds(path, _startDate, _endDate);
			}
			writer.WriteIndex(folder, re.FirstDayOfWeek);
			writer.WriteDayIndex(folder, re.FirstDayOfWeek);

			proc.UpdateAndSetValue(RotaText.Local.Get().WriteFinish, 3);
			re2.Dispose();
			return true;
		}
	}
}
