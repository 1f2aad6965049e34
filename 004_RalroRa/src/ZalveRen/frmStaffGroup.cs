/*
 * Lets the user view or change the Description of one staff-group row supplied by the caller. The
 * constructor copies any existing description into the text box. The Validating handler stops
 * focus leaving an empty box, and OK writes the text back into the row, calls EndEdit and closes
 * with DialogResult.OK. Setting ReadOnly after construction disables the box and hides OK, so the
 * row is left unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ZalveRen
{
	public class frmStaffGroup : ZalveRen.BaseEditForm
	{
        private System.Windows.Forms.Button cmdHelp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtGroup;

        /// <summary>
        /// Row owned by the caller; only cmdOK_Click writes to it, and only its Description.
        /// </summary>
        private RotaData.dsStaff.StaffGroupsRow mRow;

        private System.ComponentModel.IContainer components = null;
        bool mReadOnly = false;
		
		public frmStaffGroup(RotaData.dsStaff.StaffGroupsRow row)
		{
			InitializeComponent();
			mRow = row;

            // A null Description leaves the box empty, which the Validating handler rejects once
            // focus tries to leave it.
            if (mRow.IsDescriptionNull() == false)
            {
                txtGroup.Text = mRow.Description;
            }
		}

        public bool ReadOnly
        {
            get
            {
                return mReadOnly;
            }

            set
            {
                mReadOnly = value;

                // Read-only mode hides OK, so the Cancel button, relabelled with the localised
                // Close text, is the only way out.
                if (mReadOnly)
                {
                    txtGroup.Enabled = false;
                    cmdOK.Visible = false;
                    cmdCancel.Text = RotaText.Local.Get().Close_Text;
                }
                else
                {
                    txtGroup.Enabled = true;
                    cmdOK.Visible = true;
                    cmdCancel.Text = RotaText.Local.Get().Cancel_Text;
                }
            }
        }

     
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


        #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmStaffGroup));
            this.cmdHelp = new System.Windows.Forms.Button();
            this.txtGroup = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(149, 80);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.TabIndex = 2;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(83, 80);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdHelp
            // 
            this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
            this.cmdHelp.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdHelp.Location = new System.Drawing.Point(216, 80);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(26, 23);
            this.cmdHelp.TabIndex = 3;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // txtGroup
            // 
            this.txtGroup.Location = new System.Drawing.Point(103, 32);
            this.txtGroup.MaxLength = 25;
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Size = new System.Drawing.Size(139, 20);
            this.txtGroup.TabIndex = 0;
            this.txtGroup.Text = "";
            this.txtGroup.Validating += new System.ComponentModel.CancelEventHandler(this.txtGroup_Validating);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "Group";
            // 
            // frmStaffGroup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(247, 109);
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.txtGroup);
            this.Controls.Add(this.label1);
            this.Name = "frmStaffGroup";
            this.Text = "Staff Group Details";
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtGroup, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.ResumeLayout(false);

        }
		#endregion

        private void txtGroup_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only an empty string is rejected; spaces pass, and the designer caps input at 25
            // characters.
            if(txtGroup.Text.Length==0)
            {
                MessageBox.Show("You must enter a value into the Group text box.", RotaText.Local.Get().InvalidInput);

                txtGroup.Focus();
                e.Cancel = true;
            }
        }


        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            mRow.Description = txtGroup.Text;
            mRow.EndEdit();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdHelp_Click(object sender, System.EventArgs e)
        {
            RotaHelp.ShowHelp(this, "Zalveren.chm", HelpNavigator.KeywordIndex, "Custom Staffing Group_Add Edit Form");
        }

	}
}
