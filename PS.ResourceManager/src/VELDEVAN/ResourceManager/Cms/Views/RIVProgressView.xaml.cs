/*
 * Code-behind for a user control whose only work is loading its XAML-defined content when
 * constructed.
 */
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// RIVProgressView.xaml 的交互逻辑
    /// </summary>
    public partial class RIVProgressView : VELDEVAN.Controls.UserControl
    {
        public RIVProgressView()
        {
            InitializeComponent();
        }
    }
}
