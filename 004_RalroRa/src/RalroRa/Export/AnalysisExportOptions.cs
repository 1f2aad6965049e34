/*
 * Lays out a labelled drop-down of four analyses and a "by staff" check box in a fixed 280 by 52
 * panel. Both inputs are public, so the export reads them straight from the control.
 */
using System;
using System.Windows.Forms;

namespace RalroRa.Export
{
	/// <summary>
	/// The options of the duty analysis export: which analysis, and whether it is broken down by
	/// staff. AnalysisExport matches the report type on its text.
	/// </summary>
	public class AnalysisExportOptions : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.ComboBox cboReportType;
		public System.Windows.Forms.CheckBox chkByStaff;

		public AnalysisExportOptions()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.cboReportType = new System.Windows.Forms.ComboBox();
			this.chkByStaff = new System.Windows.Forms.CheckBox();
			// Layout is held until all three controls are added; ResumeLayout(false) resumes it
			// without forcing an immediate layout pass.
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(0, 4);
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.Text = RotaText.Local.NotImp("Analysis");
			// DropDownList allows only the listed items, so the text the export matches is always
			// one of these four.
			this.cboReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboReportType.Location = new System.Drawing.Point(104, 0);
			this.cboReportType.Name = "cboReportType";
			this.cboReportType.Size = new System.Drawing.Size(160, 21);
			// No item is selected here, so SelectedIndex stays -1 until the user picks one.
			this.cboReportType.Items.AddRange(new object[] {@"Template", @"Status", @"Role", @"Absence"});
			this.chkByStaff.Location = new System.Drawing.Point(104, 28);
			this.chkByStaff.Name = "chkByStaff";
			this.chkByStaff.Size = new System.Drawing.Size(160, 20);
			this.chkByStaff.Text = RotaText.Local.NotImp("By staff");
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cboReportType);
			this.Controls.Add(this.chkByStaff);
			this.Size = new System.Drawing.Size(280, 52);
			this.ResumeLayout(false);
		}
	}
}
