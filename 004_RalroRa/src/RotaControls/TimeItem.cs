/*
 * Represents one timed block on a CTimeLine: its visible start and end, colours, captions, screen
 * rectangle and pay settings. When a real timeline ID is set and differs from the parent's ID,
 * RealStart returns the stored real start and RealEnd is moved on a day, while the overflow flag
 * makes RealEnd return the stored real end plus a day. GetLength, GetDetails and
 * GetSimpleDescription all work from these real times, while GetVisibleLength and sorting use the
 * visible Start and End.
 */
using System;
using System.Drawing ;

namespace RotaControls
{
	public class TimeItem : IComparable
	{
		private	DateTime		mStart ;
		private	DateTime		mEnd ;
		private	Color			mColor ;
		private string			mCaption ;
		private string			mRoleCaption ;
		private bool			mIsValid ;
		private	Rectangle		mScreenPos ;
		private	bool			_working = false ;
		private	bool			_overflows = false ;
		private	CTimeLine		parent ;

		private string			mID ;
		private	bool			mLocked = false ;
		
		private	string			_realTimeLineID ;
		private DateTime		_realStart ;
		private	DateTime		_realEnd ;

		private Color			mTextColor ;
		private float			_unpaid = 0.0f ;
		private bool			_paid = true ;

		#region Constructors
		public TimeItem( DateTime start, DateTime end, Color color, string caption, string ID )
		{
			mStart	= start ;
			mEnd	= end ;
			mColor	= color ;
			mCaption = caption ;
			mID		= ID ;
			// Validity is decided only here, so equal times stay invalid, and later changes
			// through the Start and End setters never update it.
			if ( mStart < mEnd )
				mIsValid = true ;
		}
		public TimeItem( DateTime start, DateTime end, Color color, string caption, string ID, bool Working ) : this( start, end, color, caption, ID )
		{
			_working = Working ;
		}

		public TimeItem( DateTime start, int durationInMins, Color color, string caption, string ID ) : this( start, start.AddMinutes( durationInMins ), color, caption, ID )
		{
		}
		public TimeItem( DateTime start, int durationInMins, Color color, string caption, string ID, bool Working ) : this( start, start.AddMinutes( durationInMins ), color, caption, ID )
		{
			_working = Working ;
		}
		/// <summary>
		/// Items made without a colour use the system control colour.
		/// </summary>
		public TimeItem( DateTime start, DateTime end, string caption, string ID ) : this( start, end, SystemColors.Control, caption, ID )
		{
		}
		#endregion Constructors

		#region Properties
		public CTimeLine TimeLine
		{
			get { return parent ; }
			set { parent = value ; }
		}
		public DateTime Start
		{
			get { return mStart ; }
			set { mStart = value ; }
		}
		public DateTime End
		{
			get { return mEnd ; }
			set { mEnd = value ; }
		}
		public Color Color
		{
			get { return mColor ; }
			set { mColor = value ; }
		}
		public Color TextColor
		{
			get { return mTextColor ; }
			set { mTextColor = value ;  }
		}
		public string Caption
		{
			get { return mCaption ; }
			set { mCaption = value ; }
		}
		public string RoleCaption
		{
			get { return mRoleCaption ; }
			set { mRoleCaption = value ; }
		}
		public string ID
		{
			get { return mID ; }
			set { mID = value ; }
		}
		public bool IsValid
		{
			get { return mIsValid ; }
		}
		public Rectangle ScreenPosition
		{
			get { return mScreenPos ; }
			set { mScreenPos = value ; }
		}
		public bool Working
		{
			get { return _working ; }
			set { _working = value ; }
		}
		#endregion Properties

		#region Real Time Line Properties
		public string RealTimeLineID
		{
			get 
			{
				// With no real timeline ID, the parent's ID is used, so TimeLine must be set
				// before this is read.
				if ( _realTimeLineID != null )
					return _realTimeLineID ;

				return parent.ID ;
			}
			set { _realTimeLineID = value ; }
		}

		public bool Overflows
		{
			get { return _overflows ; }
			set { _overflows = value ; }
		}

		public DateTime RealEnd
		{
			get 
			{
				bool endsNextDay = false ;

				// The item counts as ending next day only when an explicit real timeline ID is set
				// and differs from the parent's ID.
				if ( _realTimeLineID != null && parent != null && _realTimeLineID != parent.ID )
				{
					endsNextDay = true ;
				}

				// Overflow takes precedence: a stored real end of Mon 02:00 is returned as Tue
				// 02:00, whatever the timeline IDs are.
				if ( _overflows )
				{
					return _realEnd.AddDays( 1 ) ;
				}
				else if ( endsNextDay )
				{
					// Otherwise the visible end is moved one day later, so an end at Mon 06:00
					// becomes Tue 06:00.
					return mEnd.AddDays( 1 ) ;
				}
				return mEnd ;
			}

			set { _realEnd = value ; }
		}
		#endregion

