/*
 * Supplies the margin for a layout label: zero under the new brand, otherwise a -10 left margin
 * that shifts the label left.
 */
using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.Framework
{
    public class AlignmentAdjustLayoutSetting
    {
        /// <summary>
        /// Layout Label文言部マージン
        /// </summary>
        public static Thickness LabelMargin
        {
            get
            {
                return ThemeSetting.IsNewBrand ? new Thickness(0, 0, 0, 0) : new Thickness(-10, 0, 0, 0);
            }
        }

    }
}
