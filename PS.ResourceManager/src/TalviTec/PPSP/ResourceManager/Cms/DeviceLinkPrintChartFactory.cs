/*
 * Builds the chart printing dialog for one IOT. The constructor stores the id and sets up a
 * 400-wide OK and Cancel dialog, and ShowDialog gives the id and this factory to a
 * DeviceLinkPrintChartModel. When the model's Load succeeds, the view model and a view without a
 * close button are created. When it fails, the failure is only logged and the opening cancelled,
 * with no message shown.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkPrintChartFactory : DialogFactory<DeviceLinkPrintChartModel, DeviceLinkPrintChartVM, DeviceLinkPrintChartView>
    {
        /// <summary>
        /// DeviceInfo.Items[0] is read by this initializer before the constructor replaces the
        /// value, so at least one device item must exist.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// ダイアログ生成。
        /// </summary>
        /// <param name="iotId">IOT-ID</param>
        public DeviceLinkPrintChartFactory(uint iotId)
        {
            _iotId = iotId;

            Title = ApplicationStrings.printChart_title;
            Width = 400;

            // The height depends on the first device item, not on the item for iotId; without a
            // continuous sheet the base default height stays.
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                Height = 320;
            }

            Buttons = ObrefenPrintServicesDialogButtons.Cancel | ObrefenPrintServicesDialogButtons.Ok;
        }

        /// <summary>
        /// ダイアログを表示する。
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            var model = new DeviceLinkPrintChartModel(this, _iotId);

            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new DeviceLinkPrintChartVM(model);

                    CreateDialogView(viewModel, callerback, false, null);
                    this.DialogView.HasCloseButton = false;
              
                }
                else
                {
                    // result is always false in this branch, so the logged value is false.
                    Logger.Error("Get Output properties failed by Other from {0}", result);
                    CancelOpening();
                }

            });
        }

        /// <summary>
        /// ダイアログを表示する。
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
            throw new NotImplementedException();

        }
    }
}
