using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionLayoutPreviewView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML.
        /// </summary>
        public ImpositionLayoutPreviewView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-enables the preview after the dialog disabled its content.
        /// </summary>
        public void NegateDisableContent()
        {
            IsEnabled = true;
        }
    }
}
