namespace VELDEVAN.JobProperty.Models
{
	/// <summary>
	/// CMYK process info
	/// </summary>
	public struct CMYK_PROCESSINGCONDITIONS_T
	{
		/// <summary>
		/// K color preservation function
		/// </summary>
		public uint CmykKPreservation;

		/// <summary>
		///  K-ink deletion On/Off change(true = On)
		/// </summary>
		public bool CmykKReset;

		/// <summary>
		/// Deletion setting by k100 rate(%)；0-100 int
		/// </summary>
		public uint CmykK100Reset;

		/// <summary>
		/// true = Fast creation of CMYK-Profile
		/// </summary>
		public bool CmykQuickProfileGeneration;
	}
}
