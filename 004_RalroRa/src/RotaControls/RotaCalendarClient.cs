/*
 * Models a calendar grid: rows of per-column cells, a row collection that receives change
 * notifications from its rows and cells, a total definition, and a factory that picks a cell
 * painter. Each CalendarRow holds an array of CalendarValue cells, and each cell knows its row and
 * zero-based column. When the collection adds, inserts or assigns a row, it sets itself as that
 * row's Events, resizes the row's cells to its own ColumnCount, and re-sorts if Sorted is on.
 * After that, cell setters raise CellChanged through the row's Events, and renaming a row raises
 * RowChanged and re-sorts. Cells find their column in Columns by a one-based string key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RotaErrors;
using System.Drawing;
using System.Collections;

namespace RotaControls
{
    /// <summary>
    /// Holds a total's type, category and two captions, plus a public GetRowTotal delegate that the
    /// constructor leaves unset.
    /// </summary>
    public class TotalDefinition
    {
        public TotalDefinition(calendarTotalType type, int category, string caption1, string caption2)
        {
            mType = type;
            mCategory = category;
            mCaption1 = caption1;
            mCaption2 = caption2;
        }
        public calendarTotalType Type
        {
            get => mType;
            set => mType = value;
        }
        public int Category => mCategory;
        public string Caption1 => mCaption1;
        public string Caption2 => mCaption2;
        public GetRowTotalRoutine GetRowTotal;
        private calendarTotalType mType;
        private int mCategory;
        private string mCaption1;
        private string mCaption2;
    }

    public class CalendarRow : IComparable
    {
        /// <summary>
        /// Starts with 28 cells. When the row joins a collection, UpdateColumnCount replaces this
        /// count with the collection's ColumnCount.
        /// </summary>
        public CalendarRow()
            : this(28)
        {
        }

        /// <summary>
        /// Number of leading characters the Name getter hides; 0 shows the whole name.
        /// </summary>
        private int mTrim = 0;

        /// <summary>
        /// Each cell is given its index so it can look up its column and raise change events
        /// carrying that position.
        /// </summary>
        public CalendarRow(int ColumnCount)
        {
            mValues = new CalendarValue[ColumnCount];
            for (int i = 0; i < ColumnCount; i++)
            {
                mValues[i] = new CalendarValue(this, i);
            }
        }

        /// <summary>
        /// Sizes the cells from the sink's ColumnCount, then attaches the row to it; no
        /// notification is raised here.
        /// </summary>
        public CalendarRow(IRotaEvents3 events)
            : this(events.ColumnCount)
        {
            Events = events;
        }
        public CalendarRow(string Name, string id)
            : this()
        {
            mName = Name;
            mID = id;
        }
        /// <summary>
        /// Resizes the cells to Events.ColumnCount, keeping existing cells by index and creating
        /// new ones past the old end, so shrinking drops trailing cells. Events must be set.
        /// Example: 28 cells resized to 31 keeps cells 0-27 and adds 28-30; resized to 7 it keeps
        /// 0-6.
        /// </summary>
        public void UpdateColumnCount()
        {
            CalendarValue[] newvals = new CalendarValue[Events.ColumnCount];
            for (int i = 0; i < Events.ColumnCount; i++)
                if (i < mValues.Length)
                    newvals[i] = mValues[i];
                else
                    newvals[i] = new CalendarValue(this, i);
            mValues = newvals;
        }
        public CalendarValue this[int index] => mValues[index];
        public string Name
        {
            // Example: mName "01 Smith" with Trim 3 returns "Smith". A name no longer than Trim is
            // returned whole.
            get => (mTrim > 0 && mName.Length > mTrim) ? mName.Substring(mTrim) : mName;
            set
            {
                mName = value;
                if (Events != null)
                {
                    // NameChanged re-sorts the owning collection when it is sorted, and only then
                    // is RowChanged raised for listeners.
                    Events.NameChanged(); Events.OnRowChanged(new CalendarRowEventArgs(this));
                }
            }
        }

        public object Tag
        {
            get => mTag;
            set => mTag = value;
        }

        object mTag = null;

        public int Trim
        {
            get => mTrim;
            set => mTrim = value;
        }
        public string ID
        {
            get => mID;
            set => mID = value;
        }
        public CalendarValue[] Values => mValues;
        string mName;
        string mID;
        CalendarValue[] mValues;
        public string SortPrefix;
        public IRotaEvents3 Events;
        /// <summary>
        /// Orders rows by SortPrefix followed by the untrimmed name, so the prefix can group rows
        /// before the name decides. A null prefix concatenates as empty, and comparing with a
        /// non-row gives -1.
        /// </summary>
        public int CompareTo(object obj) => (obj is CalendarRow ? (SortPrefix + mName).CompareTo(((CalendarRow)obj).SortPrefix + ((CalendarRow)obj).mName) : -1);
    }

    /// <summary>
    /// An ArrayList that also acts as the IRotaEvents3 sink for the rows it holds. Rows attach to
    /// it when added and detach when removed or replaced.
    /// </summary>
    [Serializable]
    public class CalendarRowCollection : System.Collections.ArrayList, IRotaEvents3
    {
        public CalendarRowCollection()
        {
        }
        /// <summary>
        /// Goes through Add, so each copied row is re-attached to this collection and resized.
        /// </summary>
        public CalendarRowCollection(CalendarRowCollection value)
        {
            AddRange(value);
        }
        public CalendarRowCollection(CalendarRow[] value)
        {
            AddRange(value);
        }
        public event CalendarCellEventHandler CellChanged;
        public event CalendarRowEventHandler RowChanged;
        public event EventHandler RowAdded;

        bool mSorted = false;
        /// <summary>
        /// Any assignment, true or false, sorts the existing rows once with CalendarRow.CompareTo;
        /// afterwards adds and renames re-sort only while this is true.
        /// </summary>
        public bool Sorted
        {
            get => mSorted;
            set
            {
                mSorted = value;
                if (Count > 0)
                    Sort();
            }
        }
        public ZoningColumnCollection Columns
        {
            get => mColumns;
            set => mColumns = value;
        }

        int mColumnCount;
        /// <summary>
        /// Pushes the new count to every row. UpdateColumnCount reads the count back from this
        /// collection, so the field must be set first.
        /// </summary>
        public int ColumnCount
        {
            get => mColumnCount;
            set
            {
                mColumnCount = value;
                if (Count <= 0)
                    return;
                foreach (CalendarRow c in this)
                    c.UpdateColumnCount();
            }
        }

        ZoningColumnCollection mColumns;

        public int IndexOf(CalendarRow cr) => base.IndexOf(cr);
        /// <summary>
        /// Returns null for an out-of-range index instead of throwing.
        /// </summary>
        public CalendarRow RowFromIndex(int index) => (index >= 0 && index < Count) ? this[index] : null;
        public void OnCellChanged(CalendarCellEventArgs e)
        {
            if (CellChanged == null)
                return;
            CellChanged(this, e);
        }
        public void OnRowChanged(CalendarRowEventArgs e)
        {
            if (RowChanged == null)
                return;
            RowChanged(this, e);
        }
        /// <summary>
        /// Because rows are sorted after each add, the index Add returns can stop being the row's
        /// position when Sorted is on.
        /// </summary>
        void OnRowAdded()
        {
            if (mSorted)
                base.Sort();
            if (RowAdded == null)
                return;
            RowAdded(this, new System.EventArgs());
        }
        public void NameChanged()
        {
            if (mSorted)
                base.Sort();
        }
        /// <summary>
        /// Matches by RowID.ToString() against each row's ID and returns the first match, or null
        /// when none matches; a null RowID throws.
        /// </summary>
        public CalendarRow Find(object RowID)
        {
            string id = RowID.ToString();
            foreach (CalendarRow cr in this)
                if (cr.ID == id)
                    return cr;
            return null;
        }
        /// <summary>
        /// The setter detaches the row being replaced, then attaches, resizes and runs the add
        /// handling for the new row, which can re-sort the list.
        /// </summary>
        public new CalendarRow this[int index]
        {
            get => (CalendarRow)base[index];
            set
            {
                if (base[index] != null)
                    ((CalendarRow)base[index]).Events = null;
                base[index] = value;
                value.Events = this;
                value.UpdateColumnCount();
                OnRowAdded();
            }
        }
        /// <summary>
        /// The returned index is where the row was appended, before any re-sort by OnRowAdded.
        /// </summary>
        public int Add(CalendarRow value)
        {
            int result;
            result = base.Add(value);
            value.Events = this;
            value.UpdateColumnCount();
            OnRowAdded();
            return result;
        }

        public void AddRange(CalendarRow[] value)
        {
            for (int i = 0; i < value.Length; i++)
                Add(value[i]);
        }
        public void AddRange(CalendarRowCollection value)
        {
            for (int i = 0; i < value.Count; i++)
                Add(value[i]);
        }
        public bool Contains(CalendarRow value) => base.Contains(value);
        public void CopyTo(CalendarRow[] array, int index)
        {
            base.CopyTo(array, index);
        }
        public void Insert(int index, CalendarRow value)
        {
            base.Insert(index, value);
            value.Events = this;
            value.UpdateColumnCount();
            OnRowAdded();
        }
        /// <summary>
        /// Clears Events even when the row was not in the list, because ArrayList.Remove does
        /// nothing for a missing item.
        /// </summary>
        public void Remove(CalendarRow value)
        {
            base.Remove(value);
            value.Events = null;
        }
        /// <summary>
        /// Hides ArrayList.GetEnumerator so that foreach over this type yields CalendarRow items.
        /// </summary>
        public CalendarRowEnumerator GetEnumerator() => new CalendarRowEnumerator(this);
        public class CalendarRowEnumerator : System.Collections.IEnumerator
        {
            public CalendarRowEnumerator(CalendarRowCollection mappings)
            {
                temp = mappings;
                // temp is typed as IEnumerable, so this calls ArrayList's enumerator and not the
                // hiding method above, which would create enumerators endlessly.
                baseEnumerator = temp.GetEnumerator();
            }

            public CalendarRow Current => (CalendarRow)(baseEnumerator.Current);
            object System.Collections.IEnumerator.Current => baseEnumerator.Current;
            public bool MoveNext() => baseEnumerator.MoveNext();

            bool System.Collections.IEnumerator.MoveNext() => baseEnumerator.MoveNext();
            public void Reset()
            {
                baseEnumerator.Reset();
            }
            void System.Collections.IEnumerator.Reset()
            {
                baseEnumerator.Reset();
            }
            private System.Collections.IEnumerator baseEnumerator;
            private System.Collections.IEnumerable temp;
        }
    }

    /// <summary>
    /// One grid cell. Each setter stores its field and, if the row is attached, raises CellChanged
    /// with the row and column.
    /// </summary>
    public class CalendarValue
    {
        private int mColumn;

        protected object mValue = null;
        private int mCategory = 0;
        /// <summary>
        /// The background defaults to the system control colour; a second background stays Empty
        /// until set.
        /// </summary>
        private System.Drawing.Color mBGColor = System.Drawing.SystemColors.Control;
        private System.Drawing.Color mBGColor2 = System.Drawing.Color.Empty;
        protected Status mStatus;
        protected Status mStatus2;
        private bool mIsNull = false;
        private bool mHasNotes = false;
        protected CalendarRow mRow;
        private CTimeLine _timeLine = null;
        private string _caption = null;
        private bool _boldValue = false;
        private bool _diaryEntry = false;
        public CalendarValue(CalendarRow row, int column)
        {
            mRow = row;
            mColumn = column;
        }
        public CalendarValue(CalendarRow row, int column, object val)
            : this(row, column)
        {
            mValue = val;
        }
        public CalendarValue(CalendarRow row, int column, object val, int cat)
            : this(row, column, val)
        {
            mCategory = cat;
        }
        public CalendarValue(CalendarRow row, int column, object val, int cat, System.Drawing.Color bg)
            : this(row, column, val, cat)
        {
            mBGColor = bg;
        }

        public CalendarValue(CalendarRow row, int column, Status status)
            : this(row, column)
        {
            Status = status;
        }

        public object Value
        {
            // Returns null while IsNull holds, including for a closed column, though the stored
            // value is kept.
            get => IsNull ? null : mValue;
            set
            {
                mValue = value;
                if (mRow.Events != null)
                    mRow.Events.OnCellChanged(new CalendarCellEventArgs(mRow, mColumn));
            }
        }

        public int IntegerValue
        {
            // Unboxes directly, so the stored value must be a boxed int; a float or string throws
            // InvalidCastException.
            get => (Value == null) ? 0 : (int)Value;
            set => Value = value;
        }

        public float FloatValue
        {
            get
            {
                // Reads mValue and checks only the explicit null flag, not the column's Closed
                // state that Value honours. Conversion errors are published and 0 is returned; for
                // example, the string "2.5" converts to 2.5.
                float t = 0;
                if (mValue != null && !mIsNull)
                {
                    try
                    {
                        if (mValue is float)
                            t = (float)mValue;
                        else
                            t = System.Convert.ToSingle(mValue);
                    }
                    catch (Exception ex)
                    {
                        ExceptionManager.GetInstance().Publish(ex);
                    }
                }
                return t;
            }
            set => Value = value;
        }

        public double DoubleValue
        {
            get
            {
                double t = 0;
                if (mValue != null && !mIsNull)
                {
                    try
                    {
                        if (mValue is double)
                            t = (double)mValue;
                        else
                            t = System.Convert.ToDouble(mValue);
                    }
                    catch (Exception ex)
                    {
                        ExceptionManager.GetInstance().Publish(ex);
                    }
                }
                return t;
            }
            set => Value = value;
        }

        public string StringValue
        {
            // A direct cast, so a non-string value throws.
            get => (string)Value;
            set => Value = value;
        }
        /// <summary>
        /// Column keys are one-based strings: cell column 0 is looked up as "1".
        /// </summary>
        public ZoningColumn ColumnObject => mRow.Events.Columns[(mColumn + 1).ToString()];
        public int Column => mColumn;
        public CTimeLine TimeLine
        {
            get => _timeLine;
            set => _timeLine = value;
        }
        /// <summary>
        /// Builds a timeline keyed by the row ID and the column. It adds one item starting at a
        /// random hour reduced modulo 18, lasting four hours when GetNext(3) returns 1 and eight
        /// hours otherwise.
        /// </summary>
        public void SetupDummyTimeLine()
        {
            _timeLine = new CTimeLine(mRow.ID, mColumn.ToString());
            DateTime dt = new DateTime(1, 1, 1, GlobalRandom.GetNext(5000) % 18, 0, 0);
            if (GlobalRandom.GetNext(3) == 1)
            {
                TimeItem ti = _timeLine.Add(dt, dt.AddHours(4), Color.Teal, "meeting", "9:7:");
            }
            else
            {
                TimeItem ti = _timeLine.Add(dt, dt.AddHours(8), Color.Teal, "meeting", "9:7:");
            }
        }
        public CalendarRow Row => mRow;
        public int Category
        {
            get => mCategory;
            set
            {
                mCategory = value;
                if (mRow.Events != null)
                    mRow.Events.OnCellChanged(new CalendarCellEventArgs(mRow, mColumn));
            }
        }
        public System.Drawing.Color BGColor
        {
            get => mBGColor;
            set
            {
                mBGColor = value;
                if (mRow.Events != null)
                    mRow.Events.OnCellChanged(new CalendarCellEventArgs(mRow, mColumn));
            }
        }
        public System.Drawing.Color BGColor2
        {
            get => mBGColor2;
            set
            {
                mBGColor2 = value;
                if (mRow.Events != null)
                    mRow.Events.OnCellChanged(new CalendarCellEventArgs(mRow, mColumn));
            }
        }

        public Status Status
        {
            get => mStatus;
            set
            {
                // Assigning a status derives the value from its per-column value and the category
                // from its Value, while null clears both. One notification covers all three
                // changes.
                mStatus = value;
                if (mStatus != null)
                {
                    mValue = mStatus.SafeModGetValue(mColumn);
                    mCategory = mStatus.Value;
                }
                else
                {
                    mValue = null;
                    mCategory = 0;
                }
                if (mRow.Events != null)
                    mRow.Events.OnCellChanged(new CalendarCellEventArgs(mRow, mColumn));
            }
        }
        public Status SecondaryStatus
        {
            get => mStatus2;
            set
            {
                mStatus2 = value;
                if (mRow.Events != null)
                    mRow.Events.OnCellChanged(new CalendarCellEventArgs(mRow, mColumn));
            }
        }

        public bool IsNull
        {
            // True when set explicitly, or when the row is attached and its column, looked up by
            // the one-based key, is Closed. Setting false cannot override a closed column.
            get => mIsNull ? mIsNull : mRow.Events != null && mRow.Events.Columns[(mColumn + 1).ToString()].Closed ? true : false;
            set => mIsNull = value;
        }
        public bool HasNotes
        {
            get => mHasNotes;
            set
            {
                mHasNotes = value;
                if (mRow.Events != null)
                    mRow.Events.OnCellChanged(new CalendarCellEventArgs(mRow, mColumn));
            }
        }

        public string Caption
        {
            get => _caption;
            set
            {
                _caption = value;
                if (mRow.Events != null)
                    mRow.Events.OnCellChanged(new CalendarCellEventArgs(mRow, mColumn));
            }
        }

        public bool BoldValue
        {
            get => _boldValue;
            set
            {
                _boldValue = value;
                if (mRow.Events != null)
                    mRow.Events.OnCellChanged(new CalendarCellEventArgs(mRow, mColumn));
            }
        }

        /// <summary>
        /// True only when a timeline exists and holds at least one item.
        /// </summary>
        public bool HasTimeLine => _timeLine != null && _timeLine.Count > 0 ? true : false;

        public bool DiaryEntry
        {
            get => _diaryEntry;
            set
            {
                _diaryEntry = value;
                if (mRow.Events != null)
                    mRow.Events.OnCellChanged(new CalendarCellEventArgs(mRow, mColumn));
            }
        }
    }

    public class CellPainterManager
    {
        public CellPainterManager()
        {
        }

        /// <summary>
        /// Checks in order: a view above 0 with values shown gives ComplexCellPainter2; values
        /// shown alone give ValueCellPainter, which takes the caption font first; otherwise simple
        /// picks SimpleCellPainter, else ComplexCellPainter. The simple flag is ignored whenever
        /// values are shown.
        /// </summary>
        public ICellPainter GetCellPainter(bool simple, bool showValues, bool drawNulls, bool timeLine, bool status, bool captions, Font itemFont, Font captionFont, Color dividingLineColor, Color valueForeColor, int startHour, int endHour, int view)
        {
            ICellPainter ret;
            if (view > 0 && showValues)
                ret = new ComplexCellPainter2(itemFont, captionFont, drawNulls, timeLine, status, captions, dividingLineColor, startHour, endHour);
            else if (showValues)
                ret = new ValueCellPainter(captionFont, itemFont, drawNulls, valueForeColor, dividingLineColor);
            else if (simple)
                ret = new SimpleCellPainter(itemFont, drawNulls, dividingLineColor, startHour, endHour, view);
            else
                ret = new ComplexCellPainter(itemFont, captionFont, drawNulls, timeLine, status, captions, dividingLineColor, startHour, endHour);
            return ret;
        }
    }
}
