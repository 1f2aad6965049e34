/*
 * Defines exporters with a shared shape: a display name, a file-dialog filter, an options panel
 * and a date range, while each subclass does its own export. The analysis exporter reads the
 * report type and by-staff choice from its options panel, builds a DataTable through a report
 * engine for the stored date range, drops two leading columns and passes the table to a converter
 * that writes the file, reporting three progress steps. SetDateRange should run before Export, or
 * both dates stay at DateTime.MinValue.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RalroRa;
using RotaData;
using VM.xPort;

namespace RalroRa.Export
{
	public abstract class ExportBase : IExporter
	{
		protected DateTime _startDate;
		protected DateTime _endDate;
		protected string _name;
		/// <summary>
		/// The base default filter matches every file; subclasses replace it in their constructors.
		/// </summary>
		protected string _filter = RotaText.Local.Get().MainMenuManager_AllFiles + @"(*.*) |*.*";
		protected bool _fullPaths;
		protected System.Windows.Forms.Control _control;

		protected ExportBase()
		{
		}


		public string Name
		{
			get
			{
				return _name;
			}
		}

		public string FileFilter
		{
			get
			{
				return _filter;
			}
		}

		public System.Windows.Forms.Control OptionsPanel
		{
			get
			{
				return _control;
			}
		}

		public bool FixedFileNames
		{
			get
			{
				// FixedFileNames is the inverse of _fullPaths, so AnalysisExport, which sets
				// _fullPaths to true, reports false.
				return !_fullPaths;
			}
		}

		public abstract bool Export(RotaEngine2 re, IProcessing proc, string filepath);
		
		public override string ToString()
		{
			return _name;
		}

		public virtual bool Validate()
		{
			return true;
		}

		public virtual bool CanFilterDates
		{
			get{return true;}
		}

		public virtual void SetDateRange(DateTime startDate, DateTime endDate)
		{
			_startDate = startDate;
			_endDate = endDate;
		}
	}

	public class AnalysisExport : ExportBase
	{
		public AnalysisExport()
		{
			_name = RotaText.Local.NotImp(@"Duty &Analysis");
			_filter = RotaText.Local.NotImp(@"Excel Files") + @"(*.xls) |*.xls";
			_fullPaths = true;
			_control = new AnalysisExportOptions();
		}


		#region IExporter Members

		public override bool Export(RotaData.RotaEngine2 re, IProcessing proc, string filepath)
		{
			proc.SetScope(3);
			proc.UpdateAndSetValue(@"Initialising...", 1);
			AnalysisExportOptions opt = _control as AnalysisExportOptions;
			if (opt.cboReportType.SelectedIndex >= 0)
			{
				ReportEngine re2 = new ReportEngine();
				DataTable analysis = null;


				// Matches on the combo box's displayed text; any other text leaves analysis null
				// and Export returns false.
				switch (opt.cboReportType.Text)
				{
					case @"Template":
						// The last argument is the negation of the by-staff check box, so checking
						// it passes false.
						analysis = re2.TemplateAnalysis(re, _startDate, _endDate, !opt.chkByStaff.Checked);
						break;
					case @"Status":
						analysis = re2.StatusAnalysis(re, _startDate, _endDate, !opt.chkByStaff.Checked);
						break;
					case @"Role":
						analysis = re2.RoleAnalysis(re, _startDate, _endDate, !opt.chkByStaff.Checked);
						break;
					case @"Absence":
						analysis = re2.AbsenceAnalysis(re, _startDate, _endDate, !opt.chkByStaff.Checked);
						break;
				}
				if (analysis == null)
					return false;


				// Removing column 0 twice drops the first two columns: A, B, C, D becomes C, D.
				// Tables with two or fewer columns are left whole.
				if (analysis.Columns.Count > 2)
				{
					analysis.Columns.Remove(analysis.Columns[0].ColumnName);
					analysis.Columns.Remove(analysis.Columns[0].ColumnName);
				}

				proc.UpdateAndSetValue(@"Exporting...", 2);
				DS2XL export = new DS2XL();
				export.Export(analysis, filepath, xpOutputFormat.excel, true, true);

				proc.UpdateAndSetValue(@"Finishing...", 3);
				analysis.Dispose();
				re2.Dispose();
				export.Dispose();
				return true;
			}
			return false;
		}

		public override bool Validate()
		{
			// Passes only once a report type is selected, the same check Export makes before doing
			// any work.
			return ((_control as AnalysisExportOptions).cboReportType.SelectedIndex >= 0);
		}

		#endregion
	}
}
