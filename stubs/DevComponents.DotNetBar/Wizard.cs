// Stand-in for the DotNetBar wizard controls (namespace DevComponents.DotNetBar), which no
// registry serves. It holds only the members that the RalroRa forms call: a wizard that shows one
// page at a time under a header with the page's title and description, with Back, Next, Finish
// and Cancel buttons, raising the page events that the forms handle.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public delegate void WizardPageChangeEventHandler(object sender, WizardPageChangeEventArgs e);
	public delegate void WizardCancelPageChangeEventHandler(object sender, WizardCancelPageChangeEventArgs e);

	public class WizardPageChangeEventArgs : EventArgs
	{
		public WizardPageChangeEventArgs(WizardPage newPage, WizardPage oldPage)
		{
			NewPage = newPage;
			OldPage = oldPage;
		}

		/// <summary>The page being shown; a BeforePageDisplayed handler may name another.</summary>
		public WizardPage NewPage;
		public WizardPage OldPage;
	}

	public class WizardCancelPageChangeEventArgs : WizardPageChangeEventArgs
	{
		public WizardCancelPageChangeEventArgs(WizardPage newPage, WizardPage oldPage) : base(newPage, oldPage) { }

		/// <summary>Set by a handler to stay on the current page.</summary>
		public bool Cancel;
	}

	/// <summary>A button with the DotNetBar look settings.</summary>
	public class ButtonX : Button
	{
		private ColorScheme _colorScheme = new ColorScheme();

		public eDotNetBarStyle Style;
		public ColorScheme ColorScheme { get { return _colorScheme; } }
	}

	/// <summary>One page of a Wizard: a container with its title, description and button states.</summary>
	public class WizardPage : Panel
	{
		private ElementStyle _style = new ElementStyle();

		public string PageTitle = string.Empty;
		public string PageDescription = string.Empty;
		private bool _interiorPage = true;
		public bool InteriorPage { get { return _interiorPage; } set { _interiorPage = value; Changed(); } }
		public bool AntiAlias;
		private eWizardButtonState _backButtonEnabled;
		public eWizardButtonState BackButtonEnabled { get { return _backButtonEnabled; } set { _backButtonEnabled = value; Changed(); } }
		private eWizardButtonState _nextButtonEnabled;
		public eWizardButtonState NextButtonEnabled { get { return _nextButtonEnabled; } set { _nextButtonEnabled = value; Changed(); } }
		private eWizardButtonState _nextButtonVisible;
		public eWizardButtonState NextButtonVisible { get { return _nextButtonVisible; } set { _nextButtonVisible = value; Changed(); } }
		private eWizardButtonState _finishButtonEnabled;
		public eWizardButtonState FinishButtonEnabled { get { return _finishButtonEnabled; } set { _finishButtonEnabled = value; Changed(); } }
		private eWizardButtonState _cancelButtonEnabled;
		public eWizardButtonState CancelButtonEnabled { get { return _cancelButtonEnabled; } set { _cancelButtonEnabled = value; Changed(); } }
		private eWizardButtonState _cancelButtonVisible;
		public eWizardButtonState CancelButtonVisible { get { return _cancelButtonVisible; } set { _cancelButtonVisible = value; Changed(); } }

		private void Changed()
		{
			Wizard w = Parent as Wizard;
			if (w != null && w.SelectedPage == this)
				w.RefreshButtons();
		}

		public event WizardCancelPageChangeEventHandler BeforePageDisplayed;
		public event WizardPageChangeEventHandler AfterPageDisplayed;
		public event CancelEventHandler BackButtonClick;
		public event CancelEventHandler NextButtonClick;
		public event CancelEventHandler FinishButtonClick;
		public event CancelEventHandler CancelButtonClick;

		public ElementStyle Style { get { return _style; } }

		internal void OnBeforePageDisplayed(WizardCancelPageChangeEventArgs e) { if (BeforePageDisplayed != null) BeforePageDisplayed(this, e); }
		internal void OnAfterPageDisplayed(WizardPageChangeEventArgs e) { if (AfterPageDisplayed != null) AfterPageDisplayed(this, e); }

		internal bool OnButton(CancelEventHandler handler)
		{
			CancelEventArgs e = new CancelEventArgs();
			if (handler != null)
				handler(this, e);
			return !e.Cancel;
		}

		internal bool OnBack() { return OnButton(BackButtonClick); }
		internal bool OnNext() { return OnButton(NextButtonClick); }
		internal bool OnFinish() { return OnButton(FinishButtonClick); }
		internal bool OnCancel() { return OnButton(CancelButtonClick); }
	}

	public class WizardPageCollection : CollectionBase
	{
		private Wizard _owner;

		internal WizardPageCollection(Wizard owner) { _owner = owner; }

		public WizardPage this[int index] { get { return (WizardPage)List[index]; } }

		public int IndexOf(WizardPage page) { return InnerList.IndexOf(page); }

		public void AddRange(WizardPage[] pages)
		{
			foreach (WizardPage p in pages)
			{
				InnerList.Add(p);
				_owner.AddPage(p);
			}
			_owner.RefreshButtons();
		}
	}

	/// <summary>
	/// Shows its pages one at a time. Next moves through WizardPages, Back returns to the page
	/// shown before; each page's BeforePageDisplayed may move on to another page or keep the
	/// current one, then AfterPageDisplayed follows. Cancel, unless a handler cancels it, closes
	/// the form. The form's Enter and Escape keys can be given to Next or Finish and to Cancel.
	/// </summary>
	public class Wizard : Control
	{
		private WizardPageCollection _pages;
		private WizardPage _selected;
		private Stack _history = new Stack();
		private ElementStyle _headerStyle = new ElementStyle();
		private ElementStyle _footerStyle = new ElementStyle();
		private Panel _header = new Panel();
		private Label _title = new Label();
		private Label _description = new Label();
		private Panel _footer = new Panel();
		private Button _back = new Button();
		private Button _next = new Button();
		private Button _finish = new Button();
		private Button _cancel = new Button();
		private Button _help = new Button();

		public Size HeaderImageSize;
		public string LicenseKey;
		public eWizardFormAcceptButton FormAcceptButton;
		public eWizardFormCancelButton FormCancelButton;

		public event CancelEventHandler CancelButtonClick;

		public Wizard()
		{
			_pages = new WizardPageCollection(this);
			_title.Font = new Font(Control.DefaultFont, FontStyle.Bold);
			_title.SetBounds(12, 8, 600, 18);
			_title.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
			_description.SetBounds(24, 28, 590, 30);
			_description.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
			_header.Height = 60;
			_header.Dock = DockStyle.Top;
			_header.BackColor = Color.White;
			_header.Controls.Add(_title);
			_header.Controls.Add(_description);
			_footer.Height = 44;
			_footer.Dock = DockStyle.Bottom;
			SetButton(_help, "Help", 0);
			SetButton(_back, "< Back", 4);
			SetButton(_next, "Next >", 3);
			SetButton(_finish, "Finish", 2);
			SetButton(_cancel, "Cancel", 1);
			_help.Visible = false;
			_back.Click += new EventHandler(Back_Click);
			_next.Click += new EventHandler(Next_Click);
			_finish.Click += new EventHandler(Finish_Click);
			_cancel.Click += new EventHandler(Cancel_Click);
			Controls.Add(_footer);
			Controls.Add(_header);
		}

		private void SetButton(Button b, string text, int fromRight)
		{
			b.Name = "button" + text.Trim('<', '>', ' ');
			b.Text = text;
			b.Size = new Size(75, 23);
			b.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			b.Top = 11;
			b.Tag = fromRight;
			_footer.Controls.Add(b);
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			foreach (Control b in _footer.Controls)
				b.Left = _footer.ClientSize.Width - 8 - (81 * ((int)b.Tag + 1));
		}

		public WizardPageCollection WizardPages { get { return _pages; } }
		public WizardPage SelectedPage { get { return _selected; } set { if (value != _selected) Display(value, _selected); } }
		public ElementStyle HeaderStyle { get { return _headerStyle; } }
		public ElementStyle FooterStyle { get { return _footerStyle; } }
		public string CancelButtonText { get { return _cancel.Text; } set { _cancel.Text = value; } }
		public string FinishButtonText { get { return _finish.Text; } set { _finish.Text = value; } }
		public int FinishButtonTabIndex { get { return _finish.TabIndex; } set { _finish.TabIndex = value; } }
		public bool HelpButtonVisible { get { return _help.Visible; } set { _help.Visible = value; } }

		/// <summary>
		/// A page keeps the place that the form gives it: an interior page below the header, an
		/// exterior one over it.
		/// </summary>
		internal void AddPage(WizardPage page)
		{
			page.Visible = false;
			Controls.Add(page);
			if (_selected == null)
				Display(page, null);
		}

		/// <summary>Shows a page after its BeforePageDisplayed, unless that keeps the old one.</summary>
		private void Display(WizardPage page, WizardPage old)
		{
			WizardCancelPageChangeEventArgs before = new WizardCancelPageChangeEventArgs(page, old);
			if (old != null)
				page.OnBeforePageDisplayed(before);
			if (before.Cancel || before.NewPage == null || before.NewPage == old)
				return;
			if (before.NewPage != page)
			{
				Display(before.NewPage, old);
				return;
			}
			if (old != null)
			{
				old.Visible = false;
				_history.Push(old);
			}
			_selected = page;
			page.Visible = true;
			page.BringToFront();
			RefreshButtons();
			page.OnAfterPageDisplayed(new WizardPageChangeEventArgs(page, old));
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			RefreshButtons();
		}

		/// <summary>
		/// Shows the page's title, description and look, and sets the buttons from its states;
		/// Auto follows the page's place.
		/// </summary>
		public void RefreshButtons()
		{
			if (_selected == null)
				return;
			if (IsHandleCreated && InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(RefreshButtons));
				return;
			}
			_title.Text = _selected.PageTitle;
			_description.Text = _selected.PageDescription;
			_header.Visible = _selected.InteriorPage;
			if (_headerStyle.BackColor != Color.Empty)
				_header.BackColor = _headerStyle.BackColor;
			if (_footerStyle.BackColor != Color.Empty)
				_footer.BackColor = _footerStyle.BackColor;
			if (_selected.Style.BackColor != Color.Empty)
				_selected.BackColor = _selected.Style.BackColor;
			if (_selected.Style.BackgroundImage != null)
			{
				_selected.BackgroundImage = _selected.Style.BackgroundImage;
				_selected.BackgroundImageLayout = ImageLayout.None;
			}
			int i = _pages.IndexOf(_selected);
			bool last = i == _pages.Count - 1;
			_back.Enabled = State(_selected.BackButtonEnabled, i > 0);
			_next.Visible = State(_selected.NextButtonVisible, true);
			_next.Enabled = State(_selected.NextButtonEnabled, !last);
			_finish.Enabled = State(_selected.FinishButtonEnabled, last);
			_cancel.Visible = State(_selected.CancelButtonVisible, true);
			_cancel.Enabled = State(_selected.CancelButtonEnabled, true);
			Form form = FindForm();
			if (form != null && FormAcceptButton == eWizardFormAcceptButton.FinishAndNext)
				form.AcceptButton = (_next.Visible && _next.Enabled) ? _next : _finish;
			if (form != null && FormCancelButton == eWizardFormCancelButton.Cancel)
			{
				form.CancelButton = _cancel;
				// The form gives its cancel button DialogResult.Cancel, which would close a dialog before
				// the handlers could cancel: Cancel_Click closes it itself.
				_cancel.DialogResult = DialogResult.None;
			}
		}

		private static bool State(eWizardButtonState state, bool auto)
		{
			return state == eWizardButtonState.Auto ? auto : state == eWizardButtonState.True;
		}

		/// <summary>Shows the page that was shown before the current one.</summary>
		private void Back_Click(object sender, EventArgs e)
		{
			if (_history.Count == 0 || !_selected.OnBack())
				return;
			WizardPage current = _selected, back = (WizardPage)_history.Pop();
			Display(back, current);
			if (_selected == current)
				_history.Push(back);
			else
				_history.Pop();
		}

		private void Next_Click(object sender, EventArgs e)
		{
			int i = _pages.IndexOf(_selected);
			if (i < _pages.Count - 1 && _selected.OnNext())
				Display(_pages[i + 1], _selected);
		}

		private void Finish_Click(object sender, EventArgs e)
		{
			if (_selected != null)
				_selected.OnFinish();
		}

		private void Cancel_Click(object sender, EventArgs e)
		{
			if (_selected != null && !_selected.OnCancel())
				return;
			CancelEventArgs ce = new CancelEventArgs();
			if (CancelButtonClick != null)
				CancelButtonClick(this, ce);
			if (ce.Cancel)
				return;
			Form f = FindForm();
			if (f != null)
			{
				if (f.Modal)
					f.DialogResult = DialogResult.Cancel;
				else
					f.Close();
			}
		}
	}
}
