/*
 * User control marked with IJobProperty; everything it displays is declared in XAML, which the
 * constructor loads.
 */
using VELDEVAN.Controls;


namespace VELDEVAN.JobProperty.Views
{
    public partial class InspectionRetentionCondition : UserControl, IJobProperty
    {
        public InspectionRetentionCondition()
        {
            InitializeComponent();
        }
    }
}
