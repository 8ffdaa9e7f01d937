/*
 * Opens the barcode-edit dialog for an imposition editor. The constructor fixes the title, a
 * 780×768 size and the buttons, and it keeps the editor model. ShowDialog then builds a view model
 * over a new BarcodeEditModel, passes it that stored editor model and creates the view.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    public class BarcodeEditFactory : DialogFactory<BarcodeEditModel, BarcodeEditViewModel, BarcodeEditView>
    {
        private ImpositionEditorModel model;

        public BarcodeEditFactory(ImpositionEditorModel Model)
        {
            Title = ApplicationStrings.BarcodeEdit_title;
            Width = 780;
            Height = 768;
            Buttons = DialogButtons.Ok | DialogButtons.OkCancel;
            model = Model;
        }

        public override void ShowDialog()
        {

            // A fresh BarcodeEditModel is made on each call, so edits from an earlier dialog reach
            // the next one only through the shared editor model.
            BarcodeEditViewModel viewmodel = new BarcodeEditViewModel(new BarcodeEditModel());
            viewmodel.setImposerModel(model);
            base.CreateDialogView(viewmodel);
        }
    }
}
