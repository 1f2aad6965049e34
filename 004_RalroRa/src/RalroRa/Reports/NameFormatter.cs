using System;
using System.Data;
using System.Collections;

namespace RalroRa.Reports
{
	/// <summary>
	/// Builds staff names from a format string.
	/// </summary>
	public class NameFormatter
	{
		/// <summary>
		/// The format of the staff name
		/// </summary>
		string _format;
		/// <summary>
		/// Replacement values for the format
		/// </summary>
		ArrayList _replacers;
		/// <summary>
		/// The format with the values removed
		/// </summary>
		string _noValues;
		
		/// <summary>
		/// Create the class
		/// </summary>
		/// <param name="nameFormat"></param>
		/// <param name="dataType"></param>
		public NameFormatter( string nameFormat, DataSet dataType )
		{
			// Get the fields from the staff table
			DataColumn colf, coln;
			DataColumn cols;
			DataColumn colpr;
			// Any DataSet that is not a dsStaff is treated as a dsRota2. Any other type makes the
			// cast yield null, and the column reads then throw.
			if( dataType is RotaData.dsStaff )
			{
				colf  = (dataType as RotaData.dsStaff).Staff.FirstnameColumn;
				coln  = (dataType as RotaData.dsStaff).Staff.SurnameColumn;
				cols  = (dataType as RotaData.dsStaff).Staff.CommonNameColumn;
				colpr = (dataType as RotaData.dsStaff).Staff.PayRollIDColumn;
			}
			else
			{
				colf  = (dataType as RotaData.dsRota2).Staff.FirstnameColumn;
				coln  = (dataType as RotaData.dsRota2).Staff.SurnameColumn;
				cols  = (dataType as RotaData.dsRota2).Staff.CommonNameColumn;
				colpr = (dataType as RotaData.dsRota2).Staff.PayRollIDColumn;
			}

			// Set the default format if none is provided
			if( nameFormat == null )
			{
				_format = "f l";
			}
			else _format = nameFormat;

			// Create an object for each replacement (the object will allow us to create a 
			// meaningful name from the data in the row with reference to the format variable)
			_replacers = new ArrayList();
			Replace repl = null;
			// Only the first occurrence of each token letter is replaced, and a letter in literal
			// text counts as a token. "s" and "$" both take the common name.
			repl   = GetReplace( "f", colf, false );
			if( repl != null ) _replacers.Add( repl ); // Replace the first name (in full)
			repl   = GetReplace( "F", colf, true  );
			if( repl != null ) _replacers.Add( repl ); // Replace the first initial
			repl   = GetReplace( "l", coln, false );
			if( repl != null ) _replacers.Add( repl ); // Replace the last name (in full)
			repl   = GetReplace( "L", coln, true  );
			if( repl != null ) _replacers.Add( repl ); // Repalce the last initial
			repl   = GetReplace( "s", cols, false );
			if( repl != null ) _replacers.Add( repl ); 
			repl   = GetReplace( "$", cols, false );
			if( repl != null ) _replacers.Add( repl );// Replace the nickname (in full)
			repl   = GetReplace( "P", colpr, false );
			if( repl != null ) _replacers.Add( repl ); // Replace the Payroll ID

			// CompareTo is negated, so the replacers run from the highest index down. Replacing
			// later tokens first keeps earlier indexes valid when lengths change. For example,
			// with "f l" and Fred Smith, "l" at 2 gives "f Smith", then "f" at 0 gives "Fred
			// Smith".
			_replacers.Sort();

			// Empty out the var so we know what we started with
			_noValues = _format;
			foreach( Replace r in _replacers )
			{
				// For example, "f l" becomes " " here, which is what GetStaffName produces when
				// every field is null or empty.
				_noValues = r.Remove( _noValues );
			}
		}

		/// <summary>
		/// Given a row, extract a name
		/// </summary>
		/// <param name="row"></param>
		/// <returns></returns>
		public string GetStaffName( DataRow row )
		{
			string sName = _format;
			foreach( Replace r in _replacers )
			{
				sName = r.ReplaceInString( sName, row );
			}
			// A name made of literal text only, with no field data, is reported as "Unassigned".
			return( sName == _noValues ? "Unassigned" : sName );
		}

		/// <summary>
		/// Gets a replace object for the specific field
		/// </summary>
		/// <param name="toReplace"></param>
		/// <param name="column"></param>
		/// <param name="initialOnly"></param>
		/// <returns></returns>
		private Replace GetReplace( string toReplace, DataColumn column, bool initialOnly )
		{
			int pos = _format.IndexOf( toReplace );
			if( pos > -1 )
			{
				return( new Replace( pos, column, initialOnly, toReplace.Length ) );
			}
			return( null );
		}

		/// <summary>
		/// Private class to do the actual replacing
		/// </summary>
		private class Replace : IComparable 
		{
			private System.Data.DataColumn _column;
			private int _index = -1;
			private int _length = 1;
			private bool _initialOnly = false;
			
			/// <summary>
			/// Create the replace object
			/// </summary>
			/// <param name="index"></param>
			/// <param name="column"></param>
			/// <param name="initialOnly"></param>
			public Replace( int index, DataColumn column, bool initialOnly, int length )
			{
				_index       = index;
				_column      = column;
				_initialOnly = initialOnly;
				_length      = length;
			}


			/// <summary>
			/// Gets the replaced string using data from the column
			/// </summary>
			/// <param name="current"></param>
			/// <param name="row"></param>
			/// <returns></returns>
			public string ReplaceInString( string current, DataRow row )
			{
				// A null field still removes its token, leaving only the surrounding literal text.
				if( row[ _column ] != System.DBNull.Value )
				{
					string sReplaced = current.Remove( _index, _length );
					if( !_initialOnly )
					{
						sReplaced        = sReplaced.Insert( _index, row[ _column ].ToString() );
					}
					else
					{
						string tmp = row[ _column ].ToString();
						// An empty value gives no initial, so the token is simply removed.
						if( tmp.Length > 0 ) sReplaced = sReplaced.Insert( _index, tmp.Substring( 0, 1 ) );
					}
					return( sReplaced );
				}
				return( current.Remove( _index, _length ) );
			}

			/// <summary>
			/// Returns the string with the value removed
			/// </summary>
			/// <param name="current"></param>
			/// <returns></returns>
			public string Remove( string current )
			{
				return( current.Remove( _index, _length ) );
			}

			/// <summary>
			/// Gets the index of the replacement in the format string
			/// </summary>
			public int Index
			{
				get{ return( _index ); }
			}

			/// <summary>
			/// Gets the column that the replacement values use
			/// </summary>
			public System.Data.DataColumn Column
			{
				get{ return( _column );}
			}

			/// <summary>
			/// Gets whether the replacement can only use a single character
			/// </summary>
			public bool InitialOnly
			{
				get{ return( _initialOnly ); }
			}

			/// <summary>
			/// Implements the CompareTo interface
			/// </summary>
			/// <param name="obj"></param>
			/// <returns></returns>
			public int CompareTo( object obj )
			{
				if( obj is Replace )
				{
					return( _index.CompareTo( (obj as Replace)._index ) * -1 );
				}
				// Non-Replace objects compare as equal.
				return( 0 );
			}
		}
	}
}
