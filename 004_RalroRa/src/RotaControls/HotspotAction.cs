/*
 * Defines what a hotspot does when it is clicked or asked for a menu. Each subclass wraps one
 * target (a rota item, row caption, row column or string ID) and turns Raise calls into the
 * matching IRotaEvents callback with a new event-args object. The base class does nothing, so
 * hotspots without a specific action ignore input. The x,y overloads pass the pointer position
 * into the args through RotaBaseEventArgs. TimeLineHotspotAction also hit-tests the item's time
 * items; for a click outside them, it converts x into a start hour and minute.
 */
using System;
using System.Drawing;

namespace RotaControls
{
	/// <summary>
	/// All four methods are empty virtuals; subclasses override the ones they handle.
	/// </summary>
	public class HotspotAction
	{
		public HotspotAction()
		{
		}

		public virtual void RaiseMenu( IRotaEvents events )
		{
		}

		public virtual void RaiseClick( IRotaEvents events )
		{
		}

		public virtual void RaiseMenu( IRotaEvents events, int x, int y )
		{
		}

		public virtual void RaiseClick( IRotaEvents events, int x, int y )
		{
		}
	}

	public class ItemEventArgs : RotaBaseEventArgs
	{
		protected RotaItem mItem;
		/// <summary>
		/// -1 means no start time; only the five-argument constructor sets real values.
		/// </summary>
		protected int _startHour = -1;
		protected int _startMinute = -1;

		public ItemEventArgs( RotaItem item )
		{
			mItem = item;
		}

		public ItemEventArgs( RotaItem item, int x, int y )
			: base( x, y )
		{
			mItem = item;
		}

		/// <summary>
		/// In TimeLineHotspotAction.RaiseClick, these come from the first two entries returned by
		/// ActiveTimeLine.GetTimeIndexFromPoint.
		/// </summary>
		public ItemEventArgs( RotaItem item, int x, int y, int hourIndex, int minuteIndex )
			: this( item, x, y )
		{
			_startHour = hourIndex;
			_startMinute = minuteIndex;
		}

		public RotaItem Item
		{
			get { return mItem; }
		}

		public int StartHour
		{
			get { return _startHour; }
		}

		public int StartMinute
		{
			get { return _startMinute; }
		}
	}

	public class CaptionEventArgs : RotaBaseEventArgs
	{
		private RotaRow mRow;

		public CaptionEventArgs( RotaRow row )
		{
			mRow = row;
		}

		public CaptionEventArgs( RotaRow row, int x, int y )
			: base( x, y )
		{
			mRow = row;
		}

		public RotaRow Row
		{
			get { return mRow; }
		}
	}

	/// <summary>
	/// Carries both the time item that was hit and the rota item whose timeline holds it.
	/// </summary>
	public class ZoningTimeItemEventArgs : RotaBaseEventArgs
	{
		private TimeItem _ti;
		protected RotaItem mItem;

		public ZoningTimeItemEventArgs( TimeItem ti, RotaItem item )
		{
			mItem = item;
			_ti = ti;
		}

		public ZoningTimeItemEventArgs( TimeItem ti, RotaItem item, int x, int y )
			: base( x, y )
		{
			mItem = item;
			_ti = ti;
		}

		public RotaItem Item
		{
			get { return mItem; }
		}

		public TimeItem TimeItem
		{
			get { return _ti; }
		}
	}

	public class IDEventArgs : RotaBaseEventArgs
	{
		private string mID;

		public IDEventArgs( string id )
		{
			mID = id;
		}

		public IDEventArgs( string id, int x, int y )
			: base( x, y )
		{
			mID = id;
		}

		public string ID
		{
			get { return mID; }
		}
	}

	public class RowColumnEventArgs : RotaBaseEventArgs
	{
		private RotaRowColumn mColumn;

		public RowColumnEventArgs( RotaRowColumn column )
		{
			mColumn = column;
		}

		public RowColumnEventArgs( RotaRowColumn column, int x, int y )
			: base( x, y )
		{
			mColumn = column;
		}

		public RotaRowColumn RowColumn
		{
			get { return mColumn; }
		}
	}

	/// <summary>
	/// Object exposes the wrapped item untyped, through IHotspotActionWithItem.
	/// </summary>
	public class ItemHotspotAction : HotspotAction, IHotspotActionWithItem
	{
		protected RotaItem item;

		public ItemHotspotAction( RotaItem item )
		{
			this.item = item;
		}
		
		public RotaItem Item
		{
			get { return item; }
		}

		public object Object
		{
			get { return item; }
		}

		/// <summary>
		/// The overloads without a position build args without coordinates.
		/// </summary>
		public override void RaiseMenu( IRotaEvents events )
		{
			events.OnItemMenu( new ItemEventArgs( item ) );
		}

		public override void RaiseClick( IRotaEvents events )
		{
			events.OnItemClick( new ItemEventArgs( item ) );
		}

		public override void RaiseMenu( IRotaEvents events, int x, int y )
		{
			events.OnItemMenu( new ItemEventArgs( item, x, y ) );
		}

		public override void RaiseClick( IRotaEvents events, int x, int y )
		{
			events.OnItemClick( new ItemEventArgs( item, x, y ) );
		}
	}

	public class TimeLineHotspotAction : ItemHotspotAction
	{
		public TimeLineHotspotAction( RotaItem item )
			: base( item )
		{
		}

