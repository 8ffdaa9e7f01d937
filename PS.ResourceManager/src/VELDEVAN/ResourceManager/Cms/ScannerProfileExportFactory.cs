/*
 * Opens the scanner profile export dialog for a given list of items and a device id. ShowDialog
 * hands both to a ScannerProfileExportModel and loads it asynchronously. It creates the view on
 * success, and otherwise shows the generic service-call error and cancels the opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Collections.Generic;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms
{
    public class ScannerProfileExportFactory : DialogFactory<ScannerProfileExportModel, ScannerProfileExportVM, ScannerProfileExportView>
    {
        /// <summary>
        /// The constructor replaces this empty list with the caller's list instance itself. The
        /// model therefore receives that same list, including any changes the caller makes before
        /// ShowDialog.
        /// </summary>
        private List<ScannerProfileFileItemModel> _items = new List<ScannerProfileFileItemModel>();
        /// <summary>
        /// The first device entry's id is read here before the constructor overwrites it with
        /// iotId.
        /// </summary>
        private uint _iotId = Framework.Printer.DeviceInfo.Items[0].Id;

        public ScannerProfileExportFactory(List<ScannerProfileFileItemModel> items, uint iotId)
        {
            Title = ApplicationStrings.scannerProfile_export_tilte;
            // The size is a fixed 800 by 700, with no touch-mode variant.
            Width = 800;
            Height = 700;

            this._items = items;
            this._iotId = iotId;
        }

        public override void ShowDialog(Action<string, Object> callerback)
        {
            if (StartOpening()) return;

            ScannerProfileExportModel model = new ScannerProfileExportModel(this, _items, _iotId);
            model.Load(result =>
            {
                if (result)
                {
                    // Create dialog view
                    ScannerProfileExportVM vm = new ScannerProfileExportVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening()) return;
        }
    }
}
