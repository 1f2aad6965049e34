using System;
using System.Drawing;
using System.Windows.Forms;

namespace RotaControls
{
  /// <summary>
  /// ZoningControl
  /// </summary>
  public class ZoningControl : Control
  {
    #region Member Variables

    /// <summary>
    /// Read only by ResizeColumns, so it takes effect only while AutoSizeColumns is true. Below
    /// this width columns stop shrinking and the grid runs past the right edge.
    /// </summary>
    private float MinimumColumnWidth = 50f;
    private bool mVDividingLines = true;
    private bool mHDividingLines = true;
    private float mOuterSpacing = 5f;
    private float mInnerSpacing = 5f;
    private float mColumnWidth = 100f;
    private int mMaxCaptionLength = 8;

    private bool _showGroups = false;
    private int _timeLineHeight = 10;
    private bool _showSubGraphs = false;
    private bool _showEmptyCaptions = true;
    private bool _showTimeLine = true;
    private bool _showNames = true;
    private bool _showEmptyGraph = true;
    private bool _showAllEmpties = false;
    private bool _highlightRoles = false;
    private int _startX = 0;
    private int _startY = 0;
    private int _startHour = 0;
    private int _endHour = 23;
    private int _maxTreeDepth = 1;
    private ActiveTimeLine _activeTimeLine = new ActiveTimeLine();

    #region Pseudo Properties
    private RotaRowCollection mRRC;
    private ZoningColumnCollection mZCC;
    private HotspotCollection mHotspots;
    private Font mItemFont;
    private Font mCaptionFont;
    private float captionWidth;
    /// <summary>
    /// When true, OnPaint recomputes mColumnWidth on every paint, overwriting any value set through
    /// ColumnWidth.
    /// </summary>
    public bool AutoSizeColumns = false;
    #endregion

    #region right now every hotspot is contained in item, caption, selected - obviously this could be too restrictive
    private Hotspot mCaptionHotspot;
    private Hotspot mItemHotspot;
    private Hotspot mSelected;
    private Hotspot mLastHotspot;
    #endregion

    private event ScrollEventHandler Scrolled;
    private event EventHandler ColumnWidthChangedE;
    private IRotaEvents mEvents;

    public ToolTipProvider GetToolTip;
    public ToolTipProvider GetNoteToolTip;
    public CaptionToolTipProvider GetCaptionToolTip;

    #region Color properties
    private Color mControlBackColor;
    private Color mControlForeColor;
    private Color mControlHighlight;
    private Color mControlCaptionBackColor;
    private Color mControlCaptionForeColor;
    private Color mControlDisabledForeColor;
    private Color mControlDividingLineColor;
    private Color mControlInactiveBackColor;
    private Color mControlValueForeColor;
    private Color mControlValueBackColor;
    private Color mControlEditableValueBackColor;
    private Color mControlClosedColor;
    private Color mControlHolidayColor;
    private Color mCommentBackColor;
    private Color mCommentForeColor;
    private Color mGroupBackColor;
    private Color mGroupForeColor;
    #endregion

    private MyToolTip _toolTip;

    #endregion

    #region Constructors

    /// <summary>
    /// Constructor for ZoningControl. Initializes color and font properties
    /// </summary>
    public ZoningControl() : base()
    {
      // Double buffering with all painting in WM_PAINT avoids a separate background erase, so the
      // full repaint in OnPaint does not flicker.
      this.SetStyle(ControlStyles.DoubleBuffer, true);
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.UserPaint, true);
      // Resizing repaints the whole control, which is what lets AutoSizeColumns refit the columns
      // to the new width.
      this.SetStyle(ControlStyles.ResizeRedraw, true);

      // Only the row collection is created here. Columns and RotaEvents must be assigned before
      // the first paint, since OnPaint reads both without null checks.
      this.mRRC = new RotaRowCollection();

      this.mControlBackColor = SystemColors.AppWorkspace;
      this.mControlForeColor = SystemColors.ControlText;
      this.mControlHighlight = SystemColors.Highlight;
      this.mControlCaptionBackColor = SystemColors.Control;
      this.mControlCaptionForeColor = SystemColors.ControlText;
      this.mControlDisabledForeColor = SystemColors.InactiveCaptionText;
      this.mControlDividingLineColor = SystemColors.ControlDarkDark;
      this.mControlInactiveBackColor = SystemColors.ControlLightLight;
      this.mControlValueForeColor = SystemColors.ControlText;
      this.mControlValueBackColor = SystemColors.Control;
      this.mControlEditableValueBackColor = SystemColors.ControlLightLight;
      this.mControlClosedColor = Color.LightSteelBlue;
      this.mControlHolidayColor = Color.PaleVioletRed;
      this.mCommentBackColor = SystemColors.Info;
      this.mCommentForeColor = SystemColors.ControlText;
      this.mGroupBackColor = SystemColors.Desktop;
      this.mGroupForeColor = SystemColors.HighlightText;
      this.mItemFont = new Font("Verdana", 8f);
      this.mCaptionFont = new Font("Verdana", 8f);

      _toolTip = new MyToolTip(this);
      _toolTip.HideToolTip += new EventHandler(_toolTip_HideToolTip);
      _toolTip.ShowToolTip += new EventHandler(_toolTip_ShowToolTip);

      _activeTimeLine.UpdateItem += new ActiveTimeLineUpdateEventHandler(_activeTimeLine_UpdateItem);

      _activeTimeLine.SimplePaint = true;
    }

    #endregion

    #region Events

    /// <summary>
    /// Event that occurs when the zoning control is scrolled, causes the parent
    /// window to update it's scrollbar position.
    /// </summary>
    public event ScrollEventHandler Scroll
    {
      add
      {
        ScrollEventHandler _EventTarget = Scrolled;

        // Keep looping until we have succesfully registered our event handler
        ScrollEventHandler _TempEventTarget;
        do
        {
          _TempEventTarget = _EventTarget;

          // We need to cast the Delegate to the actual event type because the return type of the 
          // Delegate.Combine method is System.Delegate in both Whidbey and Everett.
          ScrollEventHandler _NewEventTarget = (ScrollEventHandler)Delegate.Combine(_TempEventTarget, value);

          _EventTarget = System.Threading.Interlocked.CompareExchange(ref Scrolled, _NewEventTarget, _TempEventTarget);

          // If the comparison was successful then we would expect _TempEventTarget to be in fact
          // the value that was replaced.
        } while (_EventTarget != _TempEventTarget);
      }
      remove
      {
        ScrollEventHandler _EventTarget = Scrolled;

        // Keep looping until we have succesfully removed our event handler
        ScrollEventHandler _TempEventTarget;
        do
        {
          _TempEventTarget = _EventTarget;

          // We need to cast the Delegate to the actual event type because the return type of the 
          // Delegate.Remove method is System.Delegate in both Whidbey and Everett.
          ScrollEventHandler _NewEventTarget = (ScrollEventHandler)Delegate.Remove(_TempEventTarget, value);

          _EventTarget = System.Threading.Interlocked.CompareExchange(ref Scrolled, _NewEventTarget, _TempEventTarget);

          // If the comparison was successful then we would expect _TempEventTarget to be in fact
          // the value that was replaced.
        } while (_EventTarget != _TempEventTarget);
      }
    }

    /// <summary>
    /// Event that occurs when the width of the columns is modified, causes
    /// entire widow to redraw, including zoning editors, and graphs
    /// </summary>
    public event EventHandler ColumnWidthChanged
    {
      add
      {
        EventHandler _EventTarget = ColumnWidthChangedE;

        // Keep looping until we have succesfully registered our event handler
        EventHandler _TempEventTarget;
        do
        {
          _TempEventTarget = _EventTarget;

          // We need to cast the Delegate to the actual event type because the return type of the 
          // Delegate.Combine method is System.Delegate in both Whidbey and Everett.
          EventHandler _NewEventTarget = (EventHandler)Delegate.Combine(_TempEventTarget, value);

          _EventTarget = System.Threading.Interlocked.CompareExchange(ref ColumnWidthChangedE, _NewEventTarget, _TempEventTarget);

          // If the comparison was successful then we would expect _TempEventTarget to be in fact
          // the value that was replaced.
        } while (_EventTarget != _TempEventTarget);
      }
      remove
      {
        EventHandler _EventTarget = ColumnWidthChangedE;

        // Keep looping until we have succesfully removed our event handler
        EventHandler _TempEventTarget;
        do
        {
          _TempEventTarget = _EventTarget;

          // We need to cast the Delegate to the actual event type because the return type of the 
          // Delegate.Remove method is System.Delegate in both Whidbey and Everett.
          EventHandler _NewEventTarget = (EventHandler)Delegate.Remove(_TempEventTarget, value);

          _EventTarget = System.Threading.Interlocked.CompareExchange(ref ColumnWidthChangedE, _NewEventTarget, _TempEventTarget);

          // If the comparison was successful then we would expect _TempEventTarget to be in fact
          // the value that was replaced.
        } while (_EventTarget != _TempEventTarget);
      }
    }

    private ActiveTimeLineUpdateEventHandler UpdateTimeLine;

