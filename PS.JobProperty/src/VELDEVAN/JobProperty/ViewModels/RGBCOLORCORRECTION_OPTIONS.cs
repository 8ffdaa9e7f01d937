namespace VELDEVAN.JobProperty.ViewModels
{
	/// <summary>
	/// RGB Color
	/// </summary>
	public enum RGBCOLORCORRECTION_OPTIONS
	{
		/// <summary>
		/// S-RGB
		/// </summary>
		S_RGB = 1,

		/// <summary>
		/// Apple RGB
		/// </summary>
		APPLE_RGB,

		/// <summary>
		/// Adobe RGB
		/// </summary>
		ADOBE_RGB,

		/// <summary>
		/// User Profile
		/// </summary>
		USER_PROFILE,
	}
}
