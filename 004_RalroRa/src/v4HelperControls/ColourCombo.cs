/*
 * Turns registered combo boxes into owner-drawn drop-down lists whose items are painted in the
 * colour they name, with text in a colour that stays readable.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;

namespace v4HelperControls
{
  public class ColourCombo
  {

	private ArrayList _combos = new ArrayList();
	
	public ColourCombo()
	{
	}

	public void Register(ComboBox combo)
	{
		// Registering twice is ignored, so the handler is attached only once.
		if(_combos.Contains(combo))return;
		_combos.Add(combo);
		combo.DrawMode = DrawMode.OwnerDrawFixed;
		combo.DropDownStyle = ComboBoxStyle.DropDownList;
		combo.DrawItem += new DrawItemEventHandler(combo_DrawItem);
	}

	public void UnRegister(ComboBox combo)
	{
		if(!_combos.Contains(combo))return;
		_combos.Remove(combo);
		combo.DrawMode = DrawMode.Normal;
		combo.DrawItem -= new DrawItemEventHandler(combo_DrawItem);
	}

	private void combo_DrawItem(object sender, DrawItemEventArgs e)
	{
		ComboBox combo = sender as ComboBox;

		if(e.Index < 0)return;

		string colorName = null;
		if(combo.Items[e.Index] is System.Data.DataRowView)
		{
			try
			{
				// Data-bound rows use their Description column; if that fails, the displayed text
				// is used as for other items, with "&&" removed.
				colorName = ((System.Data.DataRowView)combo.Items[e.Index])["Description"].ToString();
			}
			catch
			{
				colorName = combo.GetItemText(combo.Items[e.Index]);
				colorName = colorName.Replace("&&", "");
			}
		}
		else
		{
			colorName = combo.GetItemText(combo.Items[e.Index]);
			colorName = colorName.Replace("&&", "");
		}

		System.Drawing.Color color = Color.FromName(colorName);
		// Unknown names give ARGB 0 and are painted white.
		if(color.ToArgb() == 0) color = Color.White;

		Color foreColor = GetForeColor(color);

		e.Graphics.FillRectangle(new SolidBrush(color), e.Bounds);
		e.Graphics.DrawString(colorName, e.Font, new SolidBrush(foreColor), (RectangleF)e.Bounds);

		if((e.State & DrawItemState.Focus) != DrawItemState.Focus)return;

		e.DrawFocusRectangle();
	}

	public static Color GetForeColor(Color color)
	{
		// Dark backgrounds get white text: yellow sums to 510 and gets black, while navy sums to
		// 128 and gets white.
		return (color.R + color.G + color.B) <= 450 ? Color.White : Color.Black;
	}
  }
}
