using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;

namespace v4HelperControls
{
	public class ReportBase : PrintDocument
	{
		public ReportBase()
		{
			_reprintReportHeader = RotaData.Session.GetInstance().GetOptionState("RBRH");

			if(RotaData.Session.GetInstance().GetOptionState("RBRHO")) _printLogo = false;

			// Margins default to 50 when the option has no value. PrintDocument margins are in
			// hundredths of an inch.
			DefaultPageSettings.Margins.Bottom = RotaData.Session.GetInstance().GetOptionValueInt("RMLB", 50);
			DefaultPageSettings.Margins.Top = RotaData.Session.GetInstance().GetOptionValueInt("RMT", 50);
			DefaultPageSettings.Margins.Left = RotaData.Session.GetInstance().GetOptionValueInt("RML", 50);
			DefaultPageSettings.Margins.Right = RotaData.Session.GetInstance().GetOptionValueInt("RMR", 50);

			// If the default logo path is not found, the logo is looked up in the images folder
			// next to the assembly.
			if(_printLogo)
				if(!File.Exists(_reportLogoPath))
				{
					string ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
					string folder = Directory.GetParent(ExePath).ToString();

					if(File.Exists(folder + @"\images\iblogo.bmp"))
						_reportLogoPath = folder + @"\images\iblogo.bmp";
				}

			// The environment variable overrides the fixed default centre footer.
			string strLogoFooter = System.Environment.GetEnvironmentVariable("ROTA_LOGO_FOOTER");

			if( strLogoFooter != null)
			{
				CentreSubFooter = strLogoFooter;
			}
			else
			{
				CentreSubFooter = "www.cytetec.com";
			}
		}

		// setup the columns and rows from the data source
		protected virtual void SetupColumns()
		{
			// Now add columns here
			// Example

			Columns.Add(new ReportColumn("Date"));
			int NameCol = Columns.Add(new ReportColumn("Name"));
			((ReportColumn)Columns[1]).Total = true;

			// By setting the HeaderFont and BasicFont to null then OnBeginPrint will
			// set their default Fonts
			HeaderFont = new Font("Arial",8f,FontStyle.Bold);
			BasicFont = new Font("Arial", 8f);

			// Optionally set the report title
			// Example;
			ReportTitle = "Report";

			// Optionally set the LeftSub ReportTitle
			// Example;
			LeftSubTitle = "Company Name";

			// Optionally set the CentreSub ReportTitle
			// Example;
			CentreSubTitle = "Section";

			// Optionally set the RightSubTitle
			// Example;
			RightSubTitle = "Department";

			// Optionally set the CentreSubFooter
			// Example;
			CentreSubFooter = "";
		}

		// Number of rows to print e.g. this is probably the
		// number of rows in a datatable
		protected virtual int GetRowCount()
		{
			// Example
			return 75;
		}

		// groupvalue
		// Return the group value for the crrent row,
		//  Overridable to support grouping
		protected virtual string GetGroupValue( int RowIndex )
		{
			// Example;
			if(RowIndex < 35 )
				return ("David");
			else
				return "Paul";
		}

		// Overridable to support sub grouping
		// Return the 'main' group value, e.g. if the group value is 'School/Year 1' then MainGroupValue would be school
		protected virtual string GetMainGroupValue( int RowIndex )
		{
			// The main group is the text before the last " / ". For example, "School / Year 1"
			// gives "School", and "A / B / C" gives "A / B".
			string GroupValue = GetGroupValue(RowIndex);

			if( GroupValue.IndexOf(" / ") > -1 )
			{
				return GroupValue.Substring( 0, GroupValue.LastIndexOf(" / ") );
			}

			return GroupValue;
		}

		// Return the page header size
		protected virtual SizeF MeasurePageHeader( IPrintPageEventArgs e )
		{
			SizeF Size = SizeF.Empty;
			float Height = 0;

			if( LeftSubTitle != null && LeftSubTitle != string.Empty)
			{
				Size = e.Graphics.MeasureString( LeftSubTitle, BasicFont );
				if( Size.Height > Height ) Height = Size.Height;
			}

			if( CentreSubTitle != null && CentreSubTitle != string.Empty)
			{
				Size = e.Graphics.MeasureString( CentreSubTitle, BasicFont );
				if( Size.Height > Height ) Height = Size.Height;
			}
			else
			{
				Size = e.Graphics.MeasureString( ReportTitle, BasicFont );
				if( Size.Height > Height ) Height = Size.Height;
			}

			if( RightSubTitle != null && RightSubTitle != string.Empty)
			{
				Size = e.Graphics.MeasureString( RightSubTitle, BasicFont );
				if( Size.Height > Height ) Height = Size.Height;
			}

			// Only return a size if we have to draw something
			if( Height > 0 )
				return new SizeF( 0, Height + 8 );
			else
				return SizeF.Empty;
		}

		// Print the report header, Leftsub title on the left, RightSub on the right, Title and Centre sub in the middle and horizontal line underneath
		protected virtual void PrintPageHeader( IPrintPageEventArgs e, RectangleF rect )
		{
			StringFormat Format = new StringFormat();

			if(LeftSubTitle != null && LeftSubTitle != string.Empty)
			{
				Format.Alignment = StringAlignment.Near;
				e.Graphics.DrawString( LeftSubTitle, BasicFont, Brushes.Black, rect, Format);
			}

			if(CentreSubTitle != null && CentreSubTitle != string.Empty)
			{
				Format.Alignment = StringAlignment.Center;
				e.Graphics.DrawString( CentreSubTitle, BasicFont, Brushes.Black, rect, Format);
			}
			else
			{
				Format.Alignment = StringAlignment.Center;
				e.Graphics.DrawString( ReportTitle, BasicFont, Brushes.Black, rect, Format);
			}

			if(RightSubTitle != null && RightSubTitle != string.Empty)
			{
				Format.Alignment = StringAlignment.Far;
				e.Graphics.DrawString( RightSubTitle, BasicFont, Brushes.Black, rect, Format);
			}

			if(RuleAroundHeaderAndFooter == false)
				return;
			e.Graphics.DrawLine(Pens.DarkGray, rect.Left, rect.Bottom-6, rect.Right, rect.Bottom-6);
		}

		// Get the page footer size
		protected virtual SizeF MeasurePageFooter( IPrintPageEventArgs e )
		{
			SizeF Size = SizeF.Empty;
			float Height = 0;

			if(LeftSubFooter != null && LeftSubFooter != string.Empty)
			{
				Size = e.Graphics.MeasureString( LeftSubFooter, BasicFont );
				if( Size.Height > Height ) Height = Size.Height;
			}
			else
			{
				Size = e.Graphics.MeasureString( DateTime.Now.ToLongDateString(), BasicFont );
				if( Size.Height > Height ) Height = Size.Height;
			}

			if(RightSubFooter != null && RightSubFooter != string.Empty)
			{
				Size = e.Graphics.MeasureString( RightSubFooter, BasicFont );
				if( Size.Height > Height ) Height = Size.Height;
			}
			else
			{
				// Only the height is used, so this text need not match the localized "Page N of M"
				// that is printed.
				Size = e.Graphics.MeasureString( "Page " + Page.ToString(), BasicFont );
				if( Size.Height > Height ) Height = Size.Height;
			}

			if(CentreSubFooter != null && CentreSubFooter != string.Empty)
			{
				Size = e.Graphics.MeasureString( CentreSubFooter, BasicFont );
				if( Size.Height > Height ) Height = Size.Height;
			}

			// Only return a size if we have to draw something
			if( Height > 0 )
				return new SizeF( 0, Height + 16 );
			else
				return SizeF.Empty;
		}

