/*
 * Code-behind whose constructor loads this control's XAML layout, adding no behavior of its own.
 */
using VELDEVAN.JobProperty.Panels.Views;

namespace VELDEVAN.JobProperty.Panels.Views
{
    public partial class InspectionSettingModeGroup : VELDEVAN.Controls.UserControl
    {
        public InspectionSettingModeGroup()
        {
            this.InitializeComponent();
        }
    }
}
