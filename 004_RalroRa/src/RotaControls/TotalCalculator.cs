using System;

namespace RotaControls
{
	/// <summary>
	/// Counts staff at work per hour from StartHour to EndHour, one slot an hour, from the items'
	/// time lines. Part hours count as the part worked: 09:30 to 11:00 gives 0.5 at 9 and 1 at 10.
	/// </summary>
	public class TotalCalculator
	{
		private int mStartHour;
		private int mEndHour;

		public TotalCalculator( int startHour, int endHour )
		{
			mStartHour = startHour;
			mEndHour = endHour;
		}

		/// <summary>
		/// The totals of one day column over these rows. Each cell of the column, and of the
		/// sub-rows below it, gets its own totals (its items and those of its sub-rows) for its
		/// graph; rows without that cell get none.
		/// </summary>
		public float[] GetZoningTotals( RotaRowCollection rows, string colKey, int hours )
		{
			float[] totals = new float[hours];
			foreach ( RotaRow row in rows.Values )
			{
				float[] rowTotals = new float[hours];
				bool hasColumn = row.Columns.ContainsKey( colKey );
				if ( hasColumn )
					foreach ( RotaItem item in row[colKey].Items.Values )
						AddTimeLine( rowTotals, item.TimeLine );
				if ( row.HasSubRows )
					Add( rowTotals, GetZoningTotals( row.SubRows, colKey, hours ) );
				if ( hasColumn )
					row[colKey].Totals = rowTotals;
				Add( totals, rowTotals );
			}
			return totals;
		}

		/// <summary>
		/// The totals of one calendar column (0-based) over all the rows.
		/// </summary>
		public float[] GetTotals( CalendarRowCollection rows, int column )
		{
			float[] totals = new float[Math.Max( 0, mEndHour - mStartHour + 1 )];
			foreach ( CalendarRow row in rows )
				if ( column >= 0 && column < row.Values.Length && !row[column].IsNull )
					AddTimeLine( totals, row[column].TimeLine );
			return totals;
		}

		private void AddTimeLine( float[] totals, CTimeLine timeLine )
		{
			if ( timeLine == null )
				return;
			foreach ( TimeItem item in timeLine )
			{
				double start = item.Start.TimeOfDay.TotalMinutes;
				double end = ( item.End - item.Start.Date ).TotalMinutes;
				for ( int i = 0; i < totals.Length; i++ )
				{
					double slotStart = ( mStartHour + i ) * 60;
					double overlap = Math.Min( end, slotStart + 60 ) - Math.Max( start, slotStart );
					if ( overlap > 0 )
						totals[i] += ( float )( overlap / 60 );
				}
			}
		}

		private static void Add( float[] totals, float[] more )
		{
			for ( int i = 0; i < totals.Length && i < more.Length; i++ )
				totals[i] += more[i];
		}
	}
}
