/*
 * Opens a dialog for updating missing nozzle data of one media entry, with Apply and Close buttons
 * and a width of 720. The model receives the entry, the manager view model and this factory. After
 * the view is created, the model is subscribed to the window's Closed event so it can react when
 * the dialog closes.
 */
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Printer.MediaLib
{
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Printer.Views;

    public class MediaNozzleUpdateDialogFactory : DialogFactory<MediaNozzleUpdateModel, MediaNozzleUpdateVM, MediaNozzleUpdateView>
    {
        MediaResourceListItemModel _item;
        MediaLibMgrVM _mgrVM;
        public MediaNozzleUpdateDialogFactory(MediaResourceListItemModel item, MediaLibMgrVM mgrVM)
            : base()
        {
            this._item = item;
            this._mgrVM = mgrVM;

            this.Title = ApplicationStrings.MediaLib_MissingNozzleUpdate_title;
            this.Width = 720;
            this.Buttons = DialogButtons.ApplyClose;
        }

        public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            var model = new MediaNozzleUpdateModel(this._item,this._mgrVM,this);
            model.Load(ret =>
            {
                if (ret)
                {
                    var viewModel = new MediaNozzleUpdateVM(model);

                    this.CreateDialogView(viewModel, new MediaNozzleUpdateView());
                    // Subscribed after CreateDialogView, which produces the DialogView used here.
                    this.DialogView.Closed += model.AddDialog_Closed;

                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
    }
} //end of namespace
