namespace RotaControls
{
	/// <summary>
	/// A hotspot for a painted box. The box's border is drawn one pixel past its rectangle, on the
	/// right and bottom, so the hit area takes that line in too.
	/// </summary>
	public class OffsetAreaHotspot : Hotspot
	{
		public OffsetAreaHotspot( HotspotAction action )
			: base( action )
		{
		}

		public override bool Intersects( int x, int y )
		{
			return Intersects( ( float )x, ( float )y );
		}

		public override bool Intersects( float x, float y )
		{
			return x >= Rect.Left && x <= Rect.Right && y >= Rect.Top && y <= Rect.Bottom;
		}
	}
}
