/*
 * Code-behind for a XAML job-property control; its behaviour lives in the markup, not here.
 */
using VELDEVAN.Controls;


namespace VELDEVAN.JobProperty.Views
{
    public partial class AutoSelectTrayDialogView1Column : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayDialogView1Column()
        {
            InitializeComponent();

        }
    }
}
