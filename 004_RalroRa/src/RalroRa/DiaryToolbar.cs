/*
 * Builds a WinForms toolbar and a right-click menu for a diary view, and turns their clicks into
 * events for the hosting form. The constructor loads the icon list, then Attach creates the
 * buttons against that list and adds the toolbar to the form, so Attach must run before ShowSave
 * is used. A button click either raises Save, Goto, Preview or Help directly, or sets Weeks, which
 * raises ViewChanged and updates which of the four view buttons is pushed. ShowContextMenu builds
 * a fresh menu from session status and template rows on each call. Its items call back into
 * SetStatus, SetTemplate, SetComments or cancel, which pass the chosen item's tag on as
 * IntEventArgs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using RotaData;
using RotaText;

namespace RalroRa
{
    /// <summary>
    /// Summary description for DiaryToolbar.
    /// </summary>
    public class DiaryToolbar : System.ComponentModel.Component
    {
        /// <summary>
        /// Holds imageList1 so that Dispose can release it; it is created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The toolbar and its buttons stay null until Attach calls SetupMenu; the button fields
        /// are compared by reference in _toolbar_ButtonClick to tell which one was clicked.
        /// </summary>
        private System.Windows.Forms.ToolBar _toolbar;
        private System.Windows.Forms.ToolBarButton _save;
        private System.Windows.Forms.ToolBarButton _cal1;
        private System.Windows.Forms.ToolBarButton _cal2;
        private System.Windows.Forms.ToolBarButton _cal4;
        private System.Windows.Forms.ToolBarButton _cal6;
        private System.Windows.Forms.ToolBarButton _calPreview;
        private System.Windows.Forms.ToolBarButton _calGoto;
        private System.Windows.Forms.ToolBarButton _help;
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// Number of weeks the view shows; it starts at 4, so the 4-week button is pushed when the
        /// toolbar is first built.
        /// </summary>
        private int _weeks = 4;

        public event EventHandler ViewChanged;
        public event EventHandler Goto;
        public event EventHandler Save;
        public event EventHandler Comments;
        public event EventHandler Cancel;
        public event EventHandler Help;
        /// <summary>
        /// Template and Status carry the chosen item's tag as an integer, and their sender is the
        /// clicked menu item, not the toolbar.
        /// </summary>
        public event IntEventHandler Template;
        public event IntEventHandler Status;
        public event EventHandler Preview;

        public DiaryToolbar(System.ComponentModel.IContainer container)
        {
            // Adding this component to the container ties its disposal to the container's.
            container.Add(this);

            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
        }


        public DiaryToolbar() : base()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Pushes only the view button whose week count equals _weeks; a value with no button, such
        /// as 3, leaves all four released.
        /// </summary>
        private void ToggleMenus()
        {
            _cal1.Pushed = (_weeks == 1);
            _cal2.Pushed = (_weeks == 2);
            _cal4.Pushed = (_weeks == 4);
            _cal6.Pushed = (_weeks == 6);
        }

        private void SetupMenu()
        {
            // The image indexes below refer to imageList1, which the constructor has already
            // loaded; buttons appear in the order they are added: save, separator, four views,
            // separator, preview, goto, help.
            _toolbar = new ToolBar();
            _toolbar.TextAlign = ToolBarTextAlign.Right;
            _toolbar.ImageList = imageList1;
            _toolbar.Appearance = ToolBarAppearance.Flat;

            // add save button
            _save = AddButton(Local.Get().DiaryToolbar_ADBU0902, 6, false);

            // seperator
            AddSeparator();

            // add view buttons
            _cal1 = AddButton(Local.Get().DiaryToolbar_ADBU0903, 0, false);
            _cal2 = AddButton(Local.Get().DiaryToolbar_ADBU0904, 1, false);
            _cal4 = AddButton(Local.Get().DiaryToolbar_ADBU0905, 2, false);
            _cal6 = AddButton(Local.Get().DiaryToolbar_ADBU0906, 3, false);
            // ToggleButton style lets Pushed show the current view; ToggleMenus sets the pushed
            // state, not the user's click alone.
            _cal1.Style = ToolBarButtonStyle.ToggleButton;
            _cal2.Style = ToolBarButtonStyle.ToggleButton;
            _cal4.Style = ToolBarButtonStyle.ToggleButton;
            _cal6.Style = ToolBarButtonStyle.ToggleButton;

            // seperate
            AddSeparator();

            // now the more suble caption items
            _calPreview = AddButton(Local.Get().DiaryToolbar_ADBU0907, 4, true);
            // Preview and goto pass caption as true, so each shows only its icon, with the text as
            // a tooltip.
            _calGoto = AddButton(Local.Get().DiaryToolbar_ADBU0908, 5, true);
            _help = AddButton(Local.Get().MainMenuManager_AMIT0988, 7, false);

            // One handler serves every button and tells them apart by comparing e.Button with the
            // stored fields.
            _toolbar.ButtonClick += new ToolBarButtonClickEventHandler(_toolbar_ButtonClick);

            // Brings the pushed state into line with the initial _weeks of 4.
            ToggleMenus();
        }


        /// <summary>
        /// Each call runs SetupMenu, which builds a new toolbar, and then adds that toolbar to the
        /// form's controls.
        /// </summary>
        public void Attach(Form mainForm)
        {
            SetupMenu();
            mainForm.Controls.Add(_toolbar);
        }

        /// <summary>
        /// Creates a button and appends it to _toolbar, so _toolbar must already exist; with
        /// caption true the text is used only as the tooltip, which leaves an icon-only button. The
        /// index returned by Add is not used, because callers keep the returned button instead.
        /// </summary>
        private ToolBarButton AddButton(string text, int imageIndex, bool caption)
        {
            ToolBarButton butn = new ToolBarButton();
            if (!caption)
            {
                butn.Text = text;
            }
            butn.ImageIndex = imageIndex;
            butn.ToolTipText = text;

            int ret = _toolbar.Buttons.Add(butn);
            return butn;
        }

        /// <summary>
        /// Separators are not stored in fields because the click handler never matches them.
        /// </summary>
        private ToolBarButton AddSeparator()
        {
            ToolBarButton butn = new ToolBarButton();
            butn.Style = ToolBarButtonStyle.Separator;
            int ret = _toolbar.Buttons.Add(butn);
            return butn;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The image list in components is released only on an explicit Dispose, not from a
            // finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DiaryToolbar));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;

        }

        /// <summary>
        /// Builds a new menu on each call, in this order: Comments and a separator unless Range is
        /// true, then the all-day statuses, a separator, every day template, a separator, and a
        /// single or plural cancel item chosen by Range. A currentStatus or currentTemplate of 0
        /// checks nothing.
        /// </summary>
        public void ShowContextMenu(Control c, int x, int y, int currentStatus, int currentTemplate, bool Range)
        {

            ContextMenu therMenu = new ContextMenu();
            if (!Range)
            {
                therMenu.MenuItems.Add(Local.Get().Comments, new System.EventHandler(SetComments));
                MenuItem m2 = therMenu.MenuItems.Add("-");
            }

            foreach (dsStaff.StatusRow el in Session.GetInstance().MiscUpdater.MiscData.Status)
            {
                // Statuses that are not all-day are left out of the menu.
                if (!el.AllDay) continue;

                int ret = therMenu.MenuItems.Add(new ZalveRen.TaggedMenuItem(el.Description, el.Status, new System.EventHandler(SetStatus)));
                // The match is tested right after the Add, so the last menu item is the one just
                // added; for example, a currentStatus of 3 checks the row whose Status is 3.
                if ((currentStatus != 0) && (currentStatus == el.Status))
                {
                    therMenu.MenuItems[therMenu.MenuItems.Count - 1].Checked = true;
                }
            }


            MenuItem m1 = therMenu.MenuItems.Add("-");
            foreach (dsStaff.DayTemplatesRow el in Session.GetInstance().TemplateEngine.GetTemplates())
            {
                therMenu.MenuItems.Add(new ZalveRen.TaggedMenuItem(el.Description, el.ID, new System.EventHandler(SetTemplate)));
                if ((currentTemplate != 0) && (currentTemplate == el.ID)) 
                {
					therMenu.MenuItems[therMenu.MenuItems.Count-1].Checked = true; 
				}
			}

            MenuItem m3 = therMenu.MenuItems.Add("-");
            if (!Range)
            {
                MenuItem m4 = therMenu.MenuItems.Add(Local.Get().CancelEntry, new System.EventHandler(cancel));
            }
            else
            {
                therMenu.MenuItems.Add(Local.Get().CancelEntries, new System.EventHandler(cancel));
            }

            // The point (x, y) is relative to control c.
            therMenu.Show(c, new Point(x, y));

        }

        /// <summary>
        /// If the user clicks a view button that is already pushed, WinForms flips it off, and
        /// setting Weeks then pushes it again through ToggleMenus. Clicks on separators match no
        /// branch and do nothing.
        /// </summary>
        private void _toolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            if (e.Button == _save)
            {
                if (Save != null) Save(this, EventArgs.Empty);
            }
            else if (e.Button == _cal1)
            {
                Weeks = 1;
			}
            else if (e.Button == _cal2)
            {
                Weeks = 2;
			}
            else if (e.Button == _cal4)
            {
                Weeks = 4;
			}
            else if (e.Button == _cal6)
            {
                Weeks = 6;
			}
            else if (e.Button == _calGoto)
            {
                if (Goto != null) Goto(this, EventArgs.Empty);
			}
            else if (e.Button == _calPreview)
            {
                if (Preview != null) Preview(this, EventArgs.Empty);
            }
            else if (e.Button == _help)
            {
                if (Help != null) Help(this, EventArgs.Empty);
            }

		}

        /// <summary>
        /// The setter stores any integer without a range check. It raises ViewChanged even when the
        /// value is unchanged, and it does so before ToggleMenus, so handlers run while the buttons
        /// still show the old view.
        /// </summary>
        public int Weeks
        {
            get
            {
                return _weeks;
            }
            set
            {
                _weeks = value;
                if (this.ViewChanged != null)
                {
                    ViewChanged(this, EventArgs.Empty);
                }
                ToggleMenus();
            }
        }

        /// <summary>
        /// Does nothing when there is no subscriber; otherwise it unboxes the item's Tag to int, so
        /// the Tag must hold an int, such as the template ID set in ShowContextMenu.
        /// </summary>
        private void SetTemplate(object sender, System.EventArgs e)
        {
            if (Template == null) return;

            if (sender is ZalveRen.TaggedMenuItem)
            {
                Template(sender, new IntEventArgs((int)((ZalveRen.TaggedMenuItem)sender).Tag));
            }

        }

        private void SetStatus(object sender, System.EventArgs e)
        {
            if (Status == null) return;

            if (sender is ZalveRen.TaggedMenuItem)
            {
                Status(sender, new IntEventArgs((int)((ZalveRen.TaggedMenuItem)sender).Tag));
            }

        }

        /// <summary>
        /// Forwards the menu click's sender and arguments unchanged.
        /// </summary>
        private void SetComments(object sender, System.EventArgs e)
        {
            if (Comments == null) return;
            Comments(sender, e);
        }

        private void cancel(object sender, System.EventArgs e)
        {
            if (Cancel == null) return;
            Cancel(sender, e);
        }
        /// <summary>
        /// Reads and writes the save button, so Attach must have run first.
        /// </summary>
        public bool ShowSave
        {
            get { return _save.Visible; }
            set { _save.Visible = value; }
        }

    }

    /// <summary>
    /// Carries one integer taken from a menu item, and cannot be changed after construction.
    /// </summary>
    public class IntEventArgs : EventArgs
    {
        private int _integer = 0;

        public IntEventArgs(int integer)
        {
            _integer = integer;
        }

        public int Value
        {
            get
            {
                return _integer;
            }
        }
    }
}
