using System;

namespace VELDEVAN.JobProperty.Controls
{
	/// <summary>
	/// Pre Icon's Type
	/// </summary>
	public enum PreIconTypeEnum
	{
		/// <summary>
		/// Default
		/// </summary>
		Default = 0,
		/// <summary>
		/// Overwrite
		/// </summary>
		Overwrite,
		/// <summary>
		/// Multi Edit
		/// </summary>
		MultiEdit,
		/// <summary>
		/// Joint Job
		/// </summary>
		JointJob,
		/// <summary>
		/// Other
		/// </summary>
		Other,
	}
}
