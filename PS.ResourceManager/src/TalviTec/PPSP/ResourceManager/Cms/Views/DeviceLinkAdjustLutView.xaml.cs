/*
 * Code-behind for the device link LUT adjust view; its constructor only builds the control tree
 * declared in markup.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// For UI Automation tests.
    /// </summary>
    public partial class DeviceLinkAdjustLutView : TalviTec.PPSP.Controls.UserControl
    {
        public DeviceLinkAdjustLutView()
        {
            InitializeComponent();
        }
    }
}
