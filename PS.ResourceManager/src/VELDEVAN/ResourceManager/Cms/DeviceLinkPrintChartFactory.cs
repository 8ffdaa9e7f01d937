/*
 * Opens the print chart dialog for one device, 720 wide on touch configurations and 700 otherwise,
 * with OK and Cancel buttons. ShowDialog passes this factory and the stored device id to the model
 * and loads it. On success it creates the view with the callback and turns the close button off. A
 * failed load shows no message to the user; it only logs an error and cancels opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;


namespace VELDEVAN.ResourceManager.Cms
{
    public class DeviceLinkPrintChartFactory : DialogFactory<DeviceLinkPrintChartModel, DeviceLinkPrintChartVM, DeviceLinkPrintChartView>
    {
        /// <summary>
        /// Indexing Items[0] in this initializer requires a non-empty device list when the factory
        /// is built, even though the constructor then replaces the value with iotId.
        /// </summary>
        private uint _iotId = Framework.Printer.DeviceInfo.Items[0].Id;
        public DeviceLinkPrintChartFactory(uint iotId)
        {
            _iotId = iotId;
            this.Title = ApplicationStrings.printChart_title;
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 720;
            }
            else
            {
                Width = 700;
            }
            this.Buttons = DialogButtons.OK | DialogButtons.Cancel;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening()) return;
            DeviceLinkPrintChartModel model = new DeviceLinkPrintChartModel(this, _iotId);
            model.Load((result) =>
            {
                if (result)
                {
                    DeviceLinkPrintChartVM vm = new DeviceLinkPrintChartVM(model);
                    this.CreateDialogView(vm, callerback);
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    // In this branch the result written into the log message is always false.
                    Logger.Error("Get Output properties failed by Other from {0}", result);
                    this.CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening()) return;
        }
    }
}
