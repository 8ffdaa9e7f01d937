using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Imposition;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Column widths for the imposition editor panels. The getters read the theme on every access,
    /// so a theme change shows up the next time a width is read.
    /// </summary>
    public class GridLengthConstants
    {
        #region 网格宽度-ImposeOption
        //拼版设置项-宽度
        public static GridLength ImpositionPanelDefault
        {
            // The Fenviro theme takes priority. IsNewBrand is checked only when the theme is not
            // Fenviro.
            get
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Fenviro)
                {
                    return new GridLength(300, GridUnitType.Pixel);
                }
                else
                {
                    return ThemeSetting.IsNewBrand ? new GridLength(365, GridUnitType.Pixel) : new GridLength(256, GridUnitType.Pixel);
                }
               
            }
        }

        /// <summary>
        /// Fixed width that does not depend on theme or brand.
        /// </summary>
        public static GridLength ImpositionPanelCustom
        {
            get
            {
                return new GridLength(365, GridUnitType.Pixel);
            }
        }

        /// <summary>
        /// Touch layout width: the Fenviro theme uses a far wider panel than other themes.
        /// </summary>
        public static GridLength ImpositionPanelTouchUI
        {
            get
            {
                return SystemConfiguration.Current.Theme == ThemeType.Fenviro
                    ? new GridLength(924, GridUnitType.Pixel) : new GridLength(423, GridUnitType.Pixel);
            }
        }
        #endregion

        #region 网格宽度-LayoutProps
        //拼版属性项-宽度
        public static GridLength LayoutPropsPanelDefault
        {
            // Depends only on the brand flag. The theme is not checked here.
            get
            {
                return ThemeSetting.IsNewBrand ? new GridLength(340, GridUnitType.Pixel) : new GridLength(280, GridUnitType.Pixel);
            }
        }

        /// <summary>
        /// Touch layout width for layout properties. Like the imposition panel, it widens under the
        /// Fenviro theme.
        /// </summary>
        public static GridLength LayoutPropsPanelTouchUI
        {
            get
            {
                return SystemConfiguration.Current.Theme == ThemeType.Fenviro
                    ? new GridLength(899, GridUnitType.Pixel) : new GridLength(360, GridUnitType.Pixel);
            }
        }
        #endregion

        #region 装订设置项-宽度
        /// <summary>
        /// Fixed widths for the binding panel.
        /// </summary>
        public static GridLength BookBindPanelDefault
        {
            get
            {
                return new GridLength(166, GridUnitType.Pixel);
            }
        }

        public static GridLength BookBindPanelTouchUI
        {
            get
            {
                return new GridLength(200, GridUnitType.Pixel);
            }
        }

        /// <summary>
        /// A zero pixel width collapses the binding panel column in the Fenviro touch layout.
        /// </summary>
        public static GridLength BookBindPanelTouchUIFenviro
        {
            get
            {
                return new GridLength(0, GridUnitType.Pixel);
            }
        }
        #endregion
    }
}
