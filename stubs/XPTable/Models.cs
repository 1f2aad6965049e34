// Stand-in for the XPTable table control's model (namespace XPTable.Models), which no registry
// serves. It holds only the members that the RalroRa forms call: a table of rows of cells under a
// model of text, image, check box and combo box columns. Table hands its drawing, selection and
// clicks on to a WinForms DataGridView.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XPTable.Events;

namespace XPTable.Models
{
	public enum ColumnAlignment { Left, Center, Right }

	/// <summary>A column of the table; the subclasses say what its cells show.</summary>
	public class Column : Component
	{
		private string _text = string.Empty;
		private int _width = 75;
		private bool _editable = true;
		private ColumnAlignment _alignment = ColumnAlignment.Left;
		private string _toolTipText = string.Empty;

		public string Text { get { return _text; } set { _text = value; } }
		public int Width { get { return _width; } set { _width = value; } }
		public bool Editable { get { return _editable; } set { _editable = value; } }
		public ColumnAlignment Alignment { get { return _alignment; } set { _alignment = value; } }
		public string ToolTipText { get { return _toolTipText; } set { _toolTipText = value; } }
	}

	public class TextColumn : Column { }

	/// <summary>
	/// This stub shows a combo box column as a plain read-only text column with no drop-down
	/// button, whereas XPTable draws the button and edits the cell through a drop-down list.
	/// </summary>
	public class ComboBoxColumn : Column { }

	public class ImageColumn : Column
	{
		private bool _drawText = true;
		public bool DrawText { get { return _drawText; } set { _drawText = value; } }
	}

	public class CheckBoxColumn : Column
	{
		private bool _drawText = true;
		public bool DrawText { get { return _drawText; } set { _drawText = value; } }
	}

	public class ColumnCollection : CollectionBase
	{
		internal ColumnModel Owner;

		public Column this[int index] { get { return (Column)List[index]; } }

		public void AddRange(Column[] columns)
		{
			foreach (Column c in columns)
				InnerList.Add(c);
			if (Owner != null && Owner.Table != null)
				Owner.Table.Rebuild();
		}
	}

	public class ColumnModel : Component
	{
		private ColumnCollection _columns = new ColumnCollection();
		internal Table Table;

		public ColumnModel()
		{
			_columns.Owner = this;
		}

		public ColumnCollection Columns { get { return _columns; } }
	}

	/// <summary>One cell: its text, image and check state. Changes show at once in the table.</summary>
	public class Cell
	{
		private string _text;
		private Image _image;
		private bool _checked;
		internal Row _row;

		public Cell() : this(string.Empty) { }
		public Cell(string text) { _text = text; }
		public Cell(string text, Image image) : this(text) { _image = image; }
		public Cell(string text, bool check) : this(text) { _checked = check; }

		public string Text { get { return _text; } set { _text = value; Changed(); } }
		public Image Image { get { return _image; } set { _image = value; Changed(); } }
		public bool Checked { get { return _checked; } set { _checked = value; Changed(); } }
		public Row Row { get { return _row; } }

		private void Changed()
		{
			if (_row != null && _row.Owner != null && _row.Owner.Table != null)
				_row.Owner.Table.ShowCell(this);
		}
	}

	public class CellCollection : CollectionBase
	{
		private Row _row;

		internal CellCollection(Row row) { _row = row; }

		public Cell this[int index] { get { return (Cell)List[index]; } }

		public int Add(Cell cell)
		{
			cell._row = _row;
			return List.Add(cell);
		}

		internal int IndexOf(Cell cell) { return InnerList.IndexOf(cell); }
	}

	public class Row
	{
		private CellCollection _cells;
		private object _tag;
		private Color _foreColor = Color.Empty;
		internal TableModel Owner;

		public Row()
		{
			_cells = new CellCollection(this);
		}

		public Row(Cell[] cells) : this()
		{
			foreach (Cell c in cells)
				_cells.Add(c);
		}

		public Row(string[] items) : this()
		{
			foreach (string s in items)
				_cells.Add(new Cell(s));
		}

		public CellCollection Cells { get { return _cells; } }
		public object Tag { get { return _tag; } set { _tag = value; } }
		public Color ForeColor { get { return _foreColor; } set { _foreColor = value; } }
		public int Index { get { return Owner == null ? -1 : Owner.Rows.IndexOf(this); } }
	}

	public class RowCollection : CollectionBase
	{
		private TableModel _owner;

		internal RowCollection(TableModel owner) { _owner = owner; }

		public Row this[int index] { get { return (Row)List[index]; } }

		public int Add(Row row)
		{
			row.Owner = _owner;
			int i = InnerList.Add(row);
			if (_owner.Table != null)
				_owner.Table.Rebuild();
			return i;
		}

		public int IndexOf(Row row) { return InnerList.IndexOf(row); }

		protected override void OnClearComplete()
		{
			if (_owner.Table != null)
				_owner.Table.Rebuild();
		}
	}

	public class TableModel : Component
	{
		/// <summary>The cells selected in the table that shows this model.</summary>
		public class Selection
		{
			private TableModel _model;

