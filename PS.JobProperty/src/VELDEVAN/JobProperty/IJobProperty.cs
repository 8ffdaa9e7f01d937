namespace VELDEVAN.JobProperty
{
	/// <summary>
	/// Provide and external object interface to JobProperty module
	/// </summary>
	public interface IJobProperty
	{
		/// <summary>
		/// Get or set resoure instance.
		/// </summary>
		string Resource { get; set; }
	}
}
