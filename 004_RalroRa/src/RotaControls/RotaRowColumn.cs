using System;
using System.Collections;

namespace RotaControls
{
	/// <summary>
	/// One cell of the zoning grid: a row's items (staff) on one day column, keyed like the
	/// column ("1".."7"). Expanded, it lists its items; collapsed, it shows their graph.
	/// </summary>
	public class RotaRowColumn : IComparable, IHotspotContainer
	{
		private string mKey;
		private RotaRowColumnCollection mParent;
		private Hotspot mHotspot;
		private bool mExpand = false;
		private RotaItemCollection mItems;
		private int mMaxUnallocated = 0;
		private float mBenchmark = 0;
		private bool mBenchmarkLine = false;
		private bool mBenchmarkExpand = false;
		private float[] mTotals;

		public RotaRowColumn( string key )
		{
			mKey = key;
			mItems = new RotaItemCollection( this );
		}

		public string Key
		{
			get { return mKey; }
		}

		/// <summary>
		/// The row's column collection; its Parent is the row.
		/// </summary>
		public RotaRowColumnCollection Parent
		{
			get { return mParent; }
			set { mParent = value; }
		}

		public Hotspot Hotspot
		{
			get { return mHotspot; }
			set { mHotspot = value; }
		}

		public bool Expand
		{
			get { return mExpand; }
			set
			{
				mExpand = value;
				OnResizeRedraw();
			}
		}

		public RotaItemCollection Items
		{
			get { return mItems; }
		}

		/// <summary>
		/// Lines the items take: one each.
		/// </summary>
		public int Height
		{
			get { return mItems.Count; }
		}

		/// <summary>
		/// The number of different groups among the items.
		/// </summary>
		public int GroupCount
		{
			get
			{
				ArrayList groups = new ArrayList();
				foreach ( RotaItem item in mItems.Values )
					if ( !groups.Contains( item.Group ) )
						groups.Add( item.Group );
				return groups.Count;
			}
		}

		/// <summary>
		/// Items that work the whole day rather than by their time line.
		/// </summary>
		public int AllDayItems
		{
			get
			{
				int count = 0;
				foreach ( RotaItem item in mItems.Values )
					if ( item.AllDayStatus )
						count++;
				return count;
			}
		}

		/// <summary>
		/// Places still to be filled, shown as empty lines.
		/// </summary>
		public int MaxUnallocated
		{
			get { return mMaxUnallocated; }
			set { mMaxUnallocated = value; }
		}

		public float Benchmark
		{
			get { return mBenchmark; }
			set { mBenchmark = value; }
		}

		public bool BenchmarkLine
		{
			get { return mBenchmarkLine; }
			set { mBenchmarkLine = value; }
		}

		public bool BenchmarkExpand
		{
			get { return mBenchmarkExpand; }
			set { mBenchmarkExpand = value; }
		}

		/// <summary>
		/// Staff at work per hour, for the graph.
		/// </summary>
		public float[] Totals
		{
			get { return mTotals; }
			set { mTotals = value; }
		}

		internal void OnResizeRedraw()
		{
			if ( mParent != null && mParent.Parent != null && mParent.Parent.Rows != null && mParent.Parent.Rows.Events != null )
				mParent.Parent.Rows.Events.OnResizeRedraw( this );
		}

		public int CompareTo( object obj )
		{
			RotaRowColumn other = obj as RotaRowColumn;
			if ( other == null )
				return -1;
			int a, b;
			if ( int.TryParse( mKey, out a ) && int.TryParse( other.mKey, out b ) )
				return a.CompareTo( b );
			return string.CompareOrdinal( mKey, other.mKey );
		}
	}
}
