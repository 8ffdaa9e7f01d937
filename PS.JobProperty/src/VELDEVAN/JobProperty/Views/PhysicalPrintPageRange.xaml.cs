/*
 * Code-behind for a view whose constructor attaches a PageRangeFormatFilter to the
 * PhysicalPageRange text box once the XAML is built.
 */
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for PhysicalPrintPageRange.xaml
    /// </summary>
    public partial class PhysicalPrintPageRange : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public PhysicalPrintPageRange()
        {
            // Runs first so PhysicalPageRange exists before the filter is attached.
            InitializeComponent();

            PageRangeFormatFilter textInputFilter = new PageRangeFormatFilter();
            textInputFilter.AddTextChangedEventHander(PhysicalPageRange);
        }

    }
}
