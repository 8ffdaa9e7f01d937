/*
 * Holds two int enums with two values each: page display mode and settings user level.
 */
namespace VELDEVAN.ResourceManager.Job
{
	public enum DISPLAY_MODE : int
	{
		PAGE_NUMBER = 0,
		THUMBNAIL = 1,
	};

	public enum PROPS_SETTING_MODE : int
	{
		LIGHT_USER = 0,
		PROFESSIONAL_USER = 1,
	};
}
