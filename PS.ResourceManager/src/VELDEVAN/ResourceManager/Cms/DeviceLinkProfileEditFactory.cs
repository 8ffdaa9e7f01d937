/*
 * Builds a fixed 400 by 250 edit dialog for one selected profile item. The constructor reads the
 * item from the property dictionary under "SelectedItem" and casts it to ProFileItemModel.
 * ShowDialog gives that item to a new model before loading it. It creates the view model and view
 * only if the load succeeds; otherwise it cancels opening without showing any error message.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms {
    public class DeviceLinkProfileEditFactory : DialogFactory<DeviceLinkProfileEditModel, DeviceLinkProfileEditVM, DeviceLinkProfileEditView>
    {
        private ProFileItemModel _selectedItem;

        public DeviceLinkProfileEditFactory(PropDict dict): base()
        {
            // If the stored item is another ItemModel type, this cast throws InvalidCastException.
            // A null item passes through as null.
            this._selectedItem = (ProFileItemModel)dict.Get<ItemModel>("SelectedItem");
            this.Title=ApplicationStrings.deviceLinkProfileEdit_title;
            this.Width = 400;
            this.Height = 250;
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
            if(this.StartOpening()) return;
            
            var model=new DeviceLinkProfileEditModel(this);
            // The item is assigned before Load is called, so it is already on the model while
            // loading runs.
            model.SelectedItem=this._selectedItem;
            model.Load(delegate(bool result) {
                            if(result) {
                                    var vm=new DeviceLinkProfileEditVM(model);
                                    this.CreateDialogView(vm, calleback,false);
                            } else this.CancelOpening();
            });
        }
    }
}
