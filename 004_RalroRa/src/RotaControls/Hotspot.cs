/*
 * A rectangle that can be hit-tested, carrying an action and its own nested hotspots. Setting
 * Parent passes the parent collection's event sink to the child collection, so children report to
 * the same IRotaEvents.
 */
using System;
using System.Drawing;

namespace RotaControls
{
	public class Hotspot
	{
		private RectangleF mRect;
		private HotspotCollection mParent;
		private HotspotAction mAction;
		
		private HotspotCollection mHotspots;
		

		public Hotspot()
		{
			mHotspots = new HotspotCollection();
		}

		public Hotspot( HotspotAction action )
			: this()
		{
			mAction = action;
		}

		public virtual bool Intersects( int x, int y )
		{
			return mRect.Contains( x, y );
		}

		public virtual bool Intersects( float x, float y )
		{
			return mRect.Contains( x, y );
		}
		
		public RectangleF Rect
		{
			get { return mRect; }
			set { mRect = value; }
		}
		
		public HotspotCollection Parent
		{
			get { return mParent; }
			set { mParent = value; mHotspots.Events = ( mParent != null ) ? mParent.Events : null; }
		}

		public HotspotAction Action
		{
			get { return mAction; }
			set { mAction = value; }
		}

		public HotspotCollection Hotspots
		{
			get { return mHotspots; }
			// Replacing the collection does not copy Events onto it; only the Parent setter does
			// that.
			set { mHotspots = value; }
		}
	}
}
