/*
 * Code-behind for an IJobProperty XAML control that only loads its markup.
 */
namespace VELDEVAN.JobProperty.Views
{
    public partial class ImpositionSettingsFile : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ImpositionSettingsFile()
        {
            InitializeComponent();
        }
    }
}
