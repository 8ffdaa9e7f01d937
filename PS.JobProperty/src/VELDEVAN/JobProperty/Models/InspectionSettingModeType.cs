namespace VELDEVAN.JobProperty.Models
{
	/// <summary>
	/// Inspection Setting Mode enum for Full Page Inspection
	/// </summary>
	public enum InspectionSettingModeType
	{
		/// <summary>
		/// non-specific
		/// </summary>
		None = 0,

		/// <summary>
		/// Imposition Setting mode
		/// </summary>
		Template,

		/// <summary>
		/// Full Page Inspection Setting mode
		/// </summary>
		FullPage
	}
}
