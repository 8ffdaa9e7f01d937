/*
 * C to K run from 0 to 3, with NONE at -1 outside that range.
 */
namespace VELDEVAN.ResourceManager.Cms.UserTRC.ViewModels
{
	public enum COLOR_TAB_TYPE
	{
		NONE = -1,
		C = 0,
		M,
		Y,
		K,
	};

}
