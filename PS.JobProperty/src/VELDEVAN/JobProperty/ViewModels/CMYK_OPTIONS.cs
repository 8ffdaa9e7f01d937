namespace VELDEVAN.JobProperty.ViewModels
{
	/// <summary>
	/// CMYK color type On/Off
	/// </summary>
	public enum CMYK_OPTIONS
	{
		/// <summary>
		/// OFF
		/// </summary>
		OFF = 0,
		/// <summary>
		/// ON
		/// </summary>
		ON
	}
}
