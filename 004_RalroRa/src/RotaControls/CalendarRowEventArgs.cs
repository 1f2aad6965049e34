namespace RotaControls
{
	/// <summary>
	/// A whole calendar row, as clicked on its name or changed.
	/// </summary>
	public class CalendarRowEventArgs : RotaBaseEventArgs
	{
		private CalendarRow mRow;

		public CalendarRowEventArgs( CalendarRow row )
		{
			mRow = row;
		}

		public CalendarRowEventArgs( CalendarRow row, int x, int y )
			: base( x, y )
		{
			mRow = row;
		}

		public CalendarRow Row
		{
			get { return mRow; }
		}
	}
}
