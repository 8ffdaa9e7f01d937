/*
 * An int-backed edit mode where Read is 0 and Write is 1.
 */
namespace VELDEVAN.ResourceManager.Job.Imposition
{
	public enum RscEditMode : int
	{
		Read = 0,
		Write = 1,
	};
}
