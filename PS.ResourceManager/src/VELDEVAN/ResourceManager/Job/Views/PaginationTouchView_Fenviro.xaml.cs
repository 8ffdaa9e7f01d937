using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that PaginationModel opens.
    /// </summary>
    public partial class PaginationTouchView_Fenviro : UserControl
    {
        public PaginationTouchView_Fenviro()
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
