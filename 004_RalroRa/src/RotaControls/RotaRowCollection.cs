namespace RotaControls
{
	/// <summary>
	/// The rows of the zoning grid, or the sub-rows of one row (ParentRow). Sub-row collections
	/// report to the same IRotaEvents as the top one.
	/// </summary>
	public class RotaRowCollection : RotaHashtable
	{
		private IRotaEvents mEvents;
		private RotaRow mParentRow;

		public RotaRowCollection()
		{
		}

		public RotaRowCollection( RotaRow parentRow )
		{
			mParentRow = parentRow;
		}

		/// <summary>
		/// Adds a row with this caption under this key, or returns the row already there.
		/// </summary>
		public RotaRow AddNewRow( string caption, string key )
		{
			if ( ContainsKey( key ) )
				return this[key];
			RotaRow row = new RotaRow( this, caption, key );
			Add( key, row );
			if ( Events != null )
				Events.OnResizeRedraw( this );
			return row;
		}

		public RotaRow this[string key]
		{
			get { return ( RotaRow )Get( key ); }
		}

		public override void Clear()
		{
			base.Clear();
			if ( Events != null )
				Events.OnResizeRedraw( this );
		}

		public IRotaEvents Events
		{
			get
			{
				if ( mEvents == null && mParentRow != null )
					return mParentRow.Rows.Events;
				return mEvents;
			}
			set { mEvents = value; }
		}

		/// <summary>
		/// The row these are the sub-rows of; null for the top rows.
		/// </summary>
		public RotaRow ParentRow
		{
			get { return mParentRow; }
		}
	}
}
