using System.Data;

namespace v4HelperControls
{
	/// <summary>
	/// A DataReport over a DataView: the view's filter and sort decide which rows print and in
	/// what order.
	/// </summary>
	public class DataViewReport : DataReport
	{
		private DataView _view;

		public new DataView DataSource
		{
			get { return _view; }
			set
			{
				_view = value;
				base.DataSource = value == null ? null : value.Table;
			}
		}

		protected override DataRow GetDataRow(int row)
		{
			return _view[row].Row;
		}

		protected override int GetRowCount()
		{
			if(_view == null)
				return 0;
			return _view.Count;
		}
	}
}
