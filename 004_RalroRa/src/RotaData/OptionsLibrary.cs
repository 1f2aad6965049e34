namespace RotaData
{
	/// <summary>
	/// Session option keys of the bank holiday and overtime pay rules, under the names the
	/// preferences dialog saves them with.
	/// </summary>
	public class OptionsLibrary
	{
		public const string OverAll = "OPT_BHINCLUDEALLHOURS";
		public const string BankHolOvertime = "OPT_BHWHENABSENT";
		public const string BankHolPaidNonWorkOnly = "OPT_OTINCLUDEALLHOURS";
	}
}