		#region Real Time Line Methods

		public DateTime RealStart
		{
			get 
			{
				// Same test as in RealEnd, but there is no overflow case, so an overflowing item
				// on its own timeline keeps its visible start.
				if ( _realTimeLineID != null && parent != null && _realTimeLineID != parent.ID )
				{
					return _realStart ;
				}
				return mStart ;
			}
			set { _realStart = value ; }
		}

		public string GetDetails()
		{
			DateTime start = RealStart ;
			DateTime end   = RealEnd ;

			string details = mCaption + " -> " + start.ToString( RalroRa.DateAndTimeFormats.ShortTime ) ;

			// start.AddDays(1).Date is midnight after the start's day, so 22:00 Mon to 02:00 Tue
			// gets the marker while an end of exactly midnight does not.
			if ( end > start.AddDays(1).Date && !_overflows )
				details += " (+1)" ;

			details += " -> " + end.ToString( RalroRa.DateAndTimeFormats.ShortTime ) ;

			if ( end > start.AddDays(1).Date && !_overflows )
				details += " (+1)" ;

			if ( !this._paid )
			{
				details += " (" + ( (float) GetLength() / 60 ).ToString( "f2" ) + RotaText.Local.Get().Hours + ", " + RotaText.Local.Get().Paid + ")" ;
			}
			else if ( _unpaid != 0.0 )
			{
				// For example, 510 minutes gives 8.50 hours, and with 0.5 unpaid hours the paid
				// figure is 8.00.
				float totalHours = ( (float) GetLength() / 60 ) ;
				details += " (" + totalHours.ToString( "f2" ) + RotaText.Local.Get().Hours + ")\n (" + ( totalHours - this._unpaid ).ToString( "f2" ) + " " + RotaText.Local.Get().Paid + ")" ;
			}
			else
			{
				details += " (" + ( (float) GetLength() / 60 ).ToString( "f2" ) + RotaText.Local.Get().Hours + ")" ;
			}
			return details ;
		}

		public string GetSimpleDescription()
		{
			return GetSimpleDescription( false ) ;
		}

		public string GetSimpleDescription( bool includeHours )
		{
			DateTime start = RealStart ;
			DateTime end   = RealEnd ;

			string retValue = start.ToString( RalroRa.DateAndTimeFormats.ShortTime ) + " -> " + end.ToString( RalroRa.DateAndTimeFormats.ShortTime ) ;

			// Unlike GetDetails, this marker ignores the overflow flag.
			if ( end > start.AddDays(1).Date )
				retValue += " (+1)" ;

			if ( includeHours == true )
			{
				if ( _paid == false )
				{
					retValue += " (" + ( (float) GetLength() / 60 ).ToString( "f2" ) + RotaText.Local.Get().Hours + ", " + RotaText.Local.Get().Paid + ")" ;
				}
				else if ( _unpaid != 0.0 )
				{
					float totalHours = ( (float) GetLength() / 60 ) ;
					retValue += " (" + totalHours.ToString( "f2" ) + RotaText.Local.Get().Hours + ")\n (" + ( totalHours - this._unpaid).ToString( "f2" ) + " " + RotaText.Local.Get().Paid + ")" ;
				}
				else
				{
					retValue += " (" + ( (float) GetLength() / 60 ).ToString( "f2" ) + RotaText.Local.Get().Hours + ")" ;
				}
			}

			return retValue ;
		}
		
		#endregion Methods

		#region Methods
		public int GetLength()
		{
			DateTime start = this.RealStart ;
			// The cast to int drops any seconds, so the result is whole minutes from real start to
			// real end.
			return (int) RealEnd.Subtract( start ).TotalMinutes ;
		}

		public float GetVisibleLength()
		{
			// This measures the visible span in hours, while GetLength measures the real span in
			// minutes.
			return (float) mEnd.Subtract( mStart ).TotalHours ;
		}

		public float UnpaidHours
		{
			get { return _unpaid ; }
			set { _unpaid = value ; }
		}

		public bool Paid
		{
			get { return _paid ; }
			set { _paid = value ; }
		}


		#endregion Methods

		#region IComparable Members

		public bool Locked
		{
			get { return mLocked ; }
			set { mLocked = value ; }

		}

		public int CompareTo(object obj)
		{
			if ( obj is TimeItem )
			{
				// Sorting uses the visible Start, not RealStart, and any other kind of object
				// compares as equal.
				return this.Start.CompareTo( ((TimeItem) obj).Start ) ;
			}
			return 0 ;
		}
		#endregion

	}
}
