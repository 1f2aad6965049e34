/*
 * Describes the statuses a rota cell can hold and the list they are chosen from. A Status carries
 * an ID, name, numeric value, shortcut key, colours, display text and one drawing mode; the five
 * mode setters keep at most one of text, tick, X, O and filled O switched on. SafeModGetValue
 * gives a per-column value from an optional list, wrapping by column count and falling back to
 * Value. StatusCollection holds Status objects and raises StatusAdded on each Add and
 * DefaultStatusChanged on each DefaultStatus set. It answers index reads past the end, and Find
 * calls with no match, with a default status instead of throwing.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Xml.Serialization;

namespace RotaControls
{
    public class Status
    {
        private string mName, mID, mDisplay;
        private bool mShowText, mShowTick;
        private char mShortcutKey;
        private Color mBGColor, mFGColor;
        /// <summary>
        /// Starts true under both constructors, so a status takes part unless CycleTo is turned
        /// off.
        /// </summary>
        private bool mCycleTo = true;
        private bool mShowX, mShowO, mShowFilledO;
        private int mValue;
        /// <summary>
        /// Optional per-column values read by SafeModGetValue; while null, every column uses
        /// mValue.
        /// </summary>
        private ArrayList mValues;


        public Status()
        {
        }

        /// <summary>
        /// The mode flags go through their properties, so a true flag clears the others. The last
        /// true one wins in the order ShowText, ShowX, ShowO, ShowFilledO: ShowText and ShowO both
        /// true leave only ShowO set. ShowTick is not a parameter and stays false.
        /// </summary>
        public Status(string Name, string ID, int Value, char ShortcutKey, Color BGColor, Color FGColor, string Display,
                      bool ShowText, bool ShowX, bool ShowO, bool ShowFilledO)
        {
            mName = Name;
            mID = ID;
            mDisplay = Display;
            this.ShowText = ShowText;
            mShortcutKey = ShortcutKey;
            mBGColor = BGColor;
            mFGColor = FGColor;
            this.ShowX = ShowX;
            this.ShowO = ShowO;
            this.ShowFilledO = ShowFilledO;
            mValue = Value;
        }

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        public string ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public string Display
        {
            get { return mDisplay; }
            set { mDisplay = value; }
        }

        /// <summary>
        /// Setting any of the five mode flags true clears the other four. Setting one false leaves
        /// the rest as they were, so all five can end up false.
        /// </summary>
        public bool ShowText
        {
            get { return mShowText; }
            set
            {
                mShowText = value;
                if (mShowText)
                {
                    mShowTick = false;
                    mShowO = false;
                    mShowX = false;
                    mShowFilledO = false;
                }
            }
        }

        public bool ShowTick
        {
            get { return mShowTick; }
            set
            {
                mShowTick = value;
                if (!mShowTick) return;
                mShowText = false;
                mShowO = false;
                mShowX = false;
                mShowFilledO = false;
            }
        }


        public bool ShowO
        {
            get { return mShowO; }
            set
            {
                mShowO = value;
                if (!mShowO) return;
                mShowTick = false;
                mShowText = false;
                mShowX = false;
                mShowFilledO = false;
            }
        }

        public bool ShowX
        {
            get { return mShowX; }
            set
            {
                mShowX = value;
                if (!mShowX) return;
                mShowTick = false;
                mShowText = false;
                mShowO = false;
                mShowFilledO = false;
            }
        }

        public bool ShowFilledO
        {
            get { return mShowFilledO; }
            set
            {
                mShowFilledO = value;
                if (!mShowFilledO) return;
                mShowTick = false;
                mShowText = false;
                mShowX = false;
                mShowO = false;
            }
        }



        public bool CycleTo
        {
            get { return mCycleTo; }
            set { mCycleTo = value; }
        }

        public char ShortcutKey
        {
            get { return mShortcutKey; }
            set { mShortcutKey = value; }
        }

        public Color BGColor
        {
            get { return mBGColor; }
            set { mBGColor = value; }
        }

        public Color FGColor
        {
            get { return mFGColor; }
            set { mFGColor = value; }
        }

        /// <summary>
        /// The same colour with alpha set to 199 out of 255, so the disabled look is the normal
        /// colour drawn partly transparent.
        /// </summary>
        public Color DisabledBGColor
        {
            get { return Color.FromArgb(199, mBGColor); }
        }

        public Color DisabledFGColor
        {
            get { return Color.FromArgb(199, mFGColor); }
        }

        public ArrayList Values
        {
            get { return mValues; }
            set { mValues = value; }
        }


        /// <summary>
        /// Never throws on a bad column. A null list, a negative column, an entry Convert.ToInt32
        /// cannot handle, or an empty list (column % 0 throws and is caught) all give Value.
        /// </summary>
        public int SafeModGetValue(int column)
        {
            if (mValues == null)
                return mValue;

            // Columns past the end wrap round: with 7 values, column 9 reads index 9 % 7 = 2.
            if (column >= mValues.Count)
            {
                try
                {
                    return Convert.ToInt32(mValues[column % mValues.Count]);
                }
                catch
                {
                    return mValue;
                }
            }
            else if (column >= 0)
            {
                try
                {
                    return Convert.ToInt32(mValues[column]);
                }
                catch
                {
                    return mValue;
                }
            }
            else
                return mValue;
        }
    }

    /// <summary>
    /// Typed list of Status objects built on CollectionBase; the copy constructors fill it through
    /// Add.
    /// </summary>
    [Serializable]
    public class StatusCollection : CollectionBase
    {
        private Status mDefaultStatus;

        public StatusCollection()
        {
        }

        public StatusCollection(StatusCollection value)
        {
            AddRange(value);
        }

        public StatusCollection(Status[] value)
        {
            AddRange(value);
        }

        public Status this[int index]
        {
            // Any index at or past Count returns DefaultStatus, which is null for an empty
            // collection with no default set; a negative index reaches List and throws.
            get { return (Count > index) ? ((Status) (List[index])) : DefaultStatus; }
            set { List[index] = value; }
        }

        #region Event handling

        public event EventHandler StatusAdded;
        public event EventHandler DefaultStatusChanged;

        #endregion

        #region methods

        /// <summary>
        /// Only Add raises StatusAdded; Insert, Remove and the indexer setter change the list
        /// silently.
        /// </summary>
        public int Add(Status value)
        {
            int i = List.Add(value);
            if (StatusAdded != null) StatusAdded(this, new EventArgs());
            return i;
        }

        /// <summary>
        /// Compares each ID with Status.ToString(), so the argument must not be null; an int 3
        /// matches ID "3". With no match it returns the mDefaultStatus field, not the DefaultStatus
        /// property, so it gives null when no default was set even if the list has items.
        /// </summary>
        public Status Find(object Status)
        {
            string s = Status.ToString();

            foreach (Status x in List)
                if (x.ID == s) return x; 

            return mDefaultStatus;
        }

        public void AddRange(Status[] value)
        {
            for (int i = 0; i < value.Length; i = i + 1)
            {
                Add(value[i]);
            }
        }

        public void AddRange(StatusCollection value)
        {
            for (int i = 0; i < value.Count; i = i + 1)
            {
                Add(value[i]);
            }
        }

        public bool Contains(Status value)
        {
            return List.Contains(value);
        }

        public void CopyTo(Status[] array, int index)
        {
            List.CopyTo(array, index);
        }

        public int IndexOf(Status value)
        {
            return (List.IndexOf(value));
        }

        public void Insert(int index, Status value)
        {
            List.Insert(index, value);
        }

        public StatusEnumerator GetEnumerator()
        {
            return new StatusEnumerator(this);
        }

        public void Remove(Status value)
        {
            List.Remove(value);
        }

        #endregion

        /// <summary>
        /// Falls back to the first item, then to null when the list is empty. this[0] is only
        /// called when Count &gt; 0, so the indexer's own fallback to DefaultStatus cannot recurse.
        /// Any set, even of the same value, raises DefaultStatusChanged.
        /// </summary>
        public Status DefaultStatus
        {
            get { return ((mDefaultStatus != null) ? mDefaultStatus : ((Count > 0) ? this[0] : null)); }
            set
            {
                mDefaultStatus = value;
                if (DefaultStatusChanged != null) DefaultStatusChanged(this, new EventArgs());
            }
        }

        #region Enumerator

        /// <summary>
        /// Wraps the base list's enumerator and casts Current to Status; the typed and explicit
        /// MoveNext and Reset members all forward to that one enumerator.
        /// </summary>
        public class StatusEnumerator : IEnumerator
        {
            private IEnumerator baseEnumerator;
            private IEnumerable temp;

            public StatusEnumerator(StatusCollection mappings)
            {
                temp = (IEnumerable) (mappings);
                this.baseEnumerator = temp.GetEnumerator();
            }

            public Status Current
            {
                get { return (Status) (this.baseEnumerator.Current); }
            }

            object IEnumerator.Current
            {
                get { return (this.baseEnumerator.Current); }
            }

            public bool MoveNext()
            {
                return this.baseEnumerator.MoveNext();
            }

            bool System.Collections.IEnumerator.MoveNext()
            {
                return this.baseEnumerator.MoveNext();
            }

            public void Reset()
            {
                this.baseEnumerator.Reset();
            }

            void System.Collections.IEnumerator.Reset()
            {
                this.baseEnumerator.Reset();
            }
        }

        #endregion
    }
}
