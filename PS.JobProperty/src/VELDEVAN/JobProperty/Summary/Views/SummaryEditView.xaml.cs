/*
 * Code-behind whose constructor only builds the user control from its XAML markup.
 */
namespace VELDEVAN.JobProperty.Summary.Views
{
    using VELDEVAN.Controls;

    public partial class SummaryEditView : UserControl
    {
        public SummaryEditView()
        {
            this.InitializeComponent();
        }
    }
}
