/*
 * Opens the trapping copy dialog for a trapping item and its model, in a 500 by 550 window.
 * ShowDialog builds a TrappingCopyModel and waits for its Load callback. It creates the view model
 * and view on success, or calls CancelOpening on failure.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job.Trapping
{
    public class TrappingSettingFactory : DialogFactory<TrappingCopyModel, TrappingCopyVM, TrappingCopyView>
    {
        private TrappingItemModel _item = null;
        private TrappingModel _impModel = null;
        private System.Collections.IList _items = null;
        private bool bMultiCopy = false;

        public TrappingSettingFactory(TrappingItemModel item, TrappingModel model)
        {
            this._item = item;
            this._impModel = model;
            this.bMultiCopy = false;

            // Set Window Size
            this.Width = 500;
            this.Height = 550;
        }

        public override void ShowDialog()
        {
            // A true result from StartOpening ends the call before any model is built.
            if (this.StartOpening()) return;

            var model = bMultiCopy ? new TrappingCopyModel(this._items, this._impModel) : new TrappingCopyModel(this._item, this._impModel);
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new TrappingCopyVM(model);
                    base.CreateDialogView(vm);
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
    }
}
