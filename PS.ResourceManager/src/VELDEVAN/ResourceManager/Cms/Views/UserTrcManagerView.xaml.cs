/*
 * Code-behind that only builds this user control's XAML-declared content when it is constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class UserTrcManagerView : Controls.UserControl
    {
        public UserTrcManagerView()
        {
            InitializeComponent();
        }
    }
}
