using System.Windows.Forms;
using ZalveRen;

namespace RalroRa
{
	/// <summary>
	/// One view of the rota window: the module (staff grid or roles grid), the window that hosts
	/// it and the panel it is drawn on. The module is handed this page at once, so it reaches
	/// the window's engines and view settings from its first use.
	/// </summary>
	public class RotaPanel : IRotaTabPage
	{
		private IRotaClient _module;
		private IRotaHost _host;
		private Panel _panel;

		public RotaPanel(IRotaClient module, frmRotaHost host, Panel panel)
		{
			_module = module;
			_host = host;
			_panel = panel;
			_module.Initialise(this);
		}

		public IRotaClient Module
		{
			get
			{
				return _module;
			}
		}

		public IRotaHost Host
		{
			get
			{
				return _host;
			}
		}

		public Panel Panel
		{
			get
			{
				return _panel;
			}
		}
	}
}
