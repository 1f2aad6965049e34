namespace ResourceText {
	/// <summary>
	/// The string accessor of frmAutoAllocate's hidden texts. Like b.j.ab, each call gives back
	/// its own number as text.
	/// </summary>
	internal class BCOP
	{
		internal static string ab(int id)
		{
			return id.ToString();
		}
	}
}