		// Print the report footer, Current date on the left and the page number on the right
		// in a horizontal line at the bottom of the page
		protected virtual void PrintPageFooter( IPrintPageEventArgs e, RectangleF rect )
		{
			StringFormat Format = new StringFormat();

			if(RuleAroundHeaderAndFooter == true)
				e.Graphics.DrawLine(Pens.DarkGray, rect.Left, rect.Top + 10, rect.Right, rect.Top + 10);

			// The text area is shrunk by 10 and moved down 10, so the text starts 15 units below
			// the top of the footer.
			rect.Inflate(0, -5);
			rect.Offset(0,10);

			if(LeftSubFooter != null && LeftSubFooter != string.Empty)
			{
				Format.Alignment = StringAlignment.Near;
				e.Graphics.DrawString( LeftSubFooter, BasicFont, Brushes.Black, rect, Format);
			}
			else
			{
				Format.Alignment = StringAlignment.Near;
				if(_advancedTimestamp == null)
					e.Graphics.DrawString( DateTime.Now.ToLongDateString(), BasicFont, Brushes.Black, rect , Format);
				else
					e.Graphics.DrawString( _advancedTimestamp, BasicFont, Brushes.Black, rect , Format);
			}

			if(CentreSubFooter != null && CentreSubFooter != string.Empty)
			{
				Format.Alignment = StringAlignment.Center;
				e.Graphics.DrawString( CentreSubFooter, BasicFont, Brushes.Black, rect , Format);
			}

			if(RightSubFooter != null && RightSubFooter != string.Empty)
			{
				Format.Alignment = StringAlignment.Far;
				e.Graphics.DrawString( RightSubFooter, BasicFont, Brushes.Black, rect, Format);
			}
			else
			{
				Format.Alignment = StringAlignment.Far;
				e.Graphics.DrawString( RotaText.Local.Get().Page + " " + Page.ToString() + " " + RotaText.Local.Get().Of + " " + Pages.Count, BasicFont, Brushes.Black, rect , Format);
			}
		}

		// Return the report header size
		protected virtual SizeF MeasureReportHeader( IPrintPageEventArgs e )
		{
			SizeF Size = SizeF.Empty;

			if(ReportTitle != null && ReportTitle != string.Empty)
			{
				// HeaderFont.Height is used as the point size here. PrintReportHeader builds the
				// same font, so measuring and drawing agree. The +45 adds room for the subtitle
				// line and the rule.
				Size = e.Graphics.MeasureString(ReportTitle, new Font(HeaderFont.FontFamily, (HeaderFont.Height + 3), FontStyle.Bold));
				Size.Height += 45;
				return Size;
			}
			else
				return SizeF.Empty;
		}

		// Print the report header
		protected virtual void PrintReportHeader( IPrintPageEventArgs e, RectangleF rect )
		{
			if(ReportTitle != null && ReportTitle != string.Empty)
			{
				float LogoWidth = 0;
				float LogoHeight = 0;

				if(_printLogo == true)
				{
					if(new FileInfo(_reportLogoPath).Exists == true)
					{
						// The logo is drawn at twice its height in width, and 12 units shorter
						// than the header.
						LogoHeight = rect.Height - 12;
						try
						{
							Image LogoImage = System.Drawing.Image.FromFile(_reportLogoPath);
							e.Graphics.DrawImage(LogoImage, rect.Left, rect.Top, LogoHeight * 2, LogoHeight);
							LogoImage.Dispose();
						}
						catch(Exception ex)
						{
							RotaErrors.ExceptionManager.GetInstance().Publish(ex);
						}

						LogoWidth = rect.Height * 2.05F;
					}
				}

				Font TitleFont = new Font(HeaderFont.FontFamily, (HeaderFont.Height + 3), FontStyle.Bold);

				try
				{
					SizeF TitleSize = e.Graphics.MeasureString(ReportTitle, TitleFont);
					// The title is centred vertically in the header, and the subtitle line goes
					// just below it.
					RectangleF TitleRect = new RectangleF(rect.Left, rect.Top + rect.Height/2 - TitleSize.Height/2, rect.Width, TitleSize.Height);
					StringFormat TitleFormat = new StringFormat();
					TitleFormat.Alignment = StringAlignment.Center;
					e.Graphics.DrawString(ReportTitle, TitleFont, Brushes.Black, TitleRect, TitleFormat);
					TitleRect = new RectangleF(TitleRect.Left, TitleRect.Top + TitleRect.Height-4, rect.Width, rect.Bottom - TitleRect.Bottom);
					string subtitle = LeftSubTitle;
					// "n/a", the default RightSubTitle, is treated as no right subtitle.
					if ((RightSubTitle != null) && (RightSubTitle != string.Empty) && (RightSubTitle != "n/a"))
						subtitle += " -- " + RightSubTitle + " --";
					e.Graphics.DrawString(subtitle, BasicFont, Brushes.Black, TitleRect, TitleFormat);
				}
				finally
				{
					if( TitleFont != null ) TitleFont.Dispose();
				}

				if(RuleAroundHeaderAndFooter == true)
					e.Graphics.DrawLine(Pens.DarkGray, rect.Left, rect.Bottom-6, rect.Right, rect.Bottom-6);
			}
		}

		//return the report footer size
		protected virtual SizeF MeasureReportFooter( IPrintPageEventArgs e )
		{
			return SizeF.Empty;
		}

		// Print something at the end of the report, only gets called when the column data can be printed, (e.MoreColumnsData == false) on the last page
		// Overridable if you want to do something at the end of the report
		protected virtual void OnPrintReportFooter( IPrintPageEventArgs e, RectangleF rect )
		{
		}

		// Return the group header size
		protected virtual SizeF MeasureGroupHeader( IPrintPageEventArgs e, string GroupValue )
		{
			if(GroupValue != null)
				return e.Graphics.MeasureString(GroupValue, new Font(HeaderFont.FontFamily, HeaderFont.Size + 2, FontStyle.Bold));
			else
				return SizeF.Empty;
		}

		// Print the group header
		protected virtual void PrintGroupHeader( IPrintPageEventArgs e, string GroupValue, RectangleF rect, bool Reprint )
		{
			string Header = GroupValue;

			if(GroupValue != null)
			{
				if(Reprint)
					Header += RotaText.Local.Get().ReportBase_PRTT1002;
				e.Graphics.DrawString(Header, new Font(HeaderFont.FontFamily, HeaderFont.Size + 2, FontStyle.Bold), Brushes.Black, rect);
			}
		}