    public event ActiveTimeLineUpdateEventHandler UpdateTimeLineItem
    {
      add
      {
        ActiveTimeLineUpdateEventHandler _EventTarget = UpdateTimeLine;

        // Keep looping until we have succesfully registered our event handler
        ActiveTimeLineUpdateEventHandler _TempEventTarget;
        do
        {
          _TempEventTarget = _EventTarget;

          // We need to cast the Delegate to the actual event type because the return type of the 
          // Delegate.Combine method is System.Delegate in both Whidbey and Everett.
          ActiveTimeLineUpdateEventHandler _NewEventTarget = (ActiveTimeLineUpdateEventHandler)Delegate.Combine(_TempEventTarget, value);

          _EventTarget = System.Threading.Interlocked.CompareExchange(ref UpdateTimeLine, _NewEventTarget, _TempEventTarget);

          // If the comparison was successful then we would expect _TempEventTarget to be in fact
          // the value that was replaced.
        } while (_EventTarget != _TempEventTarget);
      }
      remove
      {
        ActiveTimeLineUpdateEventHandler _EventTarget = UpdateTimeLine;

        // Keep looping until we have succesfully removed our event handler
        ActiveTimeLineUpdateEventHandler _TempEventTarget;
        do
        {
          _TempEventTarget = _EventTarget;

          // We need to cast the Delegate to the actual event type because the return type of the 
          // Delegate.Remove method is System.Delegate in both Whidbey and Everett.
          ActiveTimeLineUpdateEventHandler _NewEventTarget = (ActiveTimeLineUpdateEventHandler)Delegate.Remove(_TempEventTarget, value);

          _EventTarget = System.Threading.Interlocked.CompareExchange(ref UpdateTimeLine, _NewEventTarget, _TempEventTarget);

          // If the comparison was successful then we would expect _TempEventTarget to be in fact
          // the value that was replaced.
        } while (_EventTarget != _TempEventTarget);
      }
    }
    #endregion

    #region Public Properties
    /// <summary>
    /// Right now ZoningControl is not code generated. I need to be able
    /// to expose the row collection to lets say... ZoningWindow
    /// </summary>
    public RotaRowCollection RowCollection
    {
      get { return this.mRRC; }
    }

    public RotaRow this[string key]
    {
      get
      {
        return this.mRRC[key];
      }
    }

    public ZoningColumnCollection Columns
    {
      get { return mZCC; }
      set { mZCC = value; }
    }

    /// <summary>
    /// Max length of a caption represented in UI
    /// </summary>
    public int MaxCaptionLength
    {
      get { return this.mMaxCaptionLength; }
      set { mMaxCaptionLength = value; }
    }

    /// <summary>
    /// Width in pixels of columns containing items (total width: columnWidth * ZoningColumnCollection.Columns + captionWidth)
    /// </summary>
    public float ColumnWidth
    {
      get { return this.mColumnWidth; }
      set { mColumnWidth = value; }
    }

    /// <summary>
    /// The space to the left and right of each ZoningItem, basically a padding that prevents the controls from looking
    /// like they run together.
    /// </summary>
    public float InnerSpacing
    {
      get
      {
        return mInnerSpacing;
      }
      set
      {
        this.mInnerSpacing = value;
      }
    }

    /// <summary>
    /// The space above and below each ZoningRow
    /// </summary>
    public float OuterSpacing
    {
      get
      {
        return mOuterSpacing;
      }
      set
      {
        this.mOuterSpacing = value;
      }
    }

    /// <summary>
    /// Whether or not to display horizontal dividing lines between rows - default: true
    /// </summary>
    public bool HorizontalDividingLines
    {
      get
      {
        return mHDividingLines;
      }
      set
      {
        mHDividingLines = value;
      }
    }

    /// <summary>
    /// Whether or not to display vertical dividing lines between columns - default: true
    /// </summary>
    public bool VerticalDividingLines
    {
      get
      {
        return mVDividingLines;
      }
      set
      {
        mVDividingLines = value;
      }
    }

    #region Color properties

    /// <summary>
    /// Background color of the control
    /// </summary>
    public Color ControlBackColor
    {
      get
      {
        return this.mControlBackColor;
      }
      set
      {
        this.mControlBackColor = value;
      }
    }

    /// <summary>
    /// Foreground or border color of the control
    /// </summary>
    public Color ControlForeColor
    {
      get
      {
        return this.mControlForeColor;
      }
      set
      {
        this.mControlForeColor = value;
      }
    }

    /// <summary>
    /// Color of the highlight around the selected graph
    /// </summary>
    public Color ControlHighlight
    {
      get
      {
        return this.mControlHighlight;
      }
      set
      {
        this.mControlHighlight = value;
      }
    }

    /// <summary>
    /// Back color of the caption portion of the graph 
    /// </summary>
    public Color ControlCaptionBackColor
    {
      get
      {
        return this.mControlCaptionBackColor;
      }
      set
      {
        this.mControlCaptionBackColor = value;
      }
    }

    /// <summary>
    /// Fore color of the caption in the graph
    /// </summary>
    public Color ControlCaptionForeColor
    {
      get
      {
        return this.mControlCaptionForeColor;
      }
      set
      {
        this.mControlCaptionForeColor = value;
      }
    }

    /// <summary>
    /// Font color of a caption that is not enabled
    /// </summary>
    public Color ControlDisabledForeColor
    {
      get
      {
        return this.mControlDisabledForeColor;
      }
      set
      {
        this.mControlDisabledForeColor = value;
      }
    }

    /// <summary>
    /// Color of the dividing lines between graphs
    /// </summary>
    public Color ControlDividingLineColor
    {
      get
      {
        return this.mControlDividingLineColor;
      }
      set
      {
        this.mControlDividingLineColor = value;
      }
    }

    /// <summary>
    /// Background color of an inactive row
    /// </summary>
    public Color ControlInactiveBackColor
    {
      get
      {
        return this.mControlInactiveBackColor;
      }
      set
      {
        this.mControlInactiveBackColor = value;
      }
    }

    /// <summary>
    /// Foreground color of the item value
    /// </summary>
    public Color ControlValueForeColor
    {
      get
      {
        return this.mControlValueForeColor;
      }
      set
      {
        this.mControlValueForeColor = value;
      }
    }

    /// <summary>
    /// Background color of the item value
    /// </summary>
    public Color ControlValueBackColor
    {
      get
      {
        return this.mControlValueBackColor;
      }
      set
      {
        this.mControlValueBackColor = value;
      }
    }

    /// <summary>
    /// Back color of an editable item value
    /// </summary>
    public Color ControlEditableValueBackColor
    {
      get
      {
        return this.mControlEditableValueBackColor;
      }
      set
      {
        this.mControlEditableValueBackColor = value;
      }
    }

    /// <summary>
    /// Back color of a non-holiday closed item
    /// </summary>
    public Color ControlClosedColor
    {
      get
      {
        return this.mControlClosedColor;
      }
      set
      {
        this.mControlClosedColor = value;
      }
    }

    /// <summary>
    /// Back color of a holiday closed item
    /// </summary>
    public Color ControlHolidayColor
    {
      get
      {
        return this.mControlHolidayColor;
      }
      set
      {
        this.mControlHolidayColor = value;
      }
    }

    /// <summary>
    /// Back color of the tooltip used to display the along side of an item that has notes
    /// </summary>
    public Color CommentBackColor
    {
      get
      {
        return this.mCommentBackColor;
      }
      set
      {
        this.mCommentBackColor = value;
      }
    }

    public Color CommentForeColor
    {
      get
      {
        return this.mCommentForeColor;
      }
      set
      {
        this.mCommentForeColor = value;
      }
    }


    /// <summary>
    /// Back color when displaying a group instead of a single item
    /// </summary>
    public Color GroupBackColor
    {
      get
      {
        return this.mGroupBackColor;
      }
      set
      {
        this.mGroupBackColor = value;
      }
    }

    /// <summary>
    /// Fore color when displaying a group instead of a single item
    /// </summary>
    public Color GroupForeColor
    {
      get
      {
        return this.mGroupForeColor;
      }
      set
      {
        this.mGroupForeColor = value;
      }
    }

    #endregion

    /// <summary>
    /// Font used for the item within a ZoningRow, the item represents a single item
    /// after the zoomed column
    /// </summary>
    public Font ItemFont
    {
      get
      {
        return this.mItemFont;
      }
      set
      {
        this.mItemFont = value;
      }
    }

    /// <summary>
    /// Font used for each ZoningRow's caption
    /// </summary>
    public Font CaptionFont
    {
      get
      {
        return this.mCaptionFont;
      }
      set
      {
        this.mCaptionFont = value;
      }
    }

    /// <summary>
    /// All ZoningControls require an IRotaEvents implementing object to handle Redraw,
    /// Scroll, Menu, Command, etcetera, events.
    /// </summary>
    public IRotaEvents RotaEvents
    {
      get
      {
        return this.mEvents;
      }

      set
      {
        // The row collection gets the same handler, so rows and the control report to one
        // IRotaEvents.
        this.mEvents = value;
        this.mRRC.Events = value;
      }
    }

