using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RotaControls;
using Xunit;

namespace RalroRa.Tests.Controls
{
	public class GridTests
	{
		private static readonly DateTime Monday = new DateTime(2024, 3, 4);

		/// <summary>
		/// Shows the control on a form of its own and paints it once, as the rota window does.
		/// </summary>
		private static Form Show(Control control)
		{
			Form form = new Form();
			form.ClientSize = new Size(900, 400);
			control.Dock = DockStyle.Fill;
			form.Controls.Add(control);
			form.Show();
			Application.DoEvents();
			control.Refresh();
			return form;
		}

		private static T Child<T>(Control parent) where T : Control
		{
			foreach (Control c in parent.Controls)
				if (c is T)
					return (T)c;
			return null;
		}

		private static void Mouse(Control c, string what, MouseButtons button, Point p)
		{
			c.GetType().GetMethod("On" + what, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(MouseEventArgs) }, null)
				.Invoke(c, new object[] { new MouseEventArgs(button, 1, p.X, p.Y, 0) });
		}

		private static Point Centre(Rectangle r)
		{
			return new Point(r.Left + r.Width / 2, r.Top + r.Height / 2);
		}

		private static Point Centre(RectangleF r)
		{
			return Centre(Rectangle.Truncate(r));
		}

		/// <summary>
		/// The staff view: one row per staff member, one column per day; dragging from Ann's
		/// Tuesday to Bob's Thursday raises RangeClick with those six days.
		/// </summary>
		[Fact]
		public void DraggingOverTheCalendarSelectsThoseDays()
		{
			CalendarMain cal = new CalendarMain();
			cal.Configure(calendarStyle.Basic, Monday, 7);
			cal.AddRow("Ann", "1");
			cal.AddRow("Bob", "2");
			using (Form form = Show(cal))
			{
				Selection range = null;
				cal.RangeClick += delegate(object sender, SelectionEventArgs e) { range = e.Range; };
				CalendarControl grid = Child<CalendarControl>(cal);

				Mouse(grid, "MouseDown", MouseButtons.Left, Centre(grid.getCellBounds(cal.Rows[0], 1)));
				Mouse(grid, "MouseMove", MouseButtons.Left, Centre(grid.getCellBounds(cal.Rows[1], 3)));
				Mouse(grid, "MouseUp", MouseButtons.Left, Centre(grid.getCellBounds(cal.Rows[1], 3)));

				Assert.NotNull(range);
				ArrayList days = new ArrayList();
				foreach (CalendarValue v in range)
					days.Add(v.Row.Name + " " + Monday.AddDays(v.Column).DayOfWeek);
				Assert.Equal(new string[] { "Ann Tuesday", "Ann Wednesday", "Ann Thursday", "Bob Tuesday", "Bob Wednesday", "Bob Thursday" }, days.ToArray());
			}
		}

		/// <summary>
		/// The value editor, as the auto-allocation grid sets it up (BasicGrid), for a user whose
		/// culture writes decimals with a comma: the editor only takes a dot, so it opens showing
		/// 2.5 and the 1.5 typed over it is stored as 1.5.
		/// </summary>
		[Fact]
		public void AValueTypedWithADotIsStoredAsTypedInACommaCulture()
		{
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try
			{
				CalendarMain cal = new CalendarMain();
				cal.Configure(calendarStyle.BasicGrid, Monday, 7);
				cal.AddRow("Ann", "1");
				cal.Rows[0][1].Value = 2.5f;
				using (Form form = Show(cal))
				{
					CalendarControl grid = Child<CalendarControl>(cal);
					TextBox editor = Child<TextBox>(cal);
					Mouse(grid, "MouseDown", MouseButtons.Left, Centre(grid.getCellBounds(cal.Rows[0], 1)));
					Mouse(grid, "MouseUp", MouseButtons.Left, Centre(grid.getCellBounds(cal.Rows[0], 1)));
					Assert.Equal("2.5", editor.Text);

					editor.Text = "1.5";
					grid.Focus();
					Application.DoEvents();
					Assert.Equal(1.5f, cal.Rows[0][1].Value);
				}
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		/// <summary>
		/// A key pressed in the staff calendar before any day is selected changes nothing.
		/// </summary>
		[Fact]
		public void AKeyPressedBeforeAnySelectionIsIgnored()
		{
			CalendarMain cal = new CalendarMain();
			cal.Configure(calendarStyle.Basic, Monday, 7);
			cal.AddRow("Ann", "1");
			using (Form form = Show(cal))
			{
				CalendarControl grid = Child<CalendarControl>(cal);
				Status monday = cal.Rows[0][0].Status;
				grid.GetType().GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(grid, new object[] { new KeyPressEventArgs('x') });
				Assert.Same(monday, cal.Rows[0][0].Status);
			}
		}

		/// <summary>
		/// The roles view: a staff item added to the nurses' Tuesday lies in Tuesday's column and
		/// a click on it raises ItemClick with that item.
		/// </summary>
		[Fact]
		public void TheZoningGridPlacesAnItemInItsRoleColumn()
		{
			ZoningMain zoning = new ZoningMain();
			RotaRow nurses = zoning.Rows.AddNewRow("Nurse", "1");
			RotaRowColumn monday = nurses["1"];
			RotaItem ann = new RotaItem("7", "Ann", Color.White, "1");
			ann.TimeLine = new CTimeLine(string.Empty, "7");
			ann.TimeLine.Add(new DateTime(1, 1, 1, 9, 0, 0), new DateTime(1, 1, 1, 17, 0, 0), Color.Teal, "Ward", "1");
			Assert.True(nurses["2"].Items.Add(ann));
			nurses["2"].Expand = true;
			using (Form form = Show(zoning))
			{
				RotaItem clicked = null;
				zoning.ItemClick += delegate(object sender, ItemEventArgs e) { clicked = e.Item; };
				ZoningControl grid = Child<ZoningControl>(zoning);
				RectangleF cell = nurses["2"].Hotspot.Rect;

				Assert.True(ann.Hotspot.Rect.Left >= cell.Left && ann.Hotspot.Rect.Right <= cell.Right && monday.Hotspot.Rect.Right <= cell.Left);
				Mouse(grid, "MouseDown", MouseButtons.Left, Centre(ann.Hotspot.Rect));
				Mouse(grid, "MouseUp", MouseButtons.Left, Centre(ann.Hotspot.Rect));
				Assert.Same(ann, clicked);
			}
		}
	}
}
