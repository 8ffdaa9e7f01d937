/*
 * Builds the layout settings view from its XAML markup; the code-behind adds nothing beyond
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for LayoutSettingView.xaml
    /// </summary>
    public partial class LayoutSettingView : Controls.UserControl
    {
        public LayoutSettingView()
        {
            InitializeComponent(); 
        }
    }
}