		/// <summary>
		/// Only the positional overloads are overridden; the position-free ones still raise plain
		/// item menu and click events.
		/// </summary>
		public override void RaiseMenu( IRotaEvents events, int x, int y )
		{
			bool flag = false;

			// Find the appropriate time item if any
			foreach ( TimeItem ti in item.TimeLine )
			{
				Rectangle bounds = ti.ScreenPosition;
				
				if ( bounds.Contains( x, y ) )
				{
					events.OnTimeItemMenu( new ZoningTimeItemEventArgs( ti, item, x, y ) );
					flag = true;
					break;
				}
			}

			// A point outside every time item opens the menu for the whole timeline.
			if ( !flag )
				events.OnTimeLineMenu( new ItemEventArgs( item, x, y ) );
		}

		public override void RaiseClick( IRotaEvents events, int x, int y )
		{
			// Find the appropriate time item if any
			bool flag = false;
			foreach ( TimeItem ti in item.TimeLine )
			{
				if ( ti.ScreenPosition.Contains( x, y ) )
				{
					events.OnTimeItemClick( new ZoningTimeItemEventArgs( ti, item, x, y ) );
					flag = true;
					break;
				}
			}
			if ( flag )
				return;

			// The window runs from StartHour:00 to the minute after EndHour:59; year 1 serves only
			// as a carrier for the time of day. For example, StartHour 8 and EndHour 17 give 08:00
			// to 18:00.
			int[] index = ActiveTimeLine.GetTimeIndexFromPoint( item.TimeLine, x, new DateTime( 1, 1, 1, events.StartHour, 0, 0 ), new DateTime( 1, 1, 1, events.EndHour, 59, 0 ).AddMinutes( 1 ) );
			events.OnTimeLineClick( new ItemEventArgs( item, x, y, index[0], index[1] ) );
		}
	}

	/// <summary>
	/// Identified only by a string, and unlike the other actions it does not implement
	/// IHotspotActionWithItem.
	/// </summary>
	public class BasicHotspotAction : HotspotAction
	{
		private string mID;

		public BasicHotspotAction( string ID )
		{
			mID = ID;
		}

		public string ID
		{
			get { return mID; }
		}

		public override void RaiseMenu( IRotaEvents events )
		{
			events.OnIDMenu( new IDEventArgs( mID ) );
		}

		public override void RaiseClick( IRotaEvents events )
		{
			events.OnIDClick( new IDEventArgs( mID ) );
		}

		public override void RaiseMenu( IRotaEvents events, int x, int y )
		{
			events.OnIDMenu( new IDEventArgs( mID, x, y ) );
		}

		public override void RaiseClick( IRotaEvents events, int x, int y )
		{
			events.OnIDClick( new IDEventArgs( mID, x, y ) );
		}
	}

	public class CaptionHotspotAction : HotspotAction, IHotspotActionWithItem
	{
		private RotaRow mRow;

		public CaptionHotspotAction( RotaRow row )
		{
			mRow = row;
		}

		public RotaRow Row
		{
			get { return mRow; }
		}

		public object Object
		{
			get { return mRow; }
		}

		public override void RaiseMenu( IRotaEvents events )
		{
			events.OnCaptionMenu( new CaptionEventArgs( mRow ) );
		}

		public override void RaiseClick( IRotaEvents events )
		{
			events.OnCaptionClick( new CaptionEventArgs( mRow ) );
		}

		public override void RaiseMenu( IRotaEvents events, int x, int y )
		{
			events.OnCaptionMenu( new CaptionEventArgs( mRow, x, y ) );
		}

		public override void RaiseClick( IRotaEvents events, int x, int y )
		{
			events.OnCaptionClick( new CaptionEventArgs( mRow, x, y ) );
		}
	}

	/// <summary>
	/// Adds no behaviour; it raises the same caption events and differs only in its type.
	/// </summary>
	public class TreeButtonHotspotAction : CaptionHotspotAction
	{
		public TreeButtonHotspotAction( RotaRow row )
			: base( row )
		{
		}
	}

	public class RowColumnHotspotAction : HotspotAction, IHotspotActionWithItem
	{
		private RotaRowColumn mColumn;

		public RowColumnHotspotAction( RotaRowColumn column )
		{
			mColumn = column;
		}

		public RotaRowColumn RowColumn
		{
			get { return mColumn; }
		}

		public object Object
		{
			get { return mColumn; }
		}

		public override void RaiseMenu( IRotaEvents events )
		{
			events.OnRowColumnMenu( new RowColumnEventArgs( mColumn ) );
		}

		public override void RaiseClick( IRotaEvents events )
		{
			events.OnRowColumnClick( new RowColumnEventArgs( mColumn ) );
		}

		public override void RaiseMenu( IRotaEvents events, int x, int y )
		{
			events.OnRowColumnMenu( new RowColumnEventArgs( mColumn, x, y ) );
		}

		public override void RaiseClick( IRotaEvents events, int x, int y )
		{
			events.OnRowColumnClick( new RowColumnEventArgs( mColumn, x, y ) );
		}
	}

	/// <summary>
	/// Adds no behaviour; it raises the same row-column events and differs only in its type.
	/// </summary>
	public class GraphHotspotAction : RowColumnHotspotAction
	{
		public GraphHotspotAction( RotaRowColumn column )
			: base( column )
		{
		}
	}
}
