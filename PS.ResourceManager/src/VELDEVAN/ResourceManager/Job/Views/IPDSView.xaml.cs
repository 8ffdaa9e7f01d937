using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that IPDSModel opens.
    /// </summary>
    public partial class IPDSView : UserControl
    {
        public IPDSView()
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
