namespace RotaReports
{
	/// <summary>
	/// Session option keys of the analysis report. The payroll column follows the preference that
	/// includes staff codes on reports.
	/// </summary>
	public class GenericDefines
	{
		public const string OPT_INCLUDE_PAYROLL = "OPT_ADDPAYROLLID";
		public const string OPT_DURATION_TIMES = "OPT_DURATION_TIMES";
		public const string OPT_CONDENSE_REPORT = "OPT_CONDENSE_REPORT";
		/// <summary>
		/// Marks a heading continued on the next page.
		/// </summary>
		public const string RightArrow = "\u2192";
	}
}
