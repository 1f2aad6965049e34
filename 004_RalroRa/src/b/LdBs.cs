/*
 * Declares two private static hash tables, with nothing that uses them.
 */
using System.Collections;

namespace b {
	internal class LdBs
	{
		private static readonly Hashtable _primary = new Hashtable();
		private static readonly Hashtable _secondary = new Hashtable();
	}
}
