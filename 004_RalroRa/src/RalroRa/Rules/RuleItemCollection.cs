/*
 * Keeps RuleItem objects in CollectionBase's inner ArrayList, adding, removing, reading by index
 * and sorting in place.
 */
namespace RalroRa.Rules
{
	using System;
	using System.Collections;
	
	public class RuleItemCollection: CollectionBase
	{
		public RuleItemCollection()
		{
		}

		public int Add( RuleItem item )
		{
			return( InnerList.Add( item ) );
		}

		public void Remove( RuleItem item )
		{
			if ( !InnerList.Contains( item ) )
				return;

			InnerList.Remove( item );
		}

		public RuleItem this[ int index ] 
		{
			get 
			{
				return( InnerList[ index ] as RuleItem );
			}
		}

		/// <summary>
		/// Uses the default comparer, so every item must implement IComparable or the sort throws.
		/// </summary>
		public void Sort()
		{
			InnerList.Sort();
		}
	}
}
