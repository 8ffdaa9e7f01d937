/*
 * Code-behind that only loads the control's XAML content; it sets no DataContext, so its bindings
 * use the one inherited from its parent.
 */
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Common.ViewModels;
using VELDEVAN.ResourceManager.Common.Models;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class RgbInputIccProfileTouchView : VELDEVAN.Controls.UserControl
    {
        public RgbInputIccProfileTouchView()
        {
            InitializeComponent();
        }

    }
}
