/*
 * Saves localised text as XML through a dsLocal dataset. One LocalisedText row is filled, added
 * and written with WriteXml, then the dataset is disposed. WriteBlankXML fills the row with a
 * constant, while WriteXML copies the values from this instance.
 */
using System.Windows.Forms;
using System.Data;
using v4HelperControls;

namespace RotaText
{
	public partial class Local
	{
		public static void WriteBlankXML(string filename)
		{
			dsLocal localDataset = new dsLocal();
			dsLocal.LocalisedTextRow newTextRow;
			newTextRow = localDataset.LocalisedText.NewLocalisedTextRow();
			foreach (System.Data.DataColumn dCol in localDataset.LocalisedText.Columns)
			{
				// true.ToString() yields "True", so every column holds that same string.
				newTextRow[dCol] = true.ToString();
			}
			localDataset.LocalisedText.AddLocalisedTextRow(newTextRow);
			localDataset.WriteXml(filename);
			localDataset.Dispose();
		}
		public void WriteXML(string filename)
		{
			dsLocal localDataset = new dsLocal();
			dsLocal.LocalisedTextRow newTextRow;
			newTextRow = localDataset.LocalisedText.NewLocalisedTextRow();
			foreach (System.Data.DataColumn dCol in localDataset.LocalisedText.Columns)
			{
				// Each column name must match a public property of this class. The value is read
				// by reflection and stored as its ToString() text.
				newTextRow[dCol] = this.GetType().GetProperty(dCol.ColumnName).GetValue(this, null).ToString();
			}
			localDataset.LocalisedText.AddLocalisedTextRow(newTextRow);
			localDataset.WriteXml(filename);
			localDataset.Dispose();
		}

	}

}
