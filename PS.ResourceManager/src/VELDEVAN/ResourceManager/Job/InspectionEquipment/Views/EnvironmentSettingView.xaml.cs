using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Views
{
    /// <summary>
    /// The view that EnvironmentSettingFactory opens.
    /// </summary>
    public partial class EnvironmentSettingView : UserControl
    {
        public EnvironmentSettingView()
        {
            InitializeComponent();
        }
    }
}
