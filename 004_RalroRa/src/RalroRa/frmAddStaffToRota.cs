/*
 * A single shared tool window lists the grades and staff members that can still be added to the
 * current partial rota, and adds the selected ones to it as Inclusion rows. Static methods create,
 * show, hide and close the one instance, and raise AddStaffWindowChanged after a show, a hide or a
 * close. When the user closes the window it is hidden instead, unless CloseForm has set
 * AllowClose. Setting RotaHost binds the form to a host's rota engine, hooks the host's Closed
 * event and rebuilds the list. The add button writes the Inclusion rows, resynchronises the
 * engine, and then refreshes the host menu and the list.
 */
namespace RalroRa
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;

    using RotaData;
    using RotaText;
    using ZalveRen;

    using XPTable.Models;

    /// <summary>
	/// Summary description for frmAddStaffToRota.
	/// </summary>
	public class frmAddStaffToRota : System.Windows.Forms.Form
	{
        // Private fields
        private XPTable.Models.Table xptStaffList;
        private XPTable.Models.ColumnModel colStaffList;
        /// <summary>
        /// Holds the rows built by RefreshStaffList; each row's Tag is the dsStaff data row it
        /// shows, which button1_Click reads back.
        /// </summary>
        private XPTable.Models.TableModel tblStaffList;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.LinkLabel lnkEditStaff;
        private System.Windows.Forms.CheckBox chkFixedPatterns;
        private XPTable.Models.ImageColumn imageColumn1;
        private XPTable.Models.TextColumn textColumn1;

        /// <summary>
        /// Index 0 is the group icon and index 1 the staff icon, in the order the constructor adds
        /// them; RefreshStaffList depends on those indexes.
        /// </summary>
        private RalroRa.Images.ImageCollection _imgs = new RalroRa.Images.ImageCollection();

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Engine of the current host, set and cleared by the RotaHost setter; the add and refresh
        /// code reads Inclusion data through it.
        /// </summary>
        private RotaData.RotaEngine2 _re;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel lnkAdvanced;
        private RalroRa.Reports.NameFormatter _namer;
        /// <summary>
        /// While false, a close request is cancelled and the form is hidden instead; only CloseForm
        /// sets it to true.
        /// </summary>
        private bool AllowClose = false;

        /// <summary>
        /// Base title that the RotaHost setter extends with a file name or a provisional title.
        /// </summary>
        private string _formTitle = string.Empty;

        private RotaData.StaffEngine _se;
        private System.Windows.Forms.Button cmdHelp;
        /// <summary>
        /// True while button1_Click runs, so a double-click that arrives during an add does not
        /// start another one.
        /// </summary>
        private bool _catchRepeats = false;
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
		public frmAddStaffToRota()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            button1.Text = "Add to " + RotaText.Local.Get().RotaUShort;
            this.Text = "Staff for the " + RotaText.Local.Get().RotaUFull;
			
			// add images
			_imgs.AddImage("Group16"); //0
            _imgs.AddImage("Staff"); //1

            _se = RotaData.Session.GetInstance().StaffEngine;
            _namer = new RalroRa.Reports.NameFormatter(RotaData.Session.GetInstance().StaffNameFormat, RotaData.Session.GetInstance().StaffEngine.StaffData);

            // Captured after the localized title is set, so each host change can rebuild the title
            // from it.
            _formTitle = this.Text;
            // Starts disabled; RefreshStaffList enables it only once a host whose rota can take
            // new staff is attached.
            this.Enabled = false;
        }
        #endregion

        #region Singleton Form Stuff
        /// <summary>
        /// The one shared instance; null until ShowForm creates it, and null again once it has been
        /// closed and disposed.
        /// </summary>
        private static frmAddStaffToRota _form = null;
        /// <summary>
        /// True after HideForm; SetActiveRota ignores host changes while it is set, and ShowForm
        /// clears it.
        /// </summary>
        private static bool _hidden = false;
        /// <summary>
        /// Top-right corner taken from the owner; while it is empty, a newly created form keeps its
        /// designer location.
        /// </summary>
        private static System.Drawing.Point suggestedTopRight = System.Drawing.Point.Empty;

        /// <summary>
        /// Handlers for AddStaffWindowChanged, raised with a null sender; owner_Closed drops all of
        /// them.
        /// </summary>
        private static EventHandler mn;
        public static event EventHandler AddStaffWindowChanged
        {
            add { mn = (EventHandler)System.Delegate.Combine(mn, value); }
            remove { mn = (EventHandler)System.Delegate.Remove(mn, value); }
        }


        /// <summary>
        /// Handlers for EditStaffDetails, raised when the create-staff link is clicked.
        /// </summary>
        private static EventHandler mo;
        public static event EventHandler EditStaffDetails
        {
            add { mo = (EventHandler)System.Delegate.Combine(mo, value); }
            remove { mo = (EventHandler)System.Delegate.Remove(mo, value); }
        }

        /// <summary>
        /// AllowClose is set first so that _form_Closing lets the close through; _form_Closed then
        /// disposes the form and clears _form.
        /// </summary>
        public static void CloseForm()
        {
            if (_form != null)
            {
                _form.AllowClose = true;
                _form.Close();
            }
        }

        /// <summary>
        /// Puts the form's right edge at the owner's right edge, one fifth of the way down the
        /// owner. Example: an owner with Right 800, Top 100 and Height 500 gives a top-right corner
        /// of (800, 200). The position is used only if this call creates the form.
        /// </summary>
        public static void ShowForm(Form owner, IRotaHost activeRota)
        {
            if (owner != null)
            {
                suggestedTopRight.X = owner.Right;
                suggestedTopRight.Y = owner.Top + (owner.Height / 5);
            }
            ShowForm();
            _form.Owner = owner;
            // Setting the host rebuilds the list, which hides the form again if this rota cannot
            // take new staff.
            _form.RotaHost = activeRota;
            if (owner != null)
                owner.Closed += new EventHandler(owner_Closed);
        }

        /// <summary>
        /// Creates the instance on first use, then shows it, clears the hidden flag and raises
        /// AddStaffWindowChanged.
        /// </summary>
        public static void ShowForm()
        {
            if (_form == null)
            {
                //create
                _form = new frmAddStaffToRota();
                //if no suggested, base on owner
                if (!suggestedTopRight.IsEmpty)
                    _form.Location = new System.Drawing.Point(suggestedTopRight.X - _form.Width, suggestedTopRight.Y);
                //register for close (not set to discard so we can close automatically when last rota closed etc.)
                _form.Closing += new CancelEventHandler(_form_Closing);
                _form.Closed += new EventHandler(_form_Closed);
            }
            _hidden = false;
            _form.Show();
            if (mn != null)
                mn(null, EventArgs.Empty);
        }

        /// <summary>
        /// Does nothing when no form exists, when it is not visible, or when no host is attached.
        /// </summary>
        public static void RefreshForm()
        {
            if (_form == null) return;
            if (!_form.Visible) return;
            if (_form.RotaHost != null)
                _form.RefreshStaffList();
        }

        /// <summary>
        /// Activates the owner before hiding, so that focus goes back to it.
        /// </summary>
        public static void HideForm()
        {
            if (_form != null)
            {
                _hidden = true;
                if (_form.Owner != null)
                    _form.Owner.Activate();
                _form.Hide();
                if (mn != null)
                    mn(null, EventArgs.Empty);
            }
        }

        public static bool IsShown
        {
            get { return _form != null && _form.Visible; }
        }

        /// <summary>
        /// Ignored while the form is hidden; ShowForm with an owner supplies the host again.
        /// </summary>
        public static void SetActiveRota(IRotaHost host)
        {
            if (_form == null || _hidden) return;
            _form.RotaHost = host;
        }
        public static frmAddStaffToRota Get()
        {
            return _form;
        }

        /// <summary>
        /// Runs only on a close that AllowClose let through; clearing _form makes the next ShowForm
        /// build a new instance.
        /// </summary>
        private static void _form_Closed(object sender, EventArgs e)
        {
            _form.Dispose();
            _form = null;
            if (mn == null)
                return;
            mn(null, EventArgs.Empty);
        }

        /// <summary>
        /// When the owning window closes, detaches from it, drops every AddStaffWindowChanged
        /// subscriber and closes this form for good.
        /// </summary>
        private static void owner_Closed(object sender, EventArgs e)
        {
            if (_form == null) return;
            _form.Owner = null;
            ((Form)sender).Closed -= new EventHandler(owner_Closed);
            mn = null;
            CloseForm();
        }

        private static void DoEditStaffDetails()
        {
            if (mo == null)
                return;
            mo(null, EventArgs.Empty);
        }

        /// <summary>
        /// Turns a user close, including one from Escape, into a hide unless CloseForm has set
        /// AllowClose.
        /// </summary>
        private static void _form_Closing(object sender, CancelEventArgs e)
        {
            if (_form.AllowClose) return;
            e.Cancel = true;
            HideForm();
        }


        private ZalveRen.IRotaHost _host;

        //this is a convenience; these forms currently don't get disposed and there is no way we should hack our rota
        //form code at this point unless those forms manage our dialog properly.
        public ZalveRen.IRotaHost RotaHost
        {
            get { return _host; }
            // Unhooks the old host's Closed event and forgets its engine. It then hooks the new
            // host, copies its fixed-pattern setting and titles the form with the file name, the
            // provisional title of a frmRotaHost, or the plain title. The host is cast to Form, so
            // it must be one. Setting null resets the title, and every assignment ends by
            // rebuilding the list.
            set
            {
                if (_host != null)
                {
                    ((Form)_host).Closed -= new EventHandler(frmAddStaffToRota_Closed);
                    _re = null;
                }
                _host = value;
                if (_host != null)
                {
                    _re = _host.RotaEngine; //this is the rota again; we keep the engine separately for convenience
                    ((Form)_host).Closed += new EventHandler(frmAddStaffToRota_Closed);
                    chkFixedPatterns.Checked = _re.UsingFixedPatterns;
                    if (_re.FileName != null)
                        this.Text = _formTitle + " - " + _re.SimpleFileName;
                    else
                        if (_host is frmRotaHost)
                        this.Text = _formTitle + " - " + ((frmRotaHost)_host).ProvisionalTitle;
                    else
                            this.Text = _formTitle;
                }
                else
                    this.Text = _formTitle;

                RefreshStaffList();
            }
        }

        #region Support Code
        /// <summary>
        /// Loads the staff list view control
        /// </summary>
        public void RefreshStaffList()
        {
            xptStaffList.BeginUpdate();
            tblStaffList.Rows.Clear();
            tblStaffList.Selections.Clear();

            // The list is built only for a rota that is writable, synchronised and partial;
            // otherwise the form is disabled, and the last line of this method hides it.
            if (_host != null && !_host.RotaEngine.ReadOnly && _host.RotaEngine.Syncronised && _host.RotaEngine.IsPartialRota)
            {
                //first gather a list of all the items to exclude (because they're already in the rota)
                ArrayList alGroups = new ArrayList();
                // An Inclusion row holds either a GroupID or a StaffID, so the two lists are
                // gathered separately.
                foreach (dsRota2.InclusionRow row in _re.RotaData.Inclusion.Select("GroupID IS NOT NULL"))
                    alGroups.Add(row.GroupID);
                ArrayList alStaff = new ArrayList();
                foreach (dsRota2.InclusionRow row in _re.RotaData.Inclusion.Select("StaffID IS NOT NULL"))
                    alStaff.Add(row.StaffID);
                
                //then work out what's left to add
                Cell[] cellSet;
                // Grades already in the rota are skipped; each remaining one is listed with the
                // group icon and a "Grade: " label.
                foreach (dsStaff.StaffGroupsRow row in _se.StaffData.StaffGroups)
                {
                    if (alGroups.Contains(row.ID))
                        continue;

                    cellSet = new Cell[2];
                    cellSet[0] = new Cell(string.Empty, (Image)_imgs[0]);
                    cellSet[1] = new Cell("Grade: " + row.Description);
                    Row rowNew = new Row(cellSet);
                    rowNew.Tag = row; //reference the data as the tag of the row
                    tblStaffList.Rows.Add(rowNew);
                }

                foreach (dsStaff.StaffRow row in _se.StaffData.Staff)
                {
                    // Skips staff already included, staff whose grade is included as a whole, and
                    // staff whose dates do not overlap the rota. Example: for a rota running from
                    // day 10 to day 20, someone starting on day 21 or ending on day 9 is skipped,
                    // and someone with no end date who starts on day 5 is listed.
                    if (alStaff.Contains(row.ID) || (!row.IsGroupIDNull() && alGroups.Contains(row.GroupID)) || (row.StartDate > _re.End) || (!row.IsEndDateNull() && row.EndDate < _re.Start))
                        continue;
                    cellSet = new Cell[2];
                    cellSet[0] = new Cell(string.Empty, (Image)_imgs[1]);
                    cellSet[1] = new Cell(_namer.GetStaffName(row));
                    Row rowNew = new Row(cellSet);
                    rowNew.Tag = row; //reference the data as the tag of the row
                    tblStaffList.Rows.Add(rowNew);
                }
                // The create-staff link shows only when nothing is left to add.
                lnkEditStaff.Visible = ((System.Collections.CollectionBase)(xptStaffList.TableModel.Rows)).Count == 0;
                this.Enabled = true;
            }
            else
                this.Enabled = false;
            // The selections were cleared above, so this normally leaves the add button disabled
            // until a row is picked.
            button1.Enabled = xptStaffList.SelectedItems.Length >0;
            xptStaffList.EndUpdate();
            // Visibility follows Enabled, so attaching a rota that cannot take staff hides the
            // window without setting _hidden.
            this.Visible = this.Enabled;
        }
        #endregion

        #endregion

        /// <summary>
        /// Also disposes the image collection that the form created.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				_imgs.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAddStaffToRota));
			this.xptStaffList = new XPTable.Models.Table();
			this.colStaffList = new XPTable.Models.ColumnModel();
			this.imageColumn1 = new XPTable.Models.ImageColumn();
			this.textColumn1 = new XPTable.Models.TextColumn();
			this.tblStaffList = new XPTable.Models.TableModel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmdHelp = new System.Windows.Forms.Button();
			this.chkFixedPatterns = new System.Windows.Forms.CheckBox();
			this.button1 = new System.Windows.Forms.Button();
			this.lnkEditStaff = new System.Windows.Forms.LinkLabel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lnkAdvanced = new System.Windows.Forms.LinkLabel();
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
			this.xptStaffList.NoItemsText = "No Available Staff or Grades";
			this.xptStaffList.Size = new System.Drawing.Size(297, 165);
			this.xptStaffList.TabIndex = 0;
			this.xptStaffList.TableModel = this.tblStaffList;
			this.xptStaffList.Text = "xptStaffList";
			this.xptStaffList.SelectionChanged += new XPTable.Events.SelectionEventHandler(this.xptStaffList_SelectionChanged);
			this.xptStaffList.CellDoubleClick += new XPTable.Events.CellMouseEventHandler(this.xptStaffList_CellDoubleClick);
			// 
			// colStaffList
			// 
			this.colStaffList.Columns.AddRange(new XPTable.Models.Column[] {
																			   this.imageColumn1,
																			   this.textColumn1});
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
			this.textColumn1.Width = 194;
			// 
			// tblStaffList
			// 
			this.tblStaffList.RowHeight = 18;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmdHelp);
			this.panel1.Controls.Add(this.chkFixedPatterns);
			this.panel1.Controls.Add(this.button1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(4, 274);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(297, 30);
			this.panel1.TabIndex = 2;
			// 
			// cmdHelp
			// 
			this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
			this.cmdHelp.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.cmdHelp.Location = new System.Drawing.Point(270, 5);
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.Size = new System.Drawing.Size(26, 23);
			this.cmdHelp.TabIndex = 4;
			this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
			// 
			// chkFixedPatterns
			// 
			this.chkFixedPatterns.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkFixedPatterns.Location = new System.Drawing.Point(8, 3);
			this.chkFixedPatterns.Name = "chkFixedPatterns";
			this.chkFixedPatterns.Size = new System.Drawing.Size(147, 24);
			this.chkFixedPatterns.TabIndex = 2;
			this.chkFixedPatterns.Text = "Fixed Work Pattern(s)";
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Enabled = false;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(184, 5);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 23);
			this.button1.TabIndex = 3;
			this.button1.Text = "Add";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// lnkEditStaff
			// 
			this.lnkEditStaff.BackColor = System.Drawing.Color.Transparent;
			this.lnkEditStaff.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lnkEditStaff.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lnkEditStaff.Location = new System.Drawing.Point(4, 193);
			this.lnkEditStaff.Name = "lnkEditStaff";
			this.lnkEditStaff.Size = new System.Drawing.Size(297, 81);
			this.lnkEditStaff.TabIndex = 1;
			this.lnkEditStaff.TabStop = true;
			this.lnkEditStaff.Text = "Click here to create a new member of staff";
			this.lnkEditStaff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lnkEditStaff.Visible = false;
			this.lnkEditStaff.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEditStaff_LinkClicked);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.lnkAdvanced);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(4, 4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(297, 24);
			this.panel2.TabIndex = 3;
			// 
			// lnkAdvanced
			// 
			this.lnkAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lnkAdvanced.Location = new System.Drawing.Point(179, 5);
			this.lnkAdvanced.Name = "lnkAdvanced";
			this.lnkAdvanced.Size = new System.Drawing.Size(114, 14);
			this.lnkAdvanced.TabIndex = 5;
			this.lnkAdvanced.TabStop = true;
			this.lnkAdvanced.Text = "Advanced";
			this.lnkAdvanced.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lnkAdvanced.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAdvanced_LinkClicked);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(2, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(145, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Add Staff to the Rota";
			// 
			// frmAddStaffToRota
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(305, 308);
			this.Controls.Add(this.xptStaffList);
			this.Controls.Add(this.lnkEditStaff);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.DockPadding.All = 4;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "frmAddStaffToRota";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Add Staff to Rota";
			((System.ComponentModel.ISupportInitialize)(this.xptStaffList)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Escape closes the form, which _form_Closing turns into a hide; when the key comes from a
        /// dropped-down combo box, it is passed on to the base handling instead.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == ZalveRen.Windows.WM_KEYDOWN)
            {
                if (keyData == Keys.Escape)
                {
                    if(!(IsDroppedDownComboBox(msg.HWnd)))
                    {
                        this.Close();
                        return true;
                    }
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        protected bool IsDroppedDownComboBox(IntPtr handle)
        {
            Control c = Control.FromHandle(handle);
            if (c is ComboBox)
                return ((ComboBox)c).DroppedDown;
            else
                return false;
        }
        /// <summary>
        /// Makes the same editability check as the add button. Session events are suspended while
        /// the advanced dialog is open and are resumed after it is disposed. The host menu and the
        /// list are refreshed only when the dialog returns OK and reports RefreshList.
        /// </summary>
        private void lnkAdvanced_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (_host != null)
            {
                if (_host.RotaEngine.ReadOnly || !(_host.RotaEngine.Syncronised && _host.RotaEngine.IsPartialRota))
                {
                    System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("You cannot add staff to this version of the Rota.", "You cannot add staff to this version of the Rota.");
                    return;
                }
                RotaData.Session.GetInstance().SuspendEvents();
                frmAdvancedAddStaff f = new frmAdvancedAddStaff(_host);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.RefreshList)
                    {
                        _host.DoRefreshMenu();
                        this.RefreshStaffList();
                    }
                }
                f.Dispose();
                RotaData.Session.GetInstance().ResumeEvents();
            }
        }

        private void lnkEditStaff_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            DoEditStaffDetails();
        }

        private void xptStaffList_CellDoubleClick(object sender, XPTable.Events.CellMouseEventArgs e)
        {
            //ignore if the button is disabled, or repeat allowed
            if (button1.Enabled && !_catchRepeats)
                button1_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Adds one Inclusion row for each selected data row: a StaffID for a staff row or a
        /// GroupID for a grade row, together with the current fixed-pattern choice. After any add,
        /// the engine is synchronised for the new staff before the host menu and this list are
        /// refreshed, so the added entries drop out of the list.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (_host.RotaEngine.ReadOnly || !(_host.RotaEngine.Syncronised && _host.RotaEngine.IsPartialRota))
            {
                System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("You cannot add staff to this version of the Rota.", "You cannot add staff to this version of the Rota.");
                return;
            }
            if (xptStaffList.SelectedItems.Length == 0)
            {
                System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("Please select a Staff member or Grade to add into the Rota.", "Add Staff");
                return;
            }
            // Blocks double-click adds until this method finishes.
            _catchRepeats = true;
            bool fDidAdd = false;
            foreach (Row row in xptStaffList.SelectedItems)
            {
                if (row.Tag is System.Data.DataRow)
                {
                    System.Data.DataRow r = (row.Tag as System.Data.DataRow);
                    dsRota2.InclusionRow rIncl = _re.RotaData.Inclusion.NewInclusionRow();
                    if (r is dsStaff.StaffRow)
                    {
                        rIncl.StaffID = (int)r["ID"];
                    }
                    else if (r is dsStaff.StaffGroupsRow)
                    {
                        rIncl.GroupID = (int)r["ID"];
                    }
                    rIncl.FixedPatterns = chkFixedPatterns.Checked;
                    _re.RotaData.Inclusion.AddInclusionRow(rIncl);
                    fDidAdd = true;
                }
            }
            if (fDidAdd)
            {
                _re.SynchroniseForNewStaff();
                _host.DoRefreshMenu();
                this.RefreshStaffList();
                this.xptStaffList.Focus();
                // Repaints the button, whose enabled state RefreshStaffList has just reset.
                button1.Refresh();
            }
            _catchRepeats = false;
        }



        private void cmdHelp_Click(object sender, System.EventArgs e)
        {
            RotaHelp.ShowHelp(this, "ElmeNex.chm", System.Windows.Forms.HelpNavigator.KeywordIndex, "Add Staff to Rota");
        }

        /// <summary>
        /// Keeps the add button in step with the selection.
        /// </summary>
        private void xptStaffList_SelectionChanged(object sender, XPTable.Events.SelectionEventArgs e)
        {
            button1.Enabled = xptStaffList.SelectedItems.Length > 0;
        }

        /// <summary>
        /// Runs when the bound host window closes; detaching the host clears the engine and
        /// disables and hides the form.
        /// </summary>
        private void frmAddStaffToRota_Closed(object sender, System.EventArgs e)
        {
            this.RotaHost = null;
        }

    }
}
