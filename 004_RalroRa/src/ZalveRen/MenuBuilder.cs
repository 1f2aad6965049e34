using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRen
{
	/// <summary>
	/// Fills a side toolbar with one toggle button for each row of a list of roles, statuses or
	/// day templates: the row's description as the text, its number as the tag and a square of
	/// its colour as the image.
	/// </summary>
	public class MenuBuilder
	{
		/// <summary>
		/// A colour is kept by name, or by its number in the session's list of colour names.
		/// </summary>
		private static Color ColorOf(string text)
		{
			int id;
			if (int.TryParse(text, out id))
			{
				RotaData.dsColors.ColorsRow row = RotaData.Session.GetInstance().ColorNames.Colors.FindByID(id);
				text = row == null ? "White" : row.Data;
			}
			return Color.FromName(text);
		}

		/// <summary>
		/// The number is the ID column, or Status for the statuses; the colour is the Color
		/// column, or BGColor for the statuses; a list without one gets a white square.
		/// </summary>
		public void SetupMenu(ToolBar toolBar, ImageList images, DataTable table)
		{
			string idColumn = table.Columns.Contains("ID") ? "ID" : "Status";
			string colorColumn = table.Columns.Contains("Color") ? "Color" : (table.Columns.Contains("BGColor") ? "BGColor" : null);

			// The buttons already there (cycle, toggle or whole day, then a separator) keep the
			// images before the list's; blank ones stand in where the image list came empty.
			while (images.Images.Count < toolBar.Buttons.Count - 1)
				images.Images.Add(new Bitmap(images.ImageSize.Width, images.ImageSize.Height));

			foreach (DataRow row in table.Rows)
			{
				if (row.RowState == DataRowState.Deleted) continue;

				Color color = Color.White;
				if (colorColumn != null && row[colorColumn] != DBNull.Value)
					color = ColorOf(row[colorColumn].ToString());

				Bitmap image = new Bitmap(images.ImageSize.Width, images.ImageSize.Height);
				using (Graphics g = Graphics.FromImage(image))
				{
					g.Clear(color);
					g.DrawRectangle(Pens.Black, 0, 0, image.Width - 1, image.Height - 1);
				}
				images.Images.Add(image);

				ToolBarButton button = new ToolBarButton(row["Description"].ToString());
				button.Tag = row[idColumn];
				button.Style = ToolBarButtonStyle.ToggleButton;
				button.ImageIndex = images.Images.Count - 1;
				toolBar.Buttons.Add(button);
			}
		}
	}
}
