/*
 * Code-behind for a XAML user control based on VELDEVAN.Controls.UserControl, where the
 * constructor only turns the markup into elements.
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
    public partial class DeviceLinkAdjustKeepPureColorView_Fenviro :VELDEVAN.Controls.UserControl
    {
        public DeviceLinkAdjustKeepPureColorView_Fenviro()
        {
            // Must run first in the constructor, because named elements stay null until the markup
            // has been loaded.
            InitializeComponent();
        }
    }
}
