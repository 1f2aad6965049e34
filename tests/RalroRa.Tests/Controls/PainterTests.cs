using System;
using System.Drawing;
using System.Windows.Forms;
using RotaControls;
using Xunit;

namespace RalroRa.Tests.Controls
{
	public class PainterTests
	{
		/// <summary>
		/// Timeline editing, as the rota pages set it up (AutoUpdate off): a drag along an empty
		/// day from 09:00 to 15:00 shows its six hours while dragging, and reports a new period
		/// (ID 0) of six hours on that day's time line to the owner.
		/// </summary>
		[Fact]
		public void DraggingAlongATimeLineReportsANewPeriod()
		{
			using (Form form = new Form())
			{
				form.Show();
				CTimeLine day = new CTimeLine(string.Empty, "5");
				day.ScreenPosition = new Rectangle(0, 0, 240, 20);
				ActiveTimeLineEventArgs got = null;
				ActiveTimeLine editor = new ActiveTimeLine();
				editor.AutoUpdate = false;
				editor.UpdateItem += delegate(object sender, ActiveTimeLineEventArgs e) { got = e; };

				editor.Start(form, day, 90, 10, new DateTime(1, 1, 1, 0, 0, 0), new DateTime(1, 1, 2, 0, 0, 0), 15);
				editor.Update(150);
				using (Bitmap screen = new Bitmap(240, 40))
				using (Graphics g = Graphics.FromImage(screen))
					editor.Paint(g);
				Assert.Contains("(6.00", editor.CurrentCaption);
				editor.End();

				Assert.Equal(new object[] { 9, 0, 6f, 0, 5 }, new object[] { got._startHour, got._startMinute, got._hours, got._iD, got._timeLineID });
			}
		}

		/// <summary>
		/// Each status kind (text, cross, tick, ring, dot, plain colour) paints its own mark.
		/// </summary>
		[Fact]
		public void EachStatusKindPaintsItsOwnMark()
		{
			Status tick = new Status("Tick", "3", 3, 't', Color.White, Color.Black, "T", false, false, false, false);
			tick.ShowTick = true;
			Status[] kinds = new Status[] {
				new Status("Text", "1", 1, 'h', Color.White, Color.Black, "H", true, false, false, false),
				new Status("Cross", "2", 2, 'x', Color.White, Color.Black, "X", false, true, false, false),
				tick,
				new Status("Ring", "4", 4, 'o', Color.White, Color.Black, "O", false, false, true, false),
				new Status("Dot", "5", 5, 'd', Color.White, Color.Black, "D", false, false, false, true),
				new Status("Plain", "6", 6, 'p', Color.Gold, Color.Black, "P", false, false, false, false) };

			System.Collections.Generic.List<string> images = new System.Collections.Generic.List<string>();
			foreach (Status s in kinds)
			{
				using (Bitmap b = new Bitmap(20, 20))
				using (Graphics g = Graphics.FromImage(b))
				using (Font font = new Font(FontFamily.GenericSansSerif, 8))
				{
					g.Clear(Color.White);
					new StatusPainterManager().GetStatusPainter(s, font).PaintStatus(g, new Rectangle(0, 0, 20, 20));
					string pixels = string.Empty;
					for (int y = 0; y < 20; y++)
						for (int x = 0; x < 20; x++)
							pixels += b.GetPixel(x, y).ToArgb() == Color.White.ToArgb() ? "." : "#";
					Assert.Contains("#", pixels);
					Assert.DoesNotContain(pixels, images);
					images.Add(pixels);
				}
			}
		}
	}
}
