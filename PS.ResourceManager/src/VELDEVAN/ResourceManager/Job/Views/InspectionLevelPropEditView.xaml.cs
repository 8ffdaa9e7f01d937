using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that InspectionLevelEditProps opens.
    /// </summary>
    public partial class InspectionLevelPropEditView : UserControl
    {
        public InspectionLevelPropEditView()
        {
            InitializeComponent();
        }
    }
}
