namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// The NupNum setting's view, which the summary and the property tree name by its type.
    /// </summary>
    public partial class NupNum : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public NupNum()
        {
            InitializeComponent();
        }
    }
}
