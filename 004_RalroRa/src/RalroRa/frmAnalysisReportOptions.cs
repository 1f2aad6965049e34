/*
 * Collects the settings for an itemized analysis report over the rota engine passed to the
 * constructor: a date range inside the rota's start and end, an item type, a group-by choice, an
 * optional filter list for each, and display and pay toggles. Choosing an item type rebuilds the
 * group-by choices and both filter lists, each bound to a DataTable built from the rota data.
 * Create validates and closes with OK so the caller can then call GetReport, while Export
 * validates, builds the table through ReportEngine, drops unwanted columns and writes an .xls
 * file. Reading ValueList or GroupsList caches the selected list indexes, and on a later Load a
 * timer reapplies them once the form has painted.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RotaData;

namespace RalroRa
{

	public class frmAnalysisReportOptions : System.Windows.Forms.Form
	{
		#region Subform Datastructures

		/// <summary>
		/// One entry in the Item Details or Group by dropdown; _columnID selects which table
		/// FillList or FillList2 builds and is passed to the report as the column to use.
		/// </summary>
		public class ReportOption
		{
			public string _description;
			public string _columnID;
			/// <summary>
			/// For an item type, the ReportOption objects offered in the Group by dropdown when
			/// that type is chosen; group entries leave it empty.
			/// </summary>
			public System.Collections.ArrayList Options = new System.Collections.ArrayList();
			/// <summary>
			/// Group entry to select when no earlier group choice matches; it must be the same
			/// instance held in Options, because SelectedItem finds it by reference.
			/// </summary>
			public ReportOption defaultGroup = null;

			public ReportOption(string Description, string ColumnID)
			{
				this._description = Description;
				_columnID=ColumnID;
			}
		
			/// <summary>
			/// The combo boxes show items through ToString, so this is the text the user sees.
			/// </summary>
			public override string ToString()
			{
				return _description;
			}
		}

		#endregion
		
		#region Fields
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.DateTimePicker dpStart;
		private System.Windows.Forms.DateTimePicker dpEnd;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Rota start and end read in the constructor; they bound both date pickers and give their
		/// values on the first load.
		/// </summary>
		private DateTime _start;
		private System.Windows.Forms.ListBox lstStaff;
		private System.Windows.Forms.Label label3;
		private DateTime _end;
		private System.Windows.Forms.CheckBox chkAll;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cboType;
		private System.Windows.Forms.ComboBox cboGroup;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox chkTotalsOnly;
		private System.Windows.Forms.CheckBox chkShowStaff;
		private System.Windows.Forms.Button cmdExport;
		/// <summary>
		/// Rota engine supplying the dates, the lookup tables and the current groups, and passed on
		/// to the report and export calls.
		/// </summary>
		private RotaData.RotaEngine2 _re;
		private System.Windows.Forms.CheckBox chkAll2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ListBox lstGroups;
		private System.Windows.Forms.CheckBox chkPayInfo;
		private System.Windows.Forms.ComboBox cboPayRate;
		private System.Windows.Forms.CheckBox chkTotalPay;
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// Name of the column in lstStaff's bound table that holds each item's value ("ID" or
		/// "StatusKey"); ValueList reads this column from each selected row.
		/// </summary>
		private string _currentIDColumn = "ID";
		/// <summary>
		/// Same as _currentIDColumn but for lstGroups, read by GroupsList.
		/// </summary>
		private string _currentGroupIDColumn = "ID";

		/// <summary>
		/// Used on the first load only, to show the start and end dates of the current rota.
		/// </summary>
		private bool _firstLoad = true;

		/// <summary>
		/// We store the selections made on each form the first time it is shown.
		/// We used these to restore the user selections once the form itself is shown,
		/// without using the Load event, so we can still see what we are doing.
		/// </summary>
		private System.Collections.ArrayList _storedSelections1 = null, _storedSelections2 = null;

		#endregion

		/// <summary>
		/// Limits both pickers to the rota's date range so no date outside it can be chosen.
		/// </summary>
		public frmAnalysisReportOptions(RotaData.RotaEngine2 re)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			button2.Text = RotaText.Local.Get().Close_Text;
			label1.Text = RotaText.Local.Get().frmNewRotaDialog_Text_label1;
			label2.Text = RotaText.Local.Get().frmNewRotaDialog_Text_label2;

			_end = re.End;
			_start = re.Start;
			_re = re;

			dpStart.MinDate=_start;	dpStart.MaxDate=_end;
			dpEnd.MinDate=_start;		dpEnd.MaxDate=_end;

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only disposes the container when called from Dispose, not from the finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Designer layout: both filter lists start disabled because their All boxes start checked,
		/// the pay controls start hidden, and Enter and Escape map to Create and Close.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.dpStart = new System.Windows.Forms.DateTimePicker();
			this.dpEnd = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lstStaff = new System.Windows.Forms.ListBox();
			this.label3 = new System.Windows.Forms.Label();
			this.chkAll = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cboType = new System.Windows.Forms.ComboBox();
			this.cboGroup = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.chkTotalsOnly = new System.Windows.Forms.CheckBox();
			this.chkShowStaff = new System.Windows.Forms.CheckBox();
			this.cmdExport = new System.Windows.Forms.Button();
			this.chkAll2 = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.lstGroups = new System.Windows.Forms.ListBox();
			this.chkPayInfo = new System.Windows.Forms.CheckBox();
			this.cboPayRate = new System.Windows.Forms.ComboBox();
			this.chkTotalPay = new System.Windows.Forms.CheckBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(412, 355);
			this.button1.Name = "button1";
			this.button1.TabIndex = 20;
			this.button1.Text = "&Create";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.CausesValidation = false;
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Location = new System.Drawing.Point(492, 355);
			this.button2.Name = "button2";
			this.button2.TabIndex = 23;
			this.button2.Text = "[Close]";
			// 
			// dpStart
			// 
			this.dpStart.Location = new System.Drawing.Point(110, 12);
			this.dpStart.Name = "dpStart";
			this.dpStart.Size = new System.Drawing.Size(168, 20);
			this.dpStart.TabIndex = 0;
			// 
			// dpEnd
			// 
			this.dpEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dpEnd.Location = new System.Drawing.Point(375, 11);
			this.dpEnd.Name = "dpEnd";
			this.dpEnd.Size = new System.Drawing.Size(188, 20);
			this.dpEnd.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Start Date:";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Location = new System.Drawing.Point(293, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(76, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "End Date:";
			// 
			// lstStaff
			// 
			this.lstStaff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lstStaff.Enabled = false;
			this.lstStaff.Location = new System.Drawing.Point(14, 107);
			this.lstStaff.Name = "lstStaff";
			this.lstStaff.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstStaff.Size = new System.Drawing.Size(264, 199);
			this.lstStaff.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(14, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "Filtered on:";
			// 
			// chkAll
			// 
			this.chkAll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkAll.Checked = true;
			this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkAll.Location = new System.Drawing.Point(194, 87);
			this.chkAll.Name = "chkAll";
			this.chkAll.Size = new System.Drawing.Size(83, 18);
			this.chkAll.TabIndex = 6;
			this.chkAll.Text = "All";
			this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(14, 52);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 16);
			this.label4.TabIndex = 11;
			this.label4.Text = "Item Details:";
			// 
			// cboType
			// 
			this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboType.Location = new System.Drawing.Point(110, 49);
			this.cboType.Name = "cboType";
			this.cboType.Size = new System.Drawing.Size(168, 21);
			this.cboType.TabIndex = 2;
			this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
			// 
			// cboGroup
			// 
			this.cboGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGroup.Location = new System.Drawing.Point(375, 48);
			this.cboGroup.Name = "cboGroup";
			this.cboGroup.Size = new System.Drawing.Size(188, 21);
			this.cboGroup.TabIndex = 3;
			this.cboGroup.SelectedIndexChanged += new System.EventHandler(this.cboGroup_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.Location = new System.Drawing.Point(291, 53);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(75, 17);
			this.label5.TabIndex = 14;
			this.label5.Text = "Group by:";
			// 
			// chkTotalsOnly
			// 
			this.chkTotalsOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkTotalsOnly.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkTotalsOnly.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTotalsOnly.Location = new System.Drawing.Point(13, 318);
			this.chkTotalsOnly.Name = "chkTotalsOnly";
			this.chkTotalsOnly.Size = new System.Drawing.Size(83, 17);
			this.chkTotalsOnly.TabIndex = 15;
			this.chkTotalsOnly.Text = "Totals only";
			this.chkTotalsOnly.CheckedChanged += new System.EventHandler(this.chkTotalsOnly_CheckedChanged);
			// 
			// chkShowStaff
			// 
			this.chkShowStaff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkShowStaff.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkShowStaff.Checked = true;
			this.chkShowStaff.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkShowStaff.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkShowStaff.Location = new System.Drawing.Point(122, 319);
			this.chkShowStaff.Name = "chkShowStaff";
			this.chkShowStaff.Size = new System.Drawing.Size(115, 17);
			this.chkShowStaff.TabIndex = 16;
			this.chkShowStaff.Text = "Show Staff details";
			// 
			// cmdExport
			// 
			this.cmdExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdExport.Location = new System.Drawing.Point(302, 355);
			this.cmdExport.Name = "cmdExport";
			this.cmdExport.Size = new System.Drawing.Size(103, 23);
			this.cmdExport.TabIndex = 21;
			this.cmdExport.Text = "Export to File...";
			this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
			// 
			// chkAll2
			// 
			this.chkAll2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkAll2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkAll2.Checked = true;
			this.chkAll2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAll2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkAll2.Location = new System.Drawing.Point(477, 87);
			this.chkAll2.Name = "chkAll2";
			this.chkAll2.Size = new System.Drawing.Size(84, 18);
			this.chkAll2.TabIndex = 8;
			this.chkAll2.Text = "All";
			this.chkAll2.CheckedChanged += new System.EventHandler(this.chkAll2_CheckedChanged);
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.Location = new System.Drawing.Point(291, 88);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(148, 13);
			this.label6.TabIndex = 25;
			this.label6.Text = "Filtered on:";
			// 
			// lstGroups
			// 
			this.lstGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lstGroups.Enabled = false;
			this.lstGroups.Location = new System.Drawing.Point(291, 107);
			this.lstGroups.Name = "lstGroups";
			this.lstGroups.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstGroups.Size = new System.Drawing.Size(273, 199);
			this.lstGroups.TabIndex = 9;
			// 
			// chkPayInfo
			// 
			this.chkPayInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkPayInfo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkPayInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkPayInfo.Location = new System.Drawing.Point(263, 319);
			this.chkPayInfo.Name = "chkPayInfo";
			this.chkPayInfo.Size = new System.Drawing.Size(100, 17);
			this.chkPayInfo.TabIndex = 26;
			this.chkPayInfo.Text = "Include Pay at";
			this.chkPayInfo.Visible = false;
			this.chkPayInfo.CheckedChanged += new System.EventHandler(this.chkPayInfo_CheckedChanged);
			// 
			// cboPayRate
			// 
			this.cboPayRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPayRate.Items.AddRange(new object[] {
            "Pay Rate A",
            "Pay Rate B",
            "Pay Rate C"});
			this.cboPayRate.Location = new System.Drawing.Point(378, 317);
			this.cboPayRate.Name = "cboPayRate";
			this.cboPayRate.Size = new System.Drawing.Size(66, 21);
			this.cboPayRate.TabIndex = 27;
			this.cboPayRate.Visible = false;
			// 
			// chkTotalPay
			// 
			this.chkTotalPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkTotalPay.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkTotalPay.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTotalPay.Location = new System.Drawing.Point(465, 319);
			this.chkTotalPay.Name = "chkTotalPay";
			this.chkTotalPay.Size = new System.Drawing.Size(95, 17);
			this.chkTotalPay.TabIndex = 28;
			this.chkTotalPay.Text = "Include Total";
			this.chkTotalPay.Visible = false;
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// frmAnalysisReportOptions
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(575, 384);
			this.Controls.Add(this.chkTotalPay);
			this.Controls.Add(this.cboPayRate);
			this.Controls.Add(this.chkPayInfo);
			this.Controls.Add(this.chkAll2);
			this.Controls.Add(this.chkShowStaff);
			this.Controls.Add(this.chkAll);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.lstGroups);
			this.Controls.Add(this.cmdExport);
			this.Controls.Add(this.chkTotalsOnly);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cboGroup);
			this.Controls.Add(this.cboType);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lstStaff);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dpEnd);
			this.Controls.Add(this.dpStart);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmAnalysisReportOptions";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Analysis Report";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.frmNewRotaDialog_Load);
			this.ResumeLayout(false);

		}

		private void frmNewRotaDialog_Load(object sender, System.EventArgs e)
		{
			// The option tree and dates are set up only once, so items are not added twice when
			// the form is loaded again.
			if (_firstLoad)
			{
				dpStart.Value = _start;
				dpEnd.Value   = _end;
				
				// o1 to o3 become the item types; o4 to o8 are separate instances used only as
				// group-by choices, even where they share a column with an item type.
				ReportOption o1 = new ReportOption("Absence Reasons","ReasonID");
				ReportOption o2 = new ReportOption("StatusKey","StatusKey");
				ReportOption o3 = new ReportOption("Staff (role order)","RoleID");

				ReportOption o4 = new ReportOption("Absence Reasons","ReasonID");
				ReportOption o5 = new ReportOption("StatusKey","StatusKey");
				ReportOption o6 = new ReportOption("Staff (role order)","RoleID");

				ReportOption o7 = new ReportOption("by MAT Groups", "GroupID");
				ReportOption o8 = new ReportOption("by Calculation Group", "CalculationGroupId");

				// A group choice in one type carries over to another only when both lists hold an
				// option with the same _columnID, such as GroupID in all three.
				o1.Options.Add(o7); o1.Options.Add(o8); o1.defaultGroup = o7;
				o2.Options.Add(o4);	o2.Options.Add(o6); o2.Options.Add(o7); o2.Options.Add(o8);
				o2.defaultGroup = o7;
				o3.Options.Add(o4);	o3.Options.Add(o7); o3.Options.Add(o8); o3.Options.Add(o5);
				o3.defaultGroup = o7;

				cboType.Items.Add(o1);
				cboType.Items.Add(o2);
				cboType.Items.Add(o3);
				_firstLoad = false;
				
				// Sets a pay rate before the pay controls can appear, so the pay rate check in
				// ValidateSettings starts satisfied.
				cboPayRate.SelectedIndex = 0;

				// add pay info options if applicable
				if (_re.GUIDMatch && RotaData.Session.GetInstance().User.UserLevel >=25)
					chkPayInfo.Visible = true;
			}
			else
				// Do nothing unless this is the first load.
				// This is to force the form to paint first.
				// We can make issue the selection restore one a short timer
				// so this is not noticed by user on load.
				timer1.Enabled = true;
		}




		/// <summary>
		/// Rebuilds lstStaff for the chosen item type as a Description-sorted table of value and
		/// text; with no type chosen the list is left as it is.
		/// </summary>
		private void FillList()
		{
			lstStaff.BeginUpdate();
			if (cboType.SelectedIndex > -1)
			{

				DataTable t;

				switch (((ReportOption)cboType.SelectedItem)._columnID)
				{
					case "RoleID":		
						t = new DataTable();
						t.Columns.Add("ID",typeof(System.Int32));
						t.Columns.Add("Description");
						DataRow[] drs = _re.RotaData.Roles.Select("","Description");
						for (int i=0;i<drs.Length;i++)
						{
							RotaData.dsRota2.RolesRow dr = (RotaData.dsRota2.RolesRow)drs[i];
							DataRow tr = t.Rows.Add(new object[]{dr.ID,dr["Description"]});
						}
						// The role list gets a trailing "Blank" row whose value is DBNull.
						DataRow r = t.Rows.Add(new object[]{DBNull.Value,"Blank"});
	
						// Members are cleared before the new DataSource is set because the old
						// ValueMember (such as "StatusKey") may not exist in the new table, which
						// would make the binding fail.
						lstStaff.DisplayMember="";
						lstStaff.ValueMember="";
						lstStaff.DataSource=t;
						lstStaff.DisplayMember="Description";
						lstStaff.ValueMember="ID";
						// Records which column ValueList must read for this table.
						_currentIDColumn = "ID";
						break;
					case "StatusKey":	
						t = new DataTable();
						t.Columns.Add("StatusKey",typeof(System.Int32));
						t.Columns.Add("Description");
						drs = _re.RotaData.Status.Select("","Description");
						for (int i=0;i<drs.Length;i++)
						{
							RotaData.dsRota2.StatusRow dr = (RotaData.dsRota2.StatusRow)drs[i];
							DataRow tr = t.Rows.Add(new object[]{dr.Status,dr["Description"]});
						}
						lstStaff.DisplayMember="";
						lstStaff.ValueMember="";
						lstStaff.DataSource=t;
						lstStaff.DisplayMember="Description";
						lstStaff.ValueMember="StatusKey";
						_currentIDColumn = "StatusKey";
												
						break;
					case "ReasonID":	
						t = new DataTable();
						t.Columns.Add("ID",typeof(System.Int32));
						t.Columns.Add("Description");
						drs = _re.RotaData.AbsenceReasons.Select("","Description");
						for (int i=0;i<drs.Length;i++)
						{
							RotaData.dsRota2.AbsenceReasonsRow dr = (RotaData.dsRota2.AbsenceReasonsRow)drs[i];
							DataRow tr = t.Rows.Add(new object[]{dr.ID,dr["Description"]});
						}
						lstStaff.DisplayMember="";
						lstStaff.ValueMember="";
						lstStaff.DataSource=t;
						lstStaff.DisplayMember="Description";
						lstStaff.ValueMember="ID";
						_currentIDColumn = "ID";
						break;

				}
			}
			lstStaff.EndUpdate();
		}

		/// <summary>
		/// Same scheme as FillList for lstGroups, plus the two group-only choices: calculation
		/// groups from MiscEngine and the rota's current groups.
		/// </summary>
		private void FillList2()
		{
			lstGroups.BeginUpdate();
			if (cboGroup.SelectedIndex > -1)
			{
				DataTable t;

				switch (((ReportOption)cboGroup.SelectedItem)._columnID)
				{
					case "RoleID":		
						t = new DataTable();
						t.Columns.Add("ID",typeof(System.Int32));
						t.Columns.Add("Description");
						DataRow[] drs = _re.RotaData.Roles.Select("","Description");
						for (int i=0;i<drs.Length;i++)
						{
							RotaData.dsRota2.RolesRow dr = (RotaData.dsRota2.RolesRow)drs[i];
							DataRow tr = t.Rows.Add(new object[]{dr.ID,dr["Description"]});
						}
						// For roles, a "No group" row with value -1 comes before the DBNull
						// "Blank" row.
						t.Rows.Add(new object[]{-1,"No group"});
						t.Rows.Add(new object[]{DBNull.Value,"Blank"});
	
						lstGroups.DisplayMember="";
						lstGroups.ValueMember="";
						lstGroups.DataSource=t;
						lstGroups.DisplayMember="Description";
						lstGroups.ValueMember="ID";
						_currentGroupIDColumn = "ID";
						break;
					case "StatusKey":	
						t = new DataTable();
						t.Columns.Add("StatusKey",typeof(System.Int32));
						t.Columns.Add("Description");
						drs = _re.RotaData.Status.Select("","Description");
						for (int i=0;i<drs.Length;i++)
						{
							RotaData.dsRota2.StatusRow dr = (RotaData.dsRota2.StatusRow)drs[i];
							DataRow tr = t.Rows.Add(new object[]{dr.Status,dr["Description"]});
						}
						lstGroups.DisplayMember="";
						lstGroups.ValueMember="";
						lstGroups.DataSource=t;
						lstGroups.DisplayMember="Description";
						lstGroups.ValueMember="StatusKey";
						_currentGroupIDColumn = "StatusKey";
						break;
					case "ReasonID":	
						t = new DataTable();
						t.Columns.Add("ID",typeof(System.Int32));
						t.Columns.Add("Description");
						drs = _re.RotaData.AbsenceReasons.Select("","Description");
						for (int i=0;i<drs.Length;i++)
						{
							RotaData.dsRota2.AbsenceReasonsRow dr = (RotaData.dsRota2.AbsenceReasonsRow)drs[i];
							DataRow tr = t.Rows.Add(new object[]{dr.ID,dr["Description"]});
						}
						lstGroups.DisplayMember="";
						lstGroups.ValueMember="";
						lstGroups.DataSource=t;
						lstGroups.DisplayMember="Description";
						lstGroups.ValueMember="ID";
						_currentGroupIDColumn = "ID";
						break;
					case "CalculationGroupId":
						RotaData.MiscEngine me = new RotaData.MiscEngine();
						lstGroups.DisplayMember="";
						lstGroups.ValueMember="";
						// This source comes from MiscEngine rather than a table built here, so the
						// display column is "GroupDescription".
						lstGroups.DataSource = me.GetSimpleStaffListFromRota(_re.SelectedStaffGroup, _re, true, true);
						lstGroups.DisplayMember="GroupDescription";
						lstGroups.ValueMember="ID";
						_currentGroupIDColumn = "ID";
						break;
					case "GroupID":		
						t = new DataTable();
						t.Columns.Add("ID",typeof(System.Int32));
						t.Columns.Add("Description");
						// Only the groups the engine reports as current are listed, in its order,
						// with no sort applied.
						RotaData.dsRota2.GroupsRow[] groups = _re.CurrentGroups;
						for (int i=0;i<groups.Length;i++)
						{
							RotaData.dsRota2.GroupsRow group = groups[i];
							DataRow tr = t.Rows.Add(new object[]{group.ID,group["Description"]});
						}

						DataRow r = t.Rows.Add(new object[]{DBNull.Value,"Blank"});
	
						lstGroups.DisplayMember="";
						lstGroups.ValueMember="";
						lstGroups.DataSource=t;
						lstGroups.DisplayMember="Description";
						lstGroups.ValueMember="ID";
						_currentGroupIDColumn = "ID";
						break;

				}
			}
			lstGroups.EndUpdate();
		}

		/// <summary>
		/// A checked All means no filtering, so the list is disabled and ValueList returns null.
		/// </summary>
		private void chkAll_CheckedChanged(object sender, System.EventArgs e)
		{
			lstStaff.Enabled =!chkAll.Checked;
		}

		private void chkAll2_CheckedChanged(object sender, System.EventArgs e)
		{
			lstGroups.Enabled =!chkAll2.Checked;
		}

		/// <summary>
		/// Export is disabled while Totals only is checked; that flag reaches only the report made
		/// by GetReport.
		/// </summary>
		private void chkTotalsOnly_CheckedChanged(object sender, System.EventArgs e)
		{
			cmdExport.Enabled =!chkTotalsOnly.Checked;
		}

		/// <summary>
		/// Rebuilds the Group by choices for the new item type while keeping the old group choice
		/// and its selected items where the new type offers the same column.
		/// </summary>
		private void cboType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ReportOption oldSelection = null;
			// The saved group-list indexes are reset first; they are only kept when All is
			// unchecked, because with All checked there is nothing to restore.
			_storedSelections2 = null;

			if (cboGroup.SelectedIndex > -1)
			{
				oldSelection = (ReportOption)cboGroup.SelectedItem;
				if (!chkAll2.Checked)
				{
					_storedSelections2 = new System.Collections.ArrayList();
					foreach (object o in lstGroups.SelectedItems)
						_storedSelections2.Add(lstGroups.Items.IndexOf(o));
				}
			}

			cboGroup.BeginUpdate();
			cboGroup.Items.Clear();
			
			if (cboType.SelectedIndex > -1)
			{
				ReportOption ro = (ReportOption)cboType.SelectedItem;
				foreach (frmAnalysisReportOptions.ReportOption option in ro.Options)
				{
					// Selecting the matching option fires cboGroup_SelectedIndexChanged, so
					// lstGroups is rebuilt before the saved indexes are applied to it.
					int held = cboGroup.Items.Add(option);
					if (oldSelection!=null)
					{
						if (option._columnID==oldSelection._columnID)
						{
							// Indexes of -1, from items IndexOf could not find, are skipped; index
							// 0 is then deselected unless it was among the saved ones.
							cboGroup.SelectedIndex = cboGroup.Items.IndexOf(option);
							if (_storedSelections2 != null)
							{
								lstGroups.BeginUpdate();
								lstGroups.ClearSelected();
								foreach(int i in _storedSelections2)
									if (i > -1)		lstGroups.SetSelected(i,true);
								
								// remove the blank entry
								if (!_storedSelections2.Contains(0))
									lstGroups.SetSelected(0,false);

								lstGroups.EndUpdate();

							}
						}
					}
				}
				// Falls back to the default group only when nothing matched; selecting it also
				// rebuilds lstGroups through the same event.
				if (ro.defaultGroup != null && cboGroup.SelectedIndex < 0)
					cboGroup.SelectedItem = ro.defaultGroup;
			}
	
			cboGroup.EndUpdate();
			// The item filter list is always rebuilt last, for the new item type.
			FillList();

		}

		private void cboGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			FillList2();
		}

		
		/// <summary>
		/// Checks run in order and stop at the first failure, which shows a message, moves focus to
		/// the control at fault and returns false.
		/// </summary>
		private bool ValidateSettings()
		{
			if (cboType.SelectedIndex < 0)
			{
				MessageBox.Show("You need to select an item in the 'Item Details' dropdown before you can continue.","Invalid Options");
				cboType.Select();
				return false;
			}
			else
				if (cboGroup.SelectedIndex < 0)
			{
				MessageBox.Show("You need to select an item in the 'Group By' dropdown before you can continue.","Invalid Options");
				cboGroup.Select();
				return false;
			}
			else
				if (!chkAll.Checked && lstStaff.SelectedItems.Count == 0)
			{
				MessageBox.Show("You need to either check 'All' or select some items to display before you can continue.","Invalid Options");
				chkAll.Select();
				return false;
			}
			else
				if (!chkAll2.Checked && lstGroups.SelectedItems.Count == 0)
			{
				MessageBox.Show("You need to either check 'All' or select some items to display before you can continue.","Invalid Options");
				chkAll2.Select();
				return false;
			}
			else
				if (chkPayInfo.Checked && chkPayInfo.Visible && cboPayRate.SelectedIndex < 0)
			{
				MessageBox.Show("You need to select a pay rate.","Invalid Options");
				cboPayRate.Select();
				return false;
			}
			else
				if (dpStart.Value > dpEnd.Value)
				{
					// On Yes the two picker values are swapped, so a start of the 10th and end of
					// the 3rd become the 3rd to the 10th and validation passes; on No it fails.
					if (MessageBox.Show("Start cannot be after the end, do you want me to swap the dates around?", "Invalid Dates", MessageBoxButtons.YesNo)==DialogResult.No)					
					{
						dpStart.Select();
						return false;
					}
					DateTime swop = dpEnd.Value;
					dpEnd.Value = dpStart.Value;
					dpStart.Value = swop;
					return true;
				}
			return true;
		}

		/// <summary>
		/// Setting DialogResult closes a modal form, so the dialog stays open while the settings
		/// are invalid.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if (ValidateSettings())
				DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Expected after the dialog returns OK; reading ValueList and GroupsList here also caches
		/// the current selections for the next load.
		/// </summary>
		public RalroRa.Reports.ItemizedAnalysisReport GetReport()
		{
			ReportOption o1 = (ReportOption)cboType.SelectedItem;
			ReportOption o2 = (ReportOption)cboGroup.SelectedItem;
			int iPayRate = 0;
			// The index goes through as the rate: "Pay Rate C" is index 2 and gives 2, while "Pay
			// Rate A" gives 0.
			if (cboPayRate.SelectedIndex != 0)
				iPayRate = cboPayRate.SelectedIndex;

			return new RalroRa.Reports.ItemizedAnalysisReport(_re, dpStart.Value,dpEnd.Value,o1._columnID,ValueList,o2._columnID,GroupsList,chkTotalsOnly.Checked, chkShowStaff.Checked, chkPayInfo.Checked, iPayRate, chkTotalPay.Checked);
		}



		private void cmdExport_Click(object sender, System.EventArgs e)
		{
			#region Ensure valid selections

			// Check the selections are valid.
			if (!ValidateSettings())
				return;

			#endregion
			
			#region Setup export parameters

			// Both dropdowns are known to have a selection here because ValidateSettings passed.
			ReportOption o1 = (ReportOption)cboType.SelectedItem;
			ReportOption o2 = (ReportOption)cboGroup.SelectedItem;

			int iPayRate = 0;
			if (cboPayRate.SelectedIndex != 0)
				iPayRate = cboPayRate.SelectedIndex;
			
			#endregion

			#region Create Save dialog

			// Show the save dialog and export.
			SaveFileDialog dlg = new SaveFileDialog();
			// Existing files are not warned about before being chosen.
			dlg.OverwritePrompt=false;
			dlg.RestoreDirectory=true;
			dlg.Title= RotaText.Local.Get().SelectExportLocation;
			dlg.Filter="EXCEL 97-2003 Workbook (*.xls)|*.xls";
			dlg.AddExtension=true;
			dlg.FilterIndex=0;
			
			dlg.CheckPathExists=true;


			if (dlg.ShowDialog()==DialogResult.OK)
			{
			
				#endregion
				
				#region Generate and save

				try
				{
					// Get the details
					RotaData.ReportEngine me = new RotaData.ReportEngine();
					DataTable t;
					// ValueList and GroupsList are passed as null when All is checked, meaning no
					// filter on that column.
					t = me.CustomAnalysisReport(_re, dpStart.Value,dpEnd.Value,o1._columnID,ValueList,o2._columnID,GroupsList, chkPayInfo.Checked, iPayRate);
					
					// lose the pay columns that are not wanted
					if (chkTotalPay.Checked)
					{
						t.Columns.Remove("Pay");
						t.Columns.Remove("VarOTCost");
						t.Columns.Remove("FlatOTCost");
						t.Columns.Remove("TotalCost");
					}
					else
					{
						if (!chkPayInfo.Checked)
						{

							t.Columns.Remove("Pay");
							t.Columns.Remove("VarOTCost");
							t.Columns.Remove("FlatOTCost");
							t.Columns.Remove("TotalCost");
							t.Columns.Remove("PayRate");
						}
					}

					// and if we don't want to show staff information, lose it as well
					if (!chkShowStaff.Checked)
					{
						// Drops the staff identity columns when staff details are not wanted.
						t.Columns.Remove("ID");
						t.Columns.Remove("EmployeeSurname");
					}
					
					// and lose group info
					t.Columns.Remove("GroupAverage");
					// The group summary columns are always dropped from the exported file.
					t.Columns.Remove("GroupVariance");
					t.Columns.Remove("GroupTotalShifts");
					t.Columns.Remove( "GroupNormalOvertime");
					t.Columns.Remove( "GroupVariableOvertime");
					t.Columns.Remove("GroupAbsence");

					// Save file as an Excel doc (XLS format).
					bool ok = (new RalroRa.Export.ItemizedExport()).Export(dlg.FileName, t);
					// The outcome is shown whether or not the write succeeded; the returned result
					// is not used.
					DialogResult r = ok
						? MessageBox.Show("Finished, report saved as "+dlg.FileName,"Analysis Report")
						: MessageBox.Show("There was a problem saving the report as "+dlg.FileName, "Report Failed");
					t.Dispose();
					me.Dispose();
				}
				catch (Exception ex) 
				{
					// Any failure while building or saving is published through the exception
					// manager and its message shown, and the dialog stays open.
					RotaErrors.ExceptionManager.GetInstance().Publish(ex);
					DialogResult r = MessageBox.Show("There was a problem creating the report - "+ex.Message, "Report Failed");
				}
			
				#endregion
			
			}
			// Disposed after either outcome, including a cancelled save dialog.
			dlg.Dispose();
		}

		private void chkPayInfo_CheckedChanged(object sender, System.EventArgs e)
		{
			// Skipped before the window exists, so the pay rate and total controls change
			// visibility only once the form is showing.
			if (this.IsHandleCreated){
				cboPayRate.Visible = chkPayInfo.Checked;
				chkTotalPay.Visible = chkPayInfo.Checked;
			}
		}

		/// <summary>
		/// Fires once, started by a later Load, so the restore runs after the rebuilt form has
		/// painted; it reselects saved indexes in both lists and then disables itself.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Restore the @storedSelections if we cached some
			// As ugly as it is, we will actually manually select the items in
			// the list.
			if (_storedSelections1 != null)
			{
				lstStaff.BeginUpdate();
				lstStaff.ClearSelected();
				foreach(int i in _storedSelections1)
					if (i > -1)		lstStaff.SetSelected(i,true);
				
				// remove the blank entry
				if (!_storedSelections1.Contains(0))
					lstStaff.SetSelected(0,false);

				lstStaff.EndUpdate();
			}
			if (_storedSelections2 != null)
			{
				lstGroups.BeginUpdate();
				lstGroups.ClearSelected();
				foreach(int i in _storedSelections2)
					if (i > -1)		lstGroups.SetSelected(i,true);
				
				// remove the blank entry
				if (!_storedSelections2.Contains(0))
					lstGroups.SetSelected(0,false);

				lstGroups.EndUpdate();
			}
			timer1.Enabled=false;
		}


		/// <summary>
		/// Returns the earlier of the two pickers, so it is right even if the dates were left
		/// reversed.
		/// </summary>
		public DateTime StartDate
		{
			get 
			{
				return dpStart.Value<dpEnd.Value?dpStart.Value:dpEnd.Value;
			}
		}

		/// <summary>
		/// Returns the later of the two pickers for the same reason.
		/// </summary>
		public DateTime EndDate
		{
			get 
			{
				return dpStart.Value>dpEnd.Value?dpStart.Value:dpEnd.Value;
			}
		}

		/// <summary>
		/// Not a plain getter: besides returning the selected values it replaces _storedSelections1
		/// with their list indexes, or clears it when All is checked, which is what timer1_Tick
		/// restores.
		/// </summary>
		public System.Collections.ArrayList ValueList
		{
			get 
			{
				// Return null if we are not filtering
				if (chkAll.Checked)
				{
					_storedSelections1 = null;
					return null;
				}
				else // Get the results of the multi-select list
				{
					System.Collections.ArrayList a = new System.Collections.ArrayList();
					_storedSelections1 = new System.Collections.ArrayList();
					foreach (object o in lstStaff.SelectedItems)
					{
						_storedSelections1.Add(lstStaff.Items.IndexOf(o));
						// Each selected item is a DataRowView of the bound table, and the value
						// comes from the column recorded by FillList.
						a.Add (((System.Data.DataRowView)o)[_currentIDColumn]);
					}
					return a;
				}
			}
		}

		/// <summary>
		/// Same as ValueList for lstGroups, updating _storedSelections2 and reading the column
		/// recorded by FillList2.
		/// </summary>
		public System.Collections.ArrayList GroupsList
		{
			get 
			{
				// Return null if we are not filtering
				if (chkAll2.Checked)
				{
					_storedSelections2 = null;
					return null;
				}
				else // Get the results of the multi-select list
				{
					System.Collections.ArrayList a = new System.Collections.ArrayList();
					_storedSelections2 = new System.Collections.ArrayList();
					foreach (object o in lstGroups.SelectedItems)
					{
						_storedSelections2.Add(lstGroups.Items.IndexOf(o));
						a.Add (((System.Data.DataRowView)o)[_currentGroupIDColumn]);
					}
					return a;
				}
			}
		}
	}
}
