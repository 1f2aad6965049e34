namespace SRes
{
	/// <summary>
	/// Messages of the shared image collection.
	/// </summary>
	public class Common
	{
		public const string ErrImageOutOfRange = "There is no image at this position in the collection.";
	}
}
