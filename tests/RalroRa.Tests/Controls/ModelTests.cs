using System;
using System.Collections;
using System.Drawing;
using RotaControls;
using Xunit;

namespace RalroRa.Tests.Controls
{
	public class ModelTests
	{
		private static CalendarRowCollection Rows(int rows, int columns)
		{
			CalendarRowCollection crc = new CalendarRowCollection();
			crc.Columns = new ZoningColumnCollection(null, columns);
			crc.ColumnCount = columns;
			for (int i = 0; i < rows; i++)
				crc.Add(new CalendarRow("R" + i, i.ToString()));
			return crc;
		}

		private static string Cells(IEnumerable selection)
		{
			string s = string.Empty;
			foreach (CalendarValue v in selection)
				s += v.Row.ID + v.Column + " ";
			return s.Trim();
		}

		/// <summary>
		/// A range dragged up and to the left holds the same cells as one dragged down and right;
		/// column -1 takes whole rows.
		/// </summary>
		[Fact]
		public void SelectionRangesRunEitherWayAndWholeRows()
		{
			CalendarRowCollection crc = Rows(3, 3);
			Selection backwards = new Selection(crc[2], 2);
			backwards.SetEndPoint(crc[1], 1);
			Assert.Equal("11 12 21 22", Cells(backwards));
			Assert.True(backwards.Contains(crc[1], 2));
			Assert.False(backwards.Contains(crc[0], 1));

			Selection rows = new Selection(crc[0], -1);
			rows.SetEndPoint(crc[1], -1);
			Assert.Equal("00 01 02 10 11 12", Cells(rows));
		}

		/// <summary>
		/// Total columns are taken from the right, and a new column count starts afresh.
		/// </summary>
		[Fact]
		public void TotalColumnsComeFromTheRight()
		{
			ZoningColumnCollection columns = new ZoningColumnCollection(null, 9);
			columns.DefineTotalColumn(calendarTotalType.Sum, 0);
			columns.DefineTotalColumn(calendarTotalType.Sum, 3);
			Assert.Equal(2, columns.NoOfTotalColumns);
			Assert.Equal(3, columns["8"].Category);
			Assert.True(columns["9"].TotalColumn && !columns["7"].TotalColumn);

			columns.Columns = 7;
			Assert.Equal(0, columns.NoOfTotalColumns);
			Assert.False(columns["7"].TotalColumn);
		}

		/// <summary>
		/// Hourly totals count part hours, and a row's totals take in its sub-rows; rows sort by
		/// priority, then caption, and a cell takes a staff member once.
		/// </summary>
		[Fact]
		public void ZoningTotalsAndOrder()
		{
			RotaRowCollection rows = new RotaRowCollection();
			RotaRow nurses = rows.AddNewRow("Nurses", "1");
			RotaRow night = nurses.SubRows.AddNewRow("Night", "n");
			RotaRow cleaners = rows.AddNewRow("Cleaners", "2");
			cleaners.Priority = 5;
			Assert.Equal(new object[] { cleaners, nurses }, rows.SortedValues.ToArray());

			Assert.True(nurses["1"].Items.Add(Item("7", 9, 30, 11, 0)));
			Assert.False(nurses["1"].Items.Add(Item("7", 8, 0, 9, 0)));
			night["1"].Items.Add(Item("8", 10, 0, 12, 0));

			float[] totals = new TotalCalculator(8, 12).GetZoningTotals(rows, "1", 5);
			Assert.Equal(new float[] { 0, 0.5f, 2, 1, 0 }, totals);
			Assert.Equal(new float[] { 0, 0, 1, 1, 0 }, night["1"].Totals);
		}

		private static RotaItem Item(string key, int h1, int m1, int h2, int m2)
		{
			RotaItem item = new RotaItem(key, "Staff " + key, Color.White);
			item.TimeLine = new CTimeLine(string.Empty, key);
			item.TimeLine.Add(new DateTime(1, 1, 1, h1, m1, 0), new DateTime(1, 1, 1, h2, m2, 0), Color.Teal, "Ward", "1");
			return item;
		}
	}
}
