namespace VELDEVAN.JobProperty.ViewModels
{
	/// <summary>
	/// 	Received tiff reception status
	/// </summary>
	public enum JOB_INFO_TIFF_RECEIVING_STATUS
	{
		/// <summary>
		/// Non-subject (does not correspond)
		/// </summary>
		NON_TARGET,

		/// <summary>
		/// Waiting(Waiting for received tiff data)
		/// </summary>
		WAITING,

		/// <summary>
		/// process now(Processing received tiff data)
		/// </summary>
		PROCESSING,

		/// <summary>
		/// End
		/// </summary>
		END
	}
}
