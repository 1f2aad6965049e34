using System.Windows.Forms;
namespace RotaControls
{
	public delegate void ItemEventHandler(object sender, ItemEventArgs e);	
	public delegate void CaptionEventHandler(object sender, CaptionEventArgs e);	
	public delegate void RowColumnEventHandler(object sender, RowColumnEventArgs e);	

	/// <summary>
	/// IRotaEvents: Interface that provides events and properties for the calendar display.
	/// </summary>
	public interface IRotaEvents : IRotaEvents5
	{
		/// <summary>
		/// Called when any part of the calendar is selected (left clicked).
		/// </summary>
		void OnItemClick(ItemEventArgs e);

		/// <summary>
		/// Called on right click anywhere in the calendar.
		/// </summary>
		void OnItemMenu(ItemEventArgs e);

		/// <summary>
		/// Each Click/Menu pair follows OnItemClick and OnItemMenu: left click, then right click.
		/// </summary>
		void OnIDClick(IDEventArgs e);
		void OnIDMenu(IDEventArgs e);
		void OnCaptionClick(CaptionEventArgs e);
		void OnCaptionMenu(CaptionEventArgs e);
		void OnRowColumnClick(RowColumnEventArgs e);
		void OnRowColumnMenu(RowColumnEventArgs e);
		/// <summary>
		/// These take ItemEventArgs and ZoningTimeItemEventArgs, so they overload rather than clash
		/// with the SelectionEventArgs versions in IRotaEvents2 when one class implements both.
		/// </summary>
		void OnTimeLineMenu(ItemEventArgs e);
		void OnTimeItemMenu(ZoningTimeItemEventArgs e);
		void OnTimeLineClick(ItemEventArgs e);
		void OnTimeItemClick(ZoningTimeItemEventArgs e);
		/// <summary>
		/// OnCommandKey(string) has the same signature in IRotaEvents2. A class implementing both
		/// interfaces satisfies both with one public method unless it implements them explicitly.
		/// </summary>
		void OnCommandKey(string key);
		
		/// <summary>
		/// The vertical scroll offset.
		/// </summary>
		int vOffset { get; set;}
		
		/// <summary>
		/// The hour on the time ruler line at the top of the graph where time = 0
		/// </summary>
		int StartHour {get;}

		/// <summary>
		/// The hour on the time ruler line at the top of the graph where time = last minute of day.
		/// </summary>
		int EndHour {get;}
	}
}
