/*
 * Code-behind for a XAML user control that does nothing beyond loading its markup, and it is typed
 * as an IJobProperty.
 */
namespace VELDEVAN.JobProperty.Views
{
    public partial class ImpositionAutoDuplex : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ImpositionAutoDuplex()
        {
            InitializeComponent();
        }
    }
}