    /// <summary>
    /// Currently selected object. (Note:This is the underlying data entity, change
    /// the selection through SelectedObject property).
    /// </summary>
    public string Selection
    {
      get
      {
        string value;

        // Each hotspot action kind maps to the key of its data: the item key, the area ID, the
        // cell key or the row key.
        if (mSelected != null)
        {
          if (mSelected.Action is ItemHotspotAction)
          {
            value = ((ItemHotspotAction)mSelected.Action).Item.Key;
          }
          else if (mSelected.Action is BasicHotspotAction)
          {
            value = ((BasicHotspotAction)mSelected.Action).ID;
          }
          else if (mSelected.Action is RowColumnHotspotAction)
          {
            value = ((RowColumnHotspotAction)mSelected.Action).RowColumn.Key;
          }
          else if (mSelected.Action is CaptionHotspotAction)
          {
            value = ((CaptionHotspotAction)mSelected.Action).Row.Key;
          }
          else
          {
            value = null;
          }
        }
        else
        {
          value = null;
        }

        return value;
      }
    }

    /// <summary>
    /// Currently selected object
    /// </summary>
    public object SelectedObject
    {
      get
      {
        object value;

        if (mSelected != null)
        {
          if (mSelected.Action is IHotspotActionWithItem)
          {
            value = ((IHotspotActionWithItem)mSelected.Action).Object;
          }
          else
          {
            value = null;
          }
        }
        else
        {
          value = null;
        }

        return value;
      }
      set
      {
        // Anything that is not an IHotspotContainer, null included, clears the selection. This
        // path needs RotaEvents set because it redraws through it.
        if (value is IHotspotContainer == false)
        {
          mSelected = null;
          mEvents.OnResizeRedraw(this);
        }
        else
        {
          SelectHotspot(((IHotspotContainer)value).Hotspot);
        }
      }
    }

    /// <summary>
    /// If the timeline alpha is enabled, specifies height of the displayed timeline
    /// </summary>
    public int TimeLineHeight
    {
      get { return _timeLineHeight; }
      set { _timeLineHeight = value; }
    }

    /// <summary>
    /// Show graphs in an expanded subrow
    /// </summary>
    public bool ShowSubGraphs
    {
      get { return _showSubGraphs; }
      set { _showSubGraphs = value; }
    }

    /// <summary>
    /// Show graphs in captions without items, this doesn't apply to empty captions beneath
    /// items with sub rows, a caption that cannot be shown is still expandable however
    /// </summary>
    public bool ShowEmptyCaptions
    {
      get { return _showEmptyCaptions; }
      set { _showEmptyCaptions = value; }
    }

    /// <summary>
    /// Show a standard length timeline displaying the same time interval as the rest of the graph
    /// </summary>
    public bool ShowTimeLine
    {
      get { return _showTimeLine; }
      set { _showTimeLine = value; }
    }

    /// <summary>
    /// Whether or not names are passed on to the row painter
    /// </summary>
    public bool ShowNames
    {
      get { return _showNames; }
      set { _showNames = value; }
    }

    /// <summary>
    /// Show an empty graph where there is space in a row for one, when this is disabled meant
    /// to change appearance of control to provide context sensitive help
    /// </summary>
    public bool ShowEmptyGraph
    {
      get { return _showEmptyGraph; }
      set { _showEmptyGraph = value; }
    }

    /// <summary>
    /// Whether or not all empty graphs are passed on to the row painter
    /// </summary>
    public bool ShowAllEmpties
    {
      get { return _showAllEmpties; }
      set { _showAllEmpties = value; }
    }

    /// <summary>
    /// How many layers of tree to be drawing in the LHS
    /// </summary>
    public int MaxTreeDepth
    {
      get { return _maxTreeDepth; }
      set { _maxTreeDepth = value; }
    }

    /// <summary>
    /// Highlight roles with pastel colours
    /// </summary>
    public bool HighlightRoles
    {
      get { return _highlightRoles; }
      set { _highlightRoles = value; }
    }

    #endregion

    #region Normal control events

    /// <summary>
    /// Overridden event handler for when the mouse is moved over the zoning control, raises
    /// various events.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnMouseMove(MouseEventArgs e)
    {
      // mLastHotspot is only set by a mouse-down over a hotspot, so a left drag that began on
      // empty space does nothing here.
      if (e.Button == MouseButtons.Left && mLastHotspot != null)
      {
        if (mLastHotspot.Action is TimeLineHotspotAction)
        {
          // Dragging needs both the column's AllowEditing and an enabled active timeline.
          if (mZCC[((TimeLineHotspotAction)mLastHotspot.Action).Item.Items.Column.Key].AllowEditing &&
              _activeTimeLine.Enabled)
          {
            if (_activeTimeLine.CurrentAction == ActiveTimeLineAction.None)
            {
              // Data events stay suspended for the whole drag; OnMouseUp and FinishEdit call
              // ResumeEvents.
              RotaData.Session.GetInstance().SuspendEvents();

              // The drag starts only on the first move with the left button held, so a plain click
              // on a timeline never starts an edit. Its origin is the mouse-down point from
              // OnMouseDown, not the current one. An hour of 24 cannot be built directly, so the
              // end is EndHour:59 plus one minute. With StartHour 8 and EndHour 17 the range is
              // 08:00 to 18:00; with EndHour 23 the end rolls to midnight of 2 January, year 1.
              _activeTimeLine.Start(

                this,
                ((TimeLineHotspotAction)mLastHotspot.Action).Item.TimeLine,

                // Start Positions
                _startX, _startY,

                // Time Restriction
                new DateTime(1, 1, 1, this._startHour, 0, 0),
                new DateTime(1, 1, 1, this._endHour, 59, 0).AddMinutes(1),

                // Resolution
                15);
            }

            // This is checked again rather than written as an else, because Start above may have
            // changed CurrentAction during this same move.
            if (_activeTimeLine.CurrentAction != ActiveTimeLineAction.None)
            {
              _activeTimeLine.Update(e.X);

              // When the update needs no full repaint, only the timeline is painted straight onto
              // the screen, skipping the row painting in OnPaint.
              if (_activeTimeLine.RefreshMain)
              {
                this.Invalidate();
              }
              else
              {
                using (Graphics g = this.CreateGraphics())
                {
                  _activeTimeLine.Paint(g);
                }
              }
            }
          }
        }
      }
      else if (e.Button == MouseButtons.None)
      {
        // If no button is down, we just want to show the drag and resize cursors
        bool fSetCursor = false;

        // Before the first paint mHotspots is null, so there is nothing to hit-test.
        if (_activeTimeLine.Enabled && mHotspots != null)
        {
          Hotspot mouseHotspot;

          mouseHotspot = mHotspots.GetHotspot(e.X, e.Y);

          if (mouseHotspot != null)
          {
            TimeLineHotspotAction tlha;

            if (mouseHotspot.Action is TimeLineHotspotAction)
            {
              tlha = (TimeLineHotspotAction)mouseHotspot.Action;

              if (mZCC[tlha.Item.Items.Column.Key].AllowEditing)
              {
                switch (_activeTimeLine.GetAction(e.X, e.Y, tlha.Item.TimeLine))
                {
                  case ActiveTimeLineAction.Dragging:
                    this.Cursor = Cursors.Hand;
                    fSetCursor = true;
                    break;
                  case ActiveTimeLineAction.Resizing:
                    this.Cursor = Cursors.VSplit;
                    fSetCursor = true;
                    break;
                  default:
                    this.Cursor = Cursors.Default;
                    break;
                }
              }
            }
          }
        }

        // The cursor is reset only when it differs, so plain moves over the grid do not reassign
        // it on every event.
        if (fSetCursor == false)
        {
          if (this.Cursor != Cursors.Default)
          {
            this.Cursor = Cursors.Default;
          }
        }
      }

      base.OnMouseMove(e);
    }

    /// <summary>
    /// Event handler when the mouse is clicked down on the ZoningControl
    /// </summary>
    /// <param name="e"></param>
    protected override void OnMouseDown(MouseEventArgs e)
    {
      if (mHotspots != null)
      {
        // Recorded for every button; OnMouseUp compares it with the hotspot under the release
        // point.
        mLastHotspot = mHotspots.GetHotspot(e.X, e.Y);
      }

      if (e.Button == MouseButtons.Left)
      {
        // Only the left button sets the drag origin used by the active timeline.
        _startX = e.X;
        _startY = e.Y;
      }

      base.OnMouseDown(e);
    }

