/*
 * Keeps RuleParticipant objects in CollectionBase's inner ArrayList, with typed add, remove, index
 * reads and in-place sort.
 */
namespace RalroRa.Rules
{
	using System;
	using System.Collections;
	
	public class RuleParticipantCollection: CollectionBase
	{
		public RuleParticipantCollection()
		{
		}

		public int Add( RuleParticipant item )
		{
			return( InnerList.Add( item ) );
		}

		public void Remove( RuleParticipant item )
		{
			if ( !InnerList.Contains( item ) )
				return;

			InnerList.Remove( item );
		}

		/// <summary>
		/// Read-only; the as cast returns null for any entry that is not a RuleParticipant.
		/// </summary>
		public RuleParticipant this[ int index ] 
		{
			get 
			{
				return( InnerList[ index ] as RuleParticipant );
			}
		}

		public void Sort()
		{
			InnerList.Sort();
		}
	}
}
