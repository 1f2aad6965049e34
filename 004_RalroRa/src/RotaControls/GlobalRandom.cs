/*
 * Shares one Random, created on first use, across all callers; GetNext returns a value from 0 up
 * to but not including range.
 */
using System;

namespace RotaControls
{
	// For quick random
	public class GlobalRandom
	{
		public GlobalRandom()
		{
		}
	    private static Random r = null;

		    public static int GetNext(int range)
		    {
				if (r == null) r = new Random();
				int myInt = r.Next(range ); 
		        return myInt;
		    }

	}
}
