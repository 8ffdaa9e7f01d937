/*
 * Selectors for job display (page number or thumbnail) and for the settings level (light or
 * professional user).
 */
namespace TalviTec.PPSP.ResourceManager.Job
{
    public enum DISPLAY_MODE
    {
        PAGE_NUMBER = 0,
        THUMBNAIL = 1
    }
    public enum PROPS_SETTING_MODE
    {
        LIGHT_USER,
        PROFESSIONAL_USER
    }
}
