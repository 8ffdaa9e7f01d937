namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using TalviTec.PPSP.Controls;

    public partial class PhysicalPrintPageRange : UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PhysicalPrintPageRange" /> class.
        /// </summary>
        public PhysicalPrintPageRange()
        {
            this.InitializeComponent();
             // Attaches the page-range format filter after InitializeComponent has created
             // PhysicalPageRange.
             new Framework.PageRangeFormatFilter().AddTextChangedEventHander(this.PhysicalPageRange);
        }
    }
}