		// Return the group footer size
		protected virtual SizeF MeasureGroupFooter( IPrintPageEventArgs e, string GroupValue )
		{
			// Groups that do not start a new page are separated by 10 units.
			if(NewPageOnGroup == false)
				// Add 10 pixels at the bottom for each group footer
				return new SizeF(0, 10);
			else
				return new SizeF(0, 0);
		}

		// Print the group footer
		protected virtual void PrintGroupFooter( IPrintPageEventArgs e, string GroupValue, RectangleF rect )
		{

		}

		// Return the first subgroup header size
		protected virtual SizeF MeasureFirstSubGroupHeader( IPrintPageEventArgs e, string GroupValue )
		{
			if(GroupValue != null)
				return e.Graphics.MeasureString(GroupValue, new Font(HeaderFont.FontFamily, HeaderFont.Size + 2, FontStyle.Bold));
			else
				return SizeF.Empty;
		}

		// Return the subgroup header size
		protected virtual SizeF MeasureSubGroupHeader( IPrintPageEventArgs e, string GroupValue )
		{
			if(GroupValue != null)
				return e.Graphics.MeasureString(GroupValue, new Font(HeaderFont.FontFamily, HeaderFont.Size + 2, FontStyle.Bold));
			else
				return SizeF.Empty;
		}

		// Print the subgroup header
		protected virtual void PrintSubGroupHeader( IPrintPageEventArgs e, string GroupValue, RectangleF rect , bool Reprint )
		{
			string Header = GroupValue;
			// This keeps the text after the first " / ", minus its first character, so a leading
			// space is left. For example, "School / Year 1" gives " Year 1".
			if(Header != null && Header.IndexOf(" / ") > -1 )	Header = Header.Substring(Header.IndexOf(" / ") + 1);

			if(GroupValue != null)
			{
				if(Reprint)
					Header += RotaText.Local.Get().ReportBase_PRTT1002;

				e.Graphics.DrawString(Header, new Font(HeaderFont.FontFamily, HeaderFont.Size + 2, FontStyle.Bold), Brushes.Black, rect);
			}
		}

		// Return the subgroup footer size
		protected virtual SizeF MeasureSubGroupFooter( IPrintPageEventArgs e, string GroupValue)
		{
			// Add 10 pixels at the bottom
			return new SizeF( 0, 10 );
		}

		// Print the subgroup footer
		protected virtual void PrintSubGroupFooter( IPrintPageEventArgs e, string GroupValue, RectangleF rect )
		{

		}

		// Get the column total text
		protected virtual string GetTotal( int ColumnIndex, string GroupValue, bool Measuring )
		{
			// Example;
			return "Total";
		}

		// Get the column total text
		protected virtual string GetTotal( int ColumnIndex, string GroupValue, bool Measuring, string parentGroupValue )
		{
			// Example;
			return "Total";
		}

		// Return the column footer size
		protected virtual SizeF MeasureColumnFooter( IPrintPageEventArgs e, int ColumnIndex, string GroupValue )
		{

			return e.Graphics.MeasureString( GetTotal( ColumnIndex, GroupValue, true ), HeaderFont);
		}

		protected virtual SizeF MeasureColumnFooter( IPrintPageEventArgs e, int ColumnIndex, string GroupValue, bool isSubGroup )
		{
			if( ! isSubGroup )
				return e.Graphics.MeasureString( GetTotal( ColumnIndex, GroupValue, true , null) , HeaderFont);
			else
				return e.Graphics.MeasureString( GetTotal( ColumnIndex, GroupValue, true , GroupValue) , HeaderFont);
		}

		// Print the column footer at the specified column
		protected virtual void PrintColumnFooter( IPrintPageEventArgs e, int Column, RectangleF rect, string GroupValue)
		{
			rect.Inflate(-CellPadding, -CellPadding);
			e.Graphics.DrawString( GetTotal(Column, GroupValue, false), HeaderFont, Brushes.Black, rect, ((ReportColumn)Columns[Column]).Format);
		}

		protected virtual void PrintColumnFooter( IPrintPageEventArgs e, int Column, RectangleF rect, string GroupValue, bool isSubGroup )
		{
			rect.Inflate(-CellPadding, -CellPadding);
			if( ! isSubGroup )
				e.Graphics.DrawString( GetTotal(Column, GroupValue, false, null) , HeaderFont, Brushes.Black, rect, ((ReportColumn)Columns[Column]).Format);
			else
				e.Graphics.DrawString( GetTotal(Column, GroupValue, false, GroupValue) , HeaderFont, Brushes.Black, rect, ((ReportColumn)Columns[Column]).Format);
		}


		// Return the column header size
		protected virtual SizeF MeasureColumnHeader( IPrintPageEventArgs e, int ColumnIndex, string GroupValue )
		{
			return e.Graphics.MeasureString( ((ReportColumn)Columns[ColumnIndex]).Text, HeaderFont);
		}

		// Return the column header size
		protected virtual SizeF MeasureColumnHeader(IPrintPageEventArgs e, int ColumnIndex, string GroupValue, int width)
		{
			return e.Graphics.MeasureString( ((ReportColumn)Columns[ColumnIndex]).Text, HeaderFont , width);
		}

		// Print the column header at the specified column
		protected virtual void PrintColumnHeader( IPrintPageEventArgs e, int Column, RectangleF rect, string GroupValue )
		{
			rect.Inflate(-CellPadding, -CellPadding);
			e.Graphics.DrawString( ((ReportColumn)Columns[Column]).Text, HeaderFont, Brushes.Black, rect, ((ReportColumn)Columns[Column]).Format);
		}

		// Return the cells size, called for each cell,
		// maximum width and height is stored for each column / row
		protected virtual SizeF MeasureCell( IPrintPageEventArgs e, int Column, int row )
		{
			// Fixed-width columns wrap their text within the width minus the padding, so a long
			// value makes the row taller instead of the column wider.
			if(((ReportColumn)Columns[Column]).FixedWidth == true)
				return e.Graphics.MeasureString( GetCellValue(Column, row), BasicFont, ((ReportColumn)Columns[Column]).Width - (CellPadding * 2));
			else
				return e.Graphics.MeasureString( GetCellValue(Column, row), BasicFont);
		}

		// Print the cell at the specified column and row
		protected virtual void PrintCell( IPrintPageEventArgs e, int Column, int row, System.Drawing.RectangleF rect)
		{
			rect.Inflate(-CellPadding, -CellPadding);
			e.Graphics.DrawString( GetCellValue(Column, row), BasicFont, Brushes.Black, rect, ((ReportColumn)Columns[Column]).Format);
		}

