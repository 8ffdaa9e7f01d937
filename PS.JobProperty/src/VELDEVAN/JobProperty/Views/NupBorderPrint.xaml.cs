namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// The NupBorderPrint setting's view, which the summary and the property tree name by its type.
    /// </summary>
    public partial class NupBorderPrint : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public NupBorderPrint()
        {
            InitializeComponent();
        }
    }
}
