using System.Collections;

namespace RotaControls
{
	/// <summary>
	/// The columns of a grid, keyed "1".."Columns". Setting Columns makes a fresh set of plain
	/// columns; DefineTotalColumn then turns the last ones, from the right, into total columns.
	/// </summary>
	public class ZoningColumnCollection
	{
		private IRotaEvents5 mOwner;
		private RotaHashtable mColumns = new RotaHashtable();
		private int mCount;
		private int mNoOfTotalColumns;

		public ZoningColumnCollection( IRotaEvents5 owner, int columns )
		{
			mOwner = owner;
			Columns = columns;
		}

		public int Columns
		{
			get { return mCount; }
			set
			{
				mCount = value;
				mNoOfTotalColumns = 0;
				mColumns.Clear();
				for ( int i = 1; i <= value; i++ )
					mColumns.Add( i.ToString(), new ZoningColumn( i.ToString(), i ) );
				if ( mOwner != null )
					mOwner.OnResizeRedraw( this );
			}
		}

		public int NoOfTotalColumns
		{
			get { return mNoOfTotalColumns; }
		}

		public int Count
		{
			get { return mCount; }
		}

		public ZoningColumn this[string key]
		{
			get { return ( ZoningColumn )mColumns.Get( key ); }
		}

		/// <summary>
		/// By 0-based position.
		/// </summary>
		public ZoningColumn this[int index]
		{
			get { return this[( index + 1 ).ToString()]; }
		}

		public bool Contains( string key )
		{
			return mColumns.ContainsKey( key );
		}

		public ICollection Values
		{
			get { return mColumns.Values; }
		}

		/// <summary>
		/// Makes the next column from the right a total column; the first call takes the last
		/// column.
		/// </summary>
		public void DefineTotalColumn( calendarTotalType type, int category )
		{
			if ( mNoOfTotalColumns >= mCount )
				return;
			ZoningColumn column = this[( mCount - mNoOfTotalColumns ).ToString()];
			mNoOfTotalColumns++;
			column.TotalColumn = true;
			column.TotalType = type;
			column.Category = category;
			column.DateColumn = false;
			column.AllowEditing = false;
			column.ShowValues = true;
		}
	}
}
