using System.Windows.Forms;

namespace RotaData
{
	public partial class RotaEngine2
	{
		/// <summary>
		/// Synchronises as ValidateAndSynchronise() does, once the host's dialog agrees, unless
		/// the option OPT_AUTOUPDATEROTA has it done without asking. A refusal fails it only when
		/// the rota is to close then.
		/// </summary>
		public bool ValidateAndSynchronise(bool closeIfCancelled, ZalveRen.IRotaHost host)
		{
			if (GUIDMatch && !Session.GetInstance().GetOptionState("OPT_AUTOUPDATEROTA")
				&& host.SynchroniseDialog(closeIfCancelled) != DialogResult.OK)
				return !closeIfCancelled;
			return ValidateAndSynchronise();
		}
	}
}
