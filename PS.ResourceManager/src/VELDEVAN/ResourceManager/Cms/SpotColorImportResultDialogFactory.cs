/*
 * Shows the result of a spot colour import in an 840 by 600 dialog with Icon buttons. The PropDict
 * given to the constructor goes to a SpotColorImportResultModel, which is loaded asynchronously.
 * Success builds the view model and view and removes the close button; failure shows
 * serviceCall_error and cancels the opening.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Main.Models;
using VELDEVAN.Main.ViewModels;
using VELDEVAN.PrintService;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
    public class SpotColorImportResultDialogFactory : DialogFactory<SpotColorImportResultModel, SpotColorImportResultVM, SpotColorImportResultView>
    {
        /// <summary>
        /// Replaced by the constructor argument, so the model sees the caller's PropDict rather
        /// than this empty one.
        /// </summary>
        PropDict nameDict = new PropDict();

        public SpotColorImportResultDialogFactory(PropDict names)
        {
            Width = 840;
            Height = 600;
            Title = ApplicationStrings.SpotColorImportResult_title;
            Buttons = DialogButtons.Icon;
            nameDict = names;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening()) return;

            SpotColorImportResultModel model = new SpotColorImportResultModel(this,nameDict);
            model.Load(result =>
            {
                if (result == true)
                {
                    SpotColorImportResultVM viewmodel = new SpotColorImportResultVM(model);
                    this.CreateDialogView(viewmodel, callerback, false, null);                   
                    // Applied after CreateDialogView, so it affects the view that call just
                    // created.
                    DialogView.HasCloseButton = false;                   
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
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