    /// <summary>
    /// Event handler for when the mouse is clicked up on the ZoningControl, raises click and menu
    /// events for appropriate hotspots
    /// </summary>
    /// <param name="e"></param>
    protected override void OnMouseUp(MouseEventArgs e)
    {
      // Any drag or resize is ended first, whichever button is released and wherever.
      if (_activeTimeLine.CurrentAction != ActiveTimeLineAction.None)
      {
        _activeTimeLine.End();
        this.Invalidate();
      }

      if (mHotspots != null)
      {
        if (e.Button == MouseButtons.Left)
        {
          // only continue with item clicked if mouse is depressed and released over the same item
          // this basically is a standard behaviour used by many drop-down lists
          if (mLastHotspot == mHotspots.GetHotspot(e.X, e.Y) &&
              mLastHotspot != null)
          {
            if (mLastHotspot.Action is GraphHotspotAction)
            {
              GraphHotspotAction gha = (GraphHotspotAction)mLastHotspot.Action;

              // Parent.Parent is the row that owns this cell. A row with sub rows expands in two
              // steps: the first click on a collapsed row only expands the row, and the next click
              // sets this column's expansion in each child.
              if (gha.RowColumn.Parent.Parent.HasSubRows)
              {
                // When a child already has this column expanded, nested children take the parent's
                // Expand value and leaf children have only this column collapsed.
                if (gha.RowColumn.Parent.Parent.ChildExpanded(gha.RowColumn.Key))
                {
                  foreach (RotaRow childrow in gha.RowColumn.Parent.Parent.SubRows.Values)
                  {
                    if (childrow.HasSubRows)
                    {
                      childrow.Expand = gha.RowColumn.Parent.Parent.Expand;
                    }
                    else
                    {
                      childrow.Columns[gha.RowColumn.Key].Expand = false;
                    }
                  }
                }
                else
                {
                  if (gha.RowColumn.Parent.Parent.Expand == true)
                  {
                    foreach (RotaRow childrow in gha.RowColumn.Parent.Parent.SubRows.Values)
                    {
                      if (childrow.HasSubRows)
                      {
                        childrow.Expand = gha.RowColumn.Parent.Parent.Expand;
                      }
                      else
                      {
                        childrow.Columns[gha.RowColumn.Key].Expand = gha.RowColumn.Parent.Parent.Expand;
                      }
                    }
                  }
                  else
                  {
                    gha.RowColumn.Parent.Parent.Expand = true;
                  }
                }
              }
              else
              {
                // A row without sub rows just toggles the clicked column.
                gha.RowColumn.Expand = !gha.RowColumn.Expand;
              }
            }
            else if (mLastHotspot.Action is TreeButtonHotspotAction)
            {
              TreeButtonHotspotAction tbha = (TreeButtonHotspotAction)mLastHotspot.Action;

              // Rows with sub rows toggle only themselves. Leaf rows also copy the new state to
              // every column, so all their columns open or close together.
              if (tbha.Row.HasSubRows)
              {
                tbha.Row.Expand = !tbha.Row.Expand;
              }
              else
              {
                tbha.Row.Expand = !tbha.Row.Expand;

                foreach (RotaRowColumn rrc in tbha.Row.Columns.Values)
                {
                  rrc.Expand = tbha.Row.Expand;
                }
              }
            }
            else if (mLastHotspot.Action is CaptionHotspotAction)
            {
              CaptionHotspotAction chs = (CaptionHotspotAction)mLastHotspot.Action;

              // Same rule as the tree button: a caption click toggles the row and, for a leaf row,
              // all of its columns.
              if (chs.Row.HasSubRows)
              {
                chs.Row.Expand = !chs.Row.Expand;
              }
              else
              {
                chs.Row.Expand = !chs.Row.Expand;

                foreach (RotaRowColumn rrc in chs.Row.Columns.Values)
                {
                  rrc.Expand = chs.Row.Expand;
                }
              }
            }

            // The click is raised before selection. SelectHotspot ignores hotspots whose action
            // carries no item, so a click on the caption or item background raises Click but
            // leaves the selection unchanged.
            mLastHotspot.Action.RaiseClick(RotaEvents, e.X, e.Y);
            SelectHotspot(mLastHotspot);
          }
        }
        else if (e.Button == MouseButtons.Right)
        {
          // The menu goes to the hotspot under the release point, not the one that was pressed.
          mLastHotspot = mHotspots.GetHotspot(e.X, e.Y);

          if (mLastHotspot != null)
          {
            mLastHotspot.Action.RaiseMenu(RotaEvents, e.X, e.Y);
          }
        }
      }

      // Cleared on every release, so a later move with the button held cannot resume a drag from
      // an old hotspot.
      mLastHotspot = null;

      base.OnMouseUp(e);

      // Pairs with SuspendEvents when a drag starts, and is called on every release, drag or not.
      RotaData.Session.GetInstance().ResumeEvents();
    }


    /// <summary>
    /// Overridden mouse wheel event, causes entire window to scroll
    /// </summary>
    /// <param name="e"></param>
    protected override void OnMouseWheel(MouseEventArgs e)
    {
      // Each wheel notch moves 20 pixels whatever the size of Delta, and rolling away lowers the
      // offset. No range check is made here; the new offset reaches the owner only through Scroll.
      int offset = mEvents.vOffset;
      int newOffset;

      if (e.Delta > 0)
      {
        newOffset = offset + -20;
      }
      else
      {
        newOffset = offset + 20;
      }

      if (Scrolled != null)
      {
        Scrolled(this, new ScrollEventArgs(0, 0, newOffset));
      }

      base.OnMouseWheel(e);
    }


