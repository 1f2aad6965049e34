namespace ZalveRen
{
	/// <summary>
	/// User levels that the menus check: 25 may update staff, 50 may use the bulk data functions.
	/// </summary>
	public enum AccessRoles
	{
		UpdateStaff = 25,
		BulkDataFunctions = 50
	}
}
