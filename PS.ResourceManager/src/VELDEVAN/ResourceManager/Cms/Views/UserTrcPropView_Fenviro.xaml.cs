/*
 * Code-behind for a custom UserControl view whose constructor only initializes the XAML-defined
 * content.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class UserTrcPropView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public UserTrcPropView_Fenviro()
        {
            InitializeComponent();
        }
    }
}
