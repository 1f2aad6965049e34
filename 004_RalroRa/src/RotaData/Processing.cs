namespace RotaData
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// A small window with a caption and a progress bar, shown while a long update runs.
	/// </summary>
	public class Processing : System.Windows.Forms.Form
	{
		public System.Windows.Forms.ProgressBar progress;
		private System.Windows.Forms.Label lblCaption;

		public Processing()
		{
			lblCaption = new Label();
			lblCaption.SetBounds(12, 12, 296, 18);
			progress = new ProgressBar();
			progress.SetBounds(12, 36, 296, 20);
			ClientSize = new Size(320, 68);
			Controls.Add(lblCaption);
			Controls.Add(progress);
			ControlBox = false;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Processing";
		}

		public string Caption
		{
			get { return lblCaption.Text; }
			set { lblCaption.Text = value; lblCaption.Refresh(); }
		}
	}
}
