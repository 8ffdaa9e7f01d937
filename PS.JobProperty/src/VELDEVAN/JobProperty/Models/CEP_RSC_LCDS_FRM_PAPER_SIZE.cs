/*
 * Lists LCDS form paper sizes, numbered upward with NONE as zero.
 */
namespace VELDEVAN.JobProperty.Models
{
	/// <summary>
	/// CEP_RSC_LCDS_FRM_PAPER_SIZE
	/// </summary>
	public enum CEP_RSC_LCDS_FRM_PAPER_SIZE
	{
		NONE = 0,
		A4,
		FXA4,
		A3,
		B4,
		B5,
		LETTER,
		LP,

		FLEX,       //定義外サイズ検索用
	}
}
