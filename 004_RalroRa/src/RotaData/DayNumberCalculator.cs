using System;

namespace RotaData
{
	/// <summary>
	/// Summary description for DayNumberCalculator.
	/// </summary>
	public class DayNumberCalculator
	{
		public DayNumberCalculator()
		{
		}

		/// <summary>
		/// Day offset is for the key data where the first item isn't required.
		/// </summary>
		public int GetDayNo(DateTime date, DateTime startDate, int offset, int length)
		{
			// C# % keeps the sign of the dividend, so dates before startDate give zero or negative
			// values. With length 7, 3 days before start gives (-3 % 7)+1 = -2, returned as 5. The
			// result always lies in 1..length. A length of zero throws.
			int dayNo = (((int)date.Subtract(startDate).TotalDays+offset) % length)+1;
			if (dayNo <= 0) 
				return length + dayNo;
			return dayNo;
		}


		public int GetDayNo(DateTime date, DateTime startDate, int length)
		{
			int dayNo = ((int)date.Subtract(startDate).TotalDays % length)+1;
			if (dayNo <= 0) 
				return length + dayNo;
			return dayNo;
		}

	}
}
