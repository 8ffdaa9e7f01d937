/*
 * Code-behind for the profile info setting view; the constructor does nothing but load its XAML
 * layout.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// ProfileInfoSettingView.xaml 的交互逻辑
    /// </summary>
    public partial class ProfileInfoSettingView
    {
        public ProfileInfoSettingView()
        {
            // Creates the elements declared in the XAML for this view.
            InitializeComponent();
        }
    }
}
