/*
 * Unsigned enumerations whose values are mostly single bits meant to be combined, plus JOB_TYPE, a
 * plain list of three kinds.
 */
namespace VELDEVAN.Services
{
	public class XYZRivMiniFinisherEnum
	{
		public enum XYZ_RIVMINIFINISHER_CHANGE : uint
		{
			NONE = 0u,
			BRIGHTNESS = 1u,
			IMAGE_UAC = 2u,
			IMAGE_UAC_NAME = 4u,
			TEXT_UAC = 8u,
			TEXT_UAC_NAME = 0x10u,
			IMGSET2TEXT = 0x20u
		}

		public enum XYZ_RIVMINIFINISHER_COLOR : uint
		{
			K = 1u,
			C = 2u,
			M = 4u,
			Y = 8u,
			STFRONT = 0x10u,
			STBACK = 0x20u
		}

		public enum XYZ_RIVMINIFINISHER_GETIMG : uint
		{
			SPOT = 0u,
			IMG = 1u,
			TXT = 2u,
			GRP = 4u,
			/// <summary>
			/// ALL is 7, the union IMG | TXT | GRP; SPOT is 0 and so sets no bit.
			/// </summary>
			ALL = 7u
		}

		public enum XYZ_RIVMINIFINISHER_JOB_TYPE : uint
		{
			NORMAL = 0u,
			JOINT = 1u,
			BLANK = 2u
		}

		public enum XYZ_RIVMINIFINISHER_TAG : uint
		{
			IMAGE = 1u,
			TEXT = 2u,
			SPOT = 4u,
			K100 = 8u,
			GRAPHIC = 0x10u
		}
	}
}
