namespace v4HelperControls
{
	/// <summary>
	/// One row laid out on a report page: a header, a data row, a footer or the report totals,
	/// with its height and the group value it belongs to.
	/// </summary>
	public class ReportRow
	{
		public RowType Type;
		public int RowHeight;
		/// <summary>
		/// The part of a row split over a page break that was printed on the previous page.
		/// </summary>
		public int offset = 0;
		public string GroupValue;
		/// <summary>
		/// A group header printed again at the top of a page, for a group continued from before.
		/// </summary>
		public bool Reprint = false;
		/// <summary>
		/// Column totals of a main group, printed when subgroups are totalled too.
		/// </summary>
		public bool IsSubGroupFooter = false;
		public int DataRowIndex = -1;

		/// <summary>
		/// The column headers.
		/// </summary>
		public ReportRow(int height, string group)
		{
			Type = RowType.ColumnHeaders;
			RowHeight = height;
			GroupValue = group;
		}

		/// <summary>
		/// A group header, a group footer or the column totals of a group.
		/// </summary>
		public ReportRow(string group, int height, bool footer, bool totals)
		{
			if(totals)
				Type = RowType.ColumnFooter;
			else if(footer)
				Type = RowType.GroupFooter;
			else
				Type = RowType.GroupHeader;
			RowHeight = height;
			GroupValue = group;
		}

		/// <summary>
		/// The same, with totals that are those of a main group.
		/// </summary>
		public ReportRow(string group, int height, bool footer, bool totals, bool subGroupFooter) : this(group, height, footer, totals)
		{
			IsSubGroupFooter = subGroupFooter;
		}

		/// <summary>
		/// The report totals.
		/// </summary>
		public ReportRow(int height, bool totals)
		{
			Type = RowType.ReportTotals;
			RowHeight = height;
		}

		/// <summary>
		/// A data row.
		/// </summary>
		public ReportRow(int dataRowIndex, int height)
		{
			Type = RowType.DataRow;
			DataRowIndex = dataRowIndex;
			RowHeight = height;
		}
	}
}
