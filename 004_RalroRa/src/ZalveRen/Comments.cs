/*
 * Shows a comments dialog preloaded with the given text and disposes it afterwards.
 */
using System.Windows.Forms;

namespace ZalveRen
{
	public class Comments
	{
		public Comments()
		{
		}

		public static string GetComments(string current)
		{
			frmComments f = new frmComments();
			try
			{
				f.txtComments.Text = current;
				// The edited text is returned only on OK; any other result returns the input
				// unchanged.
				if(f.ShowDialog() == DialogResult.OK) return f.txtComments.Text;
			}
			finally
			{
				f.Dispose();
			}

			return current;
		}

		public static void ViewComments(string current)
		{
			frmComments f = new frmComments();
			try
			{
				f.txtComments.Text = current;
				f.txtComments.ReadOnly = true;
				f.ShowDialog();
			}
			finally
			{
				f.Dispose();
			}
		}

	}
}
