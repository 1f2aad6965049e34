using System;
using System.Collections;

namespace RalroRa
{
	/// <summary>
	/// The cells of an ExcelRow by column index.
	/// </summary>
	public class ExcelCellCollection
	{
		private SortedList _cells = new SortedList();

		public bool Contains(int columnIndex)
		{
			return _cells.Contains(columnIndex);
		}

		/// <summary>
		/// The cell in a column, made on first use.
		/// </summary>
		public ExcelCell this[int columnIndex]
		{
			get
			{
				if (!_cells.Contains(columnIndex))
					_cells.Add(columnIndex, new ExcelCell(columnIndex));
				return (ExcelCell)_cells[columnIndex];
			}
		}

		public int Count
		{
			get
			{
				return _cells.Count;
			}
		}

		public ICollection Cells
		{
			get
			{
				return _cells.Values;
			}
		}
	}
}
