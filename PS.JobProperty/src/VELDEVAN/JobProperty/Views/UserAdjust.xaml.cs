/*
 * User-adjust job property view that adds vertical spacing to two controls when the system
 * configuration reports Altabex Touch.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// UserAdjust.xaml に対するインタラクション ロジック
    /// </summary>
    public partial class UserAdjust : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public UserAdjust()
        {
            InitializeComponent();
            if (SystemConfiguration.Current.IsAltabexTouch)
            {
                // Thickness takes left, top, right, bottom: this gives 8 above, and the next line
                // gives 8 above and below.
                this.ColorImageSettingToTextUICheck.Margin = new Thickness(0, 8, 0, 0);
                this.TextUserAdjustCheck.Margin = new Thickness(0, 8, 0, 8);
            }
        }
    }
}
