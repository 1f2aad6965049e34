using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalroRa
{
	/// <summary>
	/// The progress panel on the auto-allocate wizard's last page: a small rota grid of staff
	/// rows and day columns whose cells fill at random, a few more each time it is repainted,
	/// while the rules run. It starts again once it is full.
	/// </summary>
	public class PreparingRotaControl : Control
	{
		private bool[,] _cells = new bool[0, 0];
		private int _filled = 0;

		public PreparingRotaControl()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			BackColor = Color.White;
		}

		/// <summary>
		/// Sets the grid up with the number of rows (staff) and columns (days).
		/// </summary>
		public void Configure(int rows, int columns)
		{
			_cells = new bool[rows, columns];
			_filled = 0;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			int rows = _cells.GetLength(0), columns = _cells.GetLength(1);
			if (rows == 0 || columns == 0)
				return;
			if (_filled == rows * columns)
				Configure(rows, columns);
			for (int i = 0; i < columns && _filled < rows * columns; i++)
			{
				int row = RotaControls.GlobalRandom.GetNext(rows), column = RotaControls.GlobalRandom.GetNext(columns);
				if (!_cells[row, column])
				{
					_cells[row, column] = true;
					_filled++;
				}
			}
			float width = (ClientSize.Width - 1) / (float)columns, height = (ClientSize.Height - 1) / (float)rows;
			for (int row = 0; row < rows; row++)
				for (int column = 0; column < columns; column++)
				{
					RectangleF cell = new RectangleF(column * width, row * height, width, height);
					if (_cells[row, column])
						e.Graphics.FillRectangle(Brushes.SteelBlue, cell);
					e.Graphics.DrawRectangle(Pens.LightGray, cell.X, cell.Y, cell.Width, cell.Height);
				}
		}
	}
}
