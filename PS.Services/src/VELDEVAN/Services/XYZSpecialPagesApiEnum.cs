/*
 * Special page kinds and placements; FIRST and BEFORE share value zero.
 */
namespace VELDEVAN.Services
{
	public class XYZSpecialPagesApiEnum
	{
		public enum XYZ_SPECIALPAGE_TYPE : uint
		{
			INSERTSHEET,
			EXCEPTIONPAGE
		}

		public enum XYZ_SPECIAL_PAGE : uint
		{
			FIRST,
			BEFORE = 0u,
			AFTER = 1u
		}
	}
}
