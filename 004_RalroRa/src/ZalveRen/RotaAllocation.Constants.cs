namespace ZalveRen
{
	public partial class RotaAllocation
	{
		/// <summary>
		/// The command key that the roles grid sends for the comments of the selected item.
		/// </summary>
		private const string RotaCtrlCommentsString = "e";

		/// <summary>
		/// Between a staff member's name and a shift in the allocation menu.
		/// </summary>
		private const string RotaCtrlCommaSpaceString = ", ";

		/// <summary>
		/// Sort keys of the allocation menu: allocated hours (One) come before hours still to
		/// allocate (Two), and every keyed text starts with Two. The prefix, the marker, the
		/// hours in DigitisFormat and the role count make the 19 characters that SortMenu cuts,
		/// as does the free marker L_Free2 in place of marker and hours.
		/// </summary>
		private const string RotaCtrlAllocationOneString = "1";
		private const string RotaCtrlAllocationTwoString = "2";
		private const string DigitisFormat = "0000000000000.00";
	}
}
