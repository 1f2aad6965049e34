using System;

namespace RotaControls
{
	/// <summary>
	/// A scroll report from a grid body: the whole height, the visible part and the offset, in
	/// the grid's own units (pixels for the zoning grid, rows for the calendar).
	/// </summary>
	public class ScrollEventArgs : EventArgs
	{
		private int mHeight;
		private int mVisibleArea;
		private int mOffset;

		public ScrollEventArgs( int height, int visibleArea, int offset )
		{
			mHeight = height;
			mVisibleArea = visibleArea;
			mOffset = offset;
		}

		public int Height
		{
			get { return mHeight; }
		}

		public int VisibleArea
		{
			get { return mVisibleArea; }
		}

		public int Offset
		{
			get { return mOffset; }
		}
	}
}
