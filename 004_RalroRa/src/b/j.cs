namespace b {
	/// <summary>
	/// The string accessor of the texts that the code hides. The texts themselves are not part of
	/// the source, so each call gives back its own number as text, e.g. ab(227167) returns "227167".
	/// </summary>
	internal class j
	{
		internal static string ab(int id)
		{
			return id.ToString();
		}
	}
}
