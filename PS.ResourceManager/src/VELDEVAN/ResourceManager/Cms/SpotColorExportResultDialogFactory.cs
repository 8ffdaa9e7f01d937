/*
 * Shows the result of a spot colour export. The constructor sets up an 840 by 600 dialog with Icon
 * buttons and keeps the names text. ShowDialog loads a SpotColorExportResultModel from that text
 * asynchronously. On success it builds the view model and view; on failure it shows
 * serviceCall_error and cancels the opening.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Main.Models;
using VELDEVAN.Main.ViewModels;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
    public class SpotColorExportResultDialogFactory : DialogFactory<SpotColorExportResultModel, SpotColorExportResultVM, SpotColorExportResultView>
    {
        /// <summary>
        /// Holds the names string passed to the constructor; the model receives it unchanged.
        /// </summary>
        private string nameDict = "";

        public SpotColorExportResultDialogFactory(string names)
        {
            Width = 840;
            Height = 600;
            Title = ApplicationStrings.SpotColorExportResult_title;
            Buttons = DialogButtons.Icon;
            this.nameDict = names;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening()) return;

            SpotColorExportResultModel model = new SpotColorExportResultModel(this,nameDict);
            model.Load(result =>
            {
                if (result == true)
                {
                    SpotColorExportResultVM viewmodel = new SpotColorExportResultVM(model);
                    this.CreateDialogView(viewmodel, callerback, false, null);
                    // Set after CreateDialogView, so it acts on the view that call produced and
                    // leaves the dialog without a close button.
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
