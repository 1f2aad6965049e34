namespace RotaData
{
	/// <summary>
	/// Status numbers of rota hours. Status 1 is the plain working status.
	/// </summary>
	public enum RotaHourStatus
	{
		Working = 1
	}
}
