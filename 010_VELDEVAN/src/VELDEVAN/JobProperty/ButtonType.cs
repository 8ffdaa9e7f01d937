namespace VELDEVAN.JobProperty
{
	/// <summary>
	/// Button type
	/// </summary>
	public enum ButtonType
	{
		/// <summary>
		/// Medeia 02: Technical Button
		/// </summary>
		Technical,

		/// <summary>
		/// Medeia 03: Additional Button
		/// </summary>
		Additional,
	}
}
