/*
 * Flag enumerations: purge values are single bits, and alert combinations are bitwise unions, e.g.
 * DEN_REG = DEN | REG = 3.
 */
namespace VELDEVAN.Services
{
	public class XYZIotInfoEnum
	{
		public enum XYZIOTINFO_ISM_PURGE
		{
			IMAGE = 1,
			DEN = 2,
			REG = 4,
			CODE = 8,
			READ = 0x10
		}

		public enum XYZIOTINFO_JOB_TC_ALERT_NG
		{
			NON,
			DEN,
			REG = 2,
			READ = 4,
			DEN_REG = 3,
			DEN_READ = 5,
			REG_READ = 6,
			DEN_REG_READ = 7
		}
	}
}
