/*
 * Fixed integer codes, 0 through 7, that name the help targets.
 */
namespace VELDEVAN.Framework.Controls
{
    public enum HelpTargetEnum : int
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
