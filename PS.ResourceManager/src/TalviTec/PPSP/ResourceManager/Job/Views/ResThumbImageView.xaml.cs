/*
 * Code-behind for the job resource thumbnail view: it picks which page indicator to show from the
 * configured theme.
 */
using System.Windows;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	/// <summary>
	/// ジョブリソースサムネイルビュー
	/// </summary>
	public partial class ResThumbImageView
    {
        #region Constructor
        public ResThumbImageView()
        {
            InitializeComponent();
            // Fx reveals OldPageIndicator and Cs reveals NewPageIndicator. For any other theme,
            // neither is touched here, so both keep their XAML visibility.
            if (SystemConfiguration.Current.Theme == ThemeType.Fx)
            {
                OldPageIndicator.Visibility = Visibility.Visible;
            }
            else if (SystemConfiguration.Current.Theme == ThemeType.Cs)
            {
                NewPageIndicator.Visibility = Visibility.Visible;
            }
        }
        #endregion
    }
}
