/*
 * Code-behind that only builds its XAML-defined content, with no handlers or logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class UserTrcPropSplineTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public UserTrcPropSplineTouchView_Fenviro()
        {
            this.InitializeComponent();
        }
    }
}
