/*
 * Orders staff-hours rows by their start moment: the day's date, plus the row's startHour and
 * startMinute columns. It uses the non-generic IComparer form, so it suits sorts such as
 * ArrayList.Sort.
 */
using System;
using System.Collections;

namespace RalroRa
{
	public class HourRowComparer : IComparer
	{
		public HourRowComparer()
		{
		}

			public int Compare( object x, object y )
			{
				if ( ( x as RotaData.dsRota2.RotaStaffHoursRow ) != null && y is RotaData.dsRota2.RotaStaffHoursRow )
				{
					// The start moment is built in steps from the day date. For example, a
					// midnight date with startHour 9 and startMinute 30 becomes 09:30 that day.
					DateTime dateX = ( x as RotaData.dsRota2.RotaStaffHoursRow ).RotaStaffRow.DaysRow.dDate;
					dateX = dateX.AddHours( ( int ) ( x as RotaData.dsRota2.RotaStaffHoursRow )["startHour"] );
					DateTime dtX = dateX.AddMinutes( ( int ) ( x as RotaData.dsRota2.RotaStaffHoursRow )["startMinute"] );

					DateTime dateY = ( y as RotaData.dsRota2.RotaStaffHoursRow ).RotaStaffRow.DaysRow.dDate;
					dateY = dateY.AddHours( ( int ) ( y as RotaData.dsRota2.RotaStaffHoursRow )["startHour"] );
					DateTime dtY = dateY.AddMinutes( ( int ) ( y as RotaData.dsRota2.RotaStaffHoursRow )["startMinute"] );

					return dtX.CompareTo( dtY );
				}
				// If either argument is not such a row, the pair counts as equal.
				return 0;
			}
	}
}
