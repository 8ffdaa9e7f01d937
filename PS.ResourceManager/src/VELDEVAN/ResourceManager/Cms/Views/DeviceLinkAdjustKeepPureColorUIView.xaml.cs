/*
 * Code-behind for a XAML user control that derives from VELDEVAN.Controls.UserControl and whose
 * constructor just loads its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Ink;
using Telerik.Windows;
using Telerik.Windows.Controls.Charting;
using Telerik.Windows.Controls.StateManagement;
using Telerik.Windows.Controls.StateManagement.Interfaces;
using Telerik.Windows.Controls;

using VELDEVAN.Controls;
using VELDEVAN.Framework;

using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class DeviceLinkAdjustKeepPureColorUIView :VELDEVAN.Controls.UserControl
    {
        public DeviceLinkAdjustKeepPureColorUIView()
        {
            // Builds the visual tree and the named elements declared in the paired XAML.
            InitializeComponent();
        }
    }
}
