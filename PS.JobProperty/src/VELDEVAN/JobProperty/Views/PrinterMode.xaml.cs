/*
 * Builds the printer mode view and, when the first device item's engine is KM or KM_HZ, swaps the
 * unit's title for the PrinterMode2_Title string; other engines keep the title from the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.DataControls;

using VELDEVAN.Controls;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.Services;
using Printer = VELDEVAN.Framework.Printer;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for PrinterMode.xaml
    /// </summary>
    public partial class PrinterMode : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public PrinterMode()
        {
            InitializeComponent();

            if ((Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_KM)
                    || (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_KM_HZ))
            {
                // Assigned after InitializeComponent, so this title replaces the one loaded from
                // the XAML.
                this.PrinterModeUnit.Title = JobPropertyStrings.PrinterMode2_Title;
            }
        }
    }
}
