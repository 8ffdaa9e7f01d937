/*
 * Builds the photo image enhancements view and fits it to the device. A rollerball pointing device
 * gets a wider minimum width. An extra separator goes into the photo-type list unless the first
 * device item's engine is FX, MGARI or XEROX.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.DataControls;
using Telerik.Windows.Data;

using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.Services;
using VELDEVAN.Controls;
using Printer = VELDEVAN.Framework.Printer;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for PhotoImageEnhancements.xaml
    /// </summary>
    public partial class PhotoImageEnhancements : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public PhotoImageEnhancements()
        {
            InitializeComponent();

            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Rollerball)
            {
                // Rollerball setups get a minimum width of 1150 for the unit; other pointing
                // devices keep the XAML value.
                this.PhotoImageEnhancementsUnit.MinWidth = 1150;
            }

            // Only the first device item's engine type is consulted.
            if ((Printer.DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_FX)
                && (Printer.DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MGARI)
                    && (Printer.DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_XEROX))
            {
                System.Windows.Controls.Separator separator = new System.Windows.Controls.Separator();
                separator.Style = this.Resources["TitleSeparatorStyle2"] as Style;
                // Count - 2 puts the separator before the last two entries, so with five entries
                // it lands at index 3.
                this.PhotoType.Items.Insert(this.PhotoType.Items.Count - 2, separator);
            }
        }
    }
}
