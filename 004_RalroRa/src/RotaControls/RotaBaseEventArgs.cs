using System;

namespace RotaControls
{
	/// <summary>
	/// Base of the rota controls' event arguments: the point, in the raising control's client
	/// coordinates, where the click or menu happened. Owners shift Y when they pass an event on.
	/// </summary>
	public class RotaBaseEventArgs : EventArgs
	{
		private int mX;
		private int mY;

		public RotaBaseEventArgs()
		{
		}

		public RotaBaseEventArgs( int x, int y )
		{
			mX = x;
			mY = y;
		}

		public int X
		{
			get { return mX; }
			set { mX = value; }
		}

		public int Y
		{
			get { return mY; }
			set { mY = value; }
		}
	}
}
