using System;

namespace RotaControls
{
	/// <summary>
	/// Asks the owner to open a report; Report is the report to show.
	/// </summary>
	public class ReportEventArgs : EventArgs
	{
		private object mReport;

		public ReportEventArgs( object report )
		{
			mReport = report;
		}

		public object Report
		{
			get { return mReport; }
		}
	}
}
