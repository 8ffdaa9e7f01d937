/*
 * Exposes a static theme colour that reads and writes ChildWindow.CurrentThemeColor directly, so
 * it keeps no state of its own.
 */
namespace VELDEVAN.Framework
{
    using static VELDEVAN.Controls.Theme;

    public class DialogThemeColor
    {
        public static ThemeColor CurrentThemeColor
        {
            get
            {
                return VELDEVAN.Controls.ChildWindow.CurrentThemeColor;
            }

            set
            {
                VELDEVAN.Controls.ChildWindow.CurrentThemeColor = value;
            }
        }
    }
}
