// Stand-in for VM.xPort's DS2XL, which no registry serves: it writes a DataTable or DataSet as an
// Excel workbook through NPOI, one sheet a table, the column captions in the first row.
using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace VM.xPort
{
	/// <summary>
	/// The output formats of an export.
	/// </summary>
	public enum xpOutputFormat
	{
		/// <summary>An Excel 97-2003 workbook (.xls), or 2007 (.xlsx) when the file is named so.</summary>
		excel
	}

	/// <summary>
	/// Exports DataTables to Excel files.
	/// </summary>
	public class DS2XL : IDisposable
	{
		/// <summary>
		/// Writes the table to the file: with headers, the captions in the first row; with
		/// overwrite, an existing file is replaced, else the export throws.
		/// </summary>
		public void Export(DataTable table, string file, xpOutputFormat format, bool headers, bool overwrite)
		{
			DataSet set = table.DataSet;
			if(set == null)
			{
				set = new DataSet();
				set.Tables.Add(table.Copy());
			}
			else if(set.Tables.Count > 1)
			{
				set = new DataSet();
				set.Tables.Add(table.Copy());
			}
			Export(set, file, format, headers, overwrite);
		}

		/// <summary>
		/// Writes each table of the set as a sheet of its own.
		/// </summary>
		public void Export(DataSet set, string file, xpOutputFormat format, bool headers, bool overwrite)
		{
			if(File.Exists(file) && !overwrite)
				throw new IOException(file + " exists");
			IWorkbook book = file.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
			ICellStyle dateStyle = book.CreateCellStyle();
			dateStyle.DataFormat = book.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm");
			foreach(DataTable table in set.Tables)
			{
				ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(table.TableName) ? "Sheet" + (book.NumberOfSheets + 1) : table.TableName);
				int r = 0;
				if(headers)
				{
					IRow head = sheet.CreateRow(r++);
					for(int c = 0; c < table.Columns.Count; c++)
						head.CreateCell(c).SetCellValue(table.Columns[c].Caption);
				}
				foreach(DataRow row in table.Rows)
				{
					IRow line = sheet.CreateRow(r++);
					for(int c = 0; c < table.Columns.Count; c++)
					{
						object value = row[c];
						if(value == DBNull.Value)
							continue;
						ICell cell = line.CreateCell(c);
						if(value is DateTime)
						{
							cell.SetCellValue((DateTime)value);
							cell.CellStyle = dateStyle;
						}
						else if(value is bool)
							cell.SetCellValue((bool)value);
						else if(value is IConvertible && !(value is string) && !(value is char))
							cell.SetCellValue(Convert.ToDouble(value));
						else
							cell.SetCellValue(value.ToString());
					}
				}
			}
			using(FileStream stream = new FileStream(file, FileMode.Create, FileAccess.Write))
				book.Write(stream);
		}

		public void Dispose()
		{
		}
	}
}
