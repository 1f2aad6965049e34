namespace RotaControls
{
	/// <summary>
	/// One column (a day or a total) shared by a grid, its header and its footer. Key is the
	/// 1-based position as text and OrdinalPos the same number.
	/// </summary>
	public class ZoningColumn
	{
		private string mKey;
		private int mOrdinalPos;

		public ZoningColumn( string key, int ordinalPos )
		{
			mKey = key;
			mOrdinalPos = ordinalPos;
		}

		public string Key
		{
			get { return mKey; }
		}

		public int OrdinalPos
		{
			get { return mOrdinalPos; }
		}

		public bool AllowEditing;
		public bool ShowValues;
		public bool IncludeInTotals;
		public bool DateColumn;
		public bool FirstDayOfWeek;
		public bool Closed;
		public bool Holiday;
		public bool HasNotes;
		public string Notes;

		/// <summary>
		/// 1 shows the cells' time lines.
		/// </summary>
		public int View;

		public string Caption1;
		public string Caption2;
		public string Footer1;
		public string Footer2;
		public string Footer3;

		/// <summary>
		/// Set by DefineTotalColumn: the column shows row totals of this type and category.
		/// </summary>
		public bool TotalColumn;
		public calendarTotalType TotalType;
		public int Category;

		/// <summary>
		/// Staff at work per hour over the column, for the graphs, and their average. A day of
		/// zeros until the grid works them out, since a footer may paint first.
		/// </summary>
		public float[] Totals = new float[24];
		public float Average;
	}
}
