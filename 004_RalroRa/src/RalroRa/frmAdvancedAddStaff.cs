using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using XPTable.Models;

namespace RalroRa
{
	/// <summary>
	/// Lists every staff group, then every staff member, against the current rota's Inclusion
	/// table. Each row carries an Include tick and a fixed-patterns tick.
	/// </summary>
	public class frmAdvancedAddStaff : System.Windows.Forms.Form
	{
		#region Controls

		private XPTable.Models.Table xptStaffList;
		private XPTable.Models.ColumnModel colStaffList;
		private XPTable.Models.TableModel tblStaffList;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button button1;
		private XPTable.Models.ImageColumn imageColumn1;
		private XPTable.Models.TextColumn textColumn1;
		private System.ComponentModel.IContainer components;
		private RotaData.RotaEngine2 _re;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label1;
		private RalroRa.Reports.NameFormatter _namer;
		private RotaData.StaffEngine _se;
		private System.Windows.Forms.Button cmdHelp;
		private ZalveRen.IRotaHost _host;
		private System.Windows.Forms.Button button2;
		private RalroRa.Images.ImageCollection _imgs = new RalroRa.Images.ImageCollection();
		private System.Windows.Forms.CheckBox chkResetStaff;
		private XPTable.Models.CheckBoxColumn chkInclude;
		private XPTable.Models.CheckBoxColumn chkPatterns;
		private XPTable.Models.TextColumn textColumn2;
	
		#endregion

		#region Local Members

		bool _fixedPatterns = false;
		bool _refreshStaffList = false;

		#endregion

		#region New Methods

