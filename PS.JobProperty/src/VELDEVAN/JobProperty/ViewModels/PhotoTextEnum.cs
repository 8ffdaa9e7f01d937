namespace VELDEVAN.JobProperty.ViewModels
{
	/// <summary>
	/// 	Combox box data enumeration
	/// </summary>
	public enum PhotoTextEnum
	{
		/// <summary>
		/// Photo 
		/// </summary>
		Photo = 0,

		/// <summary>
		/// Text 
		/// </summary>
		Text,

		// The photo side under the names the adjustment commands use.
		Image = Photo,

		ImageAdjust = Photo,
	}
}
