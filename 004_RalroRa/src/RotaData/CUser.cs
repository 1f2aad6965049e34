/*
 * Holds a user's name and level plus a creation stamp built from today's date and the current
 * hour, minute and second, without fractions of a second.
 */
using System;

namespace RotaData
{
	public class CUser
	{
		private String mUsername;
		private int mUserLevel;
		private DateTime mTimeStamp;

		public CUser(String Username, int UserLevel)
		{
			mUsername = Username;
			mUserLevel = UserLevel;
			mTimeStamp = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
		}

		public String Username
		{
			get
			{
				return mUsername;
			}
		}

		public int UserLevel
		{
			get
			{
				return mUserLevel;
			}
		}

		public DateTime TimeStamp
		{
			get
			{
				return mTimeStamp;
			}
		}
	}
}
