namespace ZalveRen
{
	/// <summary>
	/// Command keys that the calendar passes on with CommandKeyPressed.
	/// </summary>
	public class TabKeys
	{
		public const string EnterComments = "d";
	}
}
