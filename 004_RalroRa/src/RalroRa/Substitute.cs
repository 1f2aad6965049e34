/*
 * Shows one item to be substituted, with its reason and a drop-down list of replacements. Callers
 * fill the list with AddOption, then check IsCompleted before reading SelectedValue, which returns
 * the integer ID stored with the chosen option. The list is a DropDownList, so the user can only
 * choose options that were added, not type new text. Each option is a private ComboItem that pairs
 * the ID with its displayed description.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalroRa
{
	public class Substitute : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label lblItem;
		private System.Windows.Forms.Label lblReason;
		private System.Windows.Forms.ComboBox cboReplacement;
		private System.Windows.Forms.Label label1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Substitute()
		{
			InitializeComponent();
            // The combo box reads this property name from each ComboItem to get its display text,
            // so renaming Description would break what the list shows.
            cboReplacement.DisplayMember = "Description";
            // Replaces the designer's fixed "(with)" text after InitializeComponent has created
            // the label.
            label1.Text = RotaText.Local.Get().With;

		}
		public string Item
		{
			get
			{
				string ret = this.lblItem.Text;
				return ret;
			}
			set
			{
				this.lblItem.Text = value;
			}
		}

		public string Reason
		{
			get
			{
				string ret = this.lblReason.Text;
				return ret;
			}
			set
			{
				this.lblReason.Text = value;
			}
		}

		/// <summary>
		/// Read IsCompleted first: with no selection, SelectedItem is null, so the cast gives null
		/// and reading ID throws.
		/// </summary>
		public int SelectedValue
		{
			get
			{
				ComboItem value = this.cboReplacement.SelectedItem as ComboItem;
				return value.ID;
			}
		}

		public bool IsCompleted
		{
			get
			{
				bool ret;
				// SelectedIndex is -1 while nothing is selected, so any added option the user
				// picks makes this true.
				if (this.cboReplacement.SelectedIndex > -1)
				{
					ret = true;
				}
				else
				{
					ret = false;
				}
				return ret;
			}
		}

		public void AddOption(string description, int value)
		{
			this.cboReplacement.Items.Add(new ComboItem(value, description));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
			// Draws after the base painting so the line lies over the background, running from x 0
			// to Width at the control's Bottom value.
			e.Graphics.DrawLine(SystemPens.ControlDarkDark, 0, Bottom, Width, Bottom);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblItem = new System.Windows.Forms.Label();
            this.lblReason = new System.Windows.Forms.Label();
            this.cboReplacement = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblItem
            // 
            this.lblItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblItem.Location = new System.Drawing.Point(9, 6);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(152, 15);
            this.lblItem.TabIndex = 0;
            // 
            // lblReason
            // 
            this.lblReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReason.Location = new System.Drawing.Point(9, 26);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(294, 17);
            this.lblReason.TabIndex = 1;
            // 
            // cboReplacement
            // 
            this.cboReplacement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboReplacement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReplacement.Location = new System.Drawing.Point(196, 3);
            this.cboReplacement.Name = "cboReplacement";
            this.cboReplacement.Size = new System.Drawing.Size(121, 21);
            this.cboReplacement.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(168, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "(with)";
            // 
            // Substitute
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboReplacement);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.lblItem);
            this.Name = "Substitute";
            this.Size = new System.Drawing.Size(333, 47);
            this.ResumeLayout(false);

		}
		#endregion
        private class ComboItem
        {
            int _id;
            string _desc;

            public ComboItem(int ID, string Desc)
            {
                _id = ID;
                _desc = Desc;
            }
            public int ID
            {
                get
                {
                    return _id;
                }
                set
                {
                    _id = value;
                }
            }
            public string Description
            {
                get
                {
                    return _desc;
                }
                set
                {
                    _desc = value;
                }
            }
        }
    }
}