		public frmAdvancedAddStaff(ZalveRen.IRotaHost host)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			label1.Text = RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_Label1aText) + RotaText.Local.Get().RotaLFull + RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_Label1bText);
			_imgs.AddImage(ZalveRen.Properties.Resources.Unknown);
			_imgs.AddImage(ZalveRen.Properties.Resources.Staff);
			_se = RotaData.Session.GetInstance().StaffEngine;
			_namer = new RalroRa.Reports.NameFormatter(RotaData.Session.GetInstance().StaffNameFormat, RotaData.Session.GetInstance().StaffEngine.StaffData);
			_host = host;	

			// Get the rota engine for the current rota
			_re = _host.RotaEngine;
			_fixedPatterns = _re.UsingFixedPatterns;
			RefreshStaffList();	
		}

		/// <summary>
		/// This can be called aping the constructor to refresh the data in the staff lists
		/// </summary>
		public void RefreshStaffList() 
		{
			xptStaffList.BeginUpdate();
			this.tblStaffList.Rows.Clear();
			this.tblStaffList.Selections.Clear();
			// The rows are only filled for a writable, synchronised partial rota. Otherwise the
			// list stays empty and the whole form is disabled.
			if (_host != null && !_host.RotaEngine.ReadOnly && (_host.RotaEngine.Syncronised && _host.RotaEngine.IsPartialRota))
			{
				// The ids of included groups and staff, split by whether their patterns are fixed.
				ArrayList		fixedPatternGroups	= new ArrayList();
				ArrayList		includedGroups	= new ArrayList();
				// first get a list of the staff ids for staff groups which are already included in the rota and the variant locations

				foreach(RotaData.dsRota2.InclusionRow drei in _re.RotaData.Inclusion.Select(RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_Filter1)))
				{
					if (drei.FixedPatterns == true)
					{
						fixedPatternGroups.Add(drei.GroupID);
					}
					else
					{
						includedGroups.Add(drei.GroupID);
					}
				}
				ArrayList		fixedPatternStaff	= new ArrayList();
				ArrayList		includedStaff	= new ArrayList();
				foreach(RotaData.dsRota2.InclusionRow drei in _re.RotaData.Inclusion.Select(RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_Filter2)))
				{
					if (drei.FixedPatterns == true)
					{
						fixedPatternStaff.Add(drei.StaffID);
					}
					else
					{
						includedStaff.Add(drei.StaffID);
					}
				}
				foreach(RotaData.dsStaff.StaffGroupsRow dre in _se.StaffData.StaffGroups)
				{
					bool check  = false;	// this is for the checkbox
					bool chkFP  = false;	// this is for the fixed patterns
					string count = string.Empty;

					// A fixed-patterns tick always comes with an Include tick. A group in neither
					// list shows both unticked.
					if (fixedPatternGroups.Contains(dre.ID))
					{
						// if the group is already included in the rota then check off the checkbox
						check = true;
						chkFP = true;
					}
					else if (includedGroups.Contains(dre.ID))
					{
						check = true;
					}
					// Gives the number of staff in the group followed by a caption, so a group of
					// 3 shows "3" plus the caption text.
					count = this._se.StaffData.Staff.Select(RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_Filter3) + dre.ID).Length.ToString() + RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_GrpStaffCountCat);
					
					XPTable.Models.Row		row1;
					// Cells are placed by position and must follow the column model order: image,
					// name, other info, Include, patterns.
					Cell[] arraycell = new Cell[5];
					arraycell[0] = new XPTable.Models.Cell("", (Image) _imgs[0]);
					arraycell[1] = new XPTable.Models.Cell(RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_Group) + dre.Description);
					arraycell[2] = new XPTable.Models.Cell(count);
					arraycell[3] = new XPTable.Models.Cell("", check);
					arraycell[4] = new XPTable.Models.Cell("", chkFP);
					row1 = new XPTable.Models.Row(arraycell);
					// The Tag holds the source row, and its type is how button1_Click and the
					// check handler tell group rows from staff rows.
					row1.Tag = dre;
					int rowno = tblStaffList.Rows.Add(row1);					
				}

				foreach (RotaData.dsStaff.StaffRow dre in this._se.StaffData.Staff)
				{
					bool			check	= false;
					bool			chkFP	= false;
					string			grp		= string.Empty;	// this string gets the name of the group is there is one
					bool			enabled = false;	

					if (fixedPatternStaff.Contains(dre.ID))
					{
						// if the Staff is already included in the rota then check off the checkbox
						check	= true;
						chkFP	= true;
					}
					else if (includedStaff.Contains(dre.ID))
					{
						check = true;
					}
					if (!dre.IsGroupIDNull())
					{
						// get the group that this staff is in
						grp = this._re.RotaData.Groups.FindByID(dre.GroupID).Description;
						if (fixedPatternGroups.Contains(dre.GroupID))
						{
							grp += RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_beingIncluded);
						}
						else if (includedGroups.Contains(dre.GroupID))
						{
							grp += RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_beingAlteredFixed);
						}
					}
					else
					{
						grp = RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_NoGroup);
					}


					// for this one we will also check to make sure the dates are in the rota date range
					enabled = true;

					// A staff member is greyed when they start after the rota ends or ended before
					// it starts. Both notes can be appended, and the separator is added only when
					// grp already holds text.
					if (dre.StartDate > this._re.End)
					{
						if( grp != string.Empty)
						{
							grp += RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_FirstSep);
						}
						grp += RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_StartDate) + dre.StartDate.ToShortDateString();
						enabled = false;
					}
					if (!dre.IsEndDateNull())
					{
						// if the endDate is less than the start date then we will indecate this in the other column
						if (dre.EndDate < this._re.Start)
						{
							if( grp != string.Empty)
							{
								grp += RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_FirstSep);
							}
							grp += RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_EndDate) + dre.EndDate.ToShortDateString();
							enabled = false;
						}
					}
					Cell[] arraycell = new Cell[5];
					arraycell[0] = new XPTable.Models.Cell("", (Image) _imgs[1]);
					arraycell[1] = new XPTable.Models.Cell(_namer.GetStaffName(dre));
					arraycell[2] = new XPTable.Models.Cell(grp);
					arraycell[3] = new XPTable.Models.Cell("", check);
					arraycell[4] = new XPTable.Models.Cell("", chkFP);

					Row row2 = new Row(arraycell);
					row2.Tag = dre;
					// Greying only changes the text colour, so the row can still be ticked.
					if (enabled == false)
					{
						row2.ForeColor = System.Drawing.SystemColors.GrayText;
					}
					int rowno = tblStaffList.Rows.Add(row2);
				}

				this.Enabled = true;
			}
			else
			{
				this.Enabled = false;
			}
			xptStaffList.EndUpdate();
		} 
	
		#endregion
       
		#region Auto-Generated

		protected override void Dispose( bool disposing )
		{
			if (disposing) 
			{
				if (components != null) 
				{
					components.Dispose();

				}
				// _imgs is created by this form rather than the designer container, so it is
				// disposed here.
				_imgs.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAdvancedAddStaff));
			this.xptStaffList = new XPTable.Models.Table();
			this.colStaffList = new XPTable.Models.ColumnModel();
			this.imageColumn1 = new XPTable.Models.ImageColumn();
			this.textColumn1 = new XPTable.Models.TextColumn();
			this.textColumn2 = new XPTable.Models.TextColumn();
			this.chkInclude = new XPTable.Models.CheckBoxColumn();
			this.chkPatterns = new XPTable.Models.CheckBoxColumn();
			this.tblStaffList = new XPTable.Models.TableModel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.chkResetStaff = new System.Windows.Forms.CheckBox();
			this.button2 = new System.Windows.Forms.Button();
			this.cmdHelp = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.xptStaffList)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// xptStaffList
			// 
			this.xptStaffList.ColumnModel = this.colStaffList;
			this.xptStaffList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xptStaffList.FullRowSelect = true;
			this.xptStaffList.Location = new System.Drawing.Point(4, 28);
			this.xptStaffList.MultiSelect = true;
			this.xptStaffList.Name = "xptStaffList";
			this.xptStaffList.NoItemsText = "";
			this.xptStaffList.Size = new System.Drawing.Size(505, 286);
			this.xptStaffList.TabIndex = 1;
			this.xptStaffList.TableModel = this.tblStaffList;
			this.xptStaffList.Text = "tableControl1";
			this.xptStaffList.CellCheckChanged += new XPTable.Events.CellCheckBoxEventHandler(this.xptStaffList_CellCheckChanged);
			// 
			// colStaffList
			// 
			this.colStaffList.Columns.AddRange(new XPTable.Models.Column[] {
		this.imageColumn1,
		this.textColumn1,
		this.textColumn2,
		this.chkInclude,
		this.chkPatterns});
			// 
			// imageColumn1
			// 
			this.imageColumn1.Alignment = XPTable.Models.ColumnAlignment.Center;
			this.imageColumn1.DrawText = false;
			this.imageColumn1.Width = 20;
			// 
			// textColumn1
			// 
			this.textColumn1.Editable = false;
			this.textColumn1.Text = "Name";
			this.textColumn1.Width = 133;
			// 
			// textColumn2
			// 
			this.textColumn2.Editable = false;
			this.textColumn2.Text = "Other info";
			this.textColumn2.Width = 138;
			// 
			// chkInclude
			// 
			this.chkInclude.Alignment = XPTable.Models.ColumnAlignment.Center;
			this.chkInclude.DrawText = false;
			this.chkInclude.Text = "Include";
			this.chkInclude.Width = 58;
			// 
			// chkPatterns
			// 
			this.chkPatterns.Alignment = XPTable.Models.ColumnAlignment.Center;
			this.chkPatterns.DrawText = false;
			this.chkPatterns.Text = "Alter Patterns";
			this.chkPatterns.Width = 113;
			// 
			// tblStaffList
			// 
			this.tblStaffList.RowHeight = 18;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.chkResetStaff);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Controls.Add(this.cmdHelp);
			this.panel1.Controls.Add(this.button1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(4, 314);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(505, 30);
			this.panel1.TabIndex = 2;
			// 
			// chkResetStaff
			// 
			this.chkResetStaff.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkResetStaff.Location = new System.Drawing.Point(6, 6);
			this.chkResetStaff.Name = "chkResetStaff";
			this.chkResetStaff.Size = new System.Drawing.Size(294, 21);
			this.chkResetStaff.TabIndex = 32;
			this.chkResetStaff.Text = "Reset fixed patterns when staff added";
			// 
			// button2
			// 
			this.button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Location = new System.Drawing.Point(406, 5);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(67, 23);
			this.button2.TabIndex = 31;
			this.button2.Text = "Cancel";
			// 
			// cmdHelp
			// 
			this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
			this.cmdHelp.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.cmdHelp.Location = new System.Drawing.Point(478, 5);
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.Size = new System.Drawing.Size(26, 23);
			this.cmdHelp.TabIndex = 30;
			this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
			// 
			// button1
			// 
			this.button1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(335, 5);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(67, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "OK";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(4, 4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(505, 24);
			this.panel2.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(2, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(264, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Advanced Add Staff for ";
			// 
			// frmAdvancedAddStaff
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(513, 348);
			this.Controls.Add(this.xptStaffList);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.DockPadding.All = 4;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MinimizeBox = false;
			this.Name = "frmAdvancedAddStaff";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Advanced Add Staff";
			((System.ComponentModel.ISupportInitialize)(this.xptStaffList)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		#region Event Handlers

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Escape cancels the dialog unless it goes to a dropped-down
			// combo box, which is left to close its own list.
			if (msg.Msg == ZalveRen.Windows.WM_KEYDOWN && keyData == Keys.Escape)
			{
				if (!IsDroppedDownComboBox(msg.HWnd))
				{
					DialogResult = DialogResult.Cancel;
					return true;  
				}
			} 
			return base.ProcessCmdKey (ref msg, keyData);
		}

		protected bool IsDroppedDownComboBox(IntPtr handle)
		{
			Control ctrl = Control.FromHandle(handle);

			if (ctrl is ComboBox)
			{
				return (ctrl as ComboBox).DroppedDown;
			}

			return false;
		}

		/// <summary>
		/// Button for adding selected items to the rota list
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			// first check if the file is readonly or not a synchronised partial rota, if so do nothing
			if (_host.RotaEngine.ReadOnly || !(_host.RotaEngine.Syncronised && _host.RotaEngine.IsPartialRota))
			{
				// The dialog stays open here because DialogResult is not set.
				System.Windows.Forms.MessageBox.Show(RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_ReadOnly1), RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_ReadOnly1));
				return;
			}
			

			// we will need lists of the new group and staff id's so that we can loop over them when adding to the rota lists
			// its much easier to do one persons rotaStaff list rather than try and do the whole lot in one go
			ArrayList	grp		= new ArrayList();
			// grp and staff only receive ids whose fixed-pattern flag changed on an existing
			// inclusion row. Newly included groups and staff are not added to them, so the reset
			// below does not cover them.
			ArrayList	staff	= new ArrayList();


			// get the column ids - this way we can move them and it work

			int			chkCol	= 0;
			int			chkFP	= 0;
			
			// Finds the checkbox columns by object, so the column order can change. An index stays
			// 0 if its column is not found.
			for (int i=0; i<this.xptStaffList.ColumnModel.Columns.Count; i++)
			{
				XPTable.Models.Column c = xptStaffList.ColumnModel.Columns[i];
				if (c == chkInclude) chkCol	= i;
				else if (c == chkPatterns)
					chkFP	= i;
			}
			foreach (XPTable.Models.Row row in this.xptStaffList.TableModel.Rows)
			{
				if (row.Tag is RotaData.dsStaff.StaffGroupsRow)
				{
					RotaData.dsStaff.StaffGroupsRow grow = row.Tag as RotaData.dsStaff.StaffGroupsRow;
					// Only the first matching inclusion row is read or changed.
					RotaData.dsRota2.InclusionRow	inc = GetInclusionRow(null, grow.ID);

					if (row.Cells[chkCol].Checked)
					{
						if (inc != null)
						{
							if (inc.FixedPatterns != row.Cells[chkFP].Checked)
							{
								inc.FixedPatterns = row.Cells[chkFP].Checked;
								// Once set, the flag is never cleared, and the caller reads it
								// through RefreshList.
								_refreshStaffList = true;
								grp.Add(grow.ID);
							}
						}
						else 
						{
							inc = this._re.RotaData.Inclusion.NewInclusionRow();
							inc.GroupID = grow.ID;
							inc.FixedPatterns = row.Cells[chkFP].Checked;
							this._re.RotaData.Inclusion.AddInclusionRow(inc);
							_refreshStaffList = true;

							// we will need to add the staff members erm later
						}
					}
					else if (inc != null)
					{
						inc.Delete();
						_refreshStaffList = true;
					}
				}
				else if (row.Tag is RotaData.dsStaff.StaffRow)
				{
					RotaData.dsStaff.StaffRow srow = row.Tag as RotaData.dsStaff.StaffRow;
					RotaData.dsRota2.InclusionRow	inc = GetInclusionRow(srow.ID, null);

					if (row.Cells[chkCol].Checked)
					{
						if (inc != null)
						{
							if (inc.FixedPatterns != row.Cells[chkFP].Checked)
							{
								inc.FixedPatterns = row.Cells[chkFP].Checked;
								_refreshStaffList = true;
								staff.Add(srow.ID);
							}
						}
						else 
						{
							inc = this._re.RotaData.Inclusion.NewInclusionRow();
							inc.StaffID = srow.ID;
							inc.FixedPatterns = row.Cells[chkFP].Checked;
							this._re.RotaData.Inclusion.AddInclusionRow(inc);
							_refreshStaffList = true;

							// we will need to add the staff member
						}
					}
					else if (inc != null)
					{
						inc.Delete();
						_refreshStaffList = true;
					}
				}
			}

			if (_refreshStaffList)
			{
				// we will need to update the rota now now we have added...

				// the syncronise for staff should do the trick in terms of changing to fixed
				// patterns and adding staff in
				_re.AcceptRotaChanges();
				// Changes are accepted, then the rota is synchronised, and only then are patterns
				// reset. This order means the reset reads RotaStaff rows after synchronisation.
				_re.SynchroniseForNewStaff();

				// we may need to make sure that the rotastaff are unique patterns now
				// not need to refresh because it should shuld be usung select not via the parent table!
				if (this.chkResetStaff.Checked)
				{
					if (staff.Count > 0)
					{
						// Ungrouped staff are reset and skipped. Staff whose group is also in grp
						// are skipped, since the group loop below resets them. Everyone else is
						// reset by the same loop further down.
						foreach (int sid in staff)
						{
							// we knows what staff we changed from the variant to fixed and which we added in
							// we just need to do a trip round them and syncronise
							RotaData.dsRota2.StaffRow rstaff = this._re.RotaData.Staff.FindByID(sid);
							// lets check their group id
							if (rstaff.IsGroupIDNull())
							{
								// break here, we need to setup this rotastaff's pattern to unique
								RotaData.dsRota2.RotaStaffRow[] rows = this._re.RotaData.RotaStaff.Select(RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_Filter4) + sid) as RotaData.dsRota2.RotaStaffRow[];
								foreach (RotaData.dsRota2.RotaStaffRow row in rows)
								{
									this._re.SetupRotaStaffDay(row);
								}
								continue;
							}
							else
							{
								if (grp.Contains(rstaff.GroupID))
								{
									continue;
								}								
							}
							// our first trip round
							RotaData.dsRota2.RotaStaffRow[] rows2 = this._re.RotaData.RotaStaff.Select(RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_Filter4) + sid) as RotaData.dsRota2.RotaStaffRow[];
							foreach (RotaData.dsRota2.RotaStaffRow row in rows2)
							{
								this._re.SetupRotaStaffDay(row);
							}
						}
					}
					if (grp.Count > 0)
					{
						// Resets every RotaStaff row of every staff member in each changed group.
						// These rows are reached through the child relation rather than a filter.
						foreach (int gsid in grp)
						{
							// so now we have the group ids, we neec to syncronise the staff
							RotaData.dsRota2.StaffRow[] ss = this._re.RotaData.Staff.Select("GroupID=" + gsid) as RotaData.dsRota2.StaffRow[];
							foreach (RotaData.dsRota2.StaffRow srow in ss)
							{
								foreach (RotaData.dsRota2.RotaStaffRow rrow in srow.GetRotaStaffRows())
								{
									this._re.SetupRotaStaffDay(rrow);
								}
							}
						}
					}
				}
			}
			// OK is returned even when nothing changed. RefreshList tells the caller whether
			// anything did.
			this.DialogResult = DialogResult.OK;

		}

		/// <summary>
		/// Expects one id to be non-null. The staff id wins if both are given, both null gives
		/// null, and only the first match is returned.
		/// </summary>
		private RotaData.dsRota2.InclusionRow GetInclusionRow(object staffID, object groupID)
		{
			if (staffID != null)
			{
				DataRow[]	dres	= this._re.RotaData.Inclusion.Select(RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_Filter4) + staffID);
				if (dres.Length > 0)
				{
					return dres[0] as RotaData.dsRota2.InclusionRow;
				}
				return null;
			}
			else if (groupID != null)
			{
				DataRow[] dres = this._re.RotaData.Inclusion.Select(RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_Filter3) + groupID);
				if (dres.Length > 0)
				{
					return dres[0] as RotaData.dsRota2.InclusionRow;
				}
				return null;
			}
			return null;
		}

		/// <summary>
		/// Button to display help page
		/// </summary>
		private void cmdHelp_Click(object sender, System.EventArgs e)
		{
			ZalveRen.RotaHelp.ShowHelp(this, ZalveRen.RotaHelp.Pages.Staff, HelpNavigator.KeywordIndex, RotaText.Local.GetRotaText(RotaText.IDs.Advanced_AddStaff_FormTitle));
		}

		/// <summary>
		/// This function takes care of the the fixed patterns on = automatically checked also stuff that checkbox!
		/// </summary>
		private void xptStaffList_CellCheckChanged(object sender, XPTable.Events.CellCheckBoxEventArgs e)
		{
			// Ignores rows that are not tagged with a data row.
			if (!(e.Cell.Row.Tag is DataRow))
				return;	// we not interested

	
			// cool because we named the rows by their use we can get the column ids
			int			chkCol	= 0;
			int			chkFP	= 0;
			
			for (int i=0; i<this.xptStaffList.ColumnModel.Columns.Count; i++)
			{
				XPTable.Models.Column c = xptStaffList.ColumnModel.Columns[i];
				if (c == chkInclude) 
					chkCol		= i;
				else if (c == chkPatterns)
					chkFP		= i;
			}

			// Ticking fixed patterns also ticks Include. Ticking Include restores the fixed tick
			// when the stored inclusion row already has fixed patterns. Unticking Include clears
			// the fixed tick, while unticking fixed leaves Include alone.
			if (e.Cell.Checked)
			{
				if (e.Column == chkFP)
				{
					if (!e.Cell.Row.Cells[chkCol].Checked)
					{
						e.Cell.Row.Cells[chkCol].Checked = true;
					}
				}
				else if (e.Column == chkCol)
				{
					// if its a group we have to amake sure the fixed patterns are correct
					if (e.Cell.Row.Tag is RotaData.dsStaff.StaffGroupsRow)
					{
						RotaData.dsRota2.InclusionRow inc = this.GetInclusionRow(null, ((RotaData.dsStaff.StaffGroupsRow)e.Cell.Row.Tag).ID);
						if (inc != null)
						{
							// found it so we check the fixed patterns
							if (inc.FixedPatterns == true)
							{
								e.Cell.Row.Cells[chkFP].Checked = true;
							}
						}
					}
					else if (e.Cell.Row.Tag is RotaData.dsStaff.StaffRow)
					{
						// fixed patterns
						RotaData.dsRota2.InclusionRow inc = this.GetInclusionRow(((RotaData.dsStaff.StaffRow)e.Cell.Row.Tag).ID, null);
						if (inc != null)
						{
							if (inc.FixedPatterns == true)
							{
								e.Cell.Row.Cells[chkFP].Checked = true;
							}
						}
					}
				}

			}
			else
			{
				if (e.Column == chkCol)
				{
					if (e.Cell.Row.Cells[chkFP].Checked)
					{
						e.Cell.Row.Cells[chkFP].Checked = false;
					}
				}
			}

		}


		#endregion

		#region Properties

		/// <summary>
		/// True once OK has changed any inclusion row.
		/// </summary>
		public bool RefreshList
		{
			get
			{
				return _refreshStaffList;
			}
		}

		#endregion

	}
}
