/*
 * Opens the spot colour export dialog, 800 by 700, for a given list of spot colour items and a
 * device id. ShowDialog passes both to a SpotColorExportModel and loads it asynchronously. It
 * shows the view on success, or an error message on failure.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using System;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Cms
{
    public class SpotColorExportFactory : DialogFactory<SpotColorExportModel, SpotColorExportVM, SpotColorExportView>
    {
        private List<SpotColorListItemModel> _items = new List<SpotColorListItemModel>();
        /// <summary>
        /// This initializer runs before the constructor body, so DeviceInfo.Items must hold at
        /// least one entry, even though the constructor then replaces this value.
        /// </summary>
        private uint _iotId = Framework.Printer.DeviceInfo.Items[0].Id;

        public SpotColorExportFactory(List<SpotColorListItemModel> items, uint iotId)
        {
            this.Width = 800;
            this.Height = 700;
            Title = ApplicationStrings.spotColor＿export＿tilte;
            _items = items;
            _iotId = iotId;

            
        }

        public override void ShowDialog(Action<string, object> callback)
        {
            if (this.StartOpening()) return;

            var model = new SpotColorExportModel(this, _items, _iotId);
            model.Load(result =>
            {
                if (result == true)
                {
                    var vm = new SpotColorExportVM(model);
                    this.CreateDialogView(vm, callback, false, null);
                }
                else
                {
                    // A failed load shows the serviceCall_error message first, then CancelOpening
                    // releases the opening started above.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });

        }
                public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            throw new NotImplementedException();
        }
    }
}
