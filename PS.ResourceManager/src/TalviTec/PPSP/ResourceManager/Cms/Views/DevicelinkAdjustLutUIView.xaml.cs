/*
 * Code-behind for the UI layout of the device link LUT adjust view; the constructor only builds
 * the markup.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// For UI Automation tests.
    /// </summary>
    public partial class DeviceLinkAdjustLutUIView : TalviTec.PPSP.Controls.UserControl
    {
        public DeviceLinkAdjustLutUIView()
        {
            InitializeComponent();
        }
    }
}
