namespace VELDEVAN.JobProperty.Models
{
	/// <summary>
	/// graphic treatment mode
	/// </summary>
	public enum GRAPHICSTREATMENT_MODE: uint
	{
		/// <summary>
		/// System-automatic determination
		/// </summary>
		SYSTEM = 0x00,

		/// <summary>
		/// image
		/// </summary>
		IMAGE = 0x01,

		/// <summary>
		/// text
		/// </summary>
		TEXT = 0x02,
	};
}
