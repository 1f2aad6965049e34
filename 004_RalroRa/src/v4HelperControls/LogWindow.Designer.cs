using System.Windows.Forms;

namespace v4HelperControls
{
    public class LogWindow : Form
    {
	    private Splitter splitter1;
	    private System.ComponentModel.IContainer components;
	    private dsLog _log;
	    private ImageList imageList1;
	    private Panel panel2;
	    private Panel panel3;
	    private Panel panel1;
	    private Button cmdPlay;
	    private Label label1;
	    private TextBox txtComments;
	    private int SelectedLogItem = -1;
	    private bool _paused = false;
	    private V4List lstLog = new V4List();


	    public LogWindow()
	    {
		    // This call is required by the Windows Form Designer.
		    InitializeComponent();
		    _log = new dsLog();
		    lstLog.Dock = DockStyle.Fill;
		    lstLog.SelectedIndexChanged += new System.EventHandler(lstLog_SelectedIndexChanged);
		    panel2.Controls.Add(lstLog);
		    lstLog.Font = txtComments.Font;
		    this.Text = RotaText.Local.Get().LogWindow;
		    label1.Text = RotaText.Local.Get().Comments;
	    }
	    /// <summary>
	    /// Clean up any resources being used.
	    /// </summary>
	    protected override void Dispose( bool disposing )
	    {
		    if( disposing )
		    {
				if (components != null) 
				{
					components.Dispose();
				}
		    }
		    base.Dispose( disposing );
	    }

	    public void Publish(string Text)
	    {
		    dsLog.LogRow newLog;
		    newLog = _log.Log.NewLogRow();
		    newLog.Date = System.DateTime.Now;
		    newLog.Text = Text;
		    _log.Log.AddLogRow(newLog);
		    lstLog.AddItem(newLog.Text, newLog.ID);
		    if (!_paused)
		    {
			    UpdateSelection(newLog.ID);
		    }
		    else
		    {
			    lstLog.ScrollToSelection();
		    }			
	    }

	    #region Windows Form Designer generated code
	    /// <summary>
	    /// Required method for Designer support - do not modify
	    /// the contents of this method with the code editor.
	    /// </summary>
	    private void InitializeComponent()
	    {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LogWindow));
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmdPlay = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.txtComments = new System.Windows.Forms.TextBox();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Location = new System.Drawing.Point(1, 146);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(362, 6);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(12, 12);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(1, 1);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(362, 145);
			this.panel2.TabIndex = 4;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.txtComments);
			this.panel3.Controls.Add(this.panel1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(1, 152);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(362, 86);
			this.panel3.TabIndex = 5;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmdPlay);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(362, 25);
			this.panel1.TabIndex = 4;
			// 
			// cmdPlay
			// 
			this.cmdPlay.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.cmdPlay.ImageIndex = 0;
			this.cmdPlay.ImageList = this.imageList1;
			this.cmdPlay.Location = new System.Drawing.Point(333, 3);
			this.cmdPlay.Name = "cmdPlay";
			this.cmdPlay.Size = new System.Drawing.Size(26, 19);
			this.cmdPlay.TabIndex = 1;
			this.cmdPlay.Click += new System.EventHandler(this.cmdPlay_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Byte.MinValue);
			this.label1.Location = new System.Drawing.Point(5, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(78, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "Comments:";
			// 
			// txtComments
			// 
			this.txtComments.AcceptsReturn = true;
			this.txtComments.AcceptsTab = true;
			this.txtComments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Byte.MinValue);
			this.txtComments.Location = new System.Drawing.Point(0, 25);
			this.txtComments.Multiline = true;
			this.txtComments.Name = "txtComments";
			this.txtComments.Size = new System.Drawing.Size(362, 61);
			this.txtComments.TabIndex = 5;
			this.txtComments.Text = "";
			// 
			// LogWindow
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(364, 239);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.panel3);
			this.DockPadding.All = 1;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "LogWindow";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Processor Log";
			this.panel3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

	    }
	    #endregion

	    private void lstLog_SelectedIndexChanged(object sender, System.EventArgs e)
	    {
		    int newIndex = -1;
		    if (lstLog.SelectedIndex > -1)
		    {
			    newIndex = lstLog.SelectionID;
		    }
		    else
		    {
			    newIndex = -1;
		    }
		    if (newIndex <= -1)
		    {
			    return ;
		    }
		    UpdateSelection(newIndex);			
	    }
	    private void UpdateSelection(int newSelection)
	    {
		    dsLog.LogRow newLog;
		    if (newSelection == SelectedLogItem)
		    {
			    return;
		    }
		    newLog = _log.Log.FindByID(SelectedLogItem);
		    if (newLog != null)
		    {
			    if (txtComments.Text.Length > 0)
			    {
				    newLog.Comments = txtComments.Text;
				    lstLog.CommentItem(newLog.ID);
			    }
			    else
			    {
				    newLog.SetCommentsNull();
				    lstLog.UnCommentItem(newLog.ID);
			    }
		    }
		    SelectedLogItem = newSelection;
		    lstLog.SelectID(SelectedLogItem);
		    newLog = _log.Log.FindByID(SelectedLogItem);
		    if (!newLog.IsCommentsNull())
		    {
			    txtComments.Text = newLog.Comments;
		    }
		    else
		    {
			    txtComments.Text = string.Empty;
		    }			
	    }

	    private void cmdPlay_Click(object sender, System.EventArgs e)
	    {
		    if (cmdPlay.ImageIndex == 0)
		    {
				cmdPlay.ImageIndex = 1;
		    }
		    else 
		    {
				cmdPlay.ImageIndex = 0;
		    }
	    _paused = (cmdPlay.ImageIndex == 1);			
	    }
    }
}
