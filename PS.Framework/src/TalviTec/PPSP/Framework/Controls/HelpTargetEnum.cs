/*
 * Lists the help targets as fixed integer codes 0 to 7; an unset value of this type is CPMP.
 */
namespace TalviTec.PPSP.Framework.Controls
{
    /// <summary>
    /// ヘルプの表示対象
    /// </summary>
    public enum HelpTargetEnum
    {
        CPMP = 0,
        License = 1,
        Basic = 2,
        Client = 3,
        Color = 4,
        JobProperty = 5,
        Settings = 6,
        Security = 7,
    }
}
