/*
 * Opens the dialog for creating a scanner profile on one device id. The constructor picks the
 * width from the locale and sets the title and the create button group. ShowDialog builds a
 * ScannerProfileCreationModel with the stored id and loads it asynchronously. On success it
 * creates the view and hides its close button; on failure it logs the error and cancels the
 * opening.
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
    public class ScannerProfileCreationFactory : DialogFactory<ScannerProfileCreationModel,ScannerProfileCreationVM,ScannerProfileCreationView>
    {
        private const int DIALOG_WIDTH = 815;
        /// <summary>
        /// Defaults to 1, but the constructor always replaces it with its argument.
        /// </summary>
        private uint _iotId = 1;

        public ScannerProfileCreationFactory(uint iotId)
        {
            // en-US, zh-CN, zh-TW and ko-KR use 805; de-DE uses 823; it-IT uses 990; fr-FR uses
            // 920; any other locale uses 815. No height is set here.
            if (Framework.AppSettings.Current.CurrentLocale == "en-US")
            {
                Width = 805;
            }
            else if ((Framework.AppSettings.Current.CurrentLocale == "zh-CN") || (Framework.AppSettings.Current.CurrentLocale == "zh-TW"))
            {
                Width = 805;
            }
            else if (Framework.AppSettings.Current.CurrentLocale == "ko-KR")
            {
                Width = 805;
            }
            else if (Framework.AppSettings.Current.CurrentLocale == "de-DE")
            {
                Width = 823;
            }
            else if (Framework.AppSettings.Current.CurrentLocale == "it-IT")
            {
                Width = 990;
            }
            else if (Framework.AppSettings.Current.CurrentLocale == "fr-FR")
            {
                Width = 920;
            }
            else
            {
                Width = 815;
            }

            Title = ApplicationStrings.scannerProfile_newScanner_title;

            Buttons = DialogButton.GroupCreate;

            this._iotId = iotId;
        }

        public override void ShowDialog(Action<string, Object> callerback)
        {
            if (StartOpening()) return;

            ScannerProfileCreationModel model = new ScannerProfileCreationModel(this, this._iotId);
            model.Load(result =>
            {
                if (result)
                {
                    // Create dialog view
                    ScannerProfileCreationVM vm = new ScannerProfileCreationVM(model);
                    CreateDialogView(vm, callerback);
                    // Set only after CreateDialogView has run, since that is the first point where
                    // this method reaches DialogView.
                    DialogView.HasCloseButton = false;
                }
                else
                {
                    Logger.Error("ScannerProfileCreationModel load failed.");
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