    /// <summary>
    /// If zoning control is selected, allow user to select each item with keyboard
    /// </summary>
    /// <param name="e"></param>
    protected override void OnKeyUp(KeyEventArgs e)
    {
      // Assumed handled; each branch resets it for keys it does not use.
      e.Handled = true;

      // Navigation runs on key release, so holding an arrow key moves the selection one step, not
      // once per auto-repeat.
      object item = SelectedObject;

      if (e.KeyCode == Keys.Space)
      {
        // Normally, this would be the menu key. But I don't like it much, so I use space.
        // (This is equivalent to mouse click)
        if (item != null)
        {
          mSelected.Action.RaiseClick(mEvents);
        }
      }
      else if (e.KeyCode == Keys.Apps)
      {
        if (item != null)
        {
          mSelected.Action.RaiseMenu(mEvents, (int)mSelected.Rect.Left, (int)mSelected.Rect.Bottom);
        }
      }
      else if (item is RotaItem)
      {
        if (e.KeyCode == Keys.Up)
        {
          RotaItem ri = (RotaItem)item;
          System.Collections.ArrayList al = ri.Items.SortedValues;

          // Up from the first item goes to the item's cell rather than to the row above.
          if (al.IndexOf(ri) > 0)
          {
            // Move up
            SelectedObject = al[al.IndexOf(ri) - 1];
          }
          else
          {
            // Go to top of column
            SelectedObject = ri.Items.Column;
          }
        }
        else if (e.KeyCode == Keys.Down)
        {
          RotaItem ri = (RotaItem)item;
          System.Collections.ArrayList al = ri.Items.SortedValues;

          // Past the last item, the selection moves to the same column in the next sorted row
          // whose cell has at least one item. If no such row follows, the selection stays put.
          if (al.IndexOf(ri) < al.Count - 1)
          {
            // Move down
            SelectedObject = al[al.IndexOf(ri) + 1];
          }
          else
          {
            // Move to column on next row
            System.Collections.ArrayList rrsorted = mRRC.SortedValues;
            int index = rrsorted.IndexOf(ri.Items.Column.Parent.Parent);

            while (++index < rrsorted.Count)
            {
              if (((RotaRow)rrsorted[index]).Columns.ContainsKey(ri.Items.Column.Key))
              {
                if (((RotaRow)rrsorted[index]).Columns[ri.Items.Column.Key].Items.Count > 0)
                {
                  SelectedObject = ((RotaRow)rrsorted[index]).Columns[ri.Items.Column.Key];
                  break;
                }
              }
            }
          }
        }
        else if (e.KeyCode == Keys.Right)
        {
          // Right, Left and Home from an item all go to its enclosing cell.
          RotaItem ri = (RotaItem)item;
          SelectedObject = ri.Items.Column;
        }
        else if (e.KeyCode == Keys.Left)
        {
          RotaItem ri = (RotaItem)item;
          SelectedObject = ri.Items.Column;
        }
        else if (e.KeyCode == Keys.Home)
        {
          RotaItem ri = (RotaItem)item;
          SelectedObject = ri.Items.Column;
        }
        else if (e.KeyCode == Keys.End)
        {
          RotaItem ri = (RotaItem)item;
          System.Collections.ArrayList al = ri.Items.SortedValues;
          // End selects the last item of the same cell.
          SelectedObject = al[al.Count - 1];
        }
        else
        {
          e.Handled = false;
        }
      }
      else if (item is RotaRowColumn)
      {
        // Select columns
        if (e.KeyCode == Keys.Up)
        {
          RotaRowColumn rrc = (RotaRowColumn)item;
          System.Collections.ArrayList rrsorted = mRRC.SortedValues;
          int index = rrsorted.IndexOf(rrc.Parent.Parent);
          // Searches upward for the nearest row whose cell in this column has items. Rows without
          // the column, or with an empty cell, are skipped.
          while (--index >= 0)
          {
            if (((RotaRow)rrsorted[index]).Columns.ContainsKey(rrc.Key) && ((RotaRow)rrsorted[index]).Columns[rrc.Key].Items.Count > 0)
            {
              SelectedObject = ((RotaRow)rrsorted[index]).Columns[rrc.Key];
              break;
            }
          }
        }
        else if (e.KeyCode == Keys.Down)
        {
          RotaRowColumn rrc = (RotaRowColumn)item;
          System.Collections.ArrayList subitems = rrc.Items.SortedValues;

          // Down enters the cell's first item only when the cell is expanded; otherwise it finds
          // the next row below by the same rule as Up.
          if (subitems.Count > 0 && rrc.Expand)
          {
            SelectedObject = (RotaItem)subitems[0];
          }
          else
          {
            System.Collections.ArrayList rrsorted = mRRC.SortedValues;
            int index = rrsorted.IndexOf(rrc.Parent.Parent);
            while (++index < rrsorted.Count)
            {
              if (((RotaRow)rrsorted[index]).Columns.ContainsKey(rrc.Key))
              {
                if (((RotaRow)rrsorted[index]).Columns[rrc.Key].Items.Count > 0)
                {
                  SelectedObject = ((RotaRow)rrsorted[index]).Columns[rrc.Key];
                  break;
                }
              }
            }
          }
        }
        else if (e.KeyCode == Keys.Right)
        {
          RotaRowColumn rrc = (RotaRowColumn)item;
          // Column keys are ordinal positions as strings, "1" to mZCC.Columns, so neighbours are
          // found by counting. With 7 columns and the selection in column 3, Right tries "4" to
          // "7" and takes the first non-empty cell.
          if (mZCC[rrc.Key].OrdinalPos < mZCC.Columns)
          {
            for (int i = mZCC[rrc.Key].OrdinalPos + 1; i <= mZCC.Columns; i++)
            {
              if (rrc.Parent.Parent.Columns.ContainsKey(i.ToString()))
              {
                if (rrc.Parent.Parent[i.ToString()].Items.Count > 0)
                {
                  SelectedObject = rrc.Parent.Parent[i.ToString()];
                  break;
                }
              }
            }
          }
        }
        else if (e.KeyCode == Keys.Left)
        {
          RotaRowColumn rrc = (RotaRowColumn)item;
          // noItems becomes true when a column was found. If none was, Left falls back to
          // selecting the row itself.
          bool noItems = false;

          if (mZCC[rrc.Key].OrdinalPos > 1)
          {
            for (int i = mZCC[rrc.Key].OrdinalPos - 1; i >= 1; i--)
            {
              if (rrc.Parent.Parent.Columns.ContainsKey(i.ToString()))
              {
                if (rrc.Parent.Parent[i.ToString()].Items.Count > 0)
                {
                  SelectedObject = rrc.Parent.Parent[i.ToString()];
                  noItems = true;
                  break;
                }
              }
            }
          }

          if (noItems == false)
          {
            this.SelectedObject = rrc.Parent.Parent;
          }
        }
        else if (e.KeyCode == Keys.Home)
        {
          RotaRowColumn rrc = (RotaRowColumn)item;
          SelectedObject = rrc.Parent.Parent;
        }
        else if (e.KeyCode == Keys.End)
        {
          RotaRowColumn rrc = (RotaRowColumn)item;
          // Counts down from mZCC.Columns to 1; with 7 columns it tries "7", "6", and so on down
          // to "1".
          for (int i = mZCC.Columns + 1; --i > 0; )
          {
            if (rrc.Parent.Parent.Columns.ContainsKey(i.ToString()))
            {
              if (rrc.Parent.Parent[i.ToString()].Items.Count > 0)
              {
                SelectedObject = rrc.Parent.Parent[i.ToString()];
                break;
              }
            }
          }
        }
        else
        {
          e.Handled = false;
        }
      }
      else if (item is RotaRow)
      {
        if (e.KeyCode == Keys.Up)
        {
          RotaRow rr = (RotaRow)item;
          System.Collections.ArrayList rrsorted = mRRC.SortedValues;
          // Up and Down move between top-level rows only, in sorted order, and stop at either end.
          int index = rrsorted.IndexOf(rr);
          if (index > 0)
          {
            SelectedObject = (RotaRow)rrsorted[index - 1];
          }
        }
        else if (e.KeyCode == Keys.Down)
        {
          RotaRow rr = (RotaRow)item;
          System.Collections.ArrayList rrsorted = mRRC.SortedValues;
          int index = rrsorted.IndexOf(rr);
          if (index < rrsorted.Count - 1)
            SelectedObject = (RotaRow)rrsorted[index + 1];
        }
        else if (e.KeyCode == Keys.Right)
        {
          RotaRow rr = (RotaRow)item;
          int counter = 0;

          if (rr.Columns.Count > 0)
          {
            // Right from a row selects its first cell with items, scanning upward from "1".
            while (++counter <= mZCC.Columns)
            {
              if (rr.Columns.ContainsKey(counter.ToString()))
              {
                if (rr[counter.ToString()].Items.Count > 0)
                {
                  SelectedObject = rr[counter.ToString()];
                  break;
                }
              }
            }
          }
        }
        else if (e.KeyCode == Keys.Home)
        {
          RotaRow rr = (RotaRow)item;
          System.Collections.ArrayList rrsorted = mRRC.SortedValues;
          SelectedObject = (RotaRow)rrsorted[0];
        }
        else if (e.KeyCode == Keys.End)
        {
          RotaRow rr = (RotaRow)item;
          int counter = mZCC.Columns + 1;

          while (--counter > 0)
          {
            if (rr.Columns.ContainsKey(counter.ToString()))
            {
              if (rr[counter.ToString()].Items.Count > 0)
              {
                SelectedObject = rr[counter.ToString()];
                break;
              }
            }
          }
        }
        else
        {
          e.Handled = false;
        }
      }
      else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down ||
               e.KeyCode == Keys.Left || e.KeyCode == Keys.Right ||
               e.KeyCode == Keys.Enter || e.KeyCode == Keys.Home ||
               e.KeyCode == Keys.End)
      {
        // With nothing selected, any navigation key or Enter selects the first sorted row, if
        // there is one.
        if (mRRC.Count > 0)
          SelectedObject = mRRC.SortedValues[0];
      }
      else
      {
        e.Handled = false;
      }

