/*
 * Keeps a row's columns by key under an owning RotaRow and asks that row collection's events to
 * redraw after each add or remove. Reading an unknown key through the indexer adds a new column.
 */
namespace RotaControls
{
	/// <summary>
	/// Summary description for RowColumnCollection.
	/// </summary>
	public class RotaRowColumnCollection : RotaHashtable
	{
		private RotaRow mParent;

		public RotaRowColumnCollection()
		{

		}

		public RotaRowColumnCollection(RotaRow parent) : this()
		{		
			mParent = parent;
		}

		public RotaRow Parent
		{
			get 
			{
				return mParent;
			}
		}

		public RotaRowColumn this[string key] 
		{
			get
			{
				// Reading a missing key adds a column, which also fires the redraw event.
				if (!ContainsKey(key))
					Add(new RotaRowColumn(key));

				return (RotaRowColumn)Get(key);
			}
		}
		
		public bool Add(RotaRowColumn rowcol)
		{
			if (rowcol == null)
				return false;

			if (!ContainsKey(rowcol.Key))
			{
				Add(rowcol.Key, rowcol);
				// A duplicate key returns false and leaves the existing column and its Parent
				// unchanged.
				rowcol.Parent = this;
				
				if (mParent != null)
					if (mParent.Rows.Events != null)
						mParent.Rows.Events.OnResizeRedraw(this);
						
				return true;
			}
			else
				return false;
		}
		
		public RotaRowColumn Remove(string key)
		{
			if (ContainsKey(key))
			{
				// The key is present, so the indexer adds no column here.
				RotaRowColumn temp = this[key];
				RemoveKey(key);
				temp.Parent = null;
				if (mParent != null)
					if (mParent.Rows.Events != null)
						mParent.Rows.Events.OnResizeRedraw(this);

				return temp;
			}
			else
			{
				return null;
			}
		}

		public int GetMaxColumnHeight(bool showGroups)
		{
			int height = 0;

			foreach (RotaRowColumn rowcol in Values)
			{
				// Collapsed columns are skipped; expanded heights 2 and 3 with group counts 1 and
				// 0 give 3 either way.
				if (rowcol.Expand)
				{
					if (showGroups)
					{
						if (rowcol.Height + rowcol.GroupCount > height)
							height = rowcol.Height + rowcol.GroupCount;
					}
					else
					{
						if (rowcol.Height > height)
							height = rowcol.Height;
					}
				}
			}
			return height;
		}
		
		public bool HasItems()
		{
			foreach (RotaRowColumn rowcol in Values)
				if (rowcol.Items.Count > 0)
					return true;

			// Sub-rows are checked recursively, so an item in any descendant row returns true.
			if (mParent != null)
			{
				if (mParent.HasSubRows)
				{
					foreach (RotaRow row in mParent.SubRows.Values)
						if (row.Columns.HasItems())
							return true;
				}
			}
			return false;
		}
    }
}
