namespace RotaControls
{
	/// <summary>
	/// A menu on a time line outside its items.
	/// </summary>
	public class TimeLineEventArgs : RotaBaseEventArgs
	{
		private CTimeLine mTimeLine;

		public TimeLineEventArgs( CTimeLine timeLine, int x, int y )
			: base( x, y )
		{
			mTimeLine = timeLine;
		}

		public CTimeLine TimeLine
		{
			get { return mTimeLine; }
		}
	}
}
