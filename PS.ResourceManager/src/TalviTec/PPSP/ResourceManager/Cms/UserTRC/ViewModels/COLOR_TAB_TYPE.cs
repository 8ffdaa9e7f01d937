/*
 * The four channel tabs take the values 0 to 3, and NONE (-1) lies outside that range.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.UserTRC.ViewModels
{
    public enum COLOR_TAB_TYPE : int
    {
        NONE = -1,
        C = 0,
        M = 1,
        Y = 2,
        K =3
    }
}
