using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that OutputProfileStepFactory opens.
    /// </summary>
    public partial class OutputProfileStepView : UserControl
    {
        public OutputProfileStepView()
        {
            InitializeComponent();
        }
    }
}
