namespace VELDEVAN.JobProperty.Models
{
	/// <summary>
	/// Output delivery mode methods
	/// </summary>
	public enum OUTPUT_DELIVERY_MODE : uint
	{
		/// <summary>
		/// Print face down (normal order)
		/// </summary>
		FaceDownNormal,

		/// <summary>
		/// Print face down (Order reversal)
		/// </summary>
		FaceDownReverse,

		/// <summary>
		/// Print face up (normal order)
		/// </summary>
		FaceUpNormal,

		/// <summary>
		/// Print face up (Order reversal)
		/// </summary>
		FaceUpReverse,

		/// <summary>
		/// Other
		/// </summary>
		Other = 255,
	}
}
