/*
 * Combines a header strip (zhr), a footer strip (zfr), a vertical scroll bar and a CalendarControl
 * grid into one rota calendar, and all three strips share one ZoningColumnCollection and one
 * StatusCollection. The child controls report clicks, menus and selection back through the
 * IRotaEvents interfaces on this class, which adds the header height to the Y coordinate and
 * raises the matching public event. A click either cycles a cell's status through the statuses
 * marked CycleTo or opens a hidden TextBox over the cell for value entry, which is committed when
 * it loses focus. Configure lays out the date columns followed by the row-total columns, and
 * OnResizeRedraw recomputes row totals and footer totals. The mUpdating flag suppresses that
 * recalculation between BeginUpdate and EndUpdate, and while totals are being written.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using v4HelperControls;
using RalroRa;
using RotaErrors;

namespace RotaControls
{
        /// <summary>
        /// Implements the child callback interfaces so the header, footer and grid can hand their
        /// events to this control, which sets itself as their RotaEvents in the constructor.
        /// </summary>
        public class CalendarMain : UserControl , IRotaEvents5 , IRotaEvents2, IRotaEvents4
	    {
            #region Private Members...

		        /// <summary>
		        /// Header strip docked at the top. It holds the same column collection as the grid,
		        /// so column settings show in both.
		        /// </summary>
		        private ZoningHeaderControl         zhr;
		        /// <summary>
		        /// Footer strip docked at the bottom with two rows. Its Footer1 row receives the
		        /// computed column totals and Footer2 receives the values given to Requirements.
		        /// </summary>
		        private ZoningHeaderControl         zfr;
		        private VScrollBar                  vsb;
		        private CalendarControl             calendar;
		        /// <summary>
		        /// Columns are keyed by their one-based ordinal as a string ("1", "2", ...), while
		        /// row cells are indexed from zero, so the code converts with OrdinalPos - 1 and
		        /// (Column + 1).ToString().
		        /// </summary>
		        private ZoningColumnCollection      mZCC;
                /// <summary>
                /// The order of the statuses is the order in which clicks cycle through them in
                /// OnCellClick, wrapping from the last back to the first.
                /// </summary>
                private StatusCollection            mSC;
                /// <summary>
                /// Total column count, date columns plus trailing total columns. It starts at 28
                /// for the constructor and afterwards changes only through NoOfColumns.
                /// </summary>
                private int                         mColumns = 28;
                /// <summary>
                /// Date of the first date column. ColumnFromDate, Configure and the caption refresh
                /// all count whole days forward from it.
                /// </summary>
                private DateTime                    currentStart;
                /// <summary>
                /// Style last passed to Configure, which chooses the branch that sets editing,
                /// value display and the total columns.
                /// </summary>
                private calendarStyle               currentStyle;
                /// <summary>
                /// Number of date columns. Any total columns follow directly after them, so total
                /// column keys start at currentDateColumns + 1.
                /// </summary>
                private int                         currentDateColumns;
                /// <summary>
                /// Gates click-driven status cycling. Configure overwrites it for each of the
                /// styles it handles.
                /// </summary>
                private bool                        mCycleOnClick = true;
                private bool                        mShowFooter = true;
                /// <summary>
                /// Starts true so nothing recalculates or redraws while the constructor is wiring
                /// up child controls. It is also held true around each row-total pass, so
                /// recalculation requests raised during that pass return early.
                /// </summary>
                private bool                        mUpdating = true;
                /// <summary>
                /// Count adds one per cell whose value is above zero, Sum adds the values, and None
                /// turns off footer totals and per-column recalculation.
                /// </summary>
                private calendarTotalType           totals = calendarTotalType.Count;
                private bool                        mShowRowTotals = true;
                private bool                        mReadOnly = false;
                /// <summary>
                /// Together with CycleOnClick and ReadOnly, gates cycling every status cell of a
                /// row when the row caption (column -1) is clicked. While false, such clicks fall
                /// through to the later branches of OnCellClick.
                /// </summary>
                private bool                        AllowFullRowCycle = false;
                /// <summary>
                /// Holds TotalDefinition objects, exposed as TotalDefinitions. Definition i writes
                /// its row total to cell NoOfColumns - i - 1, so the first definition fills the
                /// last column.
                /// </summary>
                private ArrayList                   RowTotalColumns;
                /// <summary>
                /// The single in-place editor. Its Tag holds a Selection while an edit is pending,
                /// and txtUpdate_Leave writes nothing while Tag is null.
                /// </summary>
                private TextBox                     txtUpdate;
                /// <summary>
                /// Backing value for SimpleCells. Its setter also changes how total columns are
                /// sized.
                /// </summary>
                private bool                        _simpleCellDrawing = true;
                /// <summary>
                /// When true, calendar_ColumnWidthChanged reformats the date captions to suit the
                /// new width.
                /// </summary>
                private bool                        _updateCaptionsOnResize = false;
                /// <summary>
                /// When true, txtUpdate_Leave leaves any cell whose current value already equals
                /// the parsed entry unwritten and raises no CellValueChanged for it.
                /// </summary>
                public	bool						SkipValueUpdateIfUnchanged = false;
                /// <summary>
                /// Compared with (int)DayOfWeek, where 0 is Sunday, so the default of 1 marks
                /// Mondays as the start of a week.
                /// </summary>
                private int                         _firstDayOfWeek = 1;
                /// <summary>
                /// When true, txtUpdate_Leave writes the entry even to a multi-cell selection whose
                /// text was not changed.
                /// </summary>
                public bool                         AlwaysUpdate = false;
            #endregion

            #region Constructor
                public CalendarMain()
                {
                    // Must run first, because it creates txtUpdate, which the LostFocus hookup
                    // below needs.
                    InitializeComponent();
                    zhr = new ZoningHeaderControl();
                    zhr.Name = "zhr";
                    zhr.Dock = DockStyle.Top;
                    zfr = new ZoningHeaderControl();
                    zfr.Name = "zfr";
                    zfr.Dock = DockStyle.Bottom;
                    zfr.Footer = true;
                    zfr.Rows = 2;
                    // A click on the header or footer strip hands keyboard focus back to the grid.
                    zfr.Click += new EventHandler(FocusCorrection);
                    zhr.Click += new EventHandler(FocusCorrection);
                    // txtUpdate_Leave also runs on Leave (hooked in InitializeComponent). After
                    // the first call it clears Tag, so a second call writes no cells.
                    txtUpdate.LostFocus += new EventHandler(txtUpdate_Leave);
                    FooterCaptions.Add(RotaText.Local.Get().CalendarMain_FTRC1094);
                    vsb = new VScrollBar();
                    vsb.Name = "vsb";
                    vsb.Dock = DockStyle.Right;
                    calendar = new CalendarControl();
                    calendar.Name = "calendar";
                    calendar.Dock = DockStyle.Fill;
                    calendar.RecalculateAllColumns += new EventHandler(OnRecalculateAllColumns);
                    calendar.RecalculateColumn += new CalendarCellEventHandler(OnRecalculateColumn);
                    calendar.UpdateTimeLineItem += new ActiveTimeLineUpdateEventHandler(calendar_UpdateTimeLineItem);
                    // Points each child at this control, so their clicks and menus come back
                    // through OnCellClick, OnCellMenu and the other interface methods below.
                    zhr.RotaEvents = this;
                    zfr.RotaEvents = this;
                    calendar.RotaEvents = this;
                    mSC = new StatusCollection();
                    calendar.Statuses = mSC;
                    // The column collection starts with mColumns (28) columns and keeps a
                    // reference to this control through IRotaEvents5.
                    mZCC = new ZoningColumnCollection((IRotaEvents5)this, mColumns);
                    zhr.Columns = mZCC;
                    zfr.Columns = mZCC;
                    calendar.Columns = mZCC;
                    // The ColumnWidth, OuterSpacing and MaxCaptionLength getters read from the
                    // grid, so these lines copy the grid's starting values into both strips.
                    zhr.ColumnWidth = ColumnWidth;
                    zfr.ColumnWidth = ColumnWidth;
                    zfr.OuterSpacing = OuterSpacing;
                    zhr.OuterSpacing = OuterSpacing;
                    zfr.MaxCaptionLength = MaxCaptionLength;
                    zhr.MaxCaptionLength = MaxCaptionLength;
                    // Docking follows z-order. Bringing the scroll bar and then the grid to the
                    // front makes the Fill-docked grid take whatever space is left after the top,
                    // bottom and right docks.
                    SuspendLayout();
                    Controls.AddRange(new Control[] { zhr, zfr, vsb, calendar });
                    vsb.BringToFront();
                    calendar.BringToFront();
                    ResumeLayout(false);
                    // Keeps the scroll bar and the grid's first visible row in step in both
                    // directions, through scroll and calendarScroll.
                    vsb.ValueChanged += new EventHandler(scroll);
                    vsb.VisibleChanged += new EventHandler(vsb_VisibleChanged);
                    calendar.Scroll += new ScrollEventHandler(calendarScroll);
                    calendar.ColumnWidthChanged += new EventHandler(calendar_ColumnWidthChanged);
                    RowTotalColumns = new ArrayList();
                    // Construction is complete, so recalculation and redraw are allowed from here
                    // on.
                    mUpdating = false;
                }
            #endregion

            #region Events...
                #region Event Variables...

                    /// <summary>
                    /// Backing delegates for the public events below, raised by the On* methods
                    /// further down.
                    /// </summary>
                    private CalendarCellEventHandler                cellClick;
                    private CalendarCellEventHandler                cellMenu;
                    private SelectionEventHandler                   rangeClick;
                    private SelectionEventHandler                   rangeMenu;
                    private SelectionEventHandler                   timeItemMenu;
                    private SelectionEventHandler                   timeItemClick;
                    private SelectionEventHandler                   timeLineClick;
                    private SelectionEventHandler                   timeLineMenu;
                    private CalendarRowEventHandler                 rowClick;
                    private CalendarRowEventHandler                 rowMenu;
                    private ColumnEventHandler                      columnClick;
                    private ColumnEventHandler                      columnMenu;
                    private CalendarCellEventHandler                selectionChange;
                    private CalendarCellEventHandler                statusChangeByUI;
                    private CalendarCellEventHandler                cellValueChanged;
                    /// <summary>
                    /// Raised by EditValue before the editor opens. A subscriber that sets Cancel
                    /// stops the edit.
                    /// </summary>
                    private System.ComponentModel.CancelEventHandler startCellEdit;
                    private IDEventHandler                          commandKeyPressed;
                    /// <summary>
                    /// Raised at the end of each OnResizeRedraw pass that is not suppressed by
                    /// mUpdating.
                    /// </summary>
                    private EventHandler                            rotaResizeRedraw;
                #endregion
                #region Event Declarations...

                    #region CellClick

                        /// <summary>
                        /// Lock-free add and remove. Each pass reads the current delegate, builds
                        /// the combined list, and stores it only if the field still holds what was
                        /// read. Otherwise another thread changed it in between, and the loop
                        /// retries with the fresh value.
                        /// </summary>
                        public event CalendarCellEventHandler CellClick
                        {
                            add
                            {
                                CalendarCellEventHandler x;
                                do
                                {
                                    // Taking a fresh snapshot on every pass is what lets
                                    // CompareExchange notice a concurrent change. The returned
                                    // original differs from x, so the loop runs again.
                                    x = cellClick;
                                } while (Interlocked.CompareExchange(ref cellClick, x + value, x) != x);
                            }
                            remove
                            {
                                CalendarCellEventHandler x;
                                do
                                {
                                    x = cellClick;
                                } while (Interlocked.CompareExchange(ref cellClick, x - value, x) != x);
                            }
                        }

                    #endregion
                    #region CellMenu

                        /// <summary>
                        /// Raised by OnCellMenu when the time-line menu does not apply, and by
                        /// OnTimeItemMenu when no TimeItemMenu handler is attached. It uses the
                        /// same compare-exchange pattern as CellClick.
                        /// </summary>
                        public event CalendarCellEventHandler CellMenu
                        {
                            add
                            {
                                CalendarCellEventHandler x;
                                do
                                {
                                    x = (CalendarCellEventHandler) cellMenu;
                                } while (Interlocked.CompareExchange(ref cellMenu, x + value, x) != x);
                            }
                            remove
                            {
                                CalendarCellEventHandler x;
                                do
                                {
                                    x = (CalendarCellEventHandler) cellMenu;
                                } while (Interlocked.CompareExchange(ref cellMenu, x - value, x) != x);
                            }
                        }

                    #endregion
                    #region RangeClick

                        /// <summary>
                        /// Raised by OnRangeClick, before the redraw that the handler always
                        /// performs.
                        /// </summary>
                        public event SelectionEventHandler RangeClick
                        {
                            add
                            {
                                SelectionEventHandler x;
                                do
                                {
                                    x = (SelectionEventHandler) rangeClick;
                                } while (Interlocked.CompareExchange(ref rangeClick, x + value, x) != x);
                            }
                            remove
                            {
                                SelectionEventHandler x;
                                do
                                {
                                    x = (SelectionEventHandler) rangeClick;
                                } while (Interlocked.CompareExchange(ref rangeClick, x - value, x) != x);
                            }
                        }

                    #endregion
                    #region RangeMenu

                        /// <summary>
                        /// The last fallback for OnCellMenu and OnTimeItemMenu, and raised directly
                        /// by OnRangeMenu.
                        /// </summary>
                        public event SelectionEventHandler RangeMenu
                        {
                            add
                            {
                                SelectionEventHandler x;
                                do
                                {
                                    x = (SelectionEventHandler) rangeMenu;
                                } while (Interlocked.CompareExchange(ref rangeMenu, x + value, x) != x);
                            }
                            remove
                            {
                                SelectionEventHandler x;
                                do
                                {
                                    x = (SelectionEventHandler) rangeMenu;
                                } while (Interlocked.CompareExchange(ref rangeMenu, x - value, x) != x);
                            }
                        }

                    #endregion
                    #region TimeItemMenu

                        /// <summary>
                        /// Takes priority over CellMenu and RangeMenu in OnTimeItemMenu.
                        /// </summary>
                        public event SelectionEventHandler TimeItemMenu
                        {
                            add
                            {
                                SelectionEventHandler x;
                                do
                                {
                                    x = (SelectionEventHandler) timeItemMenu;
                                } while (Interlocked.CompareExchange(ref timeItemMenu, x + value, x) != x);
                            }
                            remove
                            {
                                SelectionEventHandler x;
                                do
                                {
                                    x = (SelectionEventHandler) timeItemMenu;
                                } while (Interlocked.CompareExchange(ref timeItemMenu, x - value, x) != x);
                            }
                        }

                    #endregion
                    #region TimeItemClick

                        /// <summary>
                        /// Raised by OnTimeItemClick with Y shifted below the header.
                        /// </summary>
                        public event SelectionEventHandler TimeItemClick
                        {
                            add
                            {
                                SelectionEventHandler x;
                                do
                                {
                                    x = (SelectionEventHandler) timeItemClick;
                                } while (Interlocked.CompareExchange(ref timeItemClick, x + value, x) != x);
                            }
                            remove
                            {
                                SelectionEventHandler x;
                                do
                                {
                                    x = (SelectionEventHandler) timeItemClick;
                                } while (Interlocked.CompareExchange(ref timeItemClick, x - value, x) != x);
                            }
                        }

                    #endregion
                    #region TimeLineClick

                        /// <summary>
                        /// Raised by OnTimeLineClick with Y shifted below the header.
                        /// </summary>
                        public event SelectionEventHandler TimeLineClick
                        {
                            add
                            {
                                SelectionEventHandler x;
                                do
                                {
                                    x = (SelectionEventHandler) timeLineClick;
                                } while (Interlocked.CompareExchange(ref timeLineClick, x + value, x) != x);
                            }
                            remove
                            {
                                SelectionEventHandler x;
                                do
                                {
                                    x = (SelectionEventHandler) timeLineClick;
                                } while (Interlocked.CompareExchange(ref timeLineClick, x - value, x) != x);
                            }
                        }

                    #endregion
                    #region TimeLineMenu

                        /// <summary>
                        /// Used by OnCellMenu only when the value section was clicked and the cell
                        /// is not a view-1 cell that has a status but no secondary status.
                        /// </summary>
                        public event SelectionEventHandler TimeLineMenu
                        {
                            add
                            {
                                SelectionEventHandler x;
                                do
                                {
                                    x = (SelectionEventHandler) timeLineMenu;
                                } while (Interlocked.CompareExchange(ref timeLineMenu, x + value, x) != x);
                            }
                            remove
                            {
                                SelectionEventHandler x;
                                do
                                {
                                    x = (SelectionEventHandler) timeLineMenu;
                                } while (Interlocked.CompareExchange(ref timeLineMenu, x - value, x) != x);
                            }
                        }

                    #endregion
                    #region RowClick

                        /// <summary>
                        /// Raised by OnRowClick, which then always redraws.
                        /// </summary>
                        public event CalendarRowEventHandler RowClick
                        {
                            add
                            {
                                CalendarRowEventHandler x;
                                do
                                {
                                    x = (CalendarRowEventHandler) rowClick;
                                } while (Interlocked.CompareExchange(ref rowClick, x + value, x) != x);
                            }
                            remove
                            {
                                CalendarRowEventHandler x;
                                do
                                {
                                    x = (CalendarRowEventHandler) rowClick;
                                } while (Interlocked.CompareExchange(ref rowClick, x - value, x) != x);
                            }
                        }

                    #endregion
                    #region RowMenu

                        /// <summary>
                        /// Raised by OnRowMenu, which does not redraw.
                        /// </summary>
                        public event CalendarRowEventHandler RowMenu
                        {
                            add
                            {
                                CalendarRowEventHandler x;
                                do
                                {
                                    x = (CalendarRowEventHandler) rowMenu;
                                } while (Interlocked.CompareExchange(ref rowMenu, x + value, x) != x);
                            }
                            remove
                            {
                                CalendarRowEventHandler x;
                                do
                                {
                                    x = (CalendarRowEventHandler) rowMenu;
                                } while (Interlocked.CompareExchange(ref rowMenu, x - value, x) != x);
                            }
                        }

                    #endregion
                    #region ColumnClick

                        /// <summary>
                        /// Raised by OnColumnClick for clicks on either strip. Footer clicks get
                        /// their Y moved below the header and the grid.
                        /// </summary>
                        public event ColumnEventHandler ColumnClick
                        {
                            add
                            {
                                ColumnEventHandler x;
                                do
                                {
                                    x = (ColumnEventHandler) columnClick;
                                } while (Interlocked.CompareExchange(ref columnClick, x + value, x) != x);
                            }
                            remove
                            {
                                ColumnEventHandler x;
                                do
                                {
                                    x = (ColumnEventHandler) columnClick;
                                } while (Interlocked.CompareExchange(ref columnClick, x - value, x) != x);
                            }
                        }

                    #endregion
                    #region ColumnMenu

                        /// <summary>
                        /// Raised by OnColumnMenu, with the same Y adjustment for the footer as
                        /// ColumnClick.
                        /// </summary>
                        public event ColumnEventHandler ColumnMenu
                        {
                            add
                            {
                                ColumnEventHandler x;
                                do
                                {
                                    x = (ColumnEventHandler) columnMenu;
                                } while (Interlocked.CompareExchange(ref columnMenu, x + value, x) != x);
                            }
                            remove
                            {
                                ColumnEventHandler x;
                                do
                                {
                                    x = (ColumnEventHandler) columnMenu;
                                } while (Interlocked.CompareExchange(ref columnMenu, x - value, x) != x);
                            }
                        }

                    #endregion
                    #region SelectionChange

                        /// <summary>
                        /// Raised by OnSelectionChange with only the row and column of the new
                        /// selection.
                        /// </summary>
                        public event CalendarCellEventHandler SelectionChange
                        {
                            add
                            {
                                CalendarCellEventHandler x;
                                do
                                {
                                    x = (CalendarCellEventHandler) selectionChange;
                                } while (Interlocked.CompareExchange(ref selectionChange, x + value, x) != x);
                            }
                            remove
                            {
                                CalendarCellEventHandler x;
                                do
                                {
                                    x = (CalendarCellEventHandler) selectionChange;
                                } while (Interlocked.CompareExchange(ref selectionChange, x - value, x) != x);
                            }
                        }

                    #endregion
                    #region StatusChangeByUI

                        /// <summary>
                        /// Raised after a click has cycled statuses, once for the whole row or for
                        /// the single cell that changed.
                        /// </summary>
                        public event CalendarCellEventHandler StatusChangeByUI
                        {
                            add
                            {
                                CalendarCellEventHandler x;
                                do
                                {
                                    x = (CalendarCellEventHandler) statusChangeByUI;
                                } while (Interlocked.CompareExchange(ref statusChangeByUI, x + value, x) != x);
                            }
                            remove
                            {
                                CalendarCellEventHandler x;
                                do
                                {
                                    x = (CalendarCellEventHandler) statusChangeByUI;
                                } while (Interlocked.CompareExchange(ref statusChangeByUI, x - value, x) != x);
                            }
                        }

                    #endregion
                    #region CellValueChanged

                        /// <summary>
                        /// Raised by txtUpdate_Leave for each cell that received a typed value.
                        /// </summary>
                        public event CalendarCellEventHandler CellValueChanged
                        {
                            add
                            {                                
                                CalendarCellEventHandler x;
                                do
                                {
                                    x = (CalendarCellEventHandler) cellValueChanged;
                                } while (Interlocked.CompareExchange(ref cellValueChanged, x + value, x) != x);
                            }
                            remove
                            {
                                CalendarCellEventHandler x;
                                do
                                {
                                    x = (CalendarCellEventHandler) cellValueChanged;
                                } while (Interlocked.CompareExchange(ref cellValueChanged, x - value, x) != x);
                            }
                        }

                    #endregion
                    #region StartCellEdit

                        /// <summary>
                        /// Same compare-exchange accessors. The handlers receive a CancelEventArgs
                        /// they may cancel.
                        /// </summary>
                        public event System.ComponentModel.CancelEventHandler StartCellEdit
                        {
                            add
                            {                                

                                System.ComponentModel.CancelEventHandler x;
                                do
                                {
                                    x = (System.ComponentModel.CancelEventHandler) startCellEdit;
                                } while (Interlocked.CompareExchange(ref startCellEdit, x + value, x) != x);
                            }
                            remove
                            {
                                System.ComponentModel.CancelEventHandler x;
                                do
                                {
                                    x = (System.ComponentModel.CancelEventHandler) startCellEdit;
                                } while (Interlocked.CompareExchange(ref startCellEdit, x - value, x) != x);
                            }
                        }
                        /// <summary>
                        /// Uses a lock on this control rather than the compare-exchange loop. It is
                        /// raised by OnCommandKey.
                        /// </summary>
                        public event IDEventHandler CommandKeyPressed
                        {
                            add { lock (this) { commandKeyPressed += value; } }
                            remove { lock (this) { commandKeyPressed -= value; } }
                        }

                    #endregion                    
                    /// <summary>
                    /// Lets a host repaint its own elements whenever this control refreshes its
                    /// totals and children.
                    /// </summary>
                    public event System.EventHandler RotaResizeRedraw
                    {
                        add { lock (this) { rotaResizeRedraw += value; } }
                        remove { lock (this) { rotaResizeRedraw -= value; } }
                    }

                    #region CalendarRowUpdate

                    /// <summary>
                    /// Receives the grid's UpdateTimeLineItem through calendar_UpdateTimeLineItem,
                    /// which passes on the grid as the original sender.
                    /// </summary>
                    private ActiveTimeLineUpdateEventHandler updateTimeLineItem;
                    public event ActiveTimeLineUpdateEventHandler UpdateTimeLineItem
                    {
                        add
                        {
                            ActiveTimeLineUpdateEventHandler p;
                            do
                            {
                                p = (ActiveTimeLineUpdateEventHandler)updateTimeLineItem;
                            } while (Interlocked.CompareExchange(ref updateTimeLineItem, p + value, p) != p);
                        }
                        remove
                        {
                            ActiveTimeLineUpdateEventHandler p;
                            do
                            {
                                p = (ActiveTimeLineUpdateEventHandler)updateTimeLineItem;
                            } while (Interlocked.CompareExchange(ref updateTimeLineItem, p - value, p) != p);
                        }

                    }

                #endregion
            #endregion
		#endregion

		#region Structure...
		    /// <summary>
		    /// Adds a row with the default status and a value of zero.
		    /// </summary>
		    public void AddRow(string Name, string ID)
            {
                AddRow(Name, ID, mSC.DefaultStatus, 0);
            }
            /// <summary>
            /// Seeds every column of the new row. Status columns (ShowValues false) get
            /// DefaultStatus and value columns get DefaultValue. No totals are recalculated and
            /// nothing is redrawn here.
            /// </summary>
            public void AddRow(string Name, string ID, Status DefaultStatus, int DefaultValue)
            {
                CalendarRow cr = new CalendarRow(Name, ID);
                Rows.Add(cr);
                foreach (ZoningColumn zc in mZCC.Values)
                {
                    if (!zc.ShowValues)
                    {
                        // OrdinalPos is one-based while row cells are zero-based, so column
                        // ordinal 1 is cell 0.
                        cr[zc.OrdinalPos - 1].Status = DefaultStatus;
                    }
                    else
                    {
                        cr[zc.OrdinalPos - 1].Value = DefaultValue;
                    }
                }
            }
            public void AddRow(string Name, string ID, int DefaultValue)
            {
                AddRow(Name,ID,mSC.DefaultStatus, DefaultValue);
            }
            public void AddRow(string Name, string ID, Status DefaultStatus)
            {
                AddRow(Name, ID, DefaultStatus, 0);
            }
		    /// <summary>
		    /// Marks the column for the given day as a holiday. ColumnFromDate returns -1 for days
		    /// outside the shown range, and such dates are ignored, but the redraw still runs.
		    /// </summary>
		    public void AddHoliday(DateTime dt)
            {
                int i = ColumnFromDate(dt);
                if (i > -1)
                {
                    // Example: a date three days after currentStart gives column 4, so the key is
                    // "4".
                    mZCC[i.ToString()].Holiday=true;
                }
                OnResizeRedraw(this);
            }
            /// <summary>
            /// Same as AddHoliday, but sets Closed on the column instead.
            /// </summary>
            public void AddClosedDay(DateTime dt)
            {
                int i = ColumnFromDate(dt);
                if (i > -1)
                {
                    mZCC[i.ToString()].Closed = true;
                }
                OnResizeRedraw(this);
            }
        #endregion
		
		#region Updates
		    /// <summary>
		    /// Writes each column's total into its Footer1 caption, total columns included. It runs
		    /// only when the footer is shown, no update is in progress, a total type is set, and
		    /// the footer has at least one row.
		    /// </summary>
		    public void CalculateTotals()
		    {
		        if (ShowFooter && !mUpdating && totals != calendarTotalType.None)
		        {
                    if (FooterRows > 0)
                    {
                        foreach (ZoningColumn z in mZCC.Values)
                        {
                            z.Footer1 = GetColumnTotal(z);
                        }
                    }
		        }
		    }
		    /// <summary>
		    /// Totals one column over all rows. Total columns add their DoubleValue. Other columns
		    /// follow the control's TotalType: Count adds 1 for each value above zero, and Sum adds
		    /// FloatValue. Example: values 2, 0 and 3.5 give "2" under Count and "5.5" under Sum.
		    /// </summary>
		    private string GetColumnTotal(ZoningColumn zc)
		    {
		        double td = 0;
		       foreach (CalendarRow cr in calendar.RowCollection)
		            try
		            {
		            // An exception on a row is published and that row adds nothing, but the loop
		            // carries on with the next row.
		            if (zc.TotalColumn)
		                td += cr[zc.OrdinalPos - 1].DoubleValue;
		            else
		            {
		                td += (totals == calendarTotalType.Count)
		                          ? (cr[zc.OrdinalPos - 1].FloatValue > 0 ? 1 : 0)
		                          : cr[zc.OrdinalPos - 1].FloatValue;
		            }
		        }
		            catch (Exception ex)
		            {
		                ExceptionManager.GetInstance().Publish(ex);
		            }
		        // "0.##" keeps at most two decimals and drops trailing zeros, so 4.0 becomes "4"
		        // and 5.50 becomes "5.5".
		        return td.ToString("0.##");
		    }
		
            /// <summary>
            /// Maps a date to its one-based column, or -1 if it falls outside the shown range.
            /// Example: with 28 date columns, currentStart plus 27 days gives 28, and plus 28 days
            /// gives -1. Because .Days truncates, a later time on the same day maps to the same
            /// column, while any moment before currentStart gives -1.
            /// </summary>
            public int ColumnFromDate(DateTime date)
		    {
                int tmp = -1;
                if (date >= currentStart)
                {
                    tmp = date.Subtract(currentStart).Days;
                    if (tmp < currentDateColumns)
                    {
                        tmp++;
                    }
                    else
                    {
                        tmp = -1;
                    }
                }
                return tmp;
		    }
            /// <summary>
            /// Renders the header, the full set of rows and the footer into separate bitmaps,
            /// stacks them into one image and sends it to ScreenPrinter. Rows below the visible
            /// area are included, because the body is sized from the row count rather than from the
            /// control's height.
            /// </summary>
            public void PrintBitmap()
            {
                // Total height is both strips plus LastRowHeight times (row count + 1). The body
                // bitmap below uses that same row-based height.
                Bitmap bm = new Bitmap(Width, zfr.Height + zhr.Height + calendar.LastRowHeight * (calendar.RowCollection.Count + 1));
                // draw the top header to another image
                Bitmap image2 = new Bitmap(Width, zhr.Height);
                Graphics g = Graphics.FromImage(image2);
                zhr.PaintHeader(g);
                g.Dispose();
                // open the original back up as a graphic and copy back
                g = Graphics.FromImage(bm);
                g.DrawImageUnscaled(image2, 0, 0);
                image2.Dispose();
                g.Dispose();
                // Do the calendar
                image2 = new Bitmap(Width, calendar.LastRowHeight * (calendar.RowCollection.Count + 1));
                g = Graphics.FromImage(image2);
                // The grid paints into a bitmap as tall as every row, using the same height
                // figure.
                calendar.PaintCalendar(g, calendar.LastRowHeight * (calendar.RowCollection.Count + 1), 0);
                g.Dispose();
                // open the original back up as a graphic and copy back
                g = Graphics.FromImage(bm);
                g.DrawImageUnscaled(image2, 0, zhr.Height);
                image2.Dispose();
                g.Dispose();
                // Do the footer
                image2 = new Bitmap(Width, zfr.Height);
                g = Graphics.FromImage(image2);
                zfr.PaintHeader(g);
                g.Dispose();
                // open the original back up as a graphic and copy back
                g = Graphics.FromImage(bm);
                // Placed at the full height minus the footer, so the footer sits at the bottom
                // edge right after the body.
                g.DrawImageUnscaled(image2, 0, bm.Height - zfr.Height);
                image2.Dispose();
                g.Dispose();
                // Print it
                ScreenPrinter ps = new ScreenPrinter();
                ps.Print(bm);
                // Each Graphics and intermediate bitmap is disposed as soon as it has been copied,
                // and the final bitmap is disposed after printing.
                bm.Dispose();
            }
            #region Footers

                /// <summary>
                /// Sets the second footer row for the day's column. A date outside the range gives
                /// -1, which ColumnFooter ignores.
                /// </summary>
                public void Requirements(DateTime forDate, int Required)
                {
                    Requirements(ColumnFromDate(forDate), Required);
                }
                /// <summary>
                /// Requirements always go to footer row 2.
                /// </summary>
                public void Requirements(int column, int Required)
                {
                    ColumnFooter(2, column, Required);
                }
                /// <summary>
                /// Writes a footer caption when the column is between 1 and mColumns and FooterRow
                /// is 1, 2 or 3, and ignores anything else. The redraw always runs. When it
                /// proceeds it calls CalculateTotals, which overwrites a Footer1 value unless
                /// totals are None, the footer is hidden or an update is in progress.
                /// </summary>
                public void ColumnFooter(int FooterRow, int column, int Value)
                {
                    if (!(column <= 0 || column > mColumns))
                    {
                        switch (FooterRow)
                        {
                            case 1:
                                mZCC[column.ToString()].Footer1 = Value.ToString();
                                break;
                            case 2:
                                mZCC[column.ToString()].Footer2 = Value.ToString();
                                break;
                            case 3:
                                mZCC[column.ToString()].Footer3 = Value.ToString();
                                break;
                        }
                    }
                    OnResizeRedraw(this);
                }
            #endregion
        #endregion

        #region Configuration

            #region Recalculate
                /// <summary>
                /// Handles the grid's request to recompute everything. The flag is set only around
                /// the row-total pass and cleared before CalculateTotals, because CalculateTotals
                /// does nothing while mUpdating is true.
                /// </summary>
                public void OnRecalculateAllColumns(object sender, EventArgs e)
                {
                    // Also stops re-entry, since writing total cells can cause further
                    // recalculation requests.
                    if (mUpdating) return;
                    mUpdating = true;
                    CalculateRowTotals();
                    mUpdating = false;
                    CalculateTotals();
                    zfr.Invalidate();
                }
                /// <summary>
                /// Recomputes after one cell changes. e.Column is zero-based, hence the +1 when
                /// looking up the column. Only that row's totals and that column's footer are
                /// recomputed, which is cheaper than a full pass.
                /// </summary>
                public void OnRecalculateColumn(object sender, CalendarCellEventArgs e)
                {
                    if (mUpdating || totals == calendarTotalType.None) return;
                    if (mZCC[(e.Column + 1).ToString()].IncludeInTotals && ShowRowTotals)
                    {
                        CalculateRowTotal(e.Row);
                    }
                    if (ShowFooter)
                    {
                        mZCC[(e.Column + 1).ToString()].Footer1 = GetColumnTotal(mZCC[(e.Column + 1).ToString()]);
                    }
                    zfr.Invalidate();
                }

                /// <summary>
                /// Refreshes the total cells of every row when row totals are shown.
                /// </summary>
                private void CalculateRowTotals()
                {
                    if (!ShowRowTotals) return;
                    foreach (CalendarRow cr in calendar.RowCollection)
                    {
                        CalculateRowTotal(cr);
                    }
                }

                /// <summary>
                /// Fills the trailing total cells of one row. Example: with NoOfColumns 32 and four
                /// definitions, definition 0 fills cell 31, definition 1 fills 30, 2 fills 29 and 3
                /// fills 28. A definition's own GetRowTotal delegate replaces the built-in sum, and
                /// Category 0 means all categories.
                /// </summary>
                private void CalculateRowTotal(CalendarRow cr)
                {
                    for (int i = 0; i < TotalDefinitions.Count; ++i)
                    {
                        TotalDefinition td = (TotalDefinition) TotalDefinitions[i];
                        if (td.GetRowTotal != null)
                        {
                            cr[NoOfColumns - i - 1].Value = td.GetRowTotal(cr, td);
                        }
                        else
                        {
                            cr[NoOfColumns - i - 1].Value = GetRowTotal(cr, (td.Category == 0), td);
                        }
                    }
                }
                /// <summary>
                /// Sums only the leading date columns (cells 0 to NoOfColumns -
                /// TotalDefinitions.Count - 1), so total cells never feed back into themselves. It
                /// skips columns without IncludeInTotals, and cells of another category unless
                /// AllCategories is set. The result is returned as a boxed double, and any per-cell
                /// error is published and skipped.
                /// </summary>
                private object GetRowTotal(CalendarRow cr, bool AllCategories, TotalDefinition t)
                {
                    double td = 0;
                    for (int i = 0; i < NoOfColumns - TotalDefinitions.Count; ++i)
                    {
                        try
                        {
                            if (mZCC[(i + 1).ToString()] != null)
                            {
                                if (mZCC[(i + 1).ToString()].IncludeInTotals)
                                {
                                    if ((t.Category == cr[i].Category) || AllCategories)
                                    {
                                        if (t.Type == calendarTotalType.Count)
                                            td += cr[i].FloatValue > 0 ? 1 : 0;
                                        else
                                            td += cr[i].FloatValue;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ExceptionManager.GetInstance().Publish(ex);
                        }
                    }
                    return td;
                }
            #endregion

            #region Build
                /// <summary>
                /// Rebuilds the layout for currentStyle, currentStart and currentDateColumns. Each
                /// style branch sets cycling, total type and total definitions, which resizes the
                /// columns, and then marks the date columns. The shared part that follows runs for
                /// every style: it captions the date columns and resets every cell in every row.
                /// Value cells become 0 and status cells take the default status, so existing row
                /// data is lost.
                /// </summary>
                public void Configure()
                {
                    if (currentStyle == calendarStyle.BasicGrid)
                    {
                        CycleOnClick = false;
                        totals = calendarTotalType.Sum;
                        TotalDefinitions.Clear();
                        if (ShowRowTotals) TotalDefinitions.Add(new TotalDefinition(calendarTotalType.Sum, 0, "", ""));
                        // Setting NoOfColumns resizes the column collection and the rows, so total
                        // column keys exist before captions are written to them.
                        NoOfColumns = currentDateColumns + TotalDefinitions.Count;
                        // The only total column is the last one, keyed by NoOfColumns.
                        if (ShowRowTotals)mZCC[NoOfColumns.ToString()].Caption1 = RotaText.Local.Get().CalendarMain_S1121095;
                        for (int i = 1; i <= currentDateColumns; i++)
                        {
                            mZCC[i.ToString()].AllowEditing = true;
                            mZCC[i.ToString()].ShowValues = true;
                            mZCC[i.ToString()].IncludeInTotals = true;
                            mZCC[i.ToString()].DateColumn = true;
                        }
                    }
                    else if (currentStyle == calendarStyle.Basic)
                    {
                        CycleOnClick = false;
                        totals = calendarTotalType.Count;
                        TotalDefinitions.Clear();
                        if (ShowRowTotals) TotalDefinitions.Add(new TotalDefinition(calendarTotalType.Count, 0, "", ""));
                        NoOfColumns = currentDateColumns + TotalDefinitions.Count;
                        if (ShowRowTotals)mZCC[NoOfColumns.ToString()].Caption1 = RotaText.Local.Get().CalendarMain_S1121096;
                        for (int i = 1; i <= currentDateColumns; i++)
                        {
                            mZCC[i.ToString()].AllowEditing = true;
                            mZCC[i.ToString()].ShowValues = false;
                            mZCC[i.ToString()].IncludeInTotals = true;
                            mZCC[i.ToString()].DateColumn = true;
                        }
                    }
                    else if (currentStyle == calendarStyle.TimeSheet)
                    {
                        // Time sheets keep click cycling on, even though their date columns show
                        // values. Cycling applies only to editable columns with ShowValues false.
                        CycleOnClick = true;
                        totals = calendarTotalType.Sum;
                        TotalDefinitions.Clear();
                        if (ShowRowTotals)
                        {
                            TotalDefinitions.Add(new TotalDefinition(calendarTotalType.Sum, 0, "", ""));
                            TotalDefinitions.Add(new TotalDefinition(calendarTotalType.Sum, 3, "", ""));
                            TotalDefinitions.Add(new TotalDefinition(calendarTotalType.Sum, 2, "", ""));
                            TotalDefinitions.Add(new TotalDefinition(calendarTotalType.Sum, 1, "", ""));
                        }
                        // With row totals shown there are four total columns. Example: 7 date
                        // columns give NoOfColumns 11, with keys 8 to 11 holding categories 1, 2,
                        // 3 and 0 (all) in that order.
                        NoOfColumns = currentDateColumns + TotalDefinitions.Count; 
                        if (ShowRowTotals)
                        {
                            mZCC[NoOfColumns.ToString()].Caption1 = RotaText.Local.Get().CalendarMain_S1121097;
                            mZCC[(NoOfColumns - 1).ToString()].Caption1 = RotaText.Local.Get().CalendarMain_S1121098;
                            mZCC[(NoOfColumns - 1).ToString()].Caption2 = "0";
                            mZCC[(NoOfColumns - 2).ToString()].Caption1 = RotaText.Local.Get().CalendarMain_S1121099;
                            mZCC[(NoOfColumns - 2).ToString()].Caption2 = "1";
                            mZCC[(NoOfColumns - 3).ToString()].Caption1 = RotaText.Local.Get().CalendarMain_S1121100;
                            mZCC[(NoOfColumns - 3).ToString()].Caption2 = "2";
                        }
                        for (int i = 1; i <= currentDateColumns; i++)
                        {
                            mZCC[i.ToString()].AllowEditing = true;
                            mZCC[i.ToString()].ShowValues = true;
                            mZCC[i.ToString()].IncludeInTotals = true;
                            mZCC[i.ToString()].DateColumn = true;
                        }                    
                    }
                    // Registers each definition's type and category with the column collection.
                    foreach (TotalDefinition td in TotalDefinitions)
                    {
                        mZCC.DefineTotalColumn(td.Type, td.Category);
                    }
                    // The date advances only on date columns, so total columns use up no day. The
                    // footers are cleared to a single space.
                    DateTime tempDate = currentStart;
                    for (int i = 1; i <= NoOfColumns; i++)
                    {
                        if (mZCC[i.ToString()].DateColumn)
                        {
                            DoCaptions(mZCC[i.ToString()], tempDate);
                            mZCC[i.ToString()].Footer1 = " ";
                            mZCC[i.ToString()].Footer2 = " ";
                            mZCC[i.ToString()].Footer3 = " ";
                            // Flags the column whose weekday matches FirstDayOfWeek.
                            if ((int)tempDate.DayOfWeek == _firstDayOfWeek) mZCC[i.ToString()].FirstDayOfWeek = true;
                            tempDate = tempDate.AddDays(1);
                        }
                        // The reset covers total columns too. Their cells are recalculated on the
                        // next redraw.
                        foreach (CalendarRow row in calendar.RowCollection)
                        {
                            if (mZCC[i.ToString()].ShowValues)
                            {
                                row[i-1].Value = 0;
                            }
                            else
                            {
                                // Reset the status to the default.
                                row[i-1].Status = mSC.DefaultStatus;
                            }
                        }
                    }
                    OnResizeRedraw(this);
                }
                /// <summary>
                /// Picks caption formats by column width. Above 80 it uses the long date and full
                /// day name, above 40 the short date and the first three letters of the day, and
                /// otherwise the day number and first letter. Example: a width of 60 uses the short
                /// form.
                /// </summary>
                private void DoCaptions(ZoningColumn col, DateTime tempDate)
                {
                    if (calendar.ColumnWidth > 80)
                    {
                        col.Caption2 = tempDate.ToString(DateAndTimeFormats.CalendarLongDate);
                        col.Caption1 = tempDate.ToString("dddd");
                    }
                    else if (calendar.ColumnWidth > 40)
                    {
                        col.Caption2 = tempDate.ToString(DateAndTimeFormats.CalendarShortDate);
                        col.Caption1 = tempDate.ToString("dddd").Substring(0,3);  
                    }
                    else
                    {
                        col.Caption2 = tempDate.Day.ToString();
                        col.Caption1 = tempDate.ToString("dddd").Substring(0,1);
                    }
               
                }
                /// <summary>
                /// Closes any open editor without committing before the columns change, then stores
                /// the new layout and rebuilds it.
                /// </summary>
                public void Configure(calendarStyle type, DateTime startDate, int DateColumns)
                {
                    FinishEdit();
                    currentStyle = type;
                    currentDateColumns = DateColumns;
                    currentStart = startDate;
                    Configure();
                }
            
            #endregion

            #region Initialize
            private void InitializeComponents()
            {
                SuspendLayout();
                Name = "CalendarMain";
                ResumeLayout(false);
            }
            #endregion

            #region Updates
                /// <summary>
                /// Starts a bulk change. FinishEdit(true) hides the editor but keeps its Tag, so a
                /// pending entry can still be committed. That commit sees mUpdating already set and
                /// does not call EndUpdate itself. DoEvents then processes any queued messages
                /// before the caller's changes begin.
                /// </summary>
                public void BeginUpdate()
                {
                    mUpdating = true;
                    FinishEdit(true);
                    Application.DoEvents();
                }
                /// <summary>
                /// Must pair with BeginUpdate. Row totals are computed while the flag is still set,
                /// then the flag is cleared and OnResizeRedraw recomputes everything and repaints.
                /// </summary>
                public void EndUpdate()
                {
                    CalculateRowTotals();
                    mUpdating = false;
                    OnResizeRedraw(this);
                }
                /// <summary>
                /// Central refresh, skipped entirely while updating. It first discards any open
                /// edit by clearing Tag. It then recomputes row totals under the flag and footer
                /// totals after it, invalidates all three strips, and finally notifies
                /// RotaResizeRedraw subscribers.
                /// </summary>
                public void OnResizeRedraw(object sender)
                {
                    if (!mUpdating)
                    {
                        FinishEdit();
                        mUpdating = true;
                        CalculateRowTotals();
                        mUpdating = false;
                        CalculateTotals();
                        calendar.Invalidate();
                        zfr.Invalidate();
                        zhr.Invalidate();

                        if (rotaResizeRedraw != null)
                            rotaResizeRedraw(sender, new EventArgs());
                    }
                }

                #region Events

                    #region Forward Events On

                    /// <summary>
                    /// Passes on only the row and column of the new selection, not its coordinates.
                    /// </summary>
                    public void OnSelectionChange(SelectionEventArgs e)
                    {
                        if (selectionChange != null)
                            selectionChange(this,
                               new CalendarCellEventArgs(e.Range.Row,
                                                         e.Range.Column));
                    }
                    public void OnStatusChangeByUI(CalendarCellEventArgs e)
                    {
                        if (statusChangeByUI == null) return;
                        statusChangeByUI(this, e);
                    }
                    /// <summary>
                    /// Wraps the key string in IDEventArgs for CommandKeyPressed subscribers.
                    /// </summary>
                    public void OnCommandKey(string key)
                    {
                        if (commandKeyPressed != null)
                            commandKeyPressed(this,
                               new IDEventArgs(key));
                    }

                    #endregion

                    #region Process These Events..
                    
                    /// <summary>
                    /// Raises CellClick, then takes the first matching action in this order: cycle
                    /// every status cell of the row (caption click), cycle one status cell, edit
                    /// part of the row, open the editor on a value cell, or just redraw.
                    /// </summary>
                    public void OnCellClick(SelectionEventArgs ex)
                    {
                        if (cellClick != null)
                        {
                            // Y is shifted only when a subscriber exists, moving a point in the
                            // grid below the header into this control's space.
                            ex.Y += zhr.Height;
                            cellClick(this, new CalendarCellEventArgs(ex.Range.Row, ex.Range.Column));
                        }
                        Selection s = ex.Range;
                        if (CycleOnClick && s.Column == -1
                            && (!ReadOnly && AllowFullRowCycle))
                        {
                            int i, o;
                            foreach (ZoningColumn z in mZCC.Values)
                            {
                                if (!z.ShowValues && z.AllowEditing)
                                {
                                    // Steps forward from the current status, wrapping to 0, until
                                    // it reaches a status marked CycleTo or comes back to the
                                    // start. Example: with four statuses, current 1 and only
                                    // status 3 marked CycleTo, it checks 2 and then stops at 3. If
                                    // no other status is marked, it comes back to 1 and the cell
                                    // is left unchanged.
                                    i = mSC.IndexOf(s.Row[z.OrdinalPos - 1].Status);
                                    o = i;
                                    while (true)
                                    {
                                        i = (i < mSC.Count - 1) ? i + 1 : 0;
                                        if (mSC[i].CycleTo || i == o) break;
                                    }
                                    if (i != o) s.Row[z.OrdinalPos - 1].Status = mSC[i];
                                }
                            }
                            // Raised once for the whole row, whether or not any cell changed.
                            OnStatusChangeByUI(new CalendarCellEventArgs(ex.Range.Row,
                                                                         ex.Range.Column));
                        }
                        else if (CycleOnClick && s.Column > -1
                            && mZCC[(s.Column + 1).ToString()].AllowEditing 
                            && !mZCC[(s.Column + 1).ToString()].ShowValues
                            && !ReadOnly)
                        {
                            // Change Status..
                            int i = mSC.IndexOf(s.Row[s.Column].Status);
                            int o = i;
                            while (true)
                            {
                                if (i < mSC.Count - 1)
                                    i++;
                                else
                                    i = 0;
                                if (mSC[i].CycleTo || i == o) break;
                            }
                            // Unlike the row-wide branch, this raises the event only when the
                            // status actually changed.
                            if (i != o)
                            {
                                s.Row[s.Column].Status = mSC[i];
                                OnStatusChangeByUI(new CalendarCellEventArgs(ex.Range.Row,
                                                                             ex.Range.Column));
                            }
                        }
                        else if ((s.Column == -1 && calendar.CanEditPartOfRow(s.Row))
                            && !ReadOnly)
                        {
                            // Redraws before editing, which also discards any previous editor.
                            OnResizeRedraw(this);
                            EditValue(s.Row, s.Column, null);
                        }
                        else if (s.Column > -1 && mZCC[(s.Column + 1).ToString()].ShowValues 
                            && mZCC[(s.Column + 1).ToString()].AllowEditing 
                            && !ReadOnly )
                        {
                            OnResizeRedraw(this);
                            // View-1 cells open the editor only for a single cell whose value
                            // section was clicked. Other views open it on any click.
                            if (mZCC[(s.Column + 1).ToString()].View == 1)
                            {
                                if (s.EndRow == null && s.Section == Selection.SelectedSection.Value)
                                {
                                    EditValue(s.Row, s.Column, null);
                                }
                            }
                            else
                            {
                                EditValue(s.Row, s.Column, null);
                            }
                        }
                        else
                        {
                            // Clicks that change nothing still refresh totals and repaint.
                            OnResizeRedraw(this);
                        }
                    }
                    /// <summary>
                    /// The redraw runs whether or not a handler is attached.
                    /// </summary>
                    public void OnRangeClick(SelectionEventArgs e)
                    {
                        if (rangeClick != null) {
                            e.Y += zhr.Height;
                            rangeClick(this, e);
                        }
                        OnResizeRedraw(this);
                    }
                    /// <summary>
                    /// A view-1 cell with a status, a non-null value and no secondary status counts
                    /// as NullStatus, which keeps it out of the time-line menu. Otherwise the
                    /// time-line menu wins when the value section was clicked. CellMenu comes next
                    /// and RangeMenu last, so only one menu event is raised.
                    /// </summary>
                    public void OnCellMenu(SelectionEventArgs e)
                    {

                        bool NullStatus = false;      
                        if (e.Range != null &&
                            e.Range.Row != null && e.Range.Column > -1 &&
                                e.Range.Row[e.Range.Column].ColumnObject.View == 1 &&
                                      e.Range.Row[e.Range.Column].Status != null &&
                                             !e.Range.Row[e.Range.Column].IsNull &&
                                              e.Range.Row[e.Range.Column].SecondaryStatus == null)
                            {
                                NullStatus = true;
                            }
                            if (e.Range.Section == Selection.SelectedSection.Value && 
                                timeLineMenu != null && !NullStatus)
                            {
                                e.Y += zhr.Height;
                                timeLineMenu(this, e);
                            }
                            else
                            {
                                if (cellMenu != null)
                                {
                                    e.Y += zhr.Height;
                                    cellMenu(this,new CalendarCellEventArgs(e.Range.Row,e.Range.Column,e.X,e.Y));
                                }
                                else if (rangeMenu != null)
                                {
                                    e.Y += zhr.Height;
                                    rangeMenu(this, e);
                                }
                            }
                    }
                    public void OnRangeMenu(SelectionEventArgs e)
                    {
                        if (rangeMenu == null) return;
                        e.Y += zhr.Height;
                        rangeMenu(this, e);
                    }
                    /// <summary>
                    /// Falls back from the time-item menu to the cell menu to the range menu. The
                    /// early returns ensure only one is raised and Y is shifted only once.
                    /// </summary>
                    public void OnTimeItemMenu(SelectionEventArgs e)
                    {
                        if (timeItemMenu!=null) {
                            e.Y += zhr.Height;
                            timeItemMenu(this, e);
                            return;
                        } 
                        if (cellMenu!=null) {
                            e.Y += zhr.Height;
                            cellMenu(this,new CalendarCellEventArgs(e.Range.Row,e.Range.Column,e.X,e.Y));
                            return;
                        } 
                        if (rangeMenu!=null) {
                            e.Y += zhr.Height;
                            rangeMenu(this,e);
                        } 
                    }
                    /// <summary>
                    /// The redraw runs whether or not a handler is attached.
                    /// </summary>
                    public void OnTimeItemClick(SelectionEventArgs e)
                    {
                        if (timeItemClick != null) {
                            e.Y += zhr.Height;
                            timeItemClick(this, e);
                        }
                        OnResizeRedraw(this);
                    }
                    public void OnTimeLineClick(SelectionEventArgs e)
                    {
                        if (timeLineClick != null) {
                            e.Y += zhr.Height;
                            timeLineClick(this, e);
                        }
                        OnResizeRedraw(this);
                    }
                    /// <summary>
                    /// The redraw runs whether or not a handler is attached.
                    /// </summary>
                    public void OnRowClick(CalendarRowEventArgs e)
                    {
                        if (rowClick != null) {
                            e.Y += zhr.Height;
                            rowClick(this, e);
                        }
                        OnResizeRedraw(this);
                    }
                    public void OnRowMenu(CalendarRowEventArgs e)
                    {
                        if (rowMenu == null) return;
                        e.Y += zhr.Height;
                        rowMenu(this, e);
                    }
                    /// <summary>
                    /// Clicks on the header need no shift. Footer clicks get the header and grid
                    /// heights added, because the footer sits below both.
                    /// </summary>
                    public void OnColumnClick(ZoningHeaderControl zcc, ColumnEventArgs e)
                    {
                        if (columnClick == null) return;
                        if (zcc==zfr) e.Y += zhr.Height + calendar.Height;
                        columnClick(this,e);
                    }
                    public void OnColumnMenu(ZoningHeaderControl zcc, ColumnEventArgs e)
                    {
                        if (columnMenu != null)
                        {
                            if (zcc==zfr) e.Y += zhr.Height + calendar.Height;
                            columnMenu(this,e);
                        }
                    }

                    #endregion
                #endregion
            #endregion

            #region Methods
                #region Helper

                    /// <summary>
                    /// Hides the editor but keeps its Tag so a pending entry can still be
                    /// committed, then moves the grid. The comparison avoids setting FirstRow when
                    /// the grid already caused the scroll through calendarScroll.
                    /// </summary>
                    private void scroll(object sender, EventArgs e)
                    {
                        FinishEdit(true);
                        if (calendar.FirstRow != vsb.Value)
                            calendar.FirstRow = vsb.Value;
                    }
                    /// <summary>
                    /// Opens the in-place editor. It selects the cell if it is not already
                    /// selected, then takes the first selected cell that is editable, shows values
                    /// and is not null. It asks StartCellEdit subscribers, places the box over the
                    /// selection just below the header, and fills it either with newValue or with
                    /// the cell's current value.
                    /// </summary>
                    private void EditValue(CalendarRow row, int column, string newValue)
                    {                        
                        bool CanContinue = false;
                        CalendarRow tR = null;
                        int tC = 0;
                        if (!calendar.Selection.Contains(row, column))
                            calendar.Select(row, column);
                        if (ReadOnly)
                        {
                            CanContinue = false;
                        }
                        else
                        {
                            foreach (CalendarValue c in calendar.Selection)
                            {
                                bool NullStatus = false;
                                // View-1 cells without a secondary status cannot be edited here.
                                if (c.ColumnObject.View == 1 && c.SecondaryStatus == null) NullStatus=true;
                                if (c.ColumnObject.AllowEditing && c.ColumnObject.ShowValues == true && !c.IsNull && NullStatus==false)
                                {
                                    tR = c.Row;
                                    tC = c.Column;
                                    CanContinue = true;
                                    break;
                                }
                            }
                        }
                        
                        if (CanContinue)
                        {
                            if (startCellEdit!=null) {
                                System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
                                startCellEdit(this,e);
                                if (e.Cancel) CanContinue = false;
                            }
                        }
                        if (!CanContinue) return;
                        // Starts from the bounds of the whole selection. A single cell is narrowed
                        // to its value area, and view-1 value areas get 3 pixels of height added
                        // back.
                        Rectangle zhb = ((CalendarControl)calendar).getSelectionBounds(((CalendarControl)calendar).Selection);
                        if (calendar.Selection.EndRow == null && calendar.Selection.Column > -1)
                        {
                            zhb = new ViewManager(((CalendarControl)calendar).Selection.Row[((CalendarControl)calendar).Selection.Column].ColumnObject.View, zhb).GetValueBounds();
                            if (((CalendarControl)calendar).Selection.Row[((CalendarControl)calendar).Selection.Column].ColumnObject.View == 1)
                            {
                                zhb.Height = zhb.Height + 3; /* Match the 3 bits taken off */
                            }
                        }
                        // Empty bounds mean there is nowhere to place the box, so no edit starts.
                        if (zhb != Rectangle.Empty)
                        {
                            zhb.Offset(0, zhr.Height);
                            txtUpdate.Bounds = zhb;
                            // Typed text goes in with the caret at its end. Otherwise the current
                            // value is written in invariant culture and selected in full. Either
                            // way initialValue records the starting text, so txtUpdate_Leave can
                            // tell whether it changed.
                            if (newValue != string.Empty && newValue != null)
                            {
                                txtUpdate.Text = newValue;
                                initialValue = txtUpdate.Text;
                                txtUpdate.SelectionStart = newValue.Length;
                                txtUpdate.SelectionLength = 0;
                            }
                            else
                            {
                                txtUpdate.Text = Convert.ToString(tR[tC].Value, System.Globalization.CultureInfo.InvariantCulture);
                                initialValue = txtUpdate.Text;
                                txtUpdate.Select();
                            }
                            // A Selection in Tag marks the edit as pending. txtUpdate_Leave checks
                            // only its type, and writes to calendar.Selection.
                            txtUpdate.Tag = new Selection(tR, tC);
                            txtUpdate.Visible = true;
                            txtUpdate.BringToFront();
                            bool selected =  txtUpdate.Focus();
                        }                            
                    }

                    /// <summary>
                    /// Starts an edit on the current selection with text supplied by the caller.
                    /// </summary>
                    public void EditSelection(string newText)
                    {
                        this.EditValue(this.calendar.Selection.Row, this.calendar.Selection.Column, newText);
                    }
                    /// <summary>
                    /// The editor starts hidden. AcceptsReturn and AcceptsTab let Return and Tab
                    /// reach txtUpdate_KeyDown instead of the form.
                    /// </summary>
                    private void InitializeComponent()
                    {
                        txtUpdate = new System.Windows.Forms.TextBox();
                        SuspendLayout();
                        // txtUpdate
                        txtUpdate.AcceptsReturn = true;
                        txtUpdate.AcceptsTab = true;
                        txtUpdate.AutoSize = false;
                        txtUpdate.Location = new System.Drawing.Point(14, 35);
                        txtUpdate.Name = "txtUpdate";
                        txtUpdate.Size = new System.Drawing.Size(100, 21);
                        txtUpdate.TabIndex = 0;
                        txtUpdate.Text = "";
                        txtUpdate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                        txtUpdate.Visible = false;
                        txtUpdate.KeyDown += new System.Windows.Forms.KeyEventHandler(txtUpdate_KeyDown);
                        txtUpdate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtUpdate_KeyPress);
                        txtUpdate.Leave += new System.EventHandler(txtUpdate_Leave);
                        txtUpdate.KeyUp += new System.Windows.Forms.KeyEventHandler(txtUpdate_KeyUp);
                        this.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtUpdate
                              });
                        this.Name = "CalendarMain";
                        ResumeLayout(false);

                    }
                    /// <summary>
                    /// Mirrors the grid's scroll state onto the bar. Each branch checks bounds so
                    /// that vsb.Value stays within its range, since an out-of-range Value throws.
                    /// The branch where the offset is unchanged also takes the new content height
                    /// and visible size. The bar is hidden when the content fits and the offset is
                    /// 0. Example: Height 20, VisibleArea 25 and offset 0 hide it.
                    /// </summary>
                    private void calendarScroll(object sender, ScrollEventArgs e)
                    {
                        if (e.Offset > calendar.FirstRow) {
                            if (e.Offset < vsb.Maximum && vsb.Maximum > vsb.LargeChange)
                                vsb.Value = e.Offset;
                        } else if (e.Offset < calendar.FirstRow) {
                            if (e.Offset >= 0)
                                vsb.Value = e.Offset;
                        } else {
                            vsb.Maximum = e.Height;
                            vsb.LargeChange = e.VisibleArea;
                            if (e.Offset < vsb.Maximum && vsb.Maximum > vsb.LargeChange && e.Offset >= 0)
                                vsb.Value = e.Offset;
                        }
                        if (vsb.Maximum < vsb.LargeChange && e.Offset == 0)
                            vsb.Visible = false;            
                        else 
                            vsb.Visible = true;
                    }
                    /// <summary>
                    /// Commits the editor. It saves the current mUpdating, so a commit inside
                    /// BeginUpdate does not end the update, and holds mUpdating true so per-cell
                    /// writes do not recalculate one by one. The entry is parsed and written to
                    /// each editable value cell of the selection. Then it hides the box and clears
                    /// UpdateCells.
                    /// </summary>
                    private void txtUpdate_Leave(object sender, EventArgs e)
                    {
                        bool stopupdate = mUpdating; mUpdating = true;
                        if (txtUpdate.Tag != null && txtUpdate.Tag is Selection)
                        {
                            Selection sel = calendar.Selection;
                            // Empty text leaves all cells unchanged.
                            if (txtUpdate.Text != null && txtUpdate.Text != "")
                            {
                                try
                                {
                                    object newValue =null;
                                    // Writes for a single cell, or when AlwaysUpdate is set,
                                    // UpdateCells was set by Return or navigation, or the text
                                    // changed. A multi-cell selection left with unchanged text
                                    // keeps its values.
                                    if ((sel.Column > -1 && sel.EndRow == null) || AlwaysUpdate || UpdateCells || (txtUpdate.Text != initialValue))
                                    {
                                        foreach (CalendarValue tV in sel)
                                        {
                                            bool newValueRequired = true;
                                            if ((tV.ColumnObject.ShowValues &&  tV.ColumnObject.AllowEditing && !tV.IsNull))
                                            {
                                                if (newValueRequired)
                                                {
                                                    // The parse follows each cell's current value type.
                                                    // Int cells need a whole number, so "1.5" throws
                                                    // there, and float cells use float.Parse with the
                                                    // invariant culture. A parse failure ends the loop:
                                                    // cells already written keep the new value, and the
                                                    // error is published.
                                                    if (tV.Value is int) newValue = Convert.ToInt32(txtUpdate.Text);
                                                    else if (tV.Value is float) newValue = float.Parse(txtUpdate.Text, System.Globalization.CultureInfo.InvariantCulture);
                                                    newValueRequired = false;
                                                }
                                                // Ensure that system does not POST value if it has not changed.
                                                if (SkipValueUpdateIfUnchanged)
                                                {
                                                    // Equals on boxed values is type-sensitive, so an
                                                    // int 5 and a float 5 are not equal.
                                                    if (tV.Value.Equals(newValue))
                                                        continue;
                                                }
                                                tV.Value = newValue; 
                                                if (cellValueChanged!=null)
                                                    cellValueChanged(this,new CalendarCellEventArgs(tV.Row,tV.Column));
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ExceptionManager.GetInstance().Publish(ex);
                                }
                            }
                            // Clearing Tag means a second Leave or LostFocus call does not write
                            // again.
                            txtUpdate.Tag = null;
                        }
                        // Recomputes totals and redraws once for the whole entry, unless an outer
                        // update is in progress.
                        if (!stopupdate) EndUpdate();
                        txtUpdate.Visible = false;
                        UpdateCells = false;
                    }
            #endregion
                #region Key Behavior
                    private void FocusCorrection(object sender, EventArgs e)
                    {
                        bool selected = calendar.Focus();
                    }        
                    /// <summary>
                    /// Return flags a commit followed by leaving the editor. Escape flags leaving
                    /// only, so KeyUp clears Tag and discards the entry. Any key other than Left or
                    /// Right is offered to GetNextSelection. Left or Right moves only from the edge
                    /// of the text or when all of it is selected. Example: with "12" and the caret
                    /// at 2, Right moves, but with the caret at 1 it stays inside the box.
                    /// </summary>
                    private void txtUpdate_KeyDown(object sender, KeyEventArgs e)
                    {
                        bool Move = false;
                        if (e.KeyCode == Keys.Return)
                        {
                            UpdateCells = true;
                            pending = true;
                            Exit = true;
                            return;
                        }
                        if (e.KeyCode == Keys.Escape)
                        {
                            Exit = true;
                            return;
                        }

                        if (e.KeyCode != Keys.Right && e.KeyCode != Keys.Left)
                        {
                            Move = true;
                        }
                        else if (e.KeyCode == Keys.Right && txtUpdate.SelectionStart == txtUpdate.Text.Length || (((e.KeyCode == Keys.Right || e.KeyCode == Keys.Left )&& txtUpdate.SelectionStart == 0 && txtUpdate.SelectionLength == txtUpdate.Text.Length) ))
                        {
                            Move = true;
                        }
                        else if (e.KeyCode == Keys.Left && txtUpdate.SelectionStart == 0)
                        {
                            Move = true;
                        }
                        else
                        {
                            Move = false;
                        }
                        if (Move)
                        {
                            Selection tO = (Selection) txtUpdate.Tag;
                            Selection tN = calendar.GetNextSelection(tO, e.KeyCode, true);
                            // Only records the target and flags a commit here. The move itself
                            // happens in txtUpdate_KeyUp, and a null result leaves the key to the
                            // text box.
                            if (tN != null)
                            {
                                NewX = tN.Column;
                                NewY = calendar.RowCollection.IndexOf(tN.Row);
                                UpdateCells = true;
                                pending = true;
                                e.Handled = true;
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                  
                    }
                    /// <summary>
                    /// Target column and row index for the move that txtUpdate_KeyUp performs.
                    /// </summary>
                    int NewX = 0;
                    int NewY = 0;
                    /// <summary>
                    /// Set by Return or Escape, and tells KeyUp to leave the editor without moving.
                    /// </summary>
                    bool Exit = false;
                    /// <summary>
                    /// Taking focus from the editor triggers the commit, and the UpdateCells flag
                    /// set in KeyDown lets it write. For a move, the new cell is then selected and
                    /// clicked through OnCellClick, so editing continues there. View-1 cells get
                    /// their value section selected so that the click opens the editor.
                    /// </summary>
                    private void txtUpdate_KeyUp(object sender, KeyEventArgs e)
                    {
                        if (pending)
                        {
                            pending = false;
                            if (Exit)
                            {
                                Exit = false;
                                bool updateDone = this.Focus();
                            }
                            else
                            {
                                this.Focus();
                                calendar.Select(Rows[NewY], NewX);
                                Selection s = new Selection(Rows[NewY], NewX);
                                if (s.Row[s.Column].ColumnObject.View == 1) s.Section = Selection.SelectedSection.Value;
                                OnCellClick(new SelectionEventArgs(s, 0, 0));
                                NewX = 0; NewY = 0;
                            }
                            e.Handled = true;
                        } else if (Exit)
                        {
                            Exit = false;
                            txtUpdate.Tag = null;
                            this.Focus();
                            e.Handled = true;
                        }
                    }
                    /// <summary>
                    /// True between a KeyDown that flags a commit and the KeyUp that carries it
                    /// out.
                    /// </summary>
                    private bool pending = false;
                    /// <summary>
                    /// Forces txtUpdate_Leave to write even unchanged text. It is reset at the end
                    /// of each commit.
                    /// </summary>
                    private bool UpdateCells = false;
                    /// <summary>
                    /// Text shown when the editor opened, compared with the final text in
                    /// txtUpdate_Leave.
                    /// </summary>
                    private string initialValue=null;
                #endregion
			#endregion
	#endregion

		#region Properties...
            public CalendarRowCollection Rows
            {
                get { return calendar.RowCollection; }
            }
            /// <summary>
            /// The same row collection, typed as object.
            /// </summary>
            public object RowsObject
            {
                get { return calendar.RowCollection; }
            }
            public StatusCollection Statuses
            {
                get { return mSC; }
            }
            public ZoningColumnCollection Columns
            {
                get { return mZCC; }
            }

            #region Header rows and captions

            /// <summary>
            /// -1 means no row and -2 means no column, because -1 is a valid column (the row
            /// caption).
            /// </summary>
            private int rememberRow = -1;
            private int rememberColumn = -2;
            private int rememberEndRow = -1;
            private int rememberEndColumn = -2;

		    public int HeaderRows
		    {
		        get { return zhr.Rows; } 
                set { zhr.Rows = value; }
		    }
		    public bool Sorted
            {
                get { return calendar.Sorted; }
                set { calendar.Sorted = value; }
            }
		    public int FooterRows
		    { 
                get { return zfr.Rows; } 
                set { zfr.Rows = value; }
		    }
		    public ArrayList HeaderCaptions
		    {
		        get { return zhr.Captions; }
		    }
		    public ArrayList FooterCaptions
		    { 
                get { return zfr.Captions; }
		    }
            /// <summary>
            /// Kept the same in the grid and both strips.
            /// </summary>
            public int MaxCaptionLength
            {
                get { return calendar.MaxCaptionLength; }
                set { calendar.MaxCaptionLength = value; zhr.MaxCaptionLength = value; zfr.MaxCaptionLength = value; }
            }
            /// <summary>
            /// Sets the width in all three strips. With automatic total sizing, total columns
            /// become 1.5 times as wide, so 40 gives 60.
            /// </summary>
            public float ColumnWidth
            {
                get { return calendar.ColumnWidth; }
                set
                {
                    calendar.ColumnWidth = value;
                    zhr.ColumnWidth = value;
                    zfr.ColumnWidth = value;
                    if (!calendar.autoSizeTotals) return;
                    calendar.totalColumnWidth = value * (float)1.5;
                    zhr.totalColumnWidth = value * (float)1.5;
                    zfr.totalColumnWidth = value * (float)1.5;
                }
            }
            /// <summary>
            /// Keeps mColumns, the column collection and every row's cell count in step. Only
            /// Configure changes it, through this setter.
            /// </summary>
            private int NoOfColumns
            {
                get { return mColumns; } 
                set
                {
                    mColumns = value;
                    mZCC.Columns = value;
                    calendar.RowCollection.ColumnCount = value;
                }
            }
            public float OuterSpacing
            {
                get { return calendar.OuterSpacing; }
                set { calendar.OuterSpacing = value; zfr.OuterSpacing = value; zhr.OuterSpacing = value; }
            }

            #endregion
            #region Control Display Formats

            /// <summary>
            /// This display property and the ones after it read from the grid and write the same
            /// value to the grid and both strips, so they stay alike.
            /// </summary>
            public bool HorizontalDividingLines
            {
                get { return calendar.HorizontalDividingLines; }
                set {
                       calendar.HorizontalDividingLines = value; 
                       zhr.HorizontalDividingLines = value; 
                       zfr.HorizontalDividingLines = value;
                }
            }
            public bool VerticalDividingLines
            {
                get { return calendar.VerticalDividingLines; }
                set { calendar.VerticalDividingLines = value; zhr.VerticalDividingLines = value; zfr.VerticalDividingLines = value; }
            }
            public Color ControlBackColor
            {
                get { return calendar.ControlBackColor; }
                set { calendar.ControlBackColor = value;zhr.ControlBackColor = value;zfr.ControlBackColor = value; } 
            }
            public Color ControlForeColor
            {
                get { return calendar.ControlForeColor; }
                set { calendar.ControlForeColor = value; zhr.ControlForeColor = value; zfr.ControlForeColor = value; }
            }
            public Color ControlCaptionForeColor
            {
                get { return calendar.ControlCaptionForeColor; }
                set { calendar.ControlCaptionForeColor = value; zhr.ControlCaptionForeColor = value; zfr.ControlCaptionForeColor = value; }
            }
            public Color ControlCaptionBackColor
            {
                get { return calendar.ControlCaptionBackColor; }
                set { calendar.ControlCaptionBackColor = value; zhr.ControlCaptionBackColor = value; zfr.ControlCaptionBackColor = value; }
            }
            public Color ControlHighlight
            {
                get { return calendar.ControlHighlight; }
                set { calendar.ControlHighlight = value; zhr.ControlHighlight = value; zfr.ControlHighlight = value; }
            }
            public Color ControlDisabledForeColor
            {
                get { return calendar.ControlDisabledForeColor; }
                set { calendar.ControlDisabledForeColor = value; zhr.ControlDisabledForeColor = value; zfr.ControlDisabledForeColor = value; }
            }
            public Color ControlDividingLineColor
            {
                get { return calendar.ControlDividingLineColor; }
                set { calendar.ControlDividingLineColor = value; zhr.ControlDividingLineColor = value; zfr.ControlDividingLineColor = value; }
            }
            public Color ControlInactiveBackColor
            {
                get { return calendar.ControlInactiveBackColor; }
                set { calendar.ControlInactiveBackColor = value; zhr.ControlInactiveBackColor = value; zfr.ControlInactiveBackColor = value; }
            }
            public Color ControlValueForeColor
            {
                get { return calendar.ControlValueForeColor; }
                set { calendar.ControlValueForeColor = value; zhr.ControlValueForeColor = value; zfr.ControlValueForeColor = value; }
            }
            public Color ControlValueBackColor
            {
                get { return calendar.ControlValueBackColor; }
                set { calendar.ControlValueBackColor = value; zhr.ControlValueBackColor = value; zfr.ControlValueBackColor = value; }
            }
            public Color ControlEditableValueBackColor
            {
                get { return calendar.ControlEditableValueBackColor; }
                set { calendar.ControlEditableValueBackColor = value; zhr.ControlEditableValueBackColor = value; zfr.ControlEditableValueBackColor = value; }
            }
            public Color ControlClosedColor
            {
                get { return calendar.ControlClosedColor; }
                set { calendar.ControlClosedColor = value; zhr.ControlClosedColor = value; zfr.ControlClosedColor = value; }
            }
            public Color ControlHolidayColor
            {
                get { return calendar.ControlHolidayColor; }
                set { calendar.ControlHolidayColor = value; zhr.ControlHolidayColor = value; zfr.ControlHolidayColor = value; }
            }
            public Color CommentBackColor
            {
                get { return calendar.CommentBackColor; }
                set { calendar.CommentBackColor = value; zhr.CommentBackColor = value; zfr.CommentBackColor = value; }
            }
            public Color CommentForeColor
            {
                get { return calendar.CommentForeColor; }
                set { calendar.CommentForeColor = value; zhr.CommentForeColor = value; zfr.CommentForeColor = value; }
            }            
            /// <summary>
            /// Applies to the grid only.
            /// </summary>
            public Font ItemFont
            {
                get { return calendar.ItemFont;  }
                set { calendar.ItemFont = value; }
            }
            public Font CaptionFont
            {
                get { return calendar.CaptionFont; }
                set { calendar.CaptionFont = value; zfr.CaptionFont = value; zhr.CaptionFont = value; }
            }

        #endregion
            #region Misc

            /// <summary>
            /// The redraw also discards any open editor.
            /// </summary>
            public void Select(CalendarRow row, int Column)
            {
                calendar.Select(row,Column);
                OnResizeRedraw(this);
            }      
            public Selection Selection
            {
                get { return calendar.Selection; }
            }
            public bool ShowHeader
            {
                get { return zhr.Visible; }
                set { zhr.Visible = value; }
            }
            /// <summary>
            /// Besides hiding the footer, false also stops footer totals in CalculateTotals and
            /// OnRecalculateColumn.
            /// </summary>
            public bool ShowFooter
            {
                get { return mShowFooter; }
                set { mShowFooter = value; zfr.Visible = value; }
            }
            public bool DrawNulls
            {
                get { return calendar.DrawNulls; }
                set { calendar.DrawNulls = value; }
            }
            /// <summary>
            /// Configure overwrites this for each style it handles, so set it after Configure.
            /// </summary>
            public bool CycleOnClick
            {
                get { return mCycleOnClick; }
                set { mCycleOnClick = value; }
            }
            /// <summary>
            /// Passes focus to the grid so keyboard input goes there.
            /// </summary>
            protected override void OnGotFocus(EventArgs e)
            {
                base.OnGotFocus(e);
                bool selected = calendar.Focus();
            }
            /// <summary>
            /// Lets only the digits 0–9, Backspace (8) and '.' into the box and swallows every
            /// other character, including the minus sign. Text supplied through EditSelection does
            /// not pass through this filter.
            /// </summary>
            private void txtUpdate_KeyPress(object sender, KeyPressEventArgs e)
            {
                if ((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar == 8) || (e.KeyChar == '.')) return;
                e.Handled = true;
            }
            
            /// <summary>
            /// Configure overwrites this for each style it handles. Setting it redraws, which
            /// recomputes the footers.
            /// </summary>
            public calendarTotalType TotalType
            {
                get { return totals; } 
                set 
                {
                    totals = value;
                    OnResizeRedraw(this);   
                }
            }
            /// <summary>
            /// Outside an update, changing this re-runs Configure, which rebuilds the total columns
            /// and resets every cell value and status, and then redraws.
            /// </summary>
            public bool ShowRowTotals
            {
                get { return mShowRowTotals; }
                set { mShowRowTotals = value; if (!mUpdating) {
                    Configure(); OnResizeRedraw(this); } 
                }
            }
            /// <summary>
            /// Blocks both status cycling and value editing through clicks.
            /// </summary>
            public bool ReadOnly
            {
                get { return mReadOnly; }
                set { mReadOnly = value; }
            }
            #region Row total columns and their associated properties.
                /// <summary>
                /// Configure clears and refills this list in each style branch, so entries added
                /// beforehand are replaced.
                /// </summary>
                public ArrayList TotalDefinitions
                {
                    get { return RowTotalColumns; }
                }
            #endregion
            public void SetSelectionStatus(Status newStatus)
            {
                calendar.SetSelectionStatus(newStatus);
            }
            

        #endregion

        #region Advanced Layout - other - Ignore

        public bool AutoUpdateColumnWidth
        {
            get { return calendar.AutoSizeColumns; }
            set { calendar.AutoSizeColumns = value; }
        }
        /// <summary>
        /// Keeps both strips at the grid's widths. When caption refresh is on, it reformats the
        /// date captions, advancing the date only on date columns as Configure does.
        /// </summary>
        protected void calendar_ColumnWidthChanged(object sender, EventArgs e)
        {
            zfr.ColumnWidth = calendar.ColumnWidth;
            zhr.ColumnWidth = calendar.ColumnWidth;
            zfr.totalColumnWidth = calendar.totalColumnWidth;
            zhr.totalColumnWidth = calendar.totalColumnWidth;
            if (!_updateCaptionsOnResize) return;
            // Change the column captions
            DateTime tempDate = currentStart;
	        for (int i = 1; i <= NoOfColumns; i++)
            {
                if (mZCC[i.ToString()].DateColumn)
                {
                    DoCaptions(mZCC[i.ToString()], tempDate);
                    tempDate = tempDate.AddDays(1);
                }
            }
        }
        public bool UpdateCaptionsOnResize
        {
            get { return _updateCaptionsOnResize; }
            set { _updateCaptionsOnResize = value; }
        }
        public bool MultiSelect
        {
            get { return calendar.MultiSelect; }
            set { calendar.MultiSelect = value; }
        }
        /// <summary>
        /// False also fixes total columns at a width of 50. True only sets the flag, and the next
        /// ColumnWidth set applies the 1.5 factor.
        /// </summary>
        public bool AutoSizeTotals
        {
            get { return calendar.autoSizeTotals; }
            set {  
                if (value) {
                    calendar.autoSizeTotals = true;
                } else {
                    calendar.autoSizeTotals = false;
                    calendar.totalColumnWidth = 50;
                }
            }
        }
        /// <summary>
        /// False turns off automatic total sizing and fixes total width at 50. True turns automatic
        /// sizing back on.
        /// </summary>
        public bool SimpleCells
        {
            get { return _simpleCellDrawing; }
            set { _simpleCellDrawing = value;
                  if (!value)
                  {
                      calendar.autoSizeTotals = false;
                      calendar.totalColumnWidth = 50;
                      return;
                  }
                  calendar.autoSizeTotals = true;
            }
        }
        public bool ShowGraphs
        {
            get { return zfr.DrawGraphs; }
            set { zfr.DrawGraphs = value; }
        }
        public bool ShowAverages
        {
            get { return zfr.DrawAverages; }
            set { zfr.DrawAverages = value; }
        }
        public bool ShowTimeLine
        {
            get { return calendar.ShowTimeLine; }
            set { calendar.ShowTimeLine = value; }
        }
        public bool ShowStatus
        {
            get { return calendar.ShowStatus; }
            set { calendar.ShowStatus = value; }
        }
        public bool AutoUpdateTimeLine
        {
            get { return calendar.AutoUpdateTimeLine; }
            set { calendar.AutoUpdateTimeLine = value; }
        }
        /// <summary>
        /// Closes the editor and drops any pending entry.
        /// </summary>
        public void FinishEdit()
        {
            FinishEdit(false);
        }
        /// <summary>
        /// With Update true the Tag survives, so a later txtUpdate_Leave can still commit. With
        /// false the Tag is cleared and the entry is dropped. The grid's own edit is always
        /// finished.
        /// </summary>
        public void FinishEdit(bool Update)
        {
            if (txtUpdate.Visible)
            {
                if (!Update) txtUpdate.Tag = null;
                txtUpdate.Visible = false;
            }
            calendar.FinishEdit();
        }
        public CalendarControl.ToolTipProvider GetNoteToolTip
        {
            get
            {
                return calendar.GetNoteToolTip;
            }
            set
            {
                calendar.GetNoteToolTip = value;
            }
        }
        public CalendarControl.ToolTipProvider GetCellToolTip
        {
            get
            {
                return calendar.GetCellToolTip;
            }
            set
            {
                calendar.GetCellToolTip = value;
            }
        }
        public CalendarControl.ToolTipProvider GetCaptionToolTip
        {
            get
            {
                return calendar.GetCaptionToolTip;
            }
            set
            {
                calendar.GetCaptionToolTip = value;
            }
        }
        public bool ShowRuler
        {
            get { return zhr.ShowRuler; }
            set { zhr.ShowRuler = value; }
        }
        /// <summary>
        /// Read-only view of the flag set by BeginUpdate and during total passes.
        /// </summary>
        public bool Updating
        {
            get { return mUpdating; }
        }
        public bool ShowCaptions
        {
            get { return calendar.ShowCaptions; }
            set { calendar.ShowCaptions = value; }
        }
        public bool ShowPreviewTimeLine
        {
            get { return calendar.ShowPreviewTimeLine; }
            set { calendar.ShowPreviewTimeLine = value;}
        }
        /// <summary>
        /// Passes on the grid's time-line updates when anyone is subscribed.
        /// </summary>
        private void calendar_UpdateTimeLineItem(Object sender, ActiveTimeLineEventArgs e)
        {
            if (updateTimeLineItem == null) return;
            updateTimeLineItem(sender,e);
        }
        
        public bool ActiveTimeLineEnabled
        {
            get { return calendar.ActiveTimeLineEnabled; }
            set { calendar.ActiveTimeLineEnabled = value; }
        }

        /// <summary>
        /// Kept the same in the grid and both strips, as is EndHour.
        /// </summary>
        public int StartHour
        {
            get { return calendar.StartHour; }
            set { calendar.StartHour = value; zfr.StartHour = value; zhr.StartHour = value; }
        }
        public int EndHour
        {
            get { return calendar.EndHour; }
            set { calendar.EndHour = value; zfr.EndHour = value; zhr.EndHour = value; }
        }
        /// <summary>
        /// Stores the selection as row indexes and columns, so it can be restored after rows
        /// change. The values are reset first, so a null selection leaves nothing to restore.
        /// </summary>
        public void RememberSelection()
        {
            rememberRow = -1;
            rememberColumn = -2;
            rememberEndRow = -1;
            rememberEndColumn = -2;                
            if (this.Selection == null) return;
            rememberRow = this.Rows.IndexOf(this.Selection.Row);
            rememberColumn = this.Selection.Column;
            if (this.Selection.EndRow != null)
            {
                rememberEndRow = Rows.IndexOf(this.Selection.EndRow);
                rememberEndColumn = this.Selection.EndColumn;
            }
        }
        /// <summary>
        /// Restores the stored selection only if the row index is still within Rows and the column
        /// lies before the total columns. Example: 32 columns with 4 total columns accept columns
        /// up to 27, or -1. The end point is restored under the same checks, and the stored values
        /// are cleared either way, so each restore works only once.
        /// </summary>
        public void RestoreSelection()
        {
            if (rememberRow > -1 && rememberColumn > -2 && rememberRow < this.Rows.Count && !(rememberColumn >= this.Columns.Count - this.Columns.NoOfTotalColumns))
            {
                this.Select(this.Rows[this.rememberRow], this.rememberColumn);
                if (this.rememberEndRow > -1 && rememberEndColumn > -2 && rememberEndRow < this.Rows.Count && !(rememberEndColumn >= this.Columns.Count - this.Columns.NoOfTotalColumns))
                {
                    this.Selection.SetEndPoint(this.Rows[this.rememberEndRow], rememberEndColumn);
                }
            }
            this.rememberRow = -1;
            this.rememberColumn = -2;
            this.rememberEndRow = -1;
            this.rememberEndColumn = -2;
        }
        /// <summary>
        /// Takes effect the next time Configure runs.
        /// </summary>
        public int FirstDayOfWeek
        {
            get { return _firstDayOfWeek; }
            set { _firstDayOfWeek = value; }
        }

        /// <summary>
        /// Showing or hiding the bar changes the width left for the grid, so everything is redrawn.
        /// </summary>
        private void vsb_VisibleChanged(object sender, EventArgs e)
        {
            OnResizeRedraw(this);
        }

        public bool CalculateCaptionWidth
        {
            get { return calendar.CalculateCaptionWidth; }
            set { calendar.CalculateCaptionWidth = value; }
        }
        /// <summary>
        /// Reads from the grid but writes only to the two strips.
        /// </summary>
        public float CaptionWidth
        {
            get { return calendar.captionWidth; }
            set { zfr.CaptionWidth = value; zhr.CaptionWidth = value; }
        }
        #endregion

	#endregion
        }
}
