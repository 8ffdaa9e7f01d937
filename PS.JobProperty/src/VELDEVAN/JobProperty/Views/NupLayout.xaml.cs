namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// The NupLayout setting's view, which the summary and the property tree name by its type.
    /// </summary>
    public partial class NupLayout : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public NupLayout()
        {
            InitializeComponent();
        }
    }
}
