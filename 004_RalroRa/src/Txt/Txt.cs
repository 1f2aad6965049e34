namespace Txt {
	/// <summary>
	/// The string accessor of FileManager's hidden texts. Like b.j.ab, each call gives back its
	/// own number as text.
	/// </summary>
	internal class txt
	{
		internal static string GetString(int id)
		{
			return id.ToString();
		}
	}
}
