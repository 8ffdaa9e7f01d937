/*
 * Opens the properties dialog for one scanner profile item on a given device id. The constructor
 * stores both and sets a fixed 460 width and the title. ShowDialog passes them to a
 * ScannerProfilePropertyModel and loads it asynchronously. On success it creates the view under
 * the "ScannerProfilePropertyView" name; on failure it logs the error and cancels the opening.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms
{
    public class ScannerProfilePropertyFactory : DialogFactory<ScannerProfilePropertyModel, ScannerProfilePropertyVM, ScannerProfilePropertyView>
    {
        private const int DIALOG_WIDTH = 460;

        ScannerProfileFileItemModel selectedItem = null;
        private uint _iotId;


        public ScannerProfilePropertyFactory(ScannerProfileFileItemModel _selectedItem, uint _iotId)
        {
            Width = 460;
            Title = ApplicationStrings.scannerProfilePropertyView_title;
            selectedItem = _selectedItem;
            // The parameter shadows the field, so the this qualifier is what makes the assignment
            // reach the field.
            this._iotId = _iotId;
        }


        public override void ShowDialog(Action<string, Object> callerback)
        {
            if (StartOpening()) return;

            // This model constructor takes the item first and the factory last, in the reverse
            // order of the other models in these factories.
            ScannerProfilePropertyModel model = new ScannerProfilePropertyModel(selectedItem, _iotId, this);
            model.Load(result =>
            {
                if (result)
                {
                    // Create dialog view
                    ScannerProfilePropertyVM vm = new ScannerProfilePropertyVM(model);
                    CreateDialogView(vm,"ScannerProfilePropertyView", callerback);
                }
                else
                {
                    Logger.Error("ScannerProfilePropertyModel load failed.");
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
