using System.Data;
using VM.xPort;

namespace RalroRa.Export
{
	/// <summary>
	/// Saves the custom analysis table as an Excel workbook.
	/// </summary>
	public class ItemizedExport
	{
		/// <summary>
		/// Writes the table, with its column names in the first row, over the file.
		/// </summary>
		public bool Export(string file, DataTable table)
		{
			DS2XL export = new DS2XL();
			try
			{
				export.Export(table, file, xpOutputFormat.excel, true, true);
			}
			finally
			{
				export.Dispose();
			}
			return true;
		}
	}
}
