using System;
using v4HelperControls;
using Xunit;

namespace RalroRa.Tests.Controls
{
	public class DateSelectorTests
	{
		/// <summary>
		/// The rota pages' week selector: a step moves a week, a month when Monthly, and the date
		/// never leaves the rota's range; each change is reported once.
		/// </summary>
		[Fact]
		public void StepsByIntervalOrMonthWithinItsRange()
		{
			DateSelector selector = new DateSelector();
			selector.Interval = 7;
			selector.MinDate = new DateTime(2024, 3, 4);
			selector.MaxDate = new DateTime(2024, 3, 18);
			selector.Value = new DateTime(2024, 3, 4);
			int changes = 0;
			selector.ValueChanged += delegate { changes++; };

			Step(selector, ">");
			Assert.Equal(new DateTime(2024, 3, 11), selector.Value);
			Step(selector, ">");
			Step(selector, ">");
			Assert.Equal(new DateTime(2024, 3, 18), selector.Value);
			Assert.Equal(2, changes);

			selector.MinDate = DateTime.MinValue.AddYears(1800);
			selector.Monthly = true;
			Step(selector, "<");
			Assert.Equal(new DateTime(2024, 2, 18), selector.Value);
		}

		private static void Step(DateSelector selector, string button)
		{
			foreach (System.Windows.Forms.Control c in selector.Controls)
				if (c is System.Windows.Forms.Button && c.Text == button)
					((System.Windows.Forms.Button)c).PerformClick();
		}
	}
}
