/*
 * Builds and opens the "save under another name" dialog for an inspection resource, sizing and
 * titling the window in the constructor and keeping the caller's property dictionary for later.
 * ShowDialog first asks StartOpening whether to go on, then builds the model from that dictionary
 * and loads it asynchronously. Only when loading succeeds are the view model and view created and
 * the callback wired to the dialog. On failure an error message is shown and CancelOpening is
 * called.
 */
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment
{
    using VELDEVAN.PrintService;
    using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
    using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
    using VELDEVAN.ResourceManager.Job.InspectionEquipment.Views;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Views;
    using System;
    using VELDEVAN.Foundation.Resources.Messages;

    /// <summary>
    /// Class for inspection Copy As factory
    /// </summary>
    public class InspectionCopyAsFactory : DialogFactory<InspectionCopyAsModel, InspectionCopyAsVM, InspectionCopyAsView>
    {
        /// <summary>
        /// dialog window height.
        /// </summary>
        private const int DIALOG_HEIGHT = 250;

        /// <summary>
        /// dialog window width.
        /// </summary>
        private const int DIALOG_WIDTH = 400;

        /// <summary>
        /// source data.
        /// </summary>
        private VELDEVAN.PrintService.PropDict _saveAsInfo = new VELDEVAN.PrintService.PropDict();

        /// <summary>
        /// Initializes a new instance of the InspectionCopyAsFactory class.
        /// </summary>
        /// <param name="info">source data.</param>
        public InspectionCopyAsFactory(PropDict info)
        {
            // The window is fixed at 400 wide by 250 high, and the title comes from the localized
            // application strings.
            this.Height = InspectionCopyAsFactory.DIALOG_HEIGHT;
            this.Width = InspectionCopyAsFactory.DIALOG_WIDTH;
            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.inspection_SaveAtOtherName;
            // This replaces the empty dictionary from the field initializer, so the model is built
            // from the caller's dictionary, not a fresh one.
            this._saveAsInfo = info;
        }

        /// <summary>
        /// Shows Copy As dialogue.
        /// </summary>
        /// <param name="callerback">callback method for result</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, nothing is loaded or shown.
            if (this.StartOpening())
            {
                return;
            }

            var model = new InspectionCopyAsModel(this._saveAsInfo, this);
            // The callback runs when loading finishes; its boolean picks between building the view
            // and reporting an error.
            model.Load(result =>
            {
                if (result)
                {
                    InspectionCopyAsVM vm = new InspectionCopyAsVM(model);
                    this.CreateDialogView(vm, callerback, false, null);
                }
                else
                {
                    // The message is looked up by the key "serviceCall_error". CancelOpening
                    // follows so the opening started by StartOpening is ended rather than left
                    // pending.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// This overload only runs the StartOpening check; it builds no model and creates no view.
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }
    }
}
