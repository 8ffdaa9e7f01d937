namespace VELDEVAN.JobProperty.ViewModels
{
	/// <summary>
	/// SPOT color correct option
	/// </summary>
	public enum SPOTCOLORCORRECTTION_OPTIONS
	{
		/// <summary>
		/// Standard
		/// </summary>
		STANDARD = 0,

		/// <summary>
		/// Output specified
		/// </summary>
		OUTPUT,

		/// <summary>
		/// SPOT number specified
		/// </summary>
		SPOT
	}
}
