using System;
using System.Drawing;

namespace RotaControls
{
	/// <summary>
	/// One staff member in a zoning cell, with the time line of their day there. Items sort by
	/// group, then caption.
	/// </summary>
	public class RotaItem : IComparable, IHotspotContainer
	{
		private string mKey;
		private string mCaption;
		private Color mBGColor;
		private string mGroup;
		private CTimeLine mTimeLine;
		private Hotspot mHotspot;
		private bool mAllDayStatus = false;
		private bool mHasNotes = false;
		private RotaItemCollection mItems;

		public RotaItem( string key, string caption, Color back, string group )
		{
			mKey = key;
			mCaption = caption;
			mBGColor = back;
			mGroup = group;
		}

		public RotaItem( string key, string caption, Color back )
			: this( key, caption, back, null )
		{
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
		/// An item without a caption stands for its group only.
		/// </summary>
		public bool Empty
		{
			get { return string.IsNullOrEmpty( mCaption ); }
		}

		public string Group
		{
			get { return mGroup; }
			set { mGroup = value; }
		}

		public Color BGColor
		{
			get { return mBGColor; }
			set { mBGColor = value; }
		}

		public CTimeLine TimeLine
		{
			get { return mTimeLine; }
			set { mTimeLine = value; }
		}

		public Hotspot Hotspot
		{
			get { return mHotspot; }
			set { mHotspot = value; }
		}

		public bool AllDayStatus
		{
			get { return mAllDayStatus; }
			set { mAllDayStatus = value; }
		}

		public bool HasNotes
		{
			get { return mHasNotes; }
			set { mHasNotes = value; }
		}

		/// <summary>
		/// The cell's item collection that holds this item.
		/// </summary>
		public RotaItemCollection Items
		{
			get { return mItems; }
			set { mItems = value; }
		}

		public int CompareTo( object obj )
		{
			RotaItem other = obj as RotaItem;
			if ( other == null )
				return -1;
			int result = string.Compare( mGroup, other.mGroup, StringComparison.CurrentCulture );
			if ( result != 0 )
				return result;
			return string.Compare( mCaption, other.mCaption, StringComparison.CurrentCulture );
		}
	}
}
