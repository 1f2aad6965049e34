/*
 * Carries a finished gesture: start hour, which may exceed 23, start minute, duration in hours,
 * item ID (0 for a new period) and time line ID.
 */
using System;

namespace RotaControls {
	public class ActiveTimeLineEventArgs : EventArgs {
		public int _startHour;
		public int _startMinute;
		public float _hours;
		public int _iD;
		public int _timeLineID;

		public ActiveTimeLineEventArgs(int starthour, int startminute, float hours, int ID, int timeLineID) {
			_startHour = starthour;
			_startMinute = startminute;
			_hours = hours;
			_iD = ID;
			_timeLineID = timeLineID;
		}
	}
}
