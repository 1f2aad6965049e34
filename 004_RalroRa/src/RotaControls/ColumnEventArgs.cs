namespace RotaControls
{
	/// <summary>
	/// A click or menu on a column of the header or footer.
	/// </summary>
	public class ColumnEventArgs : RotaBaseEventArgs
	{
		private ZoningColumn mColumn;

		public ColumnEventArgs( ZoningColumn column, int x, int y )
			: base( x, y )
		{
			mColumn = column;
		}

		public ZoningColumn Column
		{
			get { return mColumn; }
		}
	}
}
