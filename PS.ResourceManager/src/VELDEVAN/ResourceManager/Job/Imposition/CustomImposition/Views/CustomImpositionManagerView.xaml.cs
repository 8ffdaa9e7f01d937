using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Views
{
    /// <summary>
    /// The view that CustomImpositionManagerModel opens.
    /// </summary>
    public partial class CustomImpositionManagerView : UserControl
    {
        public CustomImpositionManagerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Brings the selected row of the list into view.
        /// </summary>
        public void ScrollSelectView()
        {
            if (dgRecList.SelectedItem != null)
            {
                dgRecList.ScrollIntoView(dgRecList.SelectedItem);
            }
        }
    }
}