		// Get the column cells value
		protected virtual string GetCellValue( int Column, int row)
		{
			// Place your code here to get the value for the current cell
			// Example;
			string text = "cell@" + Column.ToString() + "," + row.ToString() + " --";
			return text;
		}

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			// A background path that is not found as given is looked up in the images folder next
			// to the assembly.
			if(_backgroundImagePath != null)
			{
				if(File.Exists(_backgroundImagePath) == true)
					_printBackground = true;
				else
				{
					string ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
					string folder = Directory.GetParent(ExePath).ToString();

					if(File.Exists(folder + @"\images\" + _backgroundImagePath) == true)
					{
						_backgroundImagePath = folder + @"\images\" + _backgroundImagePath;
						_printBackground = true;
					}
					else
						_printBackground = false;
				}
			}
			else
				_printBackground = false;

			// Columns are rebuilt on every print so that widths grown in an earlier print do not
			// carry over.
			Columns.Clear();
			Page = 0;
			Row = 0;
			SetupColumns();

			// A font adjustment of 6 gives a header font of 8 + 2 = 10 and a basic font of 14. An
			// adjustment of 3 gives 9 and 11. Fonts already set in SetupColumns are kept.
			int FontAdjustment = 0;
			if(RotaData.Session.GetInstance().GetOptionState("RFSL") == true)
				FontAdjustment = 6;
			else if (RotaData.Session.GetInstance().GetOptionState("RFSS") == true)
					FontAdjustment = 3;

			if(HeaderFont == null)
				HeaderFont = new Font("Arial", 8 + (FontAdjustment/3), FontStyle.Bold);
			if(BasicFont == null)
				BasicFont = new Font("Arial", 8 + FontAdjustment);

			// Get the Number of rows
			Rows = this.GetRowCount();

			// Cancel if no rows to print
			if( Rows > 0 && Columns.Count > 0 )
				return;
			else
				e.Cancel = true;
		}

		protected override void OnPrintPage( System.Drawing.Printing.PrintPageEventArgs e)
		{
			try
			{
				bool IsFirstPage = false;
				ArrayList RowsToPrint;
				SizeF Size;
				Image Background;

				// Page is 0 only at the start of a print job, because OnBeginPrint resets it.
				// Paging runs once per job.
				if( Page == 0 )
				{
					// Initialise Page
					IsFirstPage = true;

					Pages = GetPages(e);

					// Print Some Pages?
					if(e.PageSettings.PrinterSettings.PrintRange == PrintRange.SomePages)
					{
						// Check for valid input
						if(e.PageSettings.PrinterSettings.FromPage == 0 || e.PageSettings.PrinterSettings.ToPage == 0)
						{
							e.Cancel = true;
							return;
						}

						// If the starting page number is greater than the number of pages
						if(e.PageSettings.PrinterSettings.FromPage > Pages.Count)
						{
							e.Cancel = true;
							return;
						}

						// If the ending page number exceeds the number of pages, set it to the last page
						if(e.PageSettings.PrinterSettings.ToPage > Pages.Count)
							e.PageSettings.PrinterSettings.ToPage = Pages.Count;

						// Make sure the ending page number is greater than the starting page number
						if(e.PageSettings.PrinterSettings.ToPage < e.PageSettings.PrinterSettings.FromPage)
							e.PageSettings.PrinterSettings.ToPage = e.PageSettings.PrinterSettings.FromPage;

						// Start printing at the first page we want printed
						Page = e.PageSettings.PrinterSettings.FromPage - 1;
					}
				}

				Page++;

				// Get page rows and columns
				RowsToPrint = ((ReportPage)Pages[Page - 1]).Rows;

				MinY = e.MarginBounds.Top;
				MaxY = e.MarginBounds.Bottom;

				e.Graphics.Clip = new Region(e.MarginBounds);

				if(_printBackground == true)
				{
					if(new FileInfo(_backgroundImagePath).Exists == true)
					{
						try
						{
							Background = Image.FromFile(_backgroundImagePath);
							e.Graphics.DrawImage(Background, e.MarginBounds);
							Background.Dispose();
						}
						catch(Exception ex)
						{
							RotaErrors.ExceptionManager.GetInstance().Publish(ex);
						}
					}
				}

				// Print the Report Header
				PrintArgs pm = new PrintArgs(e);
                // Page 1, or every page when the report header is reprinted, gets the report
                // header. All other pages get the page header.
                if (Page == 1 || _reprintReportHeader)
                {
                    Size = MeasureReportHeader(pm);
                    if (Size != SizeF.Empty)
                    {
                        PrintReportHeader(pm, new RectangleF(e.MarginBounds.Left, MinY, e.MarginBounds.Width, Size.Height));
                        MinY += (int)Size.Height + 1;
                    }
                }
				else
				{
					Size = MeasurePageHeader(pm);
					if( Size != SizeF.Empty )
					{
						PrintPageHeader(pm, new RectangleF(e.MarginBounds.Left, MinY, e.MarginBounds.Width, Size.Height));
						MinY += (int)Size.Height + 1;
					}
				}

				// Print the Page Footer
				Size = MeasurePageFooter(pm);
				if( Size != SizeF.Empty )
				{
					// The footer is drawn at the bottom before MaxY is raised above it.
					PrintPageFooter(pm, new RectangleF(e.MarginBounds.Left, MaxY - Size.Height, e.MarginBounds.Width, Size.Height));
					MaxY -= (int)Size.Height + 1;
				}


				// ScaleFactor 0 means no scaling. When scaling, MinY and MaxY are turned into
				// scaled units, and the X offset keeps the left margin in place. For example, with
				// Left 50 and factor 0.8: OffsetX = 62.5 - 50 = 12.5, and (50 + 12.5) * 0.8 = 50.
				if( ScaleFactor != 0 )
				{
					e.Graphics.ScaleTransform( ScaleFactor, ScaleFactor );
					MinY = (int)(MinY / ScaleFactor);
					MaxY = (int)(MaxY / ScaleFactor);
					float OffsetX = (e.MarginBounds.Left / ScaleFactor) - e.MarginBounds.Left;
					e.Graphics.TranslateTransform( OffsetX, 0 );
					e.Graphics.Clip = new Region( new Rectangle( e.MarginBounds.Left, MinY, (int)(e.MarginBounds.Width / ScaleFactor), MaxY - MinY ) );
				}
				else
					e.Graphics.Clip = new Region( new Rectangle( e.MarginBounds.Left, MinY, e.MarginBounds.Width, MaxY - MinY ) );

				// Get columns x coords
				int y = MinY;
				int i = 0;

				int x = e.MarginBounds.Left;
				for(int Col = 0; Col < Columns.Count ; Col++ )
				{
					ReportColumn Column = ((ReportColumn)Columns[Col]);

					// Columns keep their widths between pages, so the padding is added only once,
					// on the first page printed in the job.
					if( IsFirstPage )
					{
						// Add the padding
						if( !Column.FixedWidth )
							Column.Width += CellPadding * 2;
					}

					Column.X = x;

					x += Column.Width;
				}

				// Draw lines
				int GridY = MinY;
				int MinYBackup;
				// Consecutive header, data and total rows form one grid block, with vertical lines
				// and an outline. Any other row breaks the block and only moves the Y position on.
				if(DrawGrid || HDividingLines || VDividingLines)
				{
					int j = 0;
					MinYBackup = MinY;
					while(j < RowsToPrint.Count)
					{
						GridY = MinYBackup;
						ReportRow CurrRow = (ReportRow)RowsToPrint[j];

						// Rows that belong to the grid: column headers, cells and totals
						while(CurrRow.Type == RowType.ColumnHeaders || CurrRow.Type == RowType.DataRow || CurrRow.Type == RowType.ColumnFooter || CurrRow.Type == RowType.ReportTotals)
						{
							GridY += CurrRow.RowHeight - CurrRow.offset;

							if(DrawGrid || HDividingLines)
							{
								e.Graphics.DrawLine(Pens.DarkGray, e.MarginBounds.Left, GridY, x, GridY);		// Bottom of row
								if(CurrRow.Type == RowType.ReportTotals)
									e.Graphics.DrawLine(Pens.DarkGray, e.MarginBounds.Left, GridY - CurrRow.RowHeight + 3, x, GridY - CurrRow.RowHeight + 3);		// Bottom of row
							}

							j++;
							if(j >= RowsToPrint.Count)
								break;

							CurrRow = (ReportRow)RowsToPrint[j];
						}

						if( GridY > MinYBackup )
						{
							for(int ColIndex=1; ColIndex < Columns.Count; ColIndex++)
								if(DrawGrid || VDividingLines)
									e.Graphics.DrawLine(Pens.DarkGray, ((ReportColumn)Columns[ColIndex]).X, MinYBackup, ((ReportColumn)Columns[ColIndex]).X, GridY );

							if(DrawGrid)
								e.Graphics.DrawRectangle(Pens.DarkGray, ((ReportColumn)Columns[0]).X, MinYBackup, x - ((ReportColumn)Columns[0]).X, GridY - MinYBackup);

							// The next block starts where this one ended.
							MinYBackup += GridY-MinYBackup;
						}
						else
						{
							MinYBackup += CurrRow.RowHeight;
							j++;
						}
					}
				}
				else
				{
					if(OutlineColumnHeaderAndFooter == true)
					{
						for(i=0; i<RowsToPrint.Count; i++)
						{
							ReportRow CurrRow = (ReportRow)RowsToPrint[i];
							GridY += CurrRow.RowHeight - CurrRow.offset;

							if(CurrRow.Type == RowType.ColumnFooter || CurrRow.Type == RowType.ColumnHeaders || CurrRow.Type == RowType.ReportTotals)
							{
								e.Graphics.DrawLine(Pens.DarkGray, e.MarginBounds.Left, GridY, x, GridY);		// Bottom of row
								if(CurrRow.Type == RowType.ReportTotals)
									e.Graphics.DrawLine(Pens.DarkGray, e.MarginBounds.Left, GridY - CurrRow.RowHeight + 3, x, GridY - CurrRow.RowHeight + 3);		// Bottom of row
								e.Graphics.DrawLine(Pens.DarkGray, e.MarginBounds.Left, GridY - CurrRow.RowHeight, x, GridY - CurrRow.RowHeight);		// Top of row
							}
						}
					}
				}

				// Print the rows of the page
				for(i = 0; i < RowsToPrint.Count; i++)
				{
					ReportRow row = (ReportRow)RowsToPrint[i];

					switch( row.Type )
					{
						case RowType.ColumnHeaders:
							// Print the column headers
							for(int Col = 0; Col < Columns.Count ; Col++ )
							{
								ReportColumn Column = (ReportColumn)Columns[Col];

								this.PrintColumnHeader(pm, Col, new RectangleF(Column.X , y, Column.Width, row.RowHeight), row.GroupValue);
							}

							break;
						case RowType.ColumnFooter:
							// print the column totals
							for(int Col = 0; Col < Columns.Count ; Col++ )
							{
								ReportColumn Column = (ReportColumn)Columns[Col];

								if( Column.Total )
								{
									if(row.IsSubGroupFooter)
										this.PrintColumnFooter( pm, Col, new RectangleF(Column.X , y - row.offset, Column.Width, row.RowHeight), row.GroupValue, true);
									else
										this.PrintColumnFooter( pm, Col, new RectangleF(Column.X , y - row.offset, Column.Width, row.RowHeight), row.GroupValue);
								}
							}

							break;
						case RowType.ReportTotals:
							// print the column totals
							for(int Col = 0; Col < Columns.Count ; Col++ )
							{
								ReportColumn Column = (ReportColumn)Columns[Col];

								if( Column.Total )
									this.PrintColumnFooter( pm, Col, new RectangleF(Column.X , y + 3 - row.offset, Column.Width, row.RowHeight - 3), row.GroupValue );
							}

							break;
						case RowType.GroupHeader:
							// Print the group header
							this.PrintGroupHeader( pm, row.GroupValue, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, row.RowHeight), row.Reprint);
							break;
						case RowType.GroupFooter:
							// Print the group footer
							this.PrintGroupFooter( pm, row.GroupValue, new RectangleF(e.MarginBounds.Left, y - row.offset, e.MarginBounds.Width, row.RowHeight) );
							break;
						case RowType.FirstSubGroupHeader:
						case RowType.SubGroupHeader:
							// Print the group header
							this.PrintSubGroupHeader( pm, row.GroupValue, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, row.RowHeight), row.Reprint);
							break;
						case RowType.SubGroupFooter:
							// Print the subgroup footer
							this.PrintSubGroupFooter( pm, row.GroupValue, new RectangleF(e.MarginBounds.Left, y - row.offset, e.MarginBounds.Width, row.RowHeight) );
							break;
						case RowType.DataRow:
							// Print the cells
							Region OldClip = e.Graphics.Clip;
							if( ScaleFactor != 0 )
								e.Graphics.SetClip(new RectangleF(e.MarginBounds.Left, y, (int)(e.MarginBounds.Width / ScaleFactor), MaxY - y));
							else
								e.Graphics.SetClip(new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, MaxY - y));

							for(int Col = 0; Col < Columns.Count ; Col++ )
							{
								ReportColumn Column = (ReportColumn)Columns[Col];

								PrintCell(pm, Col, row.DataRowIndex, new RectangleF(Column.X, y - row.offset, Column.Width, row.RowHeight));
							}

							e.Graphics.Clip = OldClip;
							break;
					}

					// The offset is subtracted so the next row follows straight on from the part
					// of a split row shown on this page.
					y += row.RowHeight - row.offset;
				}

