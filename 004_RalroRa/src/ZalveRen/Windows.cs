namespace ZalveRen
{
	/// <summary>
	/// The window message numbers that the forms compare a message with.
	/// </summary>
	internal static class Windows
	{
		public const int WM_KEYDOWN = 0x0100;
	}
}
