/*
 * Loads the navigator view's XAML layout in the constructor and adds no logic of its own.
 */
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// NavigatorWindowView.xaml 的交互逻辑
    /// </summary>
    public partial class NavigatorWindowView : Controls.UserControl
    {
        public NavigatorWindowView()
        {
            InitializeComponent();
        }
    }
}
