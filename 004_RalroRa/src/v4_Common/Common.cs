namespace v4_Common
{
	/// <summary>
	/// The program's folders.
	/// </summary>
	public class Common
	{
		/// <summary>
		/// The working folder: the current folder, which RalroRa.FileManager sets from
		/// InitialConfig.xml or the common application data folder at start.
		/// </summary>
		public static string v4_WorkingDirectory
		{
			get { return System.Environment.CurrentDirectory; }
		}
	}
}
