namespace RotaData
{
	/// <summary>
	/// Session option keys of the overlays on the roles view, under the names the overlay options
	/// dialog saves them with.
	/// </summary>
	public class RotaConfig
	{
		public const string OptionsDALRotaHourLines = "ShowOverlayLines";
		public const string OptionsDALRotaRedBenchmark = "ExpandOverlayToEdge";
		public const string OptionsDALRotaStatiiOverUnderCoverageCount = "ShowStatusViewOverlay";
		public const string OptionsDALRotaOverUnderCoverageCount = "ShowRolesViewOverlay";
	}
}
