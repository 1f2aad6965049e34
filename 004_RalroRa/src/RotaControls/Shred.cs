namespace RotaControls
{
	/// <summary>
	/// The string accessor of SimpleValidatedTimeLine's hidden texts. Like b.j.ab, each call gives
	/// back its own number as text.
	/// </summary>
	internal class Shred
	{
		internal static string straight( int id )
		{
			return id.ToString();
		}
	}
}