      base.OnKeyUp(e);
    }

    /// <summary>
    /// We want qwerty behaviour from the ZoningControl... i.e. the ability to scroll with arrow keys, use
    /// tab controls... or in this case the arrow keys to navigate the zoning control but not change focus.
    /// </summary>
    /// <param name="keyData"></param>
    protected override bool IsInputKey(Keys keyData)
    {
      if ((keyData & Keys.Right) == Keys.Right)
      {
        return true;
      }
      else if ((keyData & Keys.Left) == Keys.Left)
      {
        return true;
      }
      else if ((keyData & Keys.Up) == Keys.Up)
      {
        return true;
      }
      else if ((keyData & Keys.Down) == Keys.Down)
      {
        return true;
      }
      else
      {
        return base.IsInputKey(keyData);
      }
    }

    /// <summary>
    /// Passes the command key on to the events handler
    /// </summary>
    /// <param name="e"></param>
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
      // 'e' and 'E' send the same command. Every other character is dropped without reaching the
      // base handler.
      if (e.KeyChar.ToString().ToLower() == "e")
      {
        mEvents.OnCommandKey("e");
      }
    }

    #endregion

    #region internal functionality

    /// <summary>
    /// Resizes columns according to ColumnWidth property and the MinimumColumnWidth property
    /// </summary>
    private void ResizeColumns()
    {
      float colsize;

      if (mZCC.Columns > 0)
      {
        // The width left after the caption area and 3 pixels is shared equally and truncated.
        // Example: Width 800, caption 97 and 7 columns give 700 / 7 = 100.
        colsize = (Width - captionWidth - 3) / mZCC.Columns;

        if (colsize >= this.MinimumColumnWidth)
        {
          // ColumnWidthChanged is raised only when the width actually changes, not on every paint.
          if (mColumnWidth != (int)(colsize))
          {
            mColumnWidth = (int)(colsize);

            if (ColumnWidthChangedE != null)
            {
              ColumnWidthChangedE(this, EventArgs.Empty);
            }
          }
        }
        else
        {
          if (mColumnWidth != MinimumColumnWidth)
          {
            mColumnWidth = MinimumColumnWidth;

            if (ColumnWidthChangedE != null)
            {
              ColumnWidthChangedE(this, EventArgs.Empty);
            }
          }
        }
      }
    }

    /// <summary>
    /// Handler that aborts any current edit activity (i.e. drag and drop or resizing of a timeline) 
    /// </summary>
    public void FinishEdit()
    {
      // Acts only while a drag or resize is in progress. It cancels the edit, forgets the pressed
      // hotspot and resumes the events suspended when the drag began.
      if (_activeTimeLine.CurrentAction != ActiveTimeLineAction.None)
      {
        _activeTimeLine.Cancel();
        this.mLastHotspot = null;
        mEvents.OnResizeRedraw(this);
        RotaData.Session.GetInstance().ResumeEvents();
      }
    }

    /// <summary>
    /// Makes sure the item and caption fonts exist
    /// </summary>
    private void CheckFonts()
    {
      if (mItemFont == null)
      {
        mItemFont = new Font("Verdana", 8f);
      }

      if (mCaptionFont == null)
      {
        mCaptionFont = new Font("Verdana", 8f);
      }
    }

    /// <summary>
    /// Width of the caption area, based on the maximum caption length
    /// </summary>
    /// <param name="g"></param>
    /// <returns></returns>
    private float CaptionWidth(Graphics g)
    {
      // A run of 'W', a wide glyph, gives room for MaxCaptionLength characters of most text.
      // Example: if eight W measure 80.6 and OuterSpacing is 5, the caption is 80 + 10 + 1 = 91.
      SizeF size = g.MeasureString(new string('W', mMaxCaptionLength), mCaptionFont);
      return (int)size.Width + mOuterSpacing * 2f + 1f;
    }

    private float VisibleHeight()
    {
      // One less than the client height, so lines and rectangles drawn to this height end on the
      // last visible pixel row.
      return ClientRectangle.Height - 1f;
    }

    private float VisibleWidth()
    {
      // Full grid width, which can exceed the control when columns are held at the minimum width.
      return mColumnWidth * mZCC.Columns + captionWidth;
    }


    #region DrawMethods
    /// <summary>
    /// Event handler for when the control is painted, handles complex drawing algorithms
    /// for rows and the collation of totals. Expecation here is the all logic for layout of
    /// rows is encapsulated (2004 Nov)
    /// </summary>
    /// <param name="e"></param>
    protected override void OnPaint(PaintEventArgs e)
    {
      CheckFonts();
      // Caption width is remeasured on each paint, so font or MaxCaptionLength changes apply on
      // the next repaint.
      captionWidth = this.CaptionWidth(e.Graphics);

      if (AutoSizeColumns)
      {
        // Called only after calculating captionWidth
        ResizeColumns();
      }

      RotaRowPainter rrp;
      TotalCalculator tc;

      // Hotspots are rebuilt on every paint, so hit-testing always uses the layout of the last
      // paint.
      mHotspots = new HotspotCollection(mEvents);

      // The two area hotspots are added first and act as containers; PaintRow adds caption and
      // item hotspots into their child collections. Their IDs "Caption" and "Items" are what
      // FixSelectionAfterUpdate matches on.
      this.mCaptionHotspot = new OffsetAreaHotspot(new BasicHotspotAction("Caption"));
      mCaptionHotspot.Rect = new RectangleF(0, 0, captionWidth, VisibleHeight());
      e.Graphics.FillRectangle(new SolidBrush(this.mControlCaptionBackColor), mCaptionHotspot.Rect);
      int captionnum = mHotspots.Add(this.mCaptionHotspot);

      this.mItemHotspot = new OffsetAreaHotspot(new BasicHotspotAction("Items"));
      mItemHotspot.Rect = new RectangleF(captionWidth, 0, VisibleWidth() - captionWidth, VisibleHeight());
      e.Graphics.FillRectangle(new SolidBrush(this.mControlBackColor), mItemHotspot.Rect);
      int itemnum = mHotspots.Add(this.mItemHotspot);

      rrp = new RotaRowPainter(
          this.mOuterSpacing, // space below
          this.mInnerSpacing, // space right
          this.mCaptionFont,
          this.mItemFont,
          captionWidth,
          this.mColumnWidth,
          this.mControlBackColor,
          this.mControlForeColor,
          this.mControlCaptionBackColor,
          this.mControlCaptionForeColor,
          this.mControlDisabledForeColor,
          this.mControlDividingLineColor,
          this.mControlInactiveBackColor, this.mControlValueForeColor, this.mControlValueBackColor,
          this.mControlEditableValueBackColor,
          this.mControlClosedColor,
          this.mControlHolidayColor,
          this.mCommentBackColor,
          this.mCommentForeColor,
          this.mGroupBackColor,
          this.mGroupForeColor,
          e.Graphics,
          mEvents.vOffset,
          VisibleHeight(), this._showGroups, this._startHour, this._endHour, this._maxTreeDepth, this._showSubGraphs, this._showEmptyCaptions, this._showTimeLine, this._timeLineHeight, this._showNames, this._showEmptyGraph, this._showAllEmpties, this._highlightRoles);

      tc = new TotalCalculator(this._startHour, this._endHour);

      // Gather total information
      float max = 0.0f;

      foreach (ZoningColumn c in mZCC.Values)
      {
        // Total columns and closed columns are left out of the scale and keep their previous
        // Totals.
        if (c.TotalColumn == false && c.Closed == false)
        {
          // One total per hour, both ends included: StartHour 0 and EndHour 23 give 24 slots.
          c.Totals = tc.GetZoningTotals(mRRC, c.Key, (_endHour - this._startHour) + 1);

          for (int i = 0; i < c.Totals.Length; ++i)
          {
            if (c.Totals[i] > max)
            {
              max = c.Totals[i];
            }
          }
        }
      }
      tc = null;
      // The graph scale sits half a unit above the largest hourly total over all open columns.
      // Example: a peak of 6 gives GraphMax 6.5. With no staff at all it is 0.5, so it is never
      // zero.
      max += 0.5f;
      rrp.GraphMax = max;

      // Iterate through rows, drawing rows and collecting totals
      foreach (RotaRow r in mRRC.SortedValues)
      {
        // PaintRow records each row's LastPaintHeight, which DrawGrid and DrawTreeLines read next,
        // so rows must be painted before them.
        rrp.PaintRow(e.Graphics, r, this.mItemHotspot.Hotspots, this.mCaptionHotspot.Hotspots, mZCC);
      }

      DrawGrid(e.Graphics, mRRC);
      // Starts above the top by the scroll offset, so tree lines scroll with the rows.
      DrawTreeLines(e.Graphics, mRRC.SortedValues, -1 * mEvents.vOffset, 0);

      // Raised on every paint with the height just laid out, so subscribers can follow content
      // growth.
      if (Scrolled != null)
      {
        Scrolled(this, new ScrollEventArgs((int)rrp.RunningHeight + mEvents.vOffset,
          (int)VisibleHeight(), mEvents.vOffset));
      }

      if (mSelected != null)
      {
        // This runs after painting because it re-points the selection at hotspots created by this
        // paint. The old hotspot belongs to the previous layout.
        FixSelectionAfterUpdate();

        if (mSelected != null)
        {
          // Cell and item selections get no highlight rectangle from this method.
          if (mSelected.Action is RowColumnHotspotAction == false && mSelected.Action is ItemHotspotAction == false)
          {
            e.Graphics.DrawRectangle(new Pen(this.mControlHighlight, 2f), mSelected.Rect.Left + 1, mSelected.Rect.Top + 1, mSelected.Rect.Width - 1, mSelected.Rect.Height);
          }
        }
      }

      if (_toolTip.Visible == true)
      {
        _toolTip.Paint(e.Graphics, this.ClientRectangle, this.mCaptionFont, this.mCommentBackColor, this.mCommentForeColor);
      }

      // The drag preview is painted last, so it sits above rows, grid and tooltip.
      if (_activeTimeLine.CurrentAction != ActiveTimeLineAction.None)
      {
        _activeTimeLine.Paint(e.Graphics);
      }
    }

    /// <summary>
    /// Draws grid lines between columns and row lines
    /// </summary>
    /// <param name="g"></param>
    /// <param name="rows"></param>
    private void DrawGrid(Graphics g, RotaRowCollection rows)
    {
      float position = 0;

      // The early return also skips the horizontal lines, so HorizontalDividingLines has no effect
      // while VerticalDividingLines is false.
      if (mVDividingLines == false)
      {
        return;
      }

      using (Pen dividing = new Pen(this.mControlDividingLineColor, 1))
      {
        // Draws Columns + 1 lines, edge to edge; position ends on the right edge and bounds the
        // top line.
        for (int index = 0; index <= mZCC.Columns; ++index)
        {
          position = captionWidth + (mColumnWidth * index);
          g.DrawLine(dividing, position, 0, position, VisibleHeight());
        }

        if (mHDividingLines)
        {
          g.DrawLine(dividing, 0, 0, position, 0);

          DrawRowLines(g, rows.SortedValues, (-1 * mEvents.vOffset));
        }
      }
    }

    private float DrawRowLines(Graphics g, System.Collections.ArrayList rows, float runningHeight)
    {
      foreach (RotaRow r1 in rows)
      {
        RotaRow r = r1;

        // A zoomed row is measured by its ZoomRow.
        if (r1.ZoomRow != null)
        {
          r = r1.ZoomRow;
        }

        runningHeight += r.LastPaintHeight;

        g.DrawLine(new Pen(this.mControlDividingLineColor, 1), captionWidth, runningHeight, VisibleWidth(), runningHeight);

        if (r.Expand && r.HasSubRows)
        {
          runningHeight = DrawRowLines(g, r.SubRows.SortedValues, runningHeight);
        }
      }

      return runningHeight;
    }

    private float DrawTreeLines(Graphics g, System.Collections.ICollection rows, float runningHeight, int depth)
    {
      float start = runningHeight;

      // ex holds the top of the current row, and start the top of this level's first row.
      float ex = runningHeight;

      foreach (RotaRow r1 in rows)
      {
        RotaRow r = r1;
        if (r1.ZoomRow != null)
        {
          r = r1.ZoomRow;
        }

        runningHeight += r.LastPaintHeight;

        // Each tree level indents 8 pixels. With OuterSpacing 5, the depth 0 branch runs at x = 5
        // + 8 - 4 = 9.
        if (r.Expand && r.HasSubRows && depth < _maxTreeDepth)
        {
          g.DrawLine(SystemPens.ControlDarkDark, mOuterSpacing + ((depth + 1) * 8) - 4, ex + mOuterSpacing + 9, mOuterSpacing + ((depth + 1) * 8) - 4, runningHeight); //LHS depth lines

          runningHeight = DrawTreeLines(g, r.SubRows.SortedValues, runningHeight, depth + 1);
        }

        // Rows below the top level get a vertical line from their level's start down to their
        // connector, and a 4 pixel stub at OuterSpacing + 5 below their top.
        if (depth > 0)
        {
          g.DrawLine(SystemPens.ControlDarkDark, mOuterSpacing + (depth * 8) - 4, ex + mOuterSpacing + 5, mOuterSpacing + (depth * 8) - 4, start); //depth line
          g.DrawLine(SystemPens.ControlDarkDark, mOuterSpacing + (depth * 8) - 4, ex + mOuterSpacing + 5, mOuterSpacing + (depth * 8), ex + mOuterSpacing + 5); //depth line
        }

        ex = runningHeight;
      }
      return runningHeight;
    }
    #endregion

    /// <summary>
    /// Returns the column of the selected row column or item, if any
    /// </summary>
    /// <returns></returns>
    public ZoningColumn GetSelectedColumn()
    {
      if (mSelected != null)
      {
        // Returns null for row, caption or area selections; only cells and items have a column.
        if (mSelected.Action is RowColumnHotspotAction || mSelected.Action is ItemHotspotAction)
        {
          string key = string.Empty;

          if (mSelected.Action is RowColumnHotspotAction)
          {
            key = ((RowColumnHotspotAction)mSelected.Action).RowColumn.Key;
          }
          else if (mSelected.Action is ItemHotspotAction)
          {
            key = ((ItemHotspotAction)mSelected.Action).Item.Items.Column.Key;
          }

          if (key != string.Empty)
          {
            return mZCC[key];
          }
        }
      }

      return null;
    }

    /// <summary>
    /// Returns the vertical offset needed for the selection to be fully visible
    /// </summary>
    /// <param name="selection"></param>
    /// <param name="offset"></param>
    /// <param name="height"></param>
    /// <returns></returns>
    private int EnsureSelectionIsVisible(Hotspot selection, int offset, int height)
    {
      // Rect is in control coordinates from the last paint, already shifted by the scroll offset.
      int top = (int)selection.Rect.Top;
      int bottom = (int)selection.Rect.Bottom + 1;
      int newOffset = offset;

      // Example: offset 100, height 300 and a bottom edge of 349 give bottom 350 and a new offset
      // of 150. A top above the view overrides this, so a selection taller than the view is
      // aligned to its top.
      if (bottom > height)
      {
        newOffset = offset + bottom - height;
      }

      if (top < 0)
      {
        newOffset = top + offset;
      }

      return newOffset;
    }

    /// <summary>
    /// Selects the hotspot, scrolls it into view and redraws
    /// </summary>
    /// <param name="hotspot"></param>
    private void SelectHotspot(Hotspot hotspot)
    {
      // Only hotspots whose action carries a data object can be selected; others leave the
      // selection as it was.
      if (hotspot == null || (hotspot.Action is IHotspotActionWithItem) == false)
      {
        return;
      }

      mSelected = hotspot;

      int offset = EnsureSelectionIsVisible(mSelected, mEvents.vOffset, ClientRectangle.Height - 1);

      if (offset != mEvents.vOffset)
      {
        mEvents.vOffset = offset;
      }

      // Redraws even when the offset is unchanged, so the new highlight shows.
      mEvents.OnResizeRedraw(this);
    }

    /// <summary>
    /// Keys can be changed after an update (for instance, after item has been dragged, or it's column moved)
    /// make sure the selection stays in in the right place
    /// </summary>
    private void FixSelectionAfterUpdate()
    {
      // First off, the keys the control uses to keep track of the selection aren't necessarily
      // the ones we expect. For instance, when we click on an item, drag it to a new column,
      // we need to rely on a match within the item's row in the new column collection. This does
      // at this point produce a very minor problem - the row will not be on the same Y plane as
      // it was dragged to.

      try
      {
        if (mSelected.Action is ItemHotspotAction)
        {
          // An item that can no longer be found clears the selection.
          RotaItem ri = FindNewMatch(((ItemHotspotAction)mSelected.Action).Item);

          if (ri != null)
            mSelected = ri.Hotspot;
          else
            mSelected = null;
        }
        else if (mSelected.Action is BasicHotspotAction)
        {
          string ss = ((BasicHotspotAction)mSelected.Action).ID;
          // An area hotspot with any other ID keeps pointing at the old hotspot.
          if (ss != null && ss == "Items")
            mSelected = mItemHotspot;
          else if (ss != null && ss == "Caption")
            mSelected = mCaptionHotspot;
        }
        else if (mSelected.Action is RowColumnHotspotAction)
        {
          mSelected = ((RowColumnHotspotAction)mSelected.Action).RowColumn.Hotspot;
        }
        else if (mSelected.Action is CaptionHotspotAction)
        {
          mSelected = ((CaptionHotspotAction)mSelected.Action).Row.Hotspot;
        }
      }
      catch (Exception ex)
      {
        // Any lookup failure is published and drops the selection rather than breaking the paint.
        RotaErrors.ExceptionManager.GetInstance().Publish(ex);

        mSelected = null;
      }
    }


    /// <summary>
    /// Finds the related item, if it exists, after an update
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    private RotaItem FindNewMatch(RotaItem item)
    {
      RotaRowCollection rrc = null;

      // find the row, and check if that still exists in the new data... then check if
      // the subrows of that row has row with the key of the clicked item, then find that row in the subrows
      // and return the item if it exists there

      if (item.Items.Column.Parent.Parent.Rows.ParentRow != null)
      {
        // The parent row is looked up among top-level rows only. If it is gone, the item's row is
        // searched at top level instead.
        RotaRow match = GetRowMatch(item.Items.Column.Parent.Parent.Rows.ParentRow, this.RowCollection, false);

        if (match != null)
        {
          rrc = match.SubRows;
        }
        else
        {
          rrc = this.RowCollection;
        }
      }
      else
      {
        rrc = this.mRRC;
      }

      RotaRow dest = GetRowMatch(item.Items.Column.Parent.Parent, rrc, false);

      if (dest != null)
      {
        // Identity is tried first; only then does an item with the same key count as the match.
        foreach (RotaItem matched in dest[item.Items.Column.Key].Items.Values)
        {
          if (matched == item)
          {
            return matched;
          }
        }

        foreach (RotaItem matched in dest[item.Items.Column.Key].Items.Values)
        {
          if (matched.Key == item.Key)
          {
            return matched;
          }
        }
      }

      return null;
    }

    /// <summary>
    /// Finds the matching row either at the same level (non recursive) or at any level (recursive) inside
    /// the given RotaRowCollection based on matching key
    /// </summary>
    /// <param name="r"></param>
    /// <param name="rows"></param>
    /// <param name="recursive"></param>
    /// <returns></returns>
    private RotaRow GetRowMatch(RotaRow r, RotaRowCollection rows, bool recursive)
    {
      // Returns the first row in Values with the key. Every call here passes recursive as false.
      foreach (RotaRow rr in rows.Values)
      {
        if (rr.Key == r.Key)
        {
          return rr;
        }

        if (rr.HasSubRows && recursive)
        {
          RotaRow result = GetRowMatch(r, rr.SubRows, recursive);

          if (result != null)
          {
            return result;
          }
        }
      }

      return null;
    }


    private void _toolTip_HideToolTip(object sender, EventArgs e)
    {
      this.Invalidate();
    }

    /// <summary>
    /// Builds the string used in tool tip ui
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _toolTip_ShowToolTip(object sender, EventArgs e)
    {
      Hotspot hotspot = mHotspots.GetHotspot(_toolTip.X, _toolTip.Y);

      if (hotspot == null)
      {
        return;
      }
      bool hasTooltip = false;

      if (hotspot.Action is TimeLineHotspotAction)
      {
        _toolTip.Text = null;

        // The segment under the pointer wins, then GetToolTip, then the details of the whole
        // timeline.
        foreach (TimeItem ti in ((TimeLineHotspotAction)hotspot.Action).Item.TimeLine)
        {
          Rectangle r = ti.ScreenPosition;

          if (r.Contains(_toolTip.X, _toolTip.Y))
          {
            _toolTip.Text = ti.GetDetails();
            break;
          }
        }

        if (_toolTip.Text == null)
        {
          if (GetToolTip != null)
          {
            _toolTip.Text = GetToolTip(((TimeLineHotspotAction)hotspot.Action).Item);
          }
          else
          {
            _toolTip.Text = ((TimeLineHotspotAction)hotspot.Action).Item.TimeLine.GetDetails();
          }
        }

        if (_toolTip.Text != null)
          hasTooltip = true;
      }
      else if (hotspot.Action is ItemHotspotAction)
      {
        // Empty items show only their group.
        if (((ItemHotspotAction)hotspot.Action).Item.Empty)
        {
          _toolTip.Text = ((ItemHotspotAction)hotspot.Action).Item.Group;
          hasTooltip = true;
        }
        else
        {
          bool extrasGiven = false;

          if (((ItemHotspotAction)hotspot.Action).Item.HasNotes)
          {
            // Notes get a 5 by 5 pixel square at the item's top right corner. Hovering it gives
            // the note tooltip when GetNoteToolTip is set.
            RectangleF r =
                  RectangleF.FromLTRB(hotspot.Rect.Right - 5, hotspot.Rect.Top, hotspot.Rect.Right, hotspot.Rect.Top + 5);

            if (r.Contains(_toolTip.X, _toolTip.Y))
            {
              if (GetNoteToolTip != null)
              {
                _toolTip.Text = GetNoteToolTip(((ItemHotspotAction)hotspot.Action).Item);
                extrasGiven = true;
              }
            }
          }

          if (extrasGiven == false)
          {
            if (GetToolTip != null)
              _toolTip.Text = GetToolTip(((ItemHotspotAction)hotspot.Action).Item);
            else
              _toolTip.Text = ((ItemHotspotAction)hotspot.Action).Item.Caption + ", " +
                ((ItemHotspotAction)hotspot.Action).Item.Group;
          }

          hasTooltip = true;
        }
      }
      else if (hotspot.Action is CaptionHotspotAction)
      {
        // The row keyed "Top" never gets a caption tooltip.
        if (((CaptionHotspotAction)hotspot.Action).Row.Key != "Top")
        {
          if (GetCaptionToolTip != null)
          {
            _toolTip.Text = GetCaptionToolTip(((CaptionHotspotAction)hotspot.Action).Row);
          }

          if (_toolTip.Text != null)
            hasTooltip = true;
        }
      }
      else if (hotspot.Action is RowColumnHotspotAction)
      {
        // Cells of rows with sub rows list each child's hourly runs and all-day count. Rows one
        // level further down are used only when the child has no totals, and deeper rows are
        // ignored.
        if (((RowColumnHotspotAction)hotspot.Action).RowColumn.Parent.Parent.HasSubRows)
        {
          string key = ((RowColumnHotspotAction)hotspot.Action).RowColumn.Key;
          string ret = null;

          foreach (RotaRow rr in ((RowColumnHotspotAction)hotspot.Action).RowColumn.Parent.Parent.SubRows.SortedValues)
          {
            if (rr[key].Totals != null)
            {
              string s = DescribeTotals(rr[key].Totals);
              if (s != null)
              {
                ret = ret + PauseLength.StandardTimeSeparator + rr.Caption + PauseLength.StandardTimeSeparator + s;
              }
              else if (rr[key].AllDayItems > 0)
              {
                ret = ret + PauseLength.StandardTimeSeparator + rr.Caption + PauseLength.StandardTimeSeparator;
              }


              if (rr[key].AllDayItems > 0)
              {
                ret = ret + rr[key].AllDayItems + PauseLength.DoubleNewLine;
              }
            }
            else if (rr.HasSubRows)
            {
              foreach (RotaRow rr2 in rr.SubRows.SortedValues)
              {
                if (rr2[key].Totals != null)
                {
                  string s = DescribeTotals(rr2[key].Totals);
                  if (s != null)
                  {
                    ret = ret + PauseLength.StandardTimeSeparator + rr.Caption + PauseLength.StandardTimeMinus + rr2.Caption + PauseLength.HyphenMiddle + s;
                  }
                  else if (rr2[key].AllDayItems > 0)
                  {
                    ret = ret + PauseLength.StandardTimeSeparator + rr.Caption + PauseLength.StandardTimeMinus + rr2.Caption + PauseLength.HyphenMiddle;
                  }


                  if (rr2[key].AllDayItems > 0)
                  {
                    ret = ret + rr2[key].AllDayItems + PauseLength.DoubleNewLine;
                  }
                }
              }
            }
          }

          if (ret != null)
          {
            ret = RotaText.Local.Get().StaffLevelBreakdown + PauseLength.StandardNewLine + ret;

            _toolTip.Text = ret;
            hasTooltip = true;
          }
        }
        else
        {
          // A leaf cell shows its own runs, followed by its all-day count if any. With no runs and
          // no all-day items, no tooltip is shown.
          if (((RowColumnHotspotAction)hotspot.Action).RowColumn.Totals != null)
          {
            string s = DescribeTotals(((RowColumnHotspotAction)hotspot.Action).RowColumn.Totals);

            if (s != null)
            {
              _toolTip.Text = RotaText.Local.Get().StaffLevelBreakdown + PauseLength.StandardNewLine + s;

              if (((RowColumnHotspotAction)hotspot.Action).RowColumn.AllDayItems > 0)
              {
                _toolTip.Text += ((RowColumnHotspotAction)hotspot.Action).RowColumn.AllDayItems + PauseLength.DoubleQuote;
              }

              hasTooltip = true;
            }
            else if (((RowColumnHotspotAction)hotspot.Action).RowColumn.AllDayItems > 0)
            {
              _toolTip.Text = RotaText.Local.Get().StaffLevelBreakdown + PauseLength.StandardNewLine +
                ((RowColumnHotspotAction)hotspot.Action).RowColumn.AllDayItems + PauseLength.DoubleNewLine;
              hasTooltip = true;
            }
          }
        }
      }

      if (hasTooltip)
      {
        // Every tooltip shown is also written to the log.
        v4HelperControls.Log.Publish(_toolTip.Text);
        _toolTip.Show();
        this.Invalidate();
      }
    }

    private string DescribeTotals(float[] totals)
    {
      // Turns hourly totals into runs of equal non-zero values. Example: StartHour 8 and totals 0,
      // 2, 2, 3, 0 give runs 9–11 at 2.0 and 11–12 at 3.0. All zeros returns null.
      bool start = false;
      int startHour = 0;
      float startVal = 0;
      string v = null;

      for (int i = 0; i < totals.Length; ++i)
      {
        if (totals[i] != startVal)
        {
          if (start)
          {
            v = v + RalroRa.DateAndTimeFormats.GetShortTime(startHour, 0) + PauseLength.StandardTimeMinus +
              RalroRa.DateAndTimeFormats.GetShortTime(i + this._startHour, 0) + ", " +
              startVal.ToString("0.0") + PauseLength.StandardTimeSeparator;

            start = false;
            startVal = 0;
          }

          if (totals[i] != 0)
          {
            start = true;
            startHour = i + this._startHour;
            startVal = totals[i];
          }
        }
      }

      // A run still open at the end closes at EndHour + 1.
      if (start == true)
      {
        v = v + RalroRa.DateAndTimeFormats.GetShortTime(startHour, 0) + PauseLength.StandardTimeMinus +
          RalroRa.DateAndTimeFormats.GetShortTime(_endHour + 1, 0) + ", " +
          startVal.ToString("0.0") + PauseLength.StandardTimeSeparator;
      }

      return v;
    }


    /// <summary>
    /// Delegate used to get the tooltip string for an item, if provided
    /// </summary>
    public delegate string ToolTipProvider(RotaItem ri);

    /// <summary>
    /// Delegate used to get the tooltip string for a caption, if provided
    /// </summary>
    public delegate string CaptionToolTipProvider(RotaRow rr);

    /// <summary>
    /// Hour that specifies the beginning of the graph in hours past midnight
    /// </summary>
    public int StartHour
    {
      get
      {
        return _startHour;
      }
      set
      {
        _startHour = value;
      }
    }

    /// <summary>
    /// Hour that specifies the end of the graph in hours past midnight
    /// </summary>
    public int EndHour
    {
      get { return _endHour; }
      set { _endHour = value; }
    }

    /// <summary>
    /// Forwarded with the active timeline as sender, not this control.
    /// </summary>
    private void _activeTimeLine_UpdateItem(object sender, ActiveTimeLineEventArgs e)
    {
      if (UpdateTimeLine != null)
      {
        UpdateTimeLine(sender, e);
      }
    }

    /// <summary>
    /// Whether or not the active time line should be enabled
    /// </summary>
    public bool ActiveTimeLineEnabled
    {
      get
      {
        return _activeTimeLine.Enabled;
      }
      set
      {
        _activeTimeLine.Enabled = value;
      }
    }

    /// <summary>
    /// Whether or not the active time line updates automatically
    /// </summary>
    public bool AutoUpdateTimeLine
    {
      get
      {
        return _activeTimeLine.AutoUpdate;
      }
      set
      {
        _activeTimeLine.AutoUpdate = value;
      }
    }
    #endregion
  }
}