			internal Selection(TableModel model) { _model = model; }

			internal ArrayList Cells = new ArrayList();

			public void Clear()
			{
				Cells.Clear();
				if (_model.Table != null)
					_model.Table.ShowSelection(true);
			}

			public void AddCell(int row, int column)
			{
				Cells.Add(new int[] { row, column });
				if (_model.Table != null)
					_model.Table.ShowSelection(true);
			}
		}

		private RowCollection _rows;
		private Selection _selections;
		private int _rowHeight = 15;
		internal Table Table;

		public TableModel()
		{
			_rows = new RowCollection(this);
			_selections = new Selection(this);
		}

		public RowCollection Rows { get { return _rows; } }
		public Selection Selections { get { return _selections; } }
		public int RowHeight { get { return _rowHeight; } set { _rowHeight = value; } }
	}

	/// <summary>
	/// The table control. It shows its TableModel's rows under its ColumnModel's columns in a
	/// read-only DataGridView; a click on a check box cell of an editable column toggles it.
	/// Rows added from another thread are shown on the control's own thread.
	/// </summary>
	public class Table : Control, ISupportInitialize
	{
		internal DataGridView Grid = new DataGridView();
		private ColumnModel _columnModel;
		private TableModel _tableModel;
		private bool _fullRowSelect;
		private string _noItemsText = string.Empty;
		private int _updating;
		private bool _rebuilding;

		public event SelectionEventHandler SelectionChanged;
		public event CellMouseEventHandler CellDoubleClick;
		public event CellCheckBoxEventHandler CellCheckChanged;

		public Table()
		{
			Grid.Dock = DockStyle.Fill;
			// Because the grid is read-only, text cells cannot be edited in this stub even when
			// their column is Editable, whereas XPTable edits such cells in place.
			Grid.ReadOnly = true;
			Grid.AllowUserToAddRows = false;
			Grid.AllowUserToDeleteRows = false;
			Grid.AllowUserToResizeRows = false;
			Grid.RowHeadersVisible = false;
			Grid.BackgroundColor = SystemColors.Window;
			Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
			Grid.SelectionChanged += new EventHandler(Grid_SelectionChanged);
			Grid.CellDoubleClick += new DataGridViewCellEventHandler(Grid_CellDoubleClick);
			Grid.CellContentClick += new DataGridViewCellEventHandler(Grid_CellContentClick);
			Grid.Paint += new PaintEventHandler(Grid_Paint);
			Grid.VisibleChanged += delegate { if (Grid.Visible && Grid.IsHandleCreated) Grid.BeginInvoke(new MethodInvoker(ShowSelection)); };
			Controls.Add(Grid);
		}

		public ColumnModel ColumnModel
		{
			get { return _columnModel; }
			set { _columnModel = value; if (value != null) value.Table = this; Rebuild(); }
		}

		public TableModel TableModel
		{
			get { return _tableModel; }
			set { _tableModel = value; if (value != null) value.Table = this; Rebuild(); }
		}

		public bool FullRowSelect
		{
			get { return _fullRowSelect; }
			set
			{
				_fullRowSelect = value;
				Grid.SelectionMode = value ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
			}
		}

		public bool MultiSelect { get { return Grid.MultiSelect; } set { Grid.MultiSelect = value; } }

		public string NoItemsText { get { return _noItemsText; } set { _noItemsText = value; Grid.Invalidate(); } }

		/// <summary>The rows with a selected cell, in table order.</summary>
		public Row[] SelectedItems
		{
			get
			{
				ArrayList rows = new ArrayList();
				if (_tableModel != null)
					for (int i = 0; i < Grid.Rows.Count && i < _tableModel.Rows.Count; i++)
						if (RowSelected(i))
							rows.Add(_tableModel.Rows[i]);
				return (Row[])rows.ToArray(typeof(Row));
			}
		}

		public void BeginUpdate() { _updating++; }

		public void EndUpdate()
		{
			if (_updating > 0)
				_updating--;
			Rebuild();
		}

		public void UpdateScrollBars() { Grid.PerformLayout(); }

		public void BeginInit() { _updating++; }

		public void EndInit() { EndUpdate(); }

		private bool RowSelected(int i)
		{
			if (Grid.Rows[i].Selected)
				return true;
			foreach (DataGridViewCell c in Grid.Rows[i].Cells)
				if (c.Selected)
					return true;
			return false;
		}

