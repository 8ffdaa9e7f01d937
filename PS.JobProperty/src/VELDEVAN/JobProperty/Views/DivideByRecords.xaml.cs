using VELDEVAN.Framework;
using System.Windows;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// For entering input for records of dividing images
    /// </summary>
    public partial class DivideByRecords : VELDEVAN.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Panel where the operator enters the records that divide a job; input in the field
        /// follows page-range style filtering.
        /// </summary>
        public DivideByRecords()
        {
            // Must run first, since RecordSpecNumber is only created here.
            this.InitializeComponent();

            // filter input for record spec number field
            new PageRangeFormatFilter().AddTextChangedEventHander(RecordSpecNumber);
        }
    }
}
