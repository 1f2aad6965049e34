using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ZalveRen
{
	/// <summary>
	/// Opens the program's help. One plain page, help/index.html beside the program, serves every
	/// window: the page and keyword that a caller names are the section it asks for.
	/// </summary>
	public class RotaHelp
	{
		/// <summary>
		/// The staff section, as the working-days window asks for it.
		/// </summary>
		public const string STAFF = "Staff";

		/// <summary>
		/// Page names for callers that ask by name.
		/// </summary>
		public class Pages
		{
			public const string Staff = RotaHelp.STAFF;
		}

		public static void ShowHelp(Control parent, string page, HelpNavigator navigator, string keyword)
		{
			string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.Combine("help", "index.html"));
			try
			{
				Process.Start(file);
			}
			catch (Exception e)
			{
				MessageBox.Show(parent, file + Environment.NewLine + e.Message, keyword ?? page, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}
}
