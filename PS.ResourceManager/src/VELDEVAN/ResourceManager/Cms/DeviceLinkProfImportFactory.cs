/*
 * Builds the device link profile import dialog at a fixed 804 by 700 size. ShowDialog creates a
 * model and loads it asynchronously. Only when the load succeeds does it wrap the model in a view
 * model and create the view, passing on the caller's callback. When the load fails, it shows an
 * error message and calls CancelOpening. The parameterless ShowDialog forwards a null callback.
 */
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class DeviceLinkProfImportFactory : DialogFactory<DeviceLinkProfImportModel, DeviceLinkProfImportVM, DeviceLinkProfImportView>
    {
        private const int WIDTH = 804;
        private const int HEIGHT = 700;

        public DeviceLinkProfImportFactory(): base()
        {
            // Both branches assign the same WIDTH and HEIGHT, so the touch setting does not change
            // the size.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.Width = WIDTH;
                this.Height = HEIGHT;
            } else
            {
                this.Width = WIDTH;
                this.Height = HEIGHT;
            }

            this.Title = ApplicationStrings.deviceLinkProfileImport_tilte;
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> calleback)
        {
            // Returns at once when StartOpening reports true, so no model is created or loaded.
            if (this.StartOpening()) return;

            var model = new DeviceLinkProfImportModel(this);

            model.Load(delegate (bool result) {
                if (result) {
                    var vm = new DeviceLinkProfImportVM(model);

                    this.CreateDialogView(vm, calleback, false);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }
    }
}
