namespace RotaControls
{
	/// <summary>
	/// A click or menu on the calendar's cells: the selected range and the point.
	/// </summary>
	public class SelectionEventArgs : RotaBaseEventArgs
	{
		private Selection mRange;

		public SelectionEventArgs( Selection range, int x, int y )
			: base( x, y )
		{
			mRange = range;
		}

		public Selection Range
		{
			get { return mRange; }
		}
	}
}
