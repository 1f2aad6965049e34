/*
 * Excel formatting enums for font, horizontal and vertical alignment, and border style; each one
 * defaults to its first member (Default, left, top, none).
 */
#pragma warning disable 1591
using System.Windows.Forms;
using RotaData;
namespace RalroRa
{
    public enum ExcelFont { Default, Arial }
    public enum ExcelAlign { left, right, center, general }
    public enum ExcelVAlign { top, bottom, middle }
    public enum ExcelBorderStyle { none, solid }
#pragma warning restore 1591
}
