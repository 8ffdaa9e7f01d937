/*
 * Selects debug bar styles by brand: each getter tests ThemeSetting.IsNewBrand on every read and
 * looks up a Style by key in Application.Current.Resources, caching nothing.
 */
using System.Windows;

namespace VELDEVAN.Framework
{
    public class DebugBarSetting
    {
        #region [Property]

        /// <summary>
        /// The cast throws InvalidCastException if the resource under the chosen key is not a
        /// Style.
        /// </summary>
        public static Style BoundingBoxBorderStyle
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return (Style)Application.Current.Resources["FxWarningBoundingBoxBorderStyle"];
                }
                else
                {
                    return (Style)Application.Current.Resources["NBDebugBarStyle"];
                }
            }
        }

        /// <summary>
        /// The new brand uses the _Default variant of the same style key.
        /// </summary>
        public static Style AutoCompleteBoxStyle
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return (Style)Application.Current.Resources["FxAutoCompleteBoxStyle"];
                }
                else
                {
                    return (Style)Application.Current.Resources["FxAutoCompleteBoxStyle_Default"];
                }
            }
        }


        #endregion
    }
}
