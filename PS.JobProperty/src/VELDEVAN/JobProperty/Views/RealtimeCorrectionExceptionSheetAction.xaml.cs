/*
 * IJobProperty user control whose constructor just loads its XAML-declared content.
 */
using VELDEVAN.Controls;


namespace VELDEVAN.JobProperty.Views
{
    public partial class RealtimeCorrectionExceptionSheetAction : UserControl, IJobProperty
    {
        public RealtimeCorrectionExceptionSheetAction()
        {
            InitializeComponent();
        }
    }
}
