/*
 * Loads this control's XAML and, when the system is configured for touch, fixes the embedded
 * ConfirmPropView grid at 860 units tall.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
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
    public partial class DenviceLinkConfirmNewPropsView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public DenviceLinkConfirmNewPropsView_Fenviro()
        {
            InitializeComponent();
            // Other pointing devices keep whatever height the markup gives the grid.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // WPF heights are device-independent units of 1/96 inch, so 860 is roughly 9
                // inches.
                ConfirmPropView.ConfirmDataGrid.Height = 860;
            }
        }
    }
}
