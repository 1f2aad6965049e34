namespace RalroRa.Reports
{
	/// <summary>
	/// Column names of the custom analysis table (ReportEngine.CustomAnalysisReport) that the
	/// report drops or sorts on; the export names the same columns.
	/// </summary>
	public class Fields
	{
		public const string GroupName = "GroupName";
		public const string HierStaffID = "EmployeeSurname";
		public const string HourlyRate = "ID";
		public const string TotalDurPay = "Pay";
		public const string TotalWaitPay = "VarOTCost";
		public const string TotalHolPay = "FlatOTCost";
		public const string TotalCostPay = "TotalCost";
		public const string TotalPay = "PayRate";
	}
}
