/*
 * Code-behind for a XAML job-property control that only loads its markup when built.
 */
using VELDEVAN.Controls;


namespace VELDEVAN.JobProperty.Views
{
    public partial class AutoSelectTrayDialogView2Column : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayDialogView2Column()
        {
            InitializeComponent();

        }
    }
}
