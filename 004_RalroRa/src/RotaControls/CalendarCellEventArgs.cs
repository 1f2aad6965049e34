namespace RotaControls
{
	/// <summary>
	/// One calendar cell: the row and its 0-based column.
	/// </summary>
	public class CalendarCellEventArgs : RotaBaseEventArgs
	{
		private CalendarRow mRow;
		private int mColumn;

		public CalendarCellEventArgs( CalendarRow row, int column )
		{
			mRow = row;
			mColumn = column;
		}

		public CalendarCellEventArgs( CalendarRow row, int column, int x, int y )
			: base( x, y )
		{
			mRow = row;
			mColumn = column;
		}

		public CalendarRow Row
		{
			get { return mRow; }
		}

		public int Column
		{
			get { return mColumn; }
		}
	}
}
