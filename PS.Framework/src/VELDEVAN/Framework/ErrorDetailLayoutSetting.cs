/*
 * Supplies the font sizes, margins, separator visibility, text alignment and corner radius used by
 * the error-detail view and its color bar. Every getter tests ThemeSetting.IsNewBrand on each read
 * and returns one of two fixed values, so no state is kept here. The properties are independent of
 * each other, and no call order is needed.
 */
using VELDEVAN.Framework;
using System.Windows;

namespace VELDEVAN.Framework
{
    public class ErrorDetailLayoutSetting
    {
        public static double MessageFontSize
        {
            get
            {
                return ThemeSetting.IsNewBrand ? 16 : 14;
            }
        }

        /// <summary>
        /// Thickness(5) and Thickness(8) are uniform, so the same margin applies to all four sides.
        /// </summary>
        public static Thickness ErrorPopupDetailViewMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(5);
                }
                else
                {
                    return new Thickness(8);
                }
            }
        }

        /// <summary>
        /// Under the old brand, Collapsed removes the separator from layout entirely rather than
        /// only hiding it, so it takes no space.
        /// </summary>
        public static Visibility ErrorDetailSeparaterVisibility
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public static HorizontalAlignment ColorBarTextHorizontalAlignment
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return HorizontalAlignment.Center;
                }
                else
                {
                    return HorizontalAlignment.Left;
                }
            }
        }

        public static double ColorBarFontSize
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return 18.666;
                }
                else
                {
                    return 18;
                }
            }
        }

        /// <summary>
        /// Thickness takes left, top, right, bottom, so only the right gap after the code text
        /// changes: 10 under the old brand, 4 under the new one.
        /// </summary>
        public static Thickness ColorBarCodeTextMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(0, 0, 10, 0);
                }
                else
                {
                    return new Thickness(0, 0, 4, 0);
                }
            }
        }

        public static Thickness ColorBarMessageMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(0, 0, 8, 0);
                }
                else
                {
                    return new Thickness(0, 0, 10, 0);
                }
            }
        }

        /// <summary>
        /// Arguments run top-left, top-right, bottom-right, bottom-left, so only the top corners
        /// are rounded: radius 3 under the old brand, 7 under the new one.
        /// </summary>
        public static CornerRadius ColorBarCornerRadius
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new CornerRadius(3, 3, 0, 0);
                }
                else
                {
                    return new CornerRadius(7, 7, 0, 0);
                }
            }
        }
    }
}
