using System;
using System.Collections;
using System.Data;
using System.Drawing.Printing;

namespace v4HelperControls
{
	/// <summary>
	/// A report that prints the rows of a DataTable: one printed column for each data column from
	/// HiddenColumnCount on (the GroupByColumn left out unless ShowGroupByColumn, and the columns
	/// mapped as hidden), grouped on the
	/// value of GroupByColumn, with totals summed over the rows of each group.
	/// </summary>
	public class DataReport : ReportBase
	{
		/// <summary>
		/// Parts of a combined group value, such as a staff name and a week reference.
		/// </summary>
		protected const string SEPARATOR = RotaData.Session.SPLITSTRING;

		private DataTable _dataSource;
		/// <summary>
		/// The data column that each printed column shows.
		/// </summary>
		private ArrayList _dataColumns = new ArrayList();
		private ColumnList _columns;

		/// <summary>
		/// The column whose value groups the rows; -1 for no group value.
		/// </summary>
		public int GroupByColumn = -1;
		/// <summary>
		/// The column that holds the main group's value when the rows are subgrouped; -1 to take it
		/// from the group value itself.
		/// </summary>
		public int ParentGroupColumn = -1;
		public bool ShowGroupByColumn = true;
		/// <summary>
		/// The first columns of the data, which are never printed.
		/// </summary>
		public int HiddenColumnCount = 0;

		public DataReport()
		{
			_columns = new ColumnList(base.Columns);
		}

		public DataTable DataSource
		{
			get { return _dataSource; }
			set { _dataSource = value; }
		}

		/// <summary>
		/// The printed columns, typed.
		/// </summary>
		protected new ColumnList Columns
		{
			get { return _columns; }
		}

		/// <summary>
		/// The row at this index, in printing order.
		/// </summary>
		protected virtual DataRow GetDataRow(int row)
		{
			return _dataSource.Rows[row];
		}

		protected override int GetRowCount()
		{
			if(_dataSource == null)
				return 0;
			return _dataSource.Rows.Count;
		}

		protected override void SetupColumns()
		{
			_dataColumns.Clear();
			if(_dataSource == null)
				return;
			for(int i = HiddenColumnCount; i < _dataSource.Columns.Count; i++)
			{
				if((i == GroupByColumn && !ShowGroupByColumn) || _dataSource.Columns[i].ColumnMapping == MappingType.Hidden)
					continue;
				_dataColumns.Add(i);
				Columns.Add(new ReportColumn(_dataSource.Columns[i].Caption));
			}
		}

		protected override string GetCellValue(int Column, int row)
		{
			object value = GetDataRow(row)[(int)_dataColumns[Column]];
			if(value is DateTime)
				return ((DateTime)value).ToShortDateString();
			return value.ToString();
		}

		protected override string GetGroupValue(int RowIndex)
		{
			if(GroupByColumn < 0 || RowIndex >= GetRowCount())
				return null;
			return GetDataRow(RowIndex)[GroupByColumn].ToString();
		}

		protected override string GetMainGroupValue(int RowIndex)
		{
			if(ParentGroupColumn < 0 || RowIndex >= GetRowCount())
				return base.GetMainGroupValue(RowIndex);
			return GetDataRow(RowIndex)[ParentGroupColumn].ToString();
		}

		protected override string GetTotal(int ColumnIndex, string GroupValue, bool Measuring)
		{
			return GetTotal(ColumnIndex, GroupValue, Measuring, null);
		}

		/// <summary>
		/// The sum of a column over the rows of a group (GroupValue), of a main group (when
		/// parentGroupValue is given) or of the whole report (GroupValue null).
		/// </summary>
		protected override string GetTotal(int ColumnIndex, string GroupValue, bool Measuring, string parentGroupValue)
		{
			int dataColumn = (int)_dataColumns[ColumnIndex];
			double total = 0;
			bool whole = true;
			for(int row = 0; row < GetRowCount(); row++)
			{
				if(GroupValue != null)
				{
					string value = parentGroupValue != null ? GetMainGroupValue(row) : GetGroupValue(row);
					if(value != GroupValue)
						continue;
				}
				object cell = GetDataRow(row)[dataColumn];
				double number;
				if(cell == DBNull.Value || !double.TryParse(cell.ToString(), out number))
					continue;
				total += number;
				if(number != Math.Floor(number))
					whole = false;
			}
			return whole ? total.ToString("0") : total.ToString("0.00");
		}

		/// <summary>
		/// Fixes the widths of the first columnCount columns: the printable width is split into
		/// units; every column but the first takes three units, the first takes what is left.
		/// </summary>
		protected void FixColumnWidths(int units, int columnCount)
		{
			PageSettings page = DefaultPageSettings;
			int width = page.Bounds.Width - page.Margins.Left - page.Margins.Right;
			float unit = (float)width / units;
			for(int i = 0; i < columnCount && i < Columns.Count; i++)
			{
				Columns[i].FixedWidth = true;
				Columns[i].Width = (int)(unit * 3);
			}
			if(Columns.Count > 0)
				Columns[0].Width = width - (int)(unit * 3) * (Math.Min(columnCount, Columns.Count) - 1);
		}

		/// <summary>
		/// The report's columns (ReportColumn), read typed.
		/// </summary>
		protected class ColumnList
		{
			private ArrayList _list;

			public ColumnList(ArrayList list)
			{
				_list = list;
			}

			public ReportColumn this[int index]
			{
				get { return (ReportColumn)_list[index]; }
			}

			public int Count
			{
				get { return _list.Count; }
			}

			public int Add(ReportColumn column)
			{
				return _list.Add(column);
			}

			public void Remove(ReportColumn column)
			{
				_list.Remove(column);
			}
		}
	}
}
