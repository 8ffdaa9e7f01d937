/*
 * Code-behind for the resource set job property view; it only loads the layout defined in XAML.
 */
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.ResourceSet.Views
{
    /// <summary>
    /// ResourceSetJobPropView.xaml の相互作用ロジック
    /// </summary>
    public partial class ResourceSetJobPropView : VELDEVAN.Controls.UserControl
    {
        public ResourceSetJobPropView()
        {
            InitializeComponent();
        }
    }
}
