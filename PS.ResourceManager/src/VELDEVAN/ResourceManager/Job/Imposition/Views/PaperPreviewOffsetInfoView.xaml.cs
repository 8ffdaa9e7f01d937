/*
 * Code-behind for a preview offset info control. It does nothing but load its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class PaperPreviewOffsetInfoView : VELDEVAN.Controls.UserControl
    {
        public PaperPreviewOffsetInfoView()
        {
            InitializeComponent();
        }
    }
}
