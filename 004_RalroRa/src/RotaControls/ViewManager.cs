using System.Drawing;

namespace RotaControls
{
	/// <summary>
	/// Splits a calendar cell into its panes for a column view. View 1 (time line view) has the
	/// status box at the top left, the value to its right and the time line along the bottom
	/// third. Other views give the whole cell to the value.
	/// </summary>
	public class ViewManager
	{
		private int mView;
		private Rectangle mCell;

		public ViewManager( int view, Rectangle cell )
		{
			mView = view;
			mCell = cell;
		}

		private int TimeLineHeight
		{
			get { return System.Math.Max( 4, mCell.Height / 3 ); }
		}

		private int StatusWidth
		{
			get { return System.Math.Min( mCell.Height - TimeLineHeight - 2, mCell.Width / 2 ); }
		}

		public Rectangle GetTimeLineBounds()
		{
			if ( mView != 1 )
				return Rectangle.Empty;
			return new Rectangle( mCell.Left + 1, mCell.Bottom - TimeLineHeight, mCell.Width - 2, TimeLineHeight - 1 );
		}

		public Rectangle GetStatusBounds()
		{
			if ( mView != 1 )
				return Rectangle.Empty;
			return new Rectangle( mCell.Left + 1, mCell.Top + 1, StatusWidth, mCell.Height - TimeLineHeight - 2 );
		}

		public Rectangle GetValueBounds()
		{
			if ( mView != 1 )
				return mCell;
			int left = mCell.Left + 1 + StatusWidth + 1;
			return new Rectangle( left, mCell.Top + 1, mCell.Right - 1 - left, mCell.Height - TimeLineHeight - 2 );
		}
	}
}
