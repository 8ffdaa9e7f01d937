/*
 * Code-behind for the touch layout of the device link LUT adjust view; the constructor only builds
 * the markup.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// For UI Automation tests.
    /// </summary>
    public partial class DeviceLinkAdjustLutTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public DeviceLinkAdjustLutTouchView()
        {
            InitializeComponent();
        }
    }
}
