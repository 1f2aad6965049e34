/*
 * Keeps one shared LogWindow behind static members, created lazily by Show. When the window
 * closes, its Closed handler disposes it, clears the field so the next Show builds a fresh window,
 * and raises LogClosed. Show(owner) ties the window to an owner form that closes it along with
 * itself. Publish drops text while no window is visible.
 */
using System.Windows.Forms;

namespace v4HelperControls
{
	public class Log
	{
		public Log()
		{
		}

		private static LogWindow _form = null;

		public static event System.EventHandler LogClosed;
		
		public static void Close()
		{
			if (_form == null)
			{
				return ;
			}
			_form.Close();
		}
		public static void Show(Form owner)
		{
			Show();
			_form.Owner = owner;
			owner.Closed += new System.EventHandler(owner_Closed);
		}
		public static void Show()
		{
			if (_form == null)
			{
				_form = new LogWindow();
				_form.Closed += new System.EventHandler(_form_Closed);
			}
			_form.Show();
		}
		public static void Hide()
		{
			if (_form != null)
			{
				_form.Hide();
			}
		}
		public static bool IsAvailable
		{
			get
			{
				if (_form != null)
				{
					if (_form.Visible)
					{
						return true;
					}
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
		}
		public static void Publish(string text)
		{
			if (_form == null)
			{
				return ;
			}
			if (!_form.Visible)
			{
				return ;
			}
			_form.Publish(text);
		}

		private static void owner_Closed(object sender, System.EventArgs e)
		{
			if (_form == null)
			{
				return ;
			}
			_form.Owner = null;
			((Form)sender).Closed -= new System.EventHandler(owner_Closed);
			// Subscribers are cleared before Close, so closing with the owner does not raise
			// LogClosed.
			LogClosed = null;
			Close();
		}

		private static void _form_Closed(object sender, System.EventArgs e)
		{
			_form.Dispose();
			_form = null;
			if(LogClosed != null)
				LogClosed(null, System.EventArgs.Empty);
		}
	}
}
