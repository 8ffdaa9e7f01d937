/*
 * Named theme colours and background choices, added on top of the base theme class.
 */
using System;

using Telerik.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class Theme : VELDEVAN.Portability.Controls.Theme
    {
        #region Assistance Enum

        /// <summary>
        /// Members take the values 0 to 17 in order, so inserting one shifts every later value.
        /// </summary>
        public enum ThemeColor
        {
            Gold,
            Orange,
            Aqua,
            Blue,
            Coral,
            Green,
            Lavender,
            Lime,
            Navy,
            Pink,
            Silver,
            Tan,
            Turquoise,
            Violet,
            Yellow,
            Black,
            Red,
            DarkGray,
        }

        public enum Background
        {
            Gray,
            Color,
            DarkGray,
            Black,
            LightGray,
            DarkGray_Alt,
            // Members the job property screens name (PS.JobProperty).
            Dark = 6,
            /// <summary>
            /// DarkGray_Alt is 5 by default, so the explicit Dark = 6 and Light = 7 continue the
            /// numbering with no gap.
            /// </summary>
            Light = 7,
        }

        #endregion
    }
}
