namespace VELDEVAN.JobProperty.ViewModels
{
	/// <summary>
	/// correct option
	/// </summary>
	public enum RGBColorCollection_Options
	{
		/// <summary>
		/// not correct
		/// </summary>
		OFF,
		/// <summary>
		/// Auto-Recognition(DEFAULT)
		/// </summary>
		DEFAULT,
		/// <summary>
		/// User color profile correct
		/// </summary>
		USER
	}
}
