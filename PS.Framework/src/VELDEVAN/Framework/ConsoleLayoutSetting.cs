/*
 * Supplies the console list's background brush and its border, grid and export-button spacing,
 * each chosen on every read by ThemeSetting.IsNewBrand. Only the new-brand background needs a
 * resource dictionary entry, SCB_BGD_6. Every other value is built in code.
 */
using System.Windows;
using System.Windows.Media;


namespace VELDEVAN.Framework
{
	public class ConsoleLayoutSetting
	{
		public static SolidColorBrush List_Background
        {
			get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    // A new brush is built on each read, so no two callers get the same instance;
                    // the new-brand branch returns whatever object the dictionary holds under the
                    // key.
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFEFEFF4"));
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_BGD_6"];
                }
            }
        }

        public static Thickness List_BorderThickness
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new Thickness(0, 1, 0, 0);
                }
                else
                {
                    return new Thickness(0, 0, 0, 0);
                }
            }
        }

        public static Thickness List_DataGridMargin
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new Thickness(0, 2, 0, 0);
                }
                else
                {
                    // Thickness order is left, top, right, bottom, so the grid gets 16 on the
                    // sides and bottom and 4 on top.
                    return new Thickness(16, 4, 16, 16);
                }
            }
        }

        public static Thickness ExportIconButtonMargin
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new Thickness(9, 1, 0, 0);
                }
                else
                {
                    return new Thickness(16, 3, 0, 0);
                }
            }
        }
	}
}
