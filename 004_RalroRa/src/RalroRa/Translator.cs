namespace RalroRa
{
	/// <summary>
	/// Texts asked for by phrase, through the shared instance Local, or by key word.
	/// </summary>
	public class Translator
	{
		public static Translator Local = new Translator();

		public string Translate(Phrases phrase)
		{
			switch (phrase)
			{
				case Phrases.FunctionUnavailable: return "This function is in use by another user. Please try again later.";
				case Phrases.CaptionSorryFunction: return "Function Unavailable";
				case Phrases.ConfirmRotaChange: return "This ";
				case Phrases.ConfirmRotaChange2: return " becomes a partial one. Do you want to keep it as an interim copy?";
				case Phrases.TitleConfirmRotaChange: return "Partial ";
				case Phrases.TitleConfirmRotaChange2:
				default: return " Change";
			}
		}

		/// <summary>
		/// The text of a key word of the rule reports. A key without a text comes back as it is.
		/// </summary>
		public static string GetString(string key)
		{
			switch (key)
			{
				case "NoStaff2": return "Staff still needed: ";
				case "From": return " from ";
				case "To2": return " to ";
				default: return key;
			}
		}
	}
}
