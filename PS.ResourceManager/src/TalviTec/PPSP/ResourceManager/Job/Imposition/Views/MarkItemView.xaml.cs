using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Description for MarkItemView.
    /// </summary>
    public partial class MarkItemView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the MarkItemView class.
        /// </summary>
        public MarkItemView()
        {
            // Markup-only view for one mark; all content comes from XAML.
            InitializeComponent();
        }
    }
}
