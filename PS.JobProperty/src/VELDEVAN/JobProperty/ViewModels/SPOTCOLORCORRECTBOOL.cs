namespace VELDEVAN.JobProperty.ViewModels
{
	/// <summary>
	/// SpotColorCorrectBool
	/// </summary>
	public enum SPOTCOLORCORRECTBOOL
	{
		/// <summary>
		/// OFF
		/// </summary>
		OFF = 0,
		/// <summary>
		/// SPOT
		/// </summary>
		SPOT = 1,
		/// <summary>
		/// OUTPUT
		/// </summary>
		OUTPUT = 2,
	}
}
