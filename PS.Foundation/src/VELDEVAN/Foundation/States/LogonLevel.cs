namespace VELDEVAN.Foundation.States
{
	/// <summary>
	/// The level of the logged-on user, as LogonState.CurrentLevel works it out from the user's groups.
	/// </summary>
	public enum LogonLevel
	{
		Administrator,
		Operator,
		User,
		Engineer,
		ADMIN,
		EndUser,
		FullAccess,
		Guest,
		None,
		POWER_USER,
		Refer,
		ServiceAdministration,
	}
}