				// For all pages, the number of pages comes from the page list and the report
				// footer is printed on the last one. For a page range, printing stops at ToPage.
				if(e.PageSettings.PrinterSettings.PrintRange == PrintRange.AllPages)
				{
					if(Page < Pages.Count)
						e.HasMorePages = true;
					else
					{
						Size = MeasureReportFooter(pm);
						if(Size.Height + y > MaxY && y > MinY && Size.Height > 0)
						{
							e.HasMorePages = true;
						}
						else
						{
							OnPrintReportFooter(pm, new RectangleF( e.MarginBounds.Left, y, e.MarginBounds.Width, Size.Height) );
							e.HasMorePages = false;
						}
					}
				}
				else
				{
					if(e.PageSettings.PrinterSettings.ToPage > Page)
						e.HasMorePages = true;
					else
						e.HasMorePages = false;
				}
			}
			catch(Exception Ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(Ex);
			}
		}

		// Page the data, work out where each page starts and ends and return a collection of pages to print
		public ArrayList GetPages( PrintPageEventArgs e )
		{
			ArrayList Pages = new ArrayList();

			bool LastPage = false;
			// When Finished is false the loop keeps going past Rows and stops only at the report
			// totals.
			bool EndOfRows = Finished;
			int PageNumber = 0;
			int StartRow = 0;
			int MustMove = 0;
			// This is the height of one text line in BasicFont, the unit used when a row is split.
			float	FontHeight = e.Graphics.MeasureString(@"/", BasicFont).Height;

			do
			{
				int RepeatHeaderHeight = 0;
				MinY = e.MarginBounds.Top;
				MaxY = e.MarginBounds.Bottom;


				PageNumber++;
				ArrayList RowsToPrint = new ArrayList();
				SizeF Size;
				int MaxColumnHeaderHeight = 0;
				bool NeedLastSubGroupTotals = false;
				PrintArgs pm = new PrintArgs(e);
                // This header choice must match the one in OnPrintPage. Otherwise the paged
                // heights would differ from the printed ones.
                if (PageNumber == 1 || _reprintReportHeader)
                {
                    Size = MeasureReportHeader(pm);
                    if (Size != SizeF.Empty)
                    {
                        MinY += (int)Size.Height + 1;
                    }
                }
				else
				{
					Size = MeasurePageHeader(pm);
					if( Size != SizeF.Empty )
					{
						MinY += (int)Size.Height + 1;
					}
				}

				// Measure the page footer
				Size = MeasurePageFooter(pm);
				if( Size != SizeF.Empty )
					MaxY -= (int)Size.Height + 1;

				// Store the starting Y coords
				int PageY = MinY;

				// Page the Data
				if( StartRow < Rows || EndOfRows == false )
				{
					// Calculate the Column Header Height
					for(int Col = 0; Col < Columns.Count ; Col++ )
					{
						ReportColumn Column = (ReportColumn)Columns[Col];

						if(Column.FixedWidth == true)
							Size = MeasureColumnHeader( pm, Col, GetGroupValue(StartRow), Column.Width);
						else
							Size = MeasureColumnHeader( pm, Col, GetGroupValue(StartRow));

						if(Column.FixedWidth == false)
						{
							if(Column.Width < Size.Width + 1)
								Column.Width = ((int)Size.Width + 1);
						}

						// Each header height gets +1. The tallest one, plus padding on both sides,
						// is the height of the column header row.
						if( Size.Height >= MaxColumnHeaderHeight )
							MaxColumnHeaderHeight = (int)Size.Height + 1;
					}

					// Include the cell padding in the height
					RepeatHeaderHeight = MaxColumnHeaderHeight + (CellPadding * 2);

					// Print the group header
					if( StartRow == 0 )
						NextRowType = RowType.GroupHeader;
					else if(RepeatColumnHeaders == true)
						NextRowType = RowType.GroupHeader;

					while( StartRow < Rows || EndOfRows == false )
					{
						int MustMoveBy = 0;
						RowType NextRow = RowType.ColumnHeaders;
						ReportRow ColumnRow = null;

						switch( NextRowType )
						{
							case RowType.ColumnHeaders:
								// Print the column headers
								if( PrintColumnHeaders == true && StartRow == 0 || RepeatColumnHeaders == true)
									ColumnRow = new ReportRow( RepeatHeaderHeight, GetGroupValue( StartRow ) );

								NextRow = RowType.DataRow;
								break;
							case RowType.ColumnFooter:
								// print the column totals
								if(PrintGroupTotals == true)
								{
									int MaxGroupColumnTotalHeight = 0;
									string GroupValue = GetGroupValue(StartRow);
									for(int Col = 0; Col < Columns.Count ; Col++ )
									{
										ReportColumn Column = (ReportColumn)Columns[Col];

										if( Column.Total )
										{
											Size = MeasureColumnFooter( pm, Col, GroupValue );

											if( Size.Height >= MaxGroupColumnTotalHeight ) MaxGroupColumnTotalHeight = (int)Size.Height + 1;

											if(Column.FixedWidth == false)
											{
												if(Column.Width < Size.Width + 1) Column.Width = ((int)Size.Width + 1);
											}
										}
									}

									ColumnRow = new ReportRow( GroupValue, MaxGroupColumnTotalHeight + (CellPadding * 2), false, true);
								}

								if(SubGroup == true)
									NextRow = RowType.SubGroupFooter;
								else if(Group == true)
									NextRow = RowType.GroupFooter;
								else
									NextRow = RowType.ReportTotals;

								break;
							case RowType.ReportTotals:
								// print the column totals
								if(PrintReportTotals == true && StartRow == Rows - 1)
								{
									int MaxReportColumnTotalHeight = 0;
									for(int Col = 0; Col < Columns.Count ; Col++ )
									{
										ReportColumn Column = (ReportColumn)Columns[Col];

										if( Column.Total )
										{
											Size = MeasureColumnFooter( pm, Col, null );

											if( Size.Height >= MaxReportColumnTotalHeight ) MaxReportColumnTotalHeight = (int)Size.Height + 4;

											if(Column.FixedWidth == false)
											{
												if(Column.Width < Size.Width + 1) Column.Width = ((int)Size.Width + 1);
											}
										}
									}

									ColumnRow = new ReportRow( MaxReportColumnTotalHeight + (CellPadding * 2), true);
								}

								NextRow = RowType.GroupHeader;
								break;
							case RowType.GroupHeader:
								// Print the group header
								if(Group == true)
								{
									// Under subgrouping the group header is that of the main group.
									string HeaderValue = SubGroup ? GetMainGroupValue( StartRow ) : GetGroupValue( StartRow );
									Size = MeasureGroupHeader( pm, HeaderValue);

									ColumnRow = new ReportRow(HeaderValue, (int)Size.Height+1, false, false);

									// A group header whose value matches the previous row is a
									// continuation from an earlier page, and is printed with the
									// localized reprint suffix.
									if( StartRow > 0 )
									{
										if(SubGroup == true)
										{
											if(GetMainGroupValue( StartRow ) == GetMainGroupValue( StartRow - 1 ))
												ColumnRow.Reprint = true;
										}
										else
										{
											if(GetGroupValue( StartRow ) == GetGroupValue( StartRow - 1 ))
												ColumnRow.Reprint = true;
										}
									}
								}

								// Print subgroup header next if we are subgrouping
								if(SubGroup == true)
									NextRow = RowType.FirstSubGroupHeader;
								else
									NextRow = RowType.ColumnHeaders;

								break;
							case RowType.GroupFooter:
								if(Group == true)
								{
									// print the column totals
									if(PrintSubGroupTotals == true)
									{
										int MaxGroupFooterHeight = 0;
										String GroupValue = GetMainGroupValue( StartRow );

										if(GroupValue != null)
										{
											for(int Col = 0; Col < Columns.Count ; Col++ )
											{
												ReportColumn Column = (ReportColumn)Columns[Col];

												if( Column.Total )
												{
													Size = MeasureColumnFooter( pm, Col, GroupValue, true );

													if( Size.Height >= MaxGroupFooterHeight ) MaxGroupFooterHeight = (int)Size.Height + 1;

													if(Column.FixedWidth == false)
													{
														if(Column.Width < Size.Width + 1) Column.Width = (int)Size.Width + 1;
													}
												}
											}

											// Group totals under subgrouping are keyed on the main
											// group value, not on the full group value.
											ColumnRow = new ReportRow( GroupValue, MaxGroupFooterHeight + 2*CellPadding , false, true, true );
										}
									}
									else
									{
										Size = MeasureGroupFooter( pm, GetGroupValue( StartRow ) );

										ColumnRow = new ReportRow(GetGroupValue( StartRow ), (int)Size.Height , true, false );
									}
								}

								if( StartRow >= (Rows - 1) )
									// Print the bottom total
									NextRow = RowType.ReportTotals;
								else
									NextRow = RowType.GroupHeader;

								break;
							case RowType.FirstSubGroupHeader:
							case RowType.SubGroupHeader:
								if(SubGroup == true)
								{
									if(NextRowType == RowType.FirstSubGroupHeader)
										Size = MeasureFirstSubGroupHeader( pm, GetGroupValue( StartRow ) );
									else
										Size = MeasureSubGroupHeader( pm, GetGroupValue( StartRow ) );

									ColumnRow = new ReportRow(GetGroupValue( StartRow ), (int)Size.Height+1, false, false);


									if( StartRow > 0 )
									{
										if(GetGroupValue( StartRow ) == GetGroupValue( StartRow - 1 ))
											ColumnRow.Reprint = true;
									}

									// Sneaky Hack used to keep the header looking more like a group header
									ColumnRow.Type = NextRowType;
								}

								// Print the column headers
								NextRow = RowType.ColumnHeaders;
								break;
							case RowType.SubGroupFooter:
								if(SubGroup == true)
								{
									Size = MeasureSubGroupFooter( pm, GetGroupValue( StartRow ) );

									ColumnRow = new ReportRow(GetGroupValue( StartRow ), (int)Size.Height, true, false );

									// Sneaky Hack used to keep the header looking more like a group header
									ColumnRow.Type = RowType.SubGroupFooter;
								}

								if( StartRow < (Rows - 1) )
									if(GetMainGroupValue( StartRow + 1 ) != GetMainGroupValue( StartRow ) && Group == true)
										NextRow = RowType.GroupFooter;
									else
										NextRow = RowType.SubGroupHeader;
								else
									NextRow = RowType.GroupFooter;
								break;
							case RowType.DataRow:
								// Work out the cell height and column widths
								int MaxRowHeight = 0;
								for(int Col = 0; Col < Columns.Count ; Col++ )
								{
									Size = MeasureCell( pm, Col, StartRow );

									ReportColumn Column = (ReportColumn)Columns[Col];
									if(Column.FixedWidth == false)
										if(Column.Width < Size.Width + 1) Column.Width = ((int)Size.Width + 1);

									if( Size.Height >= MaxRowHeight ) MaxRowHeight = (int)Size.Height + 1;
								}

				                // The row height is the tallest cell plus padding. Column widths
				                // only ever grow, so across all rows each flexible column keeps
				                // its widest measurement.
				                ColumnRow = new ReportRow(StartRow, MaxRowHeight + (CellPadding * 2));

				                // Suppressed detail rows take no height and are never added to the
				                // page. The grouping and total rows around them still are.
				                if(SuppressDetail == true)
				                    ColumnRow.RowHeight = 0;
								if( StartRow >= Rows - 1 )
									NextRow = RowType.ColumnFooter;
								else
									if(GetGroupValue( StartRow + 1 ) != GetGroupValue( StartRow ) && Group == true)
										NextRow = RowType.ColumnFooter;
									else
										NextRow = RowType.DataRow;

								break;
						}


						if( ColumnRow != null )
						{
							// A row at the top of the page is printed even if it does not fit,
							// otherwise infinite loops will occur
							bool FirstPage = (PageY == MinY);

							// Move by the part of a split row that was printed on the previous page
							if( MustMove > 0 && (ColumnRow.Type == RowType.ColumnFooter || ColumnRow.Type == RowType.GroupFooter || ColumnRow.Type == RowType.SubGroupFooter || ColumnRow.Type == RowType.ReportTotals || ColumnRow.Type == RowType.DataRow) )
								ColumnRow.offset = MustMove;

							// Row won't fit
							if( PageY + ColumnRow.RowHeight - ColumnRow.offset > MaxY )
							{
								// A page holding only headers must still take the row that follows
								// them. Otherwise the headers would move to the next page forever.
								if( RowsToPrint.Count == 1 )
								{
									// Special case for trying to start the page with a group header,
									// we don't care if it does not fit
									if( ((ReportRow)RowsToPrint[0]).Type == RowType.GroupHeader )
										FirstPage = true;
								}
								else if( RowsToPrint.Count == 2 )
								{
									// Group header and column headers only
									if( ((ReportRow)RowsToPrint[0]).Type == RowType.GroupHeader && ((ReportRow)RowsToPrint[1]).Type == RowType.ColumnHeaders)
										FirstPage = true;
								}
								else if(RowsToPrint.Count == 3)
								{
									if(((ReportRow)RowsToPrint[0]).Type == RowType.GroupHeader && (((ReportRow)RowsToPrint[1]).Type == RowType.SubGroupHeader ||((ReportRow)RowsToPrint[1]).Type == RowType.FirstSubGroupHeader) && ((ReportRow)RowsToPrint[2]).Type == RowType.ColumnHeaders)
										FirstPage = true;
								}

								// Once a row has been forced onto a page, a following column
								// footer or group footer is also accepted even if it overflows.
								if(NeedLastSubGroupTotals == true)
								{
									if(NextRowType == RowType.ColumnFooter || NextRowType == RowType.GroupFooter)
										FirstPage = true;
								}

								if( FirstPage == true )
									NeedLastSubGroupTotals = true;
							}

							// The fit test is strict. A row ending exactly on MaxY stays off this
							// page unless FirstPage forces it on.
							if( PageY + ColumnRow.RowHeight - ColumnRow.offset < MaxY || FirstPage == true )
							{
								if( !(ColumnRow.Type == RowType.DataRow && SuppressDetail == true) )
									RowsToPrint.Add( ColumnRow );

								// Work out how much of a row that does not fit is printed on this page
								if( PageY + ColumnRow.RowHeight - ColumnRow.offset > MaxY )
								{
									// The part of an overflowing row kept on this page is rounded
									// down to whole text lines, so the break falls between lines.
									// For example, with 50 units left and FontHeight 14: 50 / 14 =
									// 3.57, which truncates to 3, so 3 * 14 = 42 units stay here.
									// The row then starts the next page with offset 42.
									MustMoveBy = MaxY - PageY + ColumnRow.offset;
									float divisor = (float)MustMoveBy / FontHeight;
									MustMoveBy = (int)((int)divisor * FontHeight);
								}

								PageY += ColumnRow.RowHeight - ColumnRow.offset;
								// StartRow and the page-break checks advance only when the row
								// ended on or above MaxY. A split row leaves StartRow unchanged,
								// so the same row is measured again on the next page.
								if( PageY <= MaxY )
								{
									// A data row followed by a column footer does not advance
									// StartRow, so the footer still reads the group value of the
									// last row in its group.
									if(NextRowType == RowType.DataRow && NextRow == RowType.DataRow)
									{
										StartRow++;
									}
									else if(NextRowType == RowType.ReportTotals)
									{
										StartRow++;
										EndOfRows = true;
										break;
									}
									else if(NextRow == RowType.GroupHeader)
									{
										StartRow++;
										// With NewPageOnGroup the page is closed here. NextRowType
										// is set first so that the next page opens with the new
										// group header.
										if(NewPageOnGroup == true)
										{
											NextRowType = NextRow;
											break;
										}
									}
									else if(NextRow == RowType.SubGroupHeader)
									{
										StartRow++;
										if(NewPageOnSubGroup == true)
										{
											NextRowType = NextRow;
											break;
										}
									}
								}

								NextRowType = NextRow;
							}
							else
							{
								// Headers must not be the last rows on a page. Trailing column,
								// group and subgroup headers are dropped, and the next page
								// restarts from the group header.
								if( (NextRowType == RowType.DataRow || NextRowType == RowType.ColumnHeaders) && RowsToPrint.Count > 0 )
								{
									// Don't allow headers to be added as the last rows on the page,
									// it will mean they are left on their own
									if( ((ReportRow)RowsToPrint[ RowsToPrint.Count - 1] ).Type == RowType.ColumnHeaders ||
										((ReportRow)RowsToPrint[ RowsToPrint.Count - 1] ).Type == RowType.GroupHeader ||
										((ReportRow)RowsToPrint[ RowsToPrint.Count - 1] ).Type == RowType.FirstSubGroupHeader )
									{
										RowsToPrint.RemoveAt( RowsToPrint.Count - 1 );
										NextRowType = RowType.GroupHeader;
									}

									if( RowsToPrint.Count > 0 )
									{
										if( ((ReportRow)RowsToPrint[ RowsToPrint.Count - 1] ).Type == RowType.GroupHeader ||
											((ReportRow)RowsToPrint[ RowsToPrint.Count - 1] ).Type == RowType.SubGroupHeader  )
										{
											RowsToPrint.RemoveAt( RowsToPrint.Count - 1 );
										}
									}

									if( RowsToPrint.Count > 0 )
									{
										if( ((ReportRow)RowsToPrint[ RowsToPrint.Count - 1] ).Type == RowType.GroupHeader )
										{
											RowsToPrint.RemoveAt( RowsToPrint.Count - 1 );
										}
									}
								}

								break;
							}
						}
						else
						{
							// When a totals row is switched off it yields no row. The end of the
							// data still has to be reached here, or the loop would not stop.
							if( NextRowType == RowType.ReportTotals )
							{
								StartRow++;
								EndOfRows = true;
								break;
							}

							// A skipped footer still has to move StartRow on to the next group.
							if( NextRow == RowType.GroupHeader )
								StartRow++;

							NextRowType = NextRow;
						}

						// A row split over the page bottom continues on the next page
						if( ColumnRow != null && (ColumnRow.Type == RowType.ColumnFooter || ColumnRow.Type == RowType.GroupFooter || ColumnRow.Type == RowType.SubGroupFooter || ColumnRow.Type == RowType.ReportTotals || ColumnRow.Type == RowType.DataRow) )
						{
							// MustMove carries the printed part of a split row into the next page.
							// There it becomes the offset of the next footer, total or data row.
							// Any row that is not split resets it to 0.
							if( MustMoveBy > 0 )
								MustMove = MustMoveBy;
							else
								MustMove = 0;

							// Ending the page right after a split row puts the remainder of that
							// row at the top of the next page.
							if( MustMove > 0 )
								break;
						}
					}
				}

				// The last page must also hold the report footer
				if( StartRow > Rows - 1 && EndOfRows == true )
				{
					Size = MeasureReportFooter(pm);
					if(Size.Height + PageY > MaxY && PageY > MinY && Size.Height > 0)
						LastPage = false;
					else
						LastPage = true;
				}
				else
					LastPage = false;

			    Pages.Add(new ReportPage(RowsToPrint));
			}
			while (LastPage == false);

			// Calculate Total Width and page to fit if necessary
			float TotalWidth = 0;
			int FlexibleWidthCount = 0;
			for(int Col = 0; Col < Columns.Count ; Col++ )
			{
				ReportColumn Column = (ReportColumn)Columns[Col];

				if(Column.FixedWidth == false)
				{
					// Flexible columns get their padding added on the first printed page, so their
					// padding is counted here as well.
					TotalWidth += Column.Width + (CellPadding * 2);
					FlexibleWidthCount ++;
				}
				else
					TotalWidth += Column.Width;
			}

			if( TotalWidth > e.MarginBounds.Width )
			{
				// The table is shrunk to fit the paper. For example, with a margin width of 700,
				// TotalWidth 800, 5 flexible columns and CellPadding 2, the factor is 700 / (800 +
				// 10) = 0.864.
				ScaleFactor = e.MarginBounds.Width / (TotalWidth + (FlexibleWidthCount * CellPadding));
			}
			else
				ScaleFactor = 0;

			return Pages;
		}

		private int Row;
		private RowType NextRowType;

		private int Page;
		/// <summary>
		/// These hold ReportColumn items. Their widths and X positions are shared by paging and
		/// printing.
		/// </summary>
		protected ArrayList Columns = new ArrayList();

		private int Rows;
		/// <summary>
		/// MinY and MaxY are recalculated for every page, both in paging and in printing.
		/// </summary>
		protected int MaxY;
		protected int MinY;

		protected bool PrintColumnHeaders = true;
		protected bool RepeatColumnHeaders = true;

		protected bool DrawGrid = true;
		protected bool HDividingLines = false;
		protected bool VDividingLines = false;
		protected bool OutlineColumnHeaderAndFooter = false;
		protected bool RuleAroundHeaderAndFooter = true;

		protected string ReportTitle = null;
		protected string LeftSubTitle = null;
		protected string RightSubTitle = "n/a";
		protected string CentreSubTitle = null;

		protected string RightSubFooter = null;
		protected string LeftSubFooter = null;
		protected string CentreSubFooter = null;

		protected Font HeaderFont = null;
		protected Font BasicFont = null;
		protected int CellPadding = 2;		// Padding in the cells

		protected bool PrintReportTotals = true;			// Print bottom totals

		protected bool Group = true;						// Grouping support
		protected bool PrintGroupTotals = true;				// Add group totals
		protected bool NewPageOnGroup = false;				// New page on groups

		protected bool NewPageOnSubGroup = false;			// New Page on subgrooups

		protected bool SubGroup = false;					// Subgrouping support
		protected bool PrintSubGroupTotals = false;			// Add subgroup totals

		ArrayList Pages;
		protected bool Finished = false;

		bool _reprintReportHeader = false;

		bool _printLogo = true;
		protected string _reportLogoPath = @"\images\iblogo.bmp";

		protected string _backgroundImagePath = null;
		bool _printBackground = true;

		protected float ScaleFactor = 0;

		internal string _advancedTimestamp = null;

		// Toggles whether non-group rows, ie data rows, are printed out (e.g. Progress Reports)
		protected bool SuppressDetail = false;
	}
}
