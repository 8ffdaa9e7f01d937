/*
 * Opens the density adjustment export dialog for a list of items and a device id. The constructor
 * sets an 800 by 700 size and the title and stores both values. ShowDialog with a callback passes
 * them with the factory to a new model, loads it, and builds the view only when loading succeeds.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Cms
{
    public class DensityAdjustExportFactory : VELDEVAN.Framework.DialogFactory<DensityAdjustExportModel,
        DensityAdjustExportVM, DensityAdjustExportView>
    {
        private List<DensityAdjustListItemModel> _items = new List<DensityAdjustListItemModel>();

        public DensityAdjustExportFactory(List<DensityAdjustListItemModel> items, uint iotId)
        {
            Width = 800;
            Height = 700;
            Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.densityAdjust_export_tilte;
            // The list is stored as given and replaces the empty list from the field initializer.
            this._items = items;
            this._iotId = iotId;
        }

        public override void ShowDialog(System.Action<String, object> callback)
        {
            if (StartOpening())
            {
                return;
            }

            DensityAdjustExportModel model = new DensityAdjustExportModel(this, this._items, this._iotId);
            model.Load((result) =>
            {
                if (result)
                {
                    DensityAdjustExportVM viewModel = new DensityAdjustExportVM(model);

                    this.CreateDialogView(viewModel, callback);
                }
                else
                {
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                    this.CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// This initializer runs when the factory is created, before the constructor body replaces
        /// the value with iotId. It reads the first entry of DeviceInfo.Items, so it relies on that
        /// collection holding an entry at that point.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
    }
}
