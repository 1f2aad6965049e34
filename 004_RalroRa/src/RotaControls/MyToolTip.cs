using System;
using System.Drawing;
using System.Windows.Forms;

namespace RotaControls
{
	/// <summary>
	/// A tooltip that the owner paints itself. It watches the owner's mouse: after the mouse rests
	/// Interval milliseconds it raises ShowToolTip with X and Y at the mouse, and any move, click
	/// or leave hides it and raises HideToolTip. The owner sets Text, calls Show() and paints it
	/// with Paint in OnPaint while it is Visible.
	/// </summary>
	public class MyToolTip
	{
		private Control mOwner;
		private Timer mTimer;
		private int mX = -1;
		private int mY = -1;
		private string mText;
		private bool mVisible = false;

		public event EventHandler ShowToolTip;
		public event EventHandler HideToolTip;

		public MyToolTip( Control owner )
		{
			mOwner = owner;
			mTimer = new Timer();
			mTimer.Interval = 500;
			mTimer.Tick += new EventHandler( mTimer_Tick );
			mOwner.MouseMove += new MouseEventHandler( mOwner_MouseMove );
			mOwner.MouseLeave += new EventHandler( mOwner_MouseLeave );
			mOwner.MouseDown += new MouseEventHandler( mOwner_MouseDown );
		}

		public int Interval
		{
			get { return mTimer.Interval; }
			set { mTimer.Interval = value; }
		}

		public int X
		{
			get { return mX; }
		}

		public int Y
		{
			get { return mY; }
		}

		/// <summary>
		/// Null means there is nothing to show.
		/// </summary>
		public string Text
		{
			get { return mText; }
			set { mText = value; }
		}

		public bool Visible
		{
			get { return mVisible; }
		}

		public void Show()
		{
			mTimer.Stop();
			mVisible = mText != null;
		}

		public void Hide()
		{
			mTimer.Stop();
			if ( !mVisible )
				return;
			mVisible = false;
			if ( HideToolTip != null )
				HideToolTip( this, EventArgs.Empty );
		}

		/// <summary>
		/// Paints the tip below the mouse point, inside the owner's area (only its size is used).
		/// </summary>
		public void Paint( Graphics g, Rectangle ownerBounds, Font font, Color back, Color fore )
		{
			if ( !mVisible )
				return;
			new ToolTipPainter().PaintToolTip( g, new Point( mX + 4, mY + 20 ), new Rectangle( 0, 0, ownerBounds.Width, ownerBounds.Height ), mText, font, back, fore, 0, 22, Rectangle.Empty );
		}

		private void mOwner_MouseMove( object sender, MouseEventArgs e )
		{
			if ( e.X == mX && e.Y == mY )
				return;
			mX = e.X;
			mY = e.Y;
			Hide();
			if ( e.Button == MouseButtons.None )
				mTimer.Start();
		}

		private void mOwner_MouseLeave( object sender, EventArgs e )
		{
			Hide();
		}

		private void mOwner_MouseDown( object sender, MouseEventArgs e )
		{
			Hide();
		}

		private void mTimer_Tick( object sender, EventArgs e )
		{
			mTimer.Stop();
			if ( ShowToolTip != null && !mOwner.IsDisposed )
				ShowToolTip( this, EventArgs.Empty );
		}
	}
}
