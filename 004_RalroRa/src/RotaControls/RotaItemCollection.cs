namespace RotaControls
{
	/// <summary>
	/// The items (staff) in one zoning cell, keyed by the item's Key; Column is the cell.
	/// </summary>
	public class RotaItemCollection : RotaHashtable
	{
		private RotaRowColumn mColumn;

		public RotaItemCollection( RotaRowColumn column )
		{
			mColumn = column;
		}

		public RotaRowColumn Column
		{
			get { return mColumn; }
		}

		public RotaItem this[string key]
		{
			get { return ( RotaItem )Get( key ); }
		}

		/// <summary>
		/// False when an item with the same key is already in the cell.
		/// </summary>
		public bool Add( RotaItem item )
		{
			if ( item == null || ContainsKey( item.Key ) )
				return false;
			Add( item.Key, item );
			item.Items = this;
			mColumn.OnResizeRedraw();
			return true;
		}

		public RotaItem Remove( string key )
		{
			RotaItem item = this[key];
			if ( item == null )
				return null;
			RemoveKey( key );
			item.Items = null;
			mColumn.OnResizeRedraw();
			return item;
		}
	}
}
