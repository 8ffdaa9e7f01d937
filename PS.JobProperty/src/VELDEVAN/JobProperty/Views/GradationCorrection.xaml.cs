namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// The GradationCorrection setting's view, which the summary and the property tree name by its type.
    /// </summary>
    public partial class GradationCorrection : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public GradationCorrection()
        {
            InitializeComponent();
        }
    }
}
