namespace VELDEVAN.JobProperty.ViewModels
{
	/// <summary>
	/// CMYK color type
	/// </summary>
	public enum CMYKCOLORTYPE
	{
		/// <summary>
		/// use by Device Link
		/// </summary>
		DEVICELINK = 0,

		/// <summary>
		/// use by input/output profile
		/// </summary>
		INOUTPROFILE,
	}
}
