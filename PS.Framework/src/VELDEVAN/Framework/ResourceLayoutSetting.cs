/*
 * Gives thicknesses and a header color for the resource panel and its step indicator, each
 * switching on ThemeSetting.IsNewBrand at every read. Only the new-brand header color needs a
 * dictionary entry, SCB_TXD_P. All other values are built in code.
 */
using System.Windows;
using System.Windows.Media;


namespace VELDEVAN.Framework
{
    public class ResourceLayoutSetting
    {
		public static Thickness Content_BorderThickness
        {
			get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new Thickness(1);
                }
                else
                {
                    return new Thickness(0,0,0,0);
                }
            }
        }
        public static Thickness Content_Margin
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    // The negative left value pulls the content 4 units left past its slot and
                    // leaves 8 on the right; the new brand uses no margin.
                    return new Thickness(-4, 0, 8, 0);
                }
                else
                {
                    return new Thickness(0, 0, 0, 0);
                }
            }        
        }

        public static Thickness Button_Margin
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new Thickness(0, 0, 8, 6);
                }
                else
                {
                    // Order is left, top, right, bottom. The new brand adds 4 above, raises the
                    // bottom from 6 to 8 and keeps 8 on the right.
                    return new Thickness(0, 4, 8, 8);
                }
            }
        }

        public static SolidColorBrush Resource_HeaderFontColor
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF000000"));
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_TXD_P"];
                }
            }
        }

        public static Thickness StepIndicatorMargin
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new Thickness(0, 0, 0, 0);
                }
                else
                {
                    return new Thickness(0, 0, 0, 1);
                }
            }        
        }

        public static Thickness StepIndicatorCommandButtonMargin
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new Thickness(0, 25, 0, 0);
                }
                else
                {
                    // The command buttons sit 11 lower in the new brand, 36 from the top against
                    // 25.
                    return new Thickness(0, 36, 0, 0);
                }
            }        
        }
	}
}
