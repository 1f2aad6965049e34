using System;
using System.Collections;

namespace RalroRa
{
	/// <summary>
	/// The columns of an ExcelSheet that have a width of their own.
	/// </summary>
	public class ExcelColumnCollection
	{
		private Hashtable _columns = new Hashtable();

		/// <summary>
		/// The column at an index, made on first use.
		/// </summary>
		public ExcelColumn this[int index]
		{
			get
			{
				if (!_columns.Contains(index))
					_columns.Add(index, new ExcelColumn());
				return (ExcelColumn)_columns[index];
			}
		}

		/// <summary>
		/// Null for a column that was never set up.
		/// </summary>
		public ExcelColumn FromIndex(int index)
		{
			return (ExcelColumn)_columns[index];
		}
	}
}
