using System;
using System.Collections;

namespace RalroRa
{
	/// <summary>
	/// The rows of an ExcelSheet by row index, kept in index order.
	/// </summary>
	public class ExcelRowCollection
	{
		private SortedList _rows = new SortedList();

		public bool Contains(int rowIndex)
		{
			return _rows.Contains(rowIndex);
		}

		/// <summary>
		/// The row at an index, made on first use.
		/// </summary>
		public ExcelRow this[int rowIndex]
		{
			get
			{
				if (!_rows.Contains(rowIndex))
					_rows.Add(rowIndex, new ExcelRow(rowIndex));
				return (ExcelRow)_rows[rowIndex];
			}
		}

		public int Count
		{
			get
			{
				return _rows.Count;
			}
		}

		public ICollection Rows
		{
			get
			{
				return _rows.Values;
			}
		}

		/// <summary>
		/// The rows in ascending RowIndex order.
		/// </summary>
		public ArrayList SortedRows
		{
			get
			{
				return new ArrayList(_rows.Values);
			}
		}
	}
}
