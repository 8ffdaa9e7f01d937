/*
 * Provides brushes, sizes and info-panel styling for the imposition preview, switching on
 * ThemeSetting.IsNewBrand at every read. New-brand values come from Application.Current.Resources
 * by key. Classic values are mostly built in code, but PreviewList_Background,
 * InfoWarningForeground and GetPreviewBackground also read dictionary entries in that brand. No
 * change notification is raised, so a binding that already read a value keeps it if the flag
 * changes later.
 */
using System.Windows;
using System.Windows.Media;


namespace VELDEVAN.Framework
{
	public class ImpositionLayoutSetting
	{
        public static SolidColorBrush PreviewList_Background
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    // The explicit cast throws InvalidCastException if this key holds a brush that
                    // is not a SolidColorBrush.
                    return (SolidColorBrush)Application.Current.Resources["JobPreviewBackgroundBrush"];
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_BGD_10"];
                }
            }
        }

        public static int ImpositionButton_Width
		{
			get
			{
                if (ThemeSetting.IsNewBrand == false)
                {
                    return 34;
                }
                else
                {
                    return 80;
                }
			}
		}

        public static double ImpositionThumbBar_Width
        {
            get
            {
                // This is returned as a double, unlike the int ImpositionButton_Width: 164 in the
                // new brand, 180 otherwise.
                return ThemeSetting.IsNewBrand ? 164 : 180;
            }
        }

        public static SolidColorBrush InfoBackground
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    // ARGB 255, 239, 239, 244 is the same color as the #FFEFEFF4 literal in
                    // ConsoleLayoutSetting.List_Background.
                    return new SolidColorBrush(Color.FromArgb(255, 239, 239, 244));
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_BGD_9"];
                }

            }
        }

        public static SolidColorBrush InfoErrorBackground
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    // A six-digit hex string gets full opacity from BrushConverter. The new brand
                    // shares SCB_BGD_9 with InfoBackground, so there only the foreground marks an
                    // error.
                    return (SolidColorBrush)new BrushConverter().ConvertFrom("#FDEAEA");
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_BGD_9"];
                }
            }
        }

        public static SolidColorBrush ErrorForeground
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new SolidColorBrush(Color.FromArgb(255, 195, 63, 0));
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_TXD_R"];
                }
            }
        }

        public static SolidColorBrush NormalForeground
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new SolidColorBrush(Colors.Black);
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_TXD_P"];
                }
            }
        }

        public static double InfoCornerRadius
        {
            get
            {
                // These are plain doubles, not CornerRadius or Thickness values. The new brand
                // flattens the info box with radius and border both 0, while the classic box uses
                // radius 6 and border 1.
                return ThemeSetting.IsNewBrand ? 0 : 6;
            }
        }

        public static double InfoBorderThickness
        {
            get
            {
                return ThemeSetting.IsNewBrand ? 0 : 1;
            }
        }

        public static SolidColorBrush InfoWarningForeground
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_BGL_3"];
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_TXD_R"];
                }
            }
        }

        public static SolidColorBrush FrameBorderColor
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF808285"));
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_FGD_7"];
                }
            }
        }

		public static Brush GetPreviewBackground(bool? isActive)
		{
			// Only an explicit true picks the gray active brush; false and null both fall back to
			// the job preview background.
			string key = (isActive.HasValue && isActive.Value == true) ? "FxColorGray4Brush" : "JobPreviewBackgroundBrush";

            // The new brand overrides the active choice, so every isActive value yields
            // SCB_BGD_10, the same key PreviewList_Background uses.
            if (ThemeSetting.IsNewBrand == true)
            {
                key = "SCB_BGD_10";
            }

            return (Brush)Application.Current.Resources[key];
		}
	}
}
