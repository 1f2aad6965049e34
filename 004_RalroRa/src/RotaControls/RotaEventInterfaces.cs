using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using RotaData;
using RotaErrors;
using RalroRa;
namespace RotaControls
{
	#region IRotaEvents2
	/// <summary>
	/// IRotaEvents2: Interface that provides events regarding UI activity.
	/// </summary>
	public interface IRotaEvents2:IRotaEvents5
	{
		/// <summary>
		/// Called when a single cell is left clicked.
		/// </summary>
		void OnCellClick(SelectionEventArgs e);

		/// <summary>
		/// Called when a single cell is right clicked.
		/// </summary>
		void OnCellMenu(SelectionEventArgs e);

		/// <summary>
		/// Called when a range of cells is right clicked.
		/// </summary>
		void OnRangeMenu(SelectionEventArgs e);

		/// <summary>
		/// Called when a range of cells is left clicked.
		/// </summary>
		void OnRangeClick(SelectionEventArgs e);

		/// <summary>
		/// Called when the name column is clicked.
		/// </summary>
		void OnRowClick(CalendarRowEventArgs e);

		/// <summary>
		/// Called when the name column is right clicked.
		/// </summary>
		void OnRowMenu(CalendarRowEventArgs e);

		/// <summary>
		/// Called when the selected cell changes.
		/// </summary>
		void OnSelectionChange(SelectionEventArgs e);

		/// <summary>
		/// Called on right clicking the timeline.
		/// </summary>
		void OnTimeItemMenu(SelectionEventArgs e);

		/// <summary>
		/// Called when left clicking the timeline.
		/// </summary>
		void OnTimeLineClick(SelectionEventArgs e);

		/// <summary>
		/// Called when left clicking a time "item" - ie a bar of colour on the time line.
		/// </summary>
		void OnTimeItemClick(SelectionEventArgs e);

		/// <summary>
		/// Called when various commands are executed on the cell(s).
		/// </summary>
		void EditSelection(string newText);

		/// <summary>
		/// Called when the CalendarValue.Status is changed.
		/// </summary>
		void OnStatusChangeByUI(CalendarCellEventArgs e);

		/// <summary>
		/// Called when a command key is pressed.
		/// </summary>
		void OnCommandKey(string key);

		/// <summary>
		/// When true, stops most editing of cells.
		/// </summary>
		bool ReadOnly {get;}

		/// <summary>
		/// When true, only shifts are shown
		/// </summary>
		bool SimpleCells {get;}

		/// <summary>
		/// When true, the width of the caption columns is calculated instead of using CaptionWidth.
		/// </summary>
		bool CalculateCaptionWidth {get;}
		
		/// <summary>
		/// The width of the caption column if it is being manually controlled (not being calculated from the data)
		/// </summary>
		float CaptionWidth {get;set;}
	}
	#endregion


    #region IRotaEvents3
	/// <summary>
	/// IRotaEvents3: Cell, row and column notifications.
	/// </summary>
	public interface IRotaEvents3
	{
		/// <summary>
		/// Notifications sent back to the owner after a cell or row changes. NameChanged passes no
		/// arguments, so it does not say which row changed.
		/// </summary>
		void OnCellChanged(CalendarCellEventArgs e);	
		void OnRowChanged(CalendarRowEventArgs e);	
		/// <summary>
		/// IndexOf and RowFromIndex map between rows and their positions in the owner's row list.
		/// </summary>
		int IndexOf(CalendarRow cr);	
		CalendarRow RowFromIndex(int index);	
		void NameChanged();	
	
		int ColumnCount{get;set;}
		ZoningColumnCollection Columns{get;}
	}
    #endregion


	#region IRotaEvents4
	/// <summary>
	/// IRotaEvents4: This interface supports IZoning events.
	/// </summary>
	public interface IRotaEvents4
	{
		/// <summary>
		/// The header control that raised the event is passed alongside the column arguments.
		/// </summary>
		void OnColumnClick(ZoningHeaderControl zcc,ColumnEventArgs e);
		void OnColumnMenu(ZoningHeaderControl zcc,ColumnEventArgs e);
		/// <summary>
		/// Typed as object, so callers must cast to the row collection type they expect.
		/// </summary>
		object RowsObject{get;}
		/// <summary>
		/// Same name and type as in IRotaEvents2, so one public property implements both.
		/// </summary>
		bool CalculateCaptionWidth{get;}
	}
	#endregion


    #region IRotaEvents5
    /// <summary>
	/// IRotaEvents5: A single call-back for redrawing after a resize.
	/// </summary>
	public interface IRotaEvents5	
	{
		/// <summary>
		/// Base of both IRotaEvents and IRotaEvents2, so every calendar owner must handle this
		/// resize call-back.
		/// </summary>
		void OnResizeRedraw(object sender); 
	}
	#endregion
}
