/*
 * Code-behind for the density adjust manager view; its constructor only builds the control tree
 * declared in markup.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// For UI Automation tests.
    /// </summary>
    public partial class DensityAdjustManagerView : TalviTec.PPSP.Controls.UserControl
    {
        public DensityAdjustManagerView()
        {
            InitializeComponent();
        }
    }
}
