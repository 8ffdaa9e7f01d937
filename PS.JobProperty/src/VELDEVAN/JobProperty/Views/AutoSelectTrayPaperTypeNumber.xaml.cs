/*
 * Code-behind for a XAML job-property control; construction just loads the markup.
 */
using VELDEVAN.Controls;


namespace VELDEVAN.JobProperty.Views
{
    public partial class AutoSelectTrayPaperTypeNumber : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayPaperTypeNumber()
        {
            InitializeComponent();
        }

    }
}
