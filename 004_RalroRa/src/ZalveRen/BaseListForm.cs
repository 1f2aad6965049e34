/*
 * Lets subclasses reuse one list window. Its buttons and popup items share handlers that call the
 * virtual OnView, OnAdd, OnEdit and OnDelete hooks. lvwItems_Click enables the item buttons from
 * the selection, and the popup hides its item entries when nothing is selected. Add, Edit and
 * Delete run only while mnuAdd, mnuEdit or mnuDelete is enabled, and this one check covers both
 * the button and the menu.
 */
namespace ZalveRen
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// A list window: the items in a detailed list with View, Add, Edit, Delete and Close buttons
	/// and a popup menu. Subclasses fill the list and say what each action does; a double click
	/// edits the item, or views it when editing is not offered.
	/// </summary>
	public class BaseListForm : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.Button cmdView;
		protected System.Windows.Forms.Button cmdAdd;
		protected System.Windows.Forms.Button cmdEdit;
		protected System.Windows.Forms.Button cmdDelete;
		protected System.Windows.Forms.Button cmdClose;
		protected System.Windows.Forms.ListView lvwItems;
		protected System.Windows.Forms.ContextMenu mnuPopup;
		protected System.Windows.Forms.MenuItem mnuView;
		protected System.Windows.Forms.MenuItem mnuSep;
		protected System.Windows.Forms.MenuItem mnuAdd;
		protected System.Windows.Forms.MenuItem mnuEdit;
		protected System.Windows.Forms.MenuItem mnuDelete;
		protected System.ComponentModel.IContainer components = null;
		protected RotaData.Session mSession;

		public BaseListForm()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Close returns DialogResult.Cancel, and as the form's CancelButton it also answers
		/// Escape.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cmdView = new System.Windows.Forms.Button();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.cmdEdit = new System.Windows.Forms.Button();
			this.cmdDelete = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.lvwItems = new System.Windows.Forms.ListView();
			this.mnuPopup = new System.Windows.Forms.ContextMenu();
			this.mnuView = new System.Windows.Forms.MenuItem();
			this.mnuSep = new System.Windows.Forms.MenuItem();
			this.mnuAdd = new System.Windows.Forms.MenuItem();
			this.mnuEdit = new System.Windows.Forms.MenuItem();
			this.mnuDelete = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();

			SetButton(cmdView, "&View", 4, 335);
			SetButton(cmdAdd, "&Add", 52, 335);
			SetButton(cmdEdit, "&Edit", 100, 335);
			SetButton(cmdDelete, "&Delete", 148, 335);
			SetButton(cmdClose, "&Close", 471, 335);
			this.cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cmdClose.DialogResult = DialogResult.Cancel;
			this.cmdView.Click += new EventHandler(cmdView_Click);
			this.cmdAdd.Click += new EventHandler(cmdAdd_Click);
			this.cmdEdit.Click += new EventHandler(cmdEdit_Click);
			this.cmdDelete.Click += new EventHandler(cmdDelete_Click);

			this.mnuView.Index = 0;
			this.mnuView.Text = "&View";
			this.mnuView.Click += new EventHandler(cmdView_Click);
			this.mnuSep.Index = 1;
			this.mnuSep.Text = "-";
			this.mnuAdd.Index = 2;
			this.mnuAdd.Text = "&Add";
			this.mnuAdd.Click += new EventHandler(cmdAdd_Click);
			this.mnuEdit.Index = 3;
			this.mnuEdit.Text = "&Edit";
			this.mnuEdit.Click += new EventHandler(cmdEdit_Click);
			this.mnuDelete.Index = 4;
			this.mnuDelete.Text = "&Delete";
			this.mnuDelete.Click += new EventHandler(cmdDelete_Click);
			this.mnuPopup.MenuItems.AddRange(new MenuItem[] { mnuView, mnuSep, mnuAdd, mnuEdit, mnuDelete });
			this.mnuPopup.Popup += new EventHandler(mnuPopup_Popup);

			this.lvwItems.Name = "lvwItems";
			this.lvwItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lvwItems.View = View.Details;
			this.lvwItems.FullRowSelect = true;
			this.lvwItems.HideSelection = false;
			this.lvwItems.MultiSelect = false;
			this.lvwItems.ContextMenu = this.mnuPopup;
			this.lvwItems.Location = new Point(3, 3);
			this.lvwItems.Size = new Size(549, 327);
			this.lvwItems.TabIndex = 0;
			this.lvwItems.Click += new EventHandler(lvwItems_Click);
			this.lvwItems.SelectedIndexChanged += new EventHandler(lvwItems_Click);
			this.lvwItems.DoubleClick += new EventHandler(lvwItems_DoubleClick);

			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(554, 361);
			this.Controls.Add(this.lvwItems);
			this.Controls.Add(this.cmdView);
			this.Controls.Add(this.cmdAdd);
			this.Controls.Add(this.cmdEdit);
			this.Controls.Add(this.cmdDelete);
			this.Controls.Add(this.cmdClose);
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}

		private void SetButton(Button button, string text, int x, int y)
		{
			// The name comes from the caption without its access-key marker, so "&Delete" gives
			// "cmdDelete".
			button.Name = "cmd" + text.Replace("&", "");
			button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			button.FlatStyle = FlatStyle.System;
			button.Location = new Point(x, y);
			button.Size = new Size(44, 23);
			button.Text = text;
			// Tab order follows the left edge: 4, 52, 100, 148, then Close at 471, all after the
			// list at 0.
			button.TabIndex = x;
		}

		protected virtual void OnAdd() { }
		protected virtual void OnEdit() { }
		protected virtual void OnDelete() { }
		protected virtual void OnView() { }

		/// <summary>
		/// Called before the popup menu shows, after the base has set its own items.
		/// </summary>
		protected virtual void BeforePopup() { }

		/// <summary>
		/// Edit, Delete and View are offered only for a selected item.
		/// </summary>
		protected void lvwItems_Click(object sender, EventArgs e)
		{
			// This handler is wired to SelectedIndexChanged as well as Click, so keyboard moves
			// also update the buttons.
			bool selected = lvwItems.SelectedItems.Count > 0;
			cmdEdit.Enabled = selected;
			cmdDelete.Enabled = selected;
			cmdView.Enabled = selected;
		}

		private void lvwItems_DoubleClick(object sender, EventArgs e)
		{
			// Both checks read the Enabled state that lvwItems_Click last set from the selection.
			if (cmdEdit.Visible && cmdEdit.Enabled)
				OnEdit();
			else if (cmdView.Enabled)
				OnView();
		}

		private void mnuPopup_Popup(object sender, EventArgs e)
		{
			bool selected = lvwItems.SelectedItems.Count > 0;
			mnuView.Visible = selected;
			mnuSep.Visible = selected;
			mnuEdit.Visible = selected;
			mnuDelete.Visible = selected;
			// BeforePopup runs after the base visibility settings, so an override can hide or
			// disable entries, mnuAdd included, and have the last word.
			BeforePopup();
		}

		/// <summary>
		/// View alone has no menu-item check.
		/// </summary>
		private void cmdView_Click(object sender, EventArgs e) { OnView(); }
		private void cmdAdd_Click(object sender, EventArgs e) { if (mnuAdd.Enabled) OnAdd(); }
		private void cmdEdit_Click(object sender, EventArgs e) { if (mnuEdit.Enabled) OnEdit(); }
		private void cmdDelete_Click(object sender, EventArgs e) { if (mnuDelete.Enabled) OnDelete(); }
	}
}
