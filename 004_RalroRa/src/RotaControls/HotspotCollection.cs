/*
 * A typed list of Hotspot objects that keeps each member's Parent pointed at the collection
 * holding it, and finds the deepest hotspot under a point. Add, Insert, the indexer and both
 * AddRange methods set Parent; Remove clears it. Hotspot's Parent setter copies this collection's
 * Events into the hotspot's children, so the event sink flows down the tree as hotspots are added.
 * Events should therefore be set before adding: changing it later does not reach children already
 * added.
 */
using System;
using System.Collections;

namespace RotaControls
{
	[Serializable]
	public class HotspotCollection : CollectionBase
	{
		private IRotaEvents mEvents;

		public HotspotCollection()
		{
		}

		public HotspotCollection( IRotaEvents events )
		{
			mEvents = events;
		}

		/// <summary>
		/// Events is not copied here, so each moved hotspot hands null events to its own children.
		/// </summary>
		public HotspotCollection( HotspotCollection value )
		{
			this.AddRange( value );
			foreach ( Hotspot tmp in value )
			{
				tmp.Parent = this;
			}
		}
		
		public HotspotCollection( Hotspot[] value )
		{
			this.AddRange( value );
			foreach ( Hotspot tmp in value )
			{
				tmp.Parent = this;
			}
		}
	
		public Hotspot this[ int index ]
		{
			get { return( ( Hotspot ) this.List[index] ); }
			set { this.List[index] = value; value.Parent = this; }
		}
		
		public int Add( Hotspot value )
		{
			int iReturn = List.Add( value );
			value.Parent = this;
			return iReturn;
		}
		
		public void AddRange( Hotspot[] value )
		{
		  for (int i = 0; ( i < value.Length ); i++)
		  {
			this.Add( value[i] );
			value[i].Parent = this;
		  }
		}
		
		public void AddRange( HotspotCollection value )
		{
			for (int i = 0; ( i < value.Count ); i++)
			{
			  this.Add( value[i] );
			  value[i].Parent = this;
			}
		}
	
		public bool Contains( Hotspot value )
		{
			return List.Contains( value );
		}
	
		public void CopyTo( Hotspot[] array, int index )
		{
			List.CopyTo( array, index );
		}
	
		public int IndexOf( Hotspot value )
		{
			return List.IndexOf( value );
		}
	
		public void Insert( int index, Hotspot value )
		{
			List.Insert( index, value );
			value.Parent = this;
		}
	
		public new HotspotEnumerator GetEnumerator()
		{
			return new HotspotEnumerator( this );
		}
	
		public void Remove( Hotspot value )
		{
			List.Remove( value );
			value.Parent = null;
		}

		/// <summary>
		/// Earlier hotspots win where they overlap. Within a hit, the search recurses into its
		/// children and returns the deepest match, or else the hotspot itself; it returns null when
		/// nothing contains the point.
		/// </summary>
		public Hotspot GetHotspot( int x, int y )
		{
			foreach ( Hotspot mapping in this )
			{
				if ( mapping.Intersects( x, y ) )
				{
					if ( mapping.Hotspots.Count > 0 )
					{
						Hotspot temp = mapping.Hotspots.GetHotspot( x, y );
						if ( temp != null )
							return temp;
					}

					return mapping;
				}
			}

			return null;
		}

		public IRotaEvents Events
		{
			get { return mEvents; }
			set { mEvents = value; }
		}

		/// <summary>
		/// A typed enumerator, so foreach over the collection yields Hotspot directly; it wraps the
		/// base list's enumerator.
		/// </summary>
		public class HotspotEnumerator : IEnumerator
		{
			private IEnumerator baseEnumerator;
			private IEnumerable temp;

			public HotspotEnumerator( HotspotCollection mappings )
			{
				temp = mappings;
				this.baseEnumerator = temp.GetEnumerator();
			}

			public Hotspot Current
			{
				get { return ( Hotspot ) baseEnumerator.Current; }
			}

			object IEnumerator.Current
			{
				get { return baseEnumerator.Current; }
			}

			public bool MoveNext()
			{
				return baseEnumerator.MoveNext();
			}

			bool IEnumerator.MoveNext()
			{
				return baseEnumerator.MoveNext();
			}

			public void Reset()
			{
				baseEnumerator.Reset();
			}

			void IEnumerator.Reset()
			{
				baseEnumerator.Reset();
			}
		}
	}
}
