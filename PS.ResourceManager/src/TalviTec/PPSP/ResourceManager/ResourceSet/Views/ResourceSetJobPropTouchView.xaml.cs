/*
 * Code-behind for the touch variant of the resource set job property view; it only loads the
 * layout defined in XAML.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    /// <summary>
    /// ResourceSetJobPropTouchView.xaml の相互作用ロジック
    /// </summary>
    public partial class ResourceSetJobPropTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public ResourceSetJobPropTouchView()
        {
            InitializeComponent();
        }
    }
}
