/*
 * Code-behind for the touch profile info setting view; it sets no data context and only loads its
 * XAML layout.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// ProfileInfoSettingTouchView_Fenviro.xaml 的交互逻辑
    /// </summary>
    public partial class ProfileInfoSettingTouchView_Fenviro
    {
        public ProfileInfoSettingTouchView_Fenviro()
        {
            // Creates the elements declared in the XAML for this view.
            InitializeComponent();
        }
    }
}
