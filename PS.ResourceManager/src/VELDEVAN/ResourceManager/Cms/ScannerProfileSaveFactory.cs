/*
 * Opens the scanner-profile save dialog. The constructor sets up a 460-wide OK/Cancel dialog with
 * a relabelled OK button and keeps the profile path and id. ShowDialog loads a
 * ScannerProfileSaveModel asynchronously before the view is shown.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
    public class ScannerProfileSaveFactory : DialogFactory<ScannerProfileSaveModel, ScannerProfileSaveVM, ScannerProfileSaveView>
    {
        private const int DIALOG_WIDTH = 460;
        /// <summary>
        /// Defaults to 1, but the constructor always replaces it with its argument.
        /// </summary>
        private uint _iotId = 1u;
        private string _scannerProfilePath = string.Empty;

        public ScannerProfileSaveFactory(string scannerProfilePath, uint iotId)
        {
            Width = DIALOG_WIDTH;
            this.Title = ApplicationStrings.scannerProfileSaveView_title;
            _iotId = iotId;
            _scannerProfilePath = scannerProfilePath;
            Buttons = DialogButtons.OK | DialogButtons.Cancel;
            CustomizedButtonLabels(DialogButtons.OK, "scannerProfile_save_btn");
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, the call ends without building a model.
            if (StartOpening()) return;            

            var model = new ScannerProfileSaveModel(_scannerProfilePath,_iotId,this);
            // The view model and view are created only in this callback, after a true result. A
            // failed load is logged, and CancelOpening then undoes the StartOpening above.
            model.Load(result =>
            {
                if (result == true)
                {
                    var vm = new ScannerProfileSaveVM(model);
                    CreateDialogView(vm, callerback, false, null);
                }
                else
                {
                    Logger.Error("ScannerProfileSaveModel load failed.");
                    this.CancelOpening();
                }
            });
        }
                public override void ShowDialog()
        {
            if (StartOpening()) return;

            throw new NotImplementedException();
            
        }
    }
}
