using System;
using System.Drawing;

namespace RotaControls
{
	/// <summary>
	/// One row of the zoning grid (a role, group or status), with a cell per day column and
	/// optional sub-rows. Rows sort by Priority, highest first, then by caption.
	/// </summary>
	public class RotaRow : IComparable, IHotspotContainer
	{
		/// <summary>
		/// The expanded state of a row's day columns ("2".."7" in col1..col6, "1" in col7) and of
		/// the row itself, kept while the rows are rebuilt.
		/// </summary>
		public class ColumnsExpanded
		{
			public bool col1, col2, col3, col4, col5, col6, col7, row;
		}

		private RotaRowCollection mRows;
		private string mCaption;
		private string mKey;
		private RotaRowCollection mSubRows;
		private RotaRowColumnCollection mColumns;
		private bool mExpand = false;
		private bool mAlwaysShowDetail = false;
		private Hotspot mHotspot;
		private RotaRow mZoomRow;
		private Color mBackColor = Color.Empty;
		private int mPriority = 0;
		private int mLastPaintHeight = 0;

		public RotaRow( RotaRowCollection rows, string caption, string key )
		{
			mRows = rows;
			mCaption = caption;
			mKey = key;
			mColumns = new RotaRowColumnCollection( this );
		}

		public string Key
		{
			get { return mKey; }
		}

		public string Caption
		{
			get { return mCaption; }
			set { mCaption = value; }
		}

		/// <summary>
		/// The collection that holds this row.
		/// </summary>
		public RotaRowCollection Rows
		{
			get { return mRows; }
		}

		public RotaRowCollection SubRows
		{
			get
			{
				if ( mSubRows == null )
					mSubRows = new RotaRowCollection( this );
				return mSubRows;
			}
		}

		public bool HasSubRows
		{
			get { return mSubRows != null && mSubRows.Count > 0; }
		}

		public RotaRowColumnCollection Columns
		{
			get { return mColumns; }
		}

		public RotaRowColumn this[string key]
		{
			get { return mColumns[key]; }
		}

		public bool Expand
		{
			get { return mExpand; }
			set
			{
				mExpand = value;
				if ( mRows != null && mRows.Events != null )
					mRows.Events.OnResizeRedraw( this );
			}
		}

		public bool AlwaysShowDetail
		{
			get { return mAlwaysShowDetail; }
			set { mAlwaysShowDetail = value; }
		}

		public Hotspot Hotspot
		{
			get { return mHotspot; }
			set { mHotspot = value; }
		}

		/// <summary>
		/// A row painted in this row's place.
		/// </summary>
		public RotaRow ZoomRow
		{
			get { return mZoomRow; }
			set { mZoomRow = value; }
		}

		public Color BackColor
		{
			get { return mBackColor; }
			set { mBackColor = value; }
		}

		public int Priority
		{
			get { return mPriority; }
			set { mPriority = value; }
		}

		public int LastPaintHeight
		{
			get { return mLastPaintHeight; }
			set { mLastPaintHeight = value; }
		}

		/// <summary>
		/// True when any sub-row has items in this column.
		/// </summary>
		public bool HasChildren( string colKey )
		{
			if ( !HasSubRows )
				return false;
			foreach ( RotaRow row in mSubRows.Values )
				if ( ( row.Columns.ContainsKey( colKey ) && row.Columns[colKey].Items.Count > 0 ) || row.HasChildren( colKey ) )
					return true;
			return false;
		}

		/// <summary>
		/// True when any sub-row has this column expanded.
		/// </summary>
		public bool ChildExpanded( string colKey )
		{
			if ( !HasSubRows )
				return false;
			foreach ( RotaRow row in mSubRows.Values )
				if ( ( row.Columns.ContainsKey( colKey ) && row.Columns[colKey].Expand ) || row.ChildExpanded( colKey ) )
					return true;
			return false;
		}

		public ColumnsExpanded GetExpandedColumns()
		{
			ColumnsExpanded ce = new ColumnsExpanded();
			ce.col1 = IsExpanded( "2" );
			ce.col2 = IsExpanded( "3" );
			ce.col3 = IsExpanded( "4" );
			ce.col4 = IsExpanded( "5" );
			ce.col5 = IsExpanded( "6" );
			ce.col6 = IsExpanded( "7" );
			ce.col7 = IsExpanded( "1" );
			ce.row = mExpand;
			return ce;
		}

		private bool IsExpanded( string colKey )
		{
			return mColumns.ContainsKey( colKey ) && mColumns[colKey].Expand;
		}

		public int CompareTo( object obj )
		{
			RotaRow other = obj as RotaRow;
			if ( other == null )
				return -1;
			if ( mPriority != other.mPriority )
				return other.mPriority.CompareTo( mPriority );
			return string.Compare( mCaption, other.mCaption, StringComparison.CurrentCulture );
		}
	}
}
