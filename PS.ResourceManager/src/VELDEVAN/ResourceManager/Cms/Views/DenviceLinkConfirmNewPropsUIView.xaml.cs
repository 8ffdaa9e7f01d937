/*
 * Loads this control's XAML and, when the system is configured for touch, fixes the embedded
 * ConfirmPropView grid at 600 units tall.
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
    public partial class DenviceLinkConfirmNewPropsUIView :VELDEVAN.Controls.UserControl
    {
        public DenviceLinkConfirmNewPropsUIView()
        {
            // Creates ConfirmPropView from the markup, so it must come before the height change
            // below.
            InitializeComponent();
            // Read once here, so a later pointing-device change won't resize the grid, and other
            // devices keep the markup's height.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                ConfirmPropView.ConfirmDataGrid.Height = 600;
            }
        }
    }
}
