namespace RotaControls
{
	/// <summary>
	/// A menu on one item of a time line.
	/// </summary>
	public class TimeItemEventArgs : RotaBaseEventArgs
	{
		private TimeItem mTimeItem;

		public TimeItemEventArgs( TimeItem timeItem, int x, int y )
			: base( x, y )
		{
			mTimeItem = timeItem;
		}

		public TimeItem TimeItem
		{
			get { return mTimeItem; }
		}
	}
}
