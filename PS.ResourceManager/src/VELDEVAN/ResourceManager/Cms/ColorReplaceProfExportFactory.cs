/*
 * Opens the export dialog for a list of profile items on one device. The constructor stores the
 * items and the device id and fixes an 800 by 700 window. ShowDialog hands both to a
 * ColorReplaceProfExportModel and creates the view model and view only once the model's
 * asynchronous Load reports success. On failure it shows a generic service-call error message and
 * cancels the opening.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms
{
    public class ColorReplaceProfExportFactory : DialogFactory<ColorReplaceProfExportModel, ColorReplaceProfExportVM, ColorReplaceProfExportView>
    {
        private List<ProFileItemModel> _items = new List<ProFileItemModel>();
        /// <summary>
        /// This runs before the constructor body, so DeviceInfo.Items must hold at least one entry;
        /// the constructor then overwrites the value with iotId.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        public ColorReplaceProfExportFactory(List<ProFileItemModel> items, uint iotId)
        {
            Width = 800;
            Height = 700;
            Title = ApplicationStrings.colorReplaceProf_export_tilte;

            this._items = items;
            this._iotId = iotId;
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callback)
        {
            // When StartOpening returns true the call ends here, before any model is built or
            // loaded.
            if (StartOpening())
            {
                return;
            }

            var model = new ColorReplaceProfExportModel(this, this._items, this._iotId);

            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new ColorReplaceProfExportVM(model);

                    CreateDialogView(vm, callback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                    CancelOpening();

                    return;
                }
            });
        }
    }
}
