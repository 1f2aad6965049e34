namespace RotaData
{
	/// <summary>
	/// Session option keys that the report engine reads, under the names the preferences dialog
	/// saves them with.
	/// </summary>
	public class OT
	{
		public const string ShowRotaErrorFree = "OPT_SKIPWORKING";
		public const string ReportsUseShortNames = "OPT_SHORTSTAFFNAMES";
	}
}
