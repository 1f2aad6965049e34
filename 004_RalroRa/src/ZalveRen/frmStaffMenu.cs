/*
 * Lists staff members, filtered by a group combo and a hide-unavailable check box, and opens the
 * add, edit, view, delete, duplicate, working-days and group-maintenance dialogs from that list.
 * Each filter change or closed dialog ends in FillStaffList, which reloads the rows from
 * MiscEngine for the current check box state and combo value. The combo values are "*" for all
 * groups, a group ID as a string, or "" for unassigned staff, and StartGroup picks which one is
 * preselected on load. Lock puts the form into read-only mode, and that mode is passed on to the
 * working-days and group dialogs.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.XPath;
using RotaData;
using System.Xml.Xsl;

namespace ZalveRen
{
    public class frmStaffMenu : ZalveRen.BaseListForm
    {
        private System.Windows.Forms.Button cmdWorkingDays;
        private System.Windows.Forms.CheckBox chkHide;
        private System.Windows.Forms.Button cmdHelp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button cmdManageGroups;
        private System.Windows.Forms.ComboBox cboGroups;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem mnuDuplicate;

        /// <summary>
        /// Set only by Lock; cmdWorkingDays_Click and cmdManageGroups_Click lock the dialogs they
        /// open when it is true.
        /// </summary>
        bool _readOnly = false;

        /// <summary>
        /// Group to preselect on load, in combo-value form; "*" means no preselection, so
        /// RefreshGroupsCombo leaves the combo on whatever item binding selects.
        /// </summary>
        object _startGroup = ("*");

        #region Constructors

        public frmStaffMenu()
        {
            InitializeComponent();


            this.Icon = new System.Drawing.Icon(typeof(RalroRa.RuleTime), "Images.RotaUFull.ico");

            chkHide.Text = RotaText.Local.Get().frmStaffMenu_Text_chkHide;
            cmdWorkingDays.Text = RotaText.Local.Get().frmStaffMenu_Text_cmdWorkingDays;
            this.Text = RotaText.Local.Get().frmStaffMenu_Text_Text;

            mSession = RotaData.Session.GetInstance();
            // Columns must exist before the first fill, because FillStaffList adds an item text
            // plus five subitems that line up with these six columns.
            SetupColumns();
            this.lvwItems.Sorting = SortOrder.Ascending;

            // Runs before the Load handler binds the combo, so this first fill passes a null
            // SelectedValue; frmStaffMenu_Load fills again once the combo has items.
            FillStaffList();

        }

        #endregion
        
        #region Properties

        public object StartGroup
        {
            get
            {
                return _startGroup;
            }

            set
            {
                // Maps the caller's value into combo form: int 7 becomes "7", DBNull becomes ""
                // (unassigned), and anything else, including null or the string "7", becomes "*"
                // (all groups).
                if(value is int)
                {
                    _startGroup = ((int)value).ToString();
                }
                else if(value == System.DBNull.Value)
                {
                    _startGroup = "";
                }
                else
                {
                    _startGroup = "*";
                }
            }
        }

        #endregion
        

        #region Private Routines

        /// <summary>
        /// Hides the add, edit and delete buttons, disables the matching menu items including
        /// Duplicate, and appends a localised suffix to the caption.
        /// </summary>
        public void Lock()
        {
            this.cmdAdd.Visible = false;
            this.cmdEdit.Visible = false;
            this.cmdDelete.Visible = false;

            this.mnuEdit.Enabled = false;
            this.mnuAdd.Enabled = false;
            this.mnuDelete.Enabled = false;
            this.mnuDuplicate.Enabled = false;

            _readOnly = true;

            this.Text += RotaText.Local.Get().frmStaffMenu_S1080026;
        }

        private void SetupColumns()
		{
            lvwItems.BeginUpdate();
			lvwItems.Columns.Clear();

            // Width -2 sizes each column to fit its header text.
            lvwItems.Columns.Add(RotaText.Local.Get().frmStaffMenu_S1100027, -2, HorizontalAlignment.Left);
            lvwItems.Columns.Add(RotaText.Local.Get().frmStaffMenu_S1100028, -2, HorizontalAlignment.Left);
            lvwItems.Columns.Add(RotaText.Local.Get().frmStaffMenu_S1100029, -2, HorizontalAlignment.Left);
            lvwItems.Columns.Add(RotaText.Local.Get().frmStaffMenu_S1100030, -2, HorizontalAlignment.Left);
            lvwItems.Columns.Add(RotaText.Local.Get().frmStaffMenu_S1100031, -2, HorizontalAlignment.Left);
            lvwItems.Columns.Add(RotaText.Local.Get().frmStaffMenu_S1100032, -2, HorizontalAlignment.Left);

            lvwItems.EndUpdate();
		}
        
        private void FillStaffList()
        {
            lvwItems.BeginUpdate();
            // Only the old selection's index is kept; Items.Clear drops the selection, so the
            // index is used just to scroll back to the same position.
            int sindex = 0;
            if (lvwItems.SelectedItems.Count > 0) sindex = lvwItems.SelectedItems[0].Index;
            
			lvwItems.Items.Clear();

			RotaData.MiscEngine engine = new RotaData.MiscEngine();
			// Row layout as read below: column 0 is the staff ID kept in Tag for edit, view,
			// delete and duplicate; columns 1 to 3 and 5 to 7 are shown and column 4 is skipped.
			System.Data.DataTable table = engine.GetSimpleStaffList(chkHide.Checked, cboGroups.SelectedValue);

			foreach (System.Data.DataRow drow in table.Rows)
			{
				ListViewItem item = new ListViewItem(drow[1].ToString());
				item.Tag = drow[0];
			
				item.SubItems.Add(drow[2].ToString());
                item.SubItems.Add(drow[3].ToString());
				item.SubItems.Add(drow[5].ToString());
				item.SubItems.Add(drow[6].ToString());
				item.SubItems.Add(drow[7].ToString());

				ListViewItem invi = lvwItems.Items.Add(item);

			}

            // The bounds check covers a shorter list; e.g. if row 12 was selected and the
            // refreshed list has 10 rows, nothing is scrolled.
            if (lvwItems.Items.Count > sindex) lvwItems.Items[sindex].EnsureVisible();
            lvwItems.EndUpdate();
            // Replays the list's click handler with null arguments so it acts on the refreshed
            // list, which now has no selection.
            lvwItems_Click(null, null);
        }

        #endregion

        #region Overrides

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

        #endregion

        #region Windows Form Designer generated code


        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStaffMenu));
            this.chkHide = new System.Windows.Forms.CheckBox();
            this.cmdWorkingDays = new System.Windows.Forms.Button();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdManageGroups = new System.Windows.Forms.Button();
            this.cboGroups = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mnuDuplicate = new System.Windows.Forms.MenuItem();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAdd
            // 
            this.cmdAdd.Location = new System.Drawing.Point(52, 335);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Location = new System.Drawing.Point(100, 335);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Location = new System.Drawing.Point(148, 335);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(471, 335);
            // 
            // mnuPopup
            // 
            this.mnuPopup.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2,
            this.mnuDuplicate});
            // 
            // lvwItems
            // 
            this.lvwItems.Location = new System.Drawing.Point(3, 38);
            this.lvwItems.Size = new System.Drawing.Size(549, 292);
            // 
            // cmdView
            // 
            this.cmdView.Location = new System.Drawing.Point(4, 335);
            // 
            // chkHide
            // 
            this.chkHide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHide.Checked = true;
            this.chkHide.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHide.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkHide.Location = new System.Drawing.Point(320, 332);
            this.chkHide.Name = "chkHide";
            this.chkHide.Size = new System.Drawing.Size(174, 29);
            this.chkHide.TabIndex = 6;
            this.chkHide.Text = "Hide Unavailable";
            this.chkHide.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // cmdWorkingDays
            // 
            this.cmdWorkingDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdWorkingDays.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdWorkingDays.Location = new System.Drawing.Point(196, 335);
            this.cmdWorkingDays.Name = "cmdWorkingDays";
            this.cmdWorkingDays.Size = new System.Drawing.Size(118, 23);
            this.cmdWorkingDays.TabIndex = 7;
            this.cmdWorkingDays.Text = "Edit Working Days";
            this.cmdWorkingDays.Click += new System.EventHandler(this.cmdWorkingDays_Click);
            // 
            // cmdHelp
            // 
            this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
            this.cmdHelp.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdHelp.Location = new System.Drawing.Point(526, 335);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(26, 23);
            this.cmdHelp.TabIndex = 15;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdManageGroups);
            this.panel1.Controls.Add(this.cboGroups);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(554, 35);
            this.panel1.TabIndex = 17;
            // 
            // cmdManageGroups
            // 
            this.cmdManageGroups.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdManageGroups.Location = new System.Drawing.Point(294, 6);
            this.cmdManageGroups.Name = "cmdManageGroups";
            this.cmdManageGroups.Size = new System.Drawing.Size(93, 23);
            this.cmdManageGroups.TabIndex = 2;
            this.cmdManageGroups.Text = "Manage Groups";
            this.cmdManageGroups.Click += new System.EventHandler(this.cmdManageGroups_Click);
            // 
            // cboGroups
            // 
            this.cboGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroups.Location = new System.Drawing.Point(85, 7);
            this.cboGroups.Name = "cboGroups";
            this.cboGroups.Size = new System.Drawing.Size(201, 21);
            this.cboGroups.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "View Group";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 5;
            this.menuItem2.Text = "-";
            // 
            // mnuDuplicate
            // 
            this.mnuDuplicate.Index = 6;
            this.mnuDuplicate.Text = "Duplicate";
            this.mnuDuplicate.Click += new System.EventHandler(this.mnuDuplicate_Click);
            // 
            // frmStaffMenu
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(554, 361);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.cmdWorkingDays);
            this.Controls.Add(this.chkHide);
            this.Name = "frmStaffMenu";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Staff Menu";
            this.Load += new System.EventHandler(this.frmStaffMenu_Load);
            this.Controls.SetChildIndex(this.chkHide, 0);
            this.Controls.SetChildIndex(this.cmdWorkingDays, 0);
            this.Controls.SetChildIndex(this.lvwItems, 0);
            this.Controls.SetChildIndex(this.cmdAdd, 0);
            this.Controls.SetChildIndex(this.cmdEdit, 0);
            this.Controls.SetChildIndex(this.cmdDelete, 0);
            this.Controls.SetChildIndex(this.cmdClose, 0);
            this.Controls.SetChildIndex(this.cmdView, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        #region Events

        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Skips refills while the form has no window handle yet, as during construction.
            if(!chkHide.IsHandleCreated) return;

            FillStaffList();
        }

        #endregion

        #region Overrides

        protected override void OnAdd()
        {
            // Carries the dialog's Add Another choice into the next pass, where it is handed to
            // frmStaff.Add.
            bool re_do = false;

            do
            {
                frmStaff frm = new frmStaff();

                // A group is passed to the new staff form only when the combo value parses as an
                // int; "*", "" or a value that fails to parse use the plain Add.
                if(cboGroups.SelectedValue.ToString() != "*" && cboGroups.SelectedValue.ToString() != "")
                {
                    bool ok = false;
                    int val=0;
                    try
                    {
                        val = Convert.ToInt32(cboGroups.SelectedValue.ToString());
                        ok = true;
                    }
                    catch{}

                    if(ok==false)
                        frm.Add(re_do);	
                    else
                        frm.Add(re_do, val);	
                }
                else
                    frm.Add(re_do);	


                // The loop repeats only when the dialog returns OK with Add Another ticked;
                // cancelling ends it, and the list is refilled once after the last dialog.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    re_do = frm.chkAddAnother.Checked;
                }
                else
                {
                    re_do = false;
                }

                frm.Dispose();
            } while (re_do);
            FillStaffList();
        }

        protected override void OnEdit()
        {
            if (lvwItems.SelectedItems.Count > 0)
            {
                frmStaff frm = new frmStaff();
                frm.Edit((int)lvwItems.SelectedItems[0].Tag);
                DialogResult result = frm.ShowDialog();

                // Refilled whatever the dialog returned.
                FillStaffList();
            }            
        }

        protected override void OnDelete()
        {
            if (lvwItems.SelectedItems.Count > 0)
            {
                RotaData.StaffEngine engine = RotaData.Session.GetInstance().StaffEngine;

                // Declining returns before anything is deleted or refilled.
                if (MessageBox.Show("Do you wish to delete this staff member? This operation will not take effect until you have confirmed all changes in the " + RotaText.Local.Get().RotaUFull + " x-Plorer.", "Staff", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

                if (engine.CanDeleteStaff((int)lvwItems.SelectedItems[0].Tag))
                {
                    engine.GetStaffFromID((int)lvwItems.SelectedItems[0].Tag).Delete();

                    // Diary rows for the same staff ID are found with a filter string and deleted
                    // alongside the staff row, and both deletions are then accepted by a single
                    // AcceptStaffChanges call.
                    dsStaff.StaffDiaryRow[] diary_entries = engine.StaffData.StaffDiary.Select("StaffID=" + (int)lvwItems.SelectedItems[0].Tag) as dsStaff.StaffDiaryRow[];

                    for (int i = 0; i < diary_entries.Length; i++)
                        diary_entries[i].Delete();

                    engine.AcceptStaffChanges();


                }
                else
                {
                    // When CanDeleteStaff refuses, only a localised message is shown and nothing
                    // is deleted.
                    DialogResult result = MessageBox.Show(RotaText.Local.Get().frmStaffMenu_Mbox0033, RotaText.Local.Get().frmStaffMenu_Mbox0033_02);
                }



                FillStaffList();
            }            
        }

        protected override void OnView()
        {
            if (lvwItems.SelectedItems.Count <= 0) return;

            frmStaff frm = new frmStaff();
            frm.View((int)lvwItems.SelectedItems[0].Tag);
            frm.ShowDialog();
            FillStaffList();
        }

        protected override void BeforePopup()
        {
            // The separator and Duplicate entries appear in the popup only while an item is
            // selected.
            menuItem2.Visible = (lvwItems.SelectedItems.Count > 0);
            mnuDuplicate.Visible = (lvwItems.SelectedItems.Count > 0);
        }

        #endregion

        private void cmdWorkingDays_Click(object sender, System.EventArgs e)
        {
            // Nothing opens while the filtered list is empty.
            if (lvwItems.Items.Count <= 0) return;

            frmDefineWorkingDays frm = new frmDefineWorkingDays(chkHide.Checked);
            if(_readOnly) frm.Lock();

            // The dialog gets the same hide-unavailable flag and group filter as this list, so it
            // works on the same staff.
            frm.StaffSql = RotaData.MiscEngine.GetStaffSql(cboGroups.SelectedValue);

            // Pending staff changes are accepted before the dialog opens, so RejectStaffChanges on
            // cancel rolls back only what the dialog changed.
            if(RotaData.Session.GetInstance().StaffEngine.HasStaffChanges)
                RotaData.Session.GetInstance().StaffEngine.AcceptStaffChanges();

            if(frm.ShowDialog() == DialogResult.OK)
            {
                if(RotaData.Session.GetInstance().StaffEngine.StaffData.HasChanges()) RotaData.Session.GetInstance().StaffEngine.AcceptStaffChanges();
            }
            else
            {
                RotaData.Session.GetInstance().StaffEngine.RejectStaffChanges();
            }

            frm.Dispose();
        }

        private void cmdHelp_Click(object sender, System.EventArgs e)
        {
            RotaHelp.ShowHelp(this, "Zalveren.chm", HelpNavigator.KeywordIndex, "Custom_Staffing_Group");
        }

        private void cmdManageGroups_Click(object sender, System.EventArgs e)
        {
            // Users below level 50 cannot open group maintenance; frmStaffMenu_Load also disables
            // the button for them.
            if(RotaData.Session.GetInstance().User.UserLevel< 50) return;

            frmMiscMaintenanceForm frm = new frmMiscMaintenanceForm();
            if(_readOnly) frm.Lock();
            
            frm.SelectList("StaffGroups");

            // Staff changes are accepted before and after the maintenance dialog, whatever it
            // returns, so group edits made there are kept.
            if(RotaData.Session.GetInstance().StaffEngine.StaffData.HasChanges())
                RotaData.Session.GetInstance().StaffEngine.AcceptStaffChanges();

            DialogResult dres = frm.ShowDialog();
            frm.Dispose();

            if(RotaData.Session.GetInstance().StaffEngine.StaffData.HasChanges())
                RotaData.Session.GetInstance().StaffEngine.AcceptStaffChanges();

            // Groups may have changed, so the combo is rebuilt before the list is refilled;
            // rebinding the combo can also raise SelectedIndexChanged, which refills the list
            // itself.
            RefreshGroupsCombo();
            FillStaffList();

        }

        /// <summary>
        /// Rebuilds the combo from the current staff groups while trying to keep the chosen filter:
        /// the existing selection if there is one, otherwise _startGroup unless it is "*".
        /// </summary>
        private void RefreshGroupsCombo()
        {
            cboGroups.BeginUpdate();

            string val = null;
            // Marks a value that will still exist after the rebuild: "*" and "" always do, and a
            // group ID does only if a non-deleted group still has it.
            bool reset = false;

            if(cboGroups.SelectedIndex>=0)
            {
                val = cboGroups.SelectedValue.ToString();
                
                if(val=="*" || val== "")
                    reset = true;
            }
            else
            {
                if(this._startGroup.ToString() != "*")
                {
                    val = this._startGroup.ToString();
                    if(val== "")
                        reset = true;
                }
            }

            DataTable dt = new DataTable("Groups");
            RotaData.MiscEngine mengine = new RotaData.MiscEngine();
            DataTable groups = mengine.GetStaffGroups();

            dt.Columns.Add("ID");
            dt.Columns.Add("Value");
            // "*" <All Groups> is always first and "" <Unassigned> always last, so both values can
            // always be reselected.
            dt.Rows.Add(new Object[]{"*", "<All Groups>"});

            foreach(DataRow drow in groups.Rows)
            {
                // Groups marked deleted are skipped, so a group removed in maintenance drops out
                // of the combo at once.
                if(drow.RowState == DataRowState.Deleted) continue;
                dt.Rows.Add(new Object[]{drow["ID"].ToString(), drow["Description"].ToString()});
                
                // E.g. if group "3" was selected and still exists, reset becomes true and the
                // combo returns to it after rebinding; if it was removed, the combo keeps whatever
                // item binding selected.
                if(drow["ID"].ToString() == val)
                    reset = true;
            }
            dt.Rows.Add(new Object[]{"", "<Unassigned>"});


            groups.Dispose();
            mengine.Dispose();
            cboGroups.DataSource = dt;
            cboGroups.DisplayMember = "Value";
            cboGroups.ValueMember = "ID";

            // SelectedValue matches against the ID column set as ValueMember just above.
            if(reset)
                cboGroups.SelectedValue = val;
            
            cboGroups.EndUpdate();
        }

        private void frmStaffMenu_Load(object sender, System.EventArgs e)
        {
            // The combo is bound and the list filled before the SelectedIndexChanged handler is
            // attached, so binding here causes no extra refills.
            RefreshGroupsCombo();
            this.FillStaffList();

            cboGroups.SelectedIndexChanged += new EventHandler(cboGroups_SelectedIndexChanged);

            if(RotaData.Session.GetInstance().User.UserLevel < 50)
                cmdManageGroups.Enabled = false;
        }

        private void cboGroups_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            FillStaffList();
        }

        private void mnuDuplicate_Click(object sender, System.EventArgs e)
        {
            if (lvwItems.SelectedItems.Count > 0)
            {

                // The copy is accepted straight away, without confirmation, and the list is
                // refilled to show it.
                this.mSession.StaffEngine.DuplicateStaff((int)lvwItems.SelectedItems[0].Tag);
                this.mSession.StaffEngine.AcceptStaffChanges();
                FillStaffList();
            }     
        }
    }
}