		/// <summary>Lays the columns and rows out again from the two models.</summary>
		internal void Rebuild()
		{
			if (_updating > 0)
				return;
			if (IsHandleCreated && InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(Rebuild));
				return;
			}
			_rebuilding = true;
			Grid.Rows.Clear();
			Grid.Columns.Clear();
			if (_columnModel != null)
			{
				foreach (Column c in _columnModel.Columns)
				{
					DataGridViewColumn gc;
					if (c is ImageColumn)
					{
						DataGridViewImageColumn ic = new DataGridViewImageColumn();
						ic.DefaultCellStyle.NullValue = null;
						gc = ic;
					}
					else if (c is CheckBoxColumn)
						gc = new DataGridViewCheckBoxColumn();
					else
						gc = new DataGridViewTextBoxColumn();
					gc.HeaderText = c.Text;
					gc.Width = c.Width;
					gc.ToolTipText = c.ToolTipText;
					gc.SortMode = DataGridViewColumnSortMode.NotSortable;
					if (c.Alignment == ColumnAlignment.Center)
						gc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					else if (c.Alignment == ColumnAlignment.Right)
						gc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Grid.Columns.Add(gc);
				}
			}
			if (_tableModel != null && Grid.Columns.Count > 0)
			{
				// This stub raises any height under 18 pixels to 18, so the default RowHeight of
				// 15 gives 18-pixel rows, whereas XPTable draws each row at RowHeight itself.
				Grid.RowTemplate.Height = Math.Max(_tableModel.RowHeight, 18);
				foreach (Row r in _tableModel.Rows)
				{
					int i = Grid.Rows.Add();
					if (r.ForeColor != Color.Empty)
						Grid.Rows[i].DefaultCellStyle.ForeColor = r.ForeColor;
					for (int c = 0; c < r.Cells.Count && c < Grid.Columns.Count; c++)
						Grid.Rows[i].Cells[c].Value = CellValue(r.Cells[c], c);
				}
			}
			_rebuilding = false;
			ShowSelection();
			Grid.Invalidate();
		}

		/// <summary>
		/// Selects the cells the model names, and no other: the grid selects its first cell of
		/// its own when it shows.
		/// </summary>
		internal void ShowSelection()
		{
			ShowSelection(false);
		}

		internal void ShowSelection(bool raise)
		{
			bool rebuilding = _rebuilding;
			_rebuilding = true;
			Grid.CurrentCell = null;
			Grid.ClearSelection();
			if (_tableModel != null)
				foreach (int[] cell in _tableModel.Selections.Cells)
					if (cell[0] >= 0 && cell[0] < Grid.Rows.Count && cell[1] >= 0 && cell[1] < Grid.Columns.Count)
					{
						if (_fullRowSelect)
							Grid.Rows[cell[0]].Selected = true;
						else
							Grid.Rows[cell[0]].Cells[cell[1]].Selected = true;
					}
			_rebuilding = rebuilding;
			if (raise)
				Grid_SelectionChanged(Grid, EventArgs.Empty);
		}

		private object CellValue(Cell cell, int column)
		{
			Column c = _columnModel.Columns[column];
			// Image and check box cells hand on only their image or their check state here, so
			// their Text is never shown whatever DrawText says, whereas XPTable draws the text
			// beside them when DrawText is true.
			if (c is ImageColumn)
				return cell.Image;
			if (c is CheckBoxColumn)
				return cell.Checked;
			return cell.Text;
		}

		internal void ShowCell(Cell cell)
		{
			if (_updating > 0 || _rebuilding)
				return;
			if (IsHandleCreated && InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(delegate { ShowCell(cell); }));
				return;
			}
			int r = cell.Row.Index;
			int c = cell.Row.Cells.IndexOf(cell);
			if (r >= 0 && r < Grid.Rows.Count && c >= 0 && c < Grid.Columns.Count)
				Grid.Rows[r].Cells[c].Value = CellValue(cell, c);
		}

		private Cell ModelCell(int row, int column)
		{
			if (_tableModel == null || row < 0 || row >= _tableModel.Rows.Count || column < 0 || column >= _tableModel.Rows[row].Cells.Count)
				return null;
			return _tableModel.Rows[row].Cells[column];
		}

		private void Grid_SelectionChanged(object sender, EventArgs e)
		{
			if (_rebuilding || _updating > 0 || SelectionChanged == null)
				return;
			ArrayList rows = new ArrayList();
			for (int i = 0; i < Grid.Rows.Count; i++)
				if (RowSelected(i))
					rows.Add(i);
			SelectionChanged(this, new SelectionEventArgs((int[])rows.ToArray(typeof(int))));
		}

		private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			Cell cell = ModelCell(e.RowIndex, e.ColumnIndex);
			if (cell != null && CellDoubleClick != null)
				CellDoubleClick(this, new CellMouseEventArgs(cell, e.ColumnIndex, e.RowIndex));
		}

		private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			Cell cell = ModelCell(e.RowIndex, e.ColumnIndex);
			if (cell == null || !(_columnModel.Columns[e.ColumnIndex] is CheckBoxColumn) || !_columnModel.Columns[e.ColumnIndex].Editable)
				return;
			cell.Checked = !cell.Checked;
			if (CellCheckChanged != null)
				CellCheckChanged(this, new CellCheckBoxEventArgs(cell, e.ColumnIndex, e.RowIndex));
		}

		private void Grid_Paint(object sender, PaintEventArgs e)
		{
			if (Grid.Rows.Count == 0 && !string.IsNullOrEmpty(_noItemsText))
				TextRenderer.DrawText(e.Graphics, _noItemsText, Font, Grid.ClientRectangle, SystemColors.GrayText,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
		}
	}
}
