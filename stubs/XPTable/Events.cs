// Stand-in for the XPTable table control's events (namespace XPTable.Events), which no registry
// serves: the three events that the RalroRa forms handle, raised by XPTable.Models.Table.
using System;
using XPTable.Models;

namespace XPTable.Events
{
	public delegate void SelectionEventHandler(object sender, SelectionEventArgs e);
	public delegate void CellMouseEventHandler(object sender, CellMouseEventArgs e);
	public delegate void CellCheckBoxEventHandler(object sender, CellCheckBoxEventArgs e);

	public class SelectionEventArgs : EventArgs
	{
		private int[] _newSelectedIndicies;

		public SelectionEventArgs(int[] newSelectedIndicies) { _newSelectedIndicies = newSelectedIndicies; }

		/// <summary>The indices of the rows selected now.</summary>
		public int[] NewSelectedIndicies { get { return _newSelectedIndicies; } }
	}

	/// <summary>A cell and where it stands in the table.</summary>
	public class CellEventArgsBase : EventArgs
	{
		private Cell _cell;
		private int _column;
		private int _row;

		public CellEventArgsBase(Cell cell, int column, int row)
		{
			_cell = cell;
			_column = column;
			_row = row;
		}

		public Cell Cell { get { return _cell; } }
		public int Column { get { return _column; } }
		public int Row { get { return _row; } }
	}

	public class CellMouseEventArgs : CellEventArgsBase
	{
		public CellMouseEventArgs(Cell cell, int column, int row) : base(cell, column, row) { }
	}

	public class CellCheckBoxEventArgs : CellEventArgsBase
	{
		public CellCheckBoxEventArgs(Cell cell, int column, int row) : base(cell, column, row) { }
	}
}
