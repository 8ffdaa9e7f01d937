/*
 * Code-behind of a XAML user control that adds no behaviour of its own, so its layout and bindings
 * live in the markup.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that DeviceLinkProfileAdjustUserAdjustmentCurveFactory opens.
    /// </summary>
    public partial class DeviceLinkAdjustUserAdjustmentCurveView : UserControl
    {
        public DeviceLinkAdjustUserAdjustmentCurveView()
        {
            // Builds the elements declared in the XAML; without this call the control stays empty.
            InitializeComponent();
        }
    }
}
