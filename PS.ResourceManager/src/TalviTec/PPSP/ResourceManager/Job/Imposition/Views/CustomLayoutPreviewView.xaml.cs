using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Description for CustomLayoutPreviewView.
    /// </summary>
    public partial class CustomLayoutPreviewView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the CustomLayoutPreviewView class.
        /// </summary>
        public CustomLayoutPreviewView()
        {
            // Markup-only preview view; its content and bindings come from the XAML.
            InitializeComponent();
        }
    }
}
