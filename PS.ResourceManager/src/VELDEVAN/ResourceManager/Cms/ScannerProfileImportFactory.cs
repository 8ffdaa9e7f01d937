/*
 * Opens the scanner profile import dialog with a fixed title and an 808 by 700 size. ShowDialog
 * loads a ScannerProfileImportModel asynchronously and creates the view from its view model on
 * success. On failure it shows the generic service-call error and cancels the opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms
{
    public class ScannerProfileImportFactory : DialogFactory<ScannerProfileImportModel, ScannerProfileImportVM, ScannerProfileImportView>
    {
        public ScannerProfileImportFactory() 
        {
            Title = ApplicationStrings.scannerProfile_import_tilte;
            Width = 808;
            Height = 700;
        }

        public override void ShowDialog(Action<string, Object> callerback)
        {
            if (StartOpening()) return;


            ScannerProfileImportModel model = new ScannerProfileImportModel(this);
            model.Load(result =>
            {
                if (result)
                {
                    // Create dialog view
                    ScannerProfileImportVM vm = new ScannerProfileImportVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    // The error message comes first, and then the opening begun with StartOpening
                    // is cancelled.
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
