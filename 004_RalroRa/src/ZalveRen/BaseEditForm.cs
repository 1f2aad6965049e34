/*
 * Fixed dialog base with localized OK and Cancel buttons anchored bottom-right, where Escape
 * cancels the form unless the focused control is a combo box with its list open.
 */
namespace ZalveRen
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class BaseEditForm : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.Button cmdCancel;
		protected System.Windows.Forms.Button cmdOK;
		private System.ComponentModel.Container components = null;
	
		public 
			BaseEditForm()
		{
			InitializeComponent();

			// Localized text replaces the designer captions set in InitializeComponent.
			cmdCancel.Text = RotaText.Local.Get().BaseEditForm_S1101106; 
			cmdOK.Text = RotaText.Local.Get().BaseEditForm_Text_cmdOK; 

		}

		protected override
			void Dispose( bool disposing )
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

		private void
			InitializeComponent()
		{
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancel.CausesValidation = false;
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(180, 120);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(63, 23);
			this.cmdCancel.TabIndex = 0;
			this.cmdCancel.Text = "&Cancel";
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdOK.Location = new System.Drawing.Point(112, 120);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(63, 23);
			this.cmdOK.TabIndex = 1;
			this.cmdOK.Text = "&OK";
			// 
			// BaseEditForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(247, 148);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BaseEditForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);

		}


		/// <summary>
		/// Escape sets DialogResult to Cancel. With an open combo box list, the key falls through
		/// to the base so only the list closes.
		/// </summary>
		protected override
			bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if( msg.Msg == Windows.WM_KEYDOWN &&
				keyData == Keys.Escape &&
				!IsDroppedDownComboBox( msg.HWnd ) )
			{
				DialogResult = DialogResult.Cancel;
				return true;
			}

			return base.ProcessCmdKey( ref msg, keyData );
		}

		/// <summary>
		/// Returns false for handles that map to no managed control.
		/// </summary>
		protected bool
			IsDroppedDownComboBox( IntPtr handle )
		{
			Control control = Control.FromHandle( handle );
			return
				control is ComboBox &&
				( control as ComboBox ).DroppedDown;
		}

	}
}
