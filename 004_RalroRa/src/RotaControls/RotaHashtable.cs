using System;
using System.Collections;

namespace RotaControls
{
	/// <summary>
	/// Keyed store behind the zoning model's collections (rows, a row's columns, a column's items).
	/// Values come back in the order they were added; SortedValues orders them by their own
	/// CompareTo.
	/// </summary>
	public class RotaHashtable
	{
		private Hashtable mTable = new Hashtable();
		private ArrayList mOrder = new ArrayList();

		public RotaHashtable()
		{
		}

		public bool ContainsKey( string key )
		{
			return key != null && mTable.ContainsKey( key );
		}

		public bool Contains( string key )
		{
			return ContainsKey( key );
		}

		public void Add( string key, object value )
		{
			mTable.Add( key, value );
			mOrder.Add( value );
		}

		public object Get( string key )
		{
			return key == null ? null : mTable[key];
		}

		public void RemoveKey( string key )
		{
			if ( !ContainsKey( key ) )
				return;
			mOrder.Remove( mTable[key] );
			mTable.Remove( key );
		}

		public virtual void Clear()
		{
			mTable.Clear();
			mOrder.Clear();
		}

		public int Count
		{
			get { return mOrder.Count; }
		}

		public ICollection Values
		{
			get { return ArrayList.ReadOnly( mOrder ); }
		}

		public ArrayList SortedValues
		{
			get
			{
				ArrayList sorted = new ArrayList( mOrder );
				sorted.Sort();
				return sorted;
			}
		}
	}
}
