using System;
using System.Collections;

namespace RotaControls
{
	/// <summary>
	/// A calendar selection: one cell (Row, Column), or a range to EndRow and EndColumn when
	/// EndRow is set. Column -1 stands for the whole row. Enumerating it gives each CalendarValue
	/// of the range, row by row, in the order of the owner's row list.
	/// </summary>
	public class Selection : IEnumerable
	{
		/// <summary>
		/// The part of the cell that was hit.
		/// </summary>
		public enum SelectedSection {None, CellArea, TimeLine, TimeItem, Status, Value, Notes, Hours};

		private CalendarRow mRow;
		private int mColumn;
		private CalendarRow mEndRow = null;
		private int mEndColumn = -1;
		private SelectedSection mSection = SelectedSection.CellArea;
		private TimeItem mSelectedTimeItem = null;
		private int mTimeIndexHour = -1;
		private int mTimeIndexMinute = -1;

		public Selection( CalendarRow row, int column )
		{
			mRow = row;
			mColumn = column;
		}

		public Selection( CalendarRow row, int column, SelectedSection section, TimeItem timeItem, int hourIndex, int minuteIndex )
			: this( row, column )
		{
			mSection = section;
			mSelectedTimeItem = timeItem;
			mTimeIndexHour = hourIndex;
			mTimeIndexMinute = minuteIndex;
		}

		public CalendarRow Row
		{
			get { return mRow; }
		}

		public int Column
		{
			get { return mColumn; }
		}

		/// <summary>
		/// Null for a single cell.
		/// </summary>
		public CalendarRow EndRow
		{
			get { return mEndRow; }
		}

		public int EndColumn
		{
			get { return mEndColumn; }
		}

		public SelectedSection Section
		{
			get { return mSection; }
			set { mSection = value; }
		}

		public TimeItem SelectedTimeItem
		{
			get { return mSelectedTimeItem; }
		}

		public int TimeIndexHour
		{
			get { return mTimeIndexHour; }
		}

		public int TimeIndexMinute
		{
			get { return mTimeIndexMinute; }
		}

		/// <summary>
		/// Makes the selection a range from the start cell to this one.
		/// </summary>
		public void SetEndPoint( CalendarRow row, int column )
		{
			mEndRow = row;
			mEndColumn = column;
		}

		public bool Contains( CalendarRow row, int column )
		{
			foreach ( CalendarValue v in this )
				if ( v.Row == row && ( v.Column == column || column == -1 ) )
					return true;
			return false;
		}

		public IEnumerator GetEnumerator()
		{
			ArrayList cells = new ArrayList();
			if ( mRow == null )
				return cells.GetEnumerator();

			int firstRow = 0, lastRow = 0;
			IRotaEvents3 rows = mRow.Events;
			if ( mEndRow != null && rows != null )
			{
				firstRow = Math.Min( rows.IndexOf( mRow ), rows.IndexOf( mEndRow ) );
				lastRow = Math.Max( rows.IndexOf( mRow ), rows.IndexOf( mEndRow ) );
			}

			bool wholeRows = mColumn == -1 || ( mEndRow != null && mEndColumn == -1 );
			int firstColumn = mColumn, lastColumn = mColumn;
			if ( mEndRow != null )
			{
				firstColumn = Math.Min( mColumn, mEndColumn );
				lastColumn = Math.Max( mColumn, mEndColumn );
			}

			for ( int r = firstRow; r <= lastRow; r++ )
			{
				CalendarRow row = ( mEndRow != null && rows != null ) ? rows.RowFromIndex( r ) : mRow;
				if ( row == null )
					continue;
				if ( wholeRows )
				{
					firstColumn = 0;
					lastColumn = row.Values.Length - 1;
				}
				for ( int c = firstColumn; c <= lastColumn && c < row.Values.Length; c++ )
					cells.Add( row[c] );
			}
			return cells.GetEnumerator();
		}
	}
}
