/*
 * Code-behind for a preview display setting control. It only loads its XAML.
 */
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class PaperPreviewDisplaySettingView : VELDEVAN.Controls.UserControl
    {
        public PaperPreviewDisplaySettingView()
        {
            InitializeComponent();
        }
    }
}
