using System;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
	/// <summary>
	/// Combo check result
	/// </summary>
	public enum CHECK_RESULT
	{
		/// <summary>
		/// Entry condition OK
		/// </summary>
		OK = 1,
		/// <summary>
		/// Comma mark appear
		/// </summary>
		COMMAMARK_ERR,
		/// <summary>
		/// Overlap exists
		/// </summary>
		SAME_ERR,
		/// <summary>
		/// Byte count over
		/// </summary>
		MAXBYTELENGTH_ERR,
	}
}
