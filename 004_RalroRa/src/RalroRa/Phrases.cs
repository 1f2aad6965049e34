namespace RalroRa
{
	/// <summary>
	/// The phrases that Translator.Translate gives out.
	/// </summary>
	public enum Phrases
	{
		FunctionUnavailable,
		CaptionSorryFunction,
		ConfirmRotaChange,
		ConfirmRotaChange2,
		TitleConfirmRotaChange,
		TitleConfirmRotaChange2
	}
}
