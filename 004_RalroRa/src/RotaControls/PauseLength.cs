namespace RotaControls
{
	/// <summary>
	/// The separators of the zoning grid's staff level tooltips.
	/// </summary>
	public class PauseLength
	{
		public const string StandardTimeSeparator = "\r\n";
		public const string StandardTimeMinus = " - ";
		public const string StandardNewLine = ":\r\n";
		public const string HyphenMiddle = ":\r\n";
		public const string DoubleNewLine = " all day\r\n";
		public const string DoubleQuote = " all day";
	}
}
