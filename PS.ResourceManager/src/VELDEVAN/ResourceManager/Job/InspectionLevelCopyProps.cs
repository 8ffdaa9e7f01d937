/*
 * Shows a copy window for one inspection level item. ShowCopy passes the StartOpening guard, has
 * InitCopy build the model, view model, view and window on the first call, shows it without
 * blocking, and then ends the opening state. Closing the window runs dialog_Closed, which
 * dispatches a resource-list refresh event and then a focus event.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using System;
using VELDEVAN.Portability.Controls;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// Opens the copy window for the selected inspection level.
    /// </summary>
    public class InspectionLevelCopyProps : DialogFactory<InspectionLevelPropModel, InspectionLevelPropVM, InspectionLevelPropView>
    {
        /// <summary>
        /// Null until the first ShowCopy, then kept, which is how InitCopy knows whether to build
        /// the window.
        /// </summary>
        DialogView dialogView;

        /// <summary>
        /// Stored without a null check and passed to the copy model only when the window is first
        /// built.
        /// </summary>
        InspectionLevelItemModel _item = null;
        InspectionLevelModel _inspectionLevelModel = null;

        InspectionLevelCopyModel modelCopy;
        InspectionLevelCopyVM vmCopy;
        InspectionLevelCopyView viewCopy;

        /// <summary>
        /// Fixed size applied to the copy window when it is built.
        /// </summary>
        private const int DIALOG_COPY_HEIGHT = 500;
        private const int DIALOG_COPY_WIDTH = 500;

        public InspectionLevelCopyProps(InspectionLevelItemModel item, InspectionLevelModel inspectionLevel)
        {
            this._item = item;
            this._inspectionLevelModel = inspectionLevel;
        }

        /// <summary>
        /// This overload only calls StartOpening and builds no window. Use ShowCopy to open it.
        /// </summary>
        public override void ShowDialog()
        {
            this.StartOpening();
        }

        private void InitCopy()
        {
            // The window is built only once per instance. Later calls reuse it with its first
            // item.
            if (this.dialogView == null)
            {
                this.modelCopy = new InspectionLevelCopyModel(this._item, this._inspectionLevelModel);
                this.vmCopy = new InspectionLevelCopyVM(this.modelCopy);
                this.viewCopy = new InspectionLevelCopyView();

                this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.All);
                this.dialogView.DialogContent = this.viewCopy;
                this.dialogView.DataContext = this.vmCopy;
                this.dialogView.Height = DIALOG_COPY_HEIGHT;
                this.dialogView.Width = DIALOG_COPY_WIDTH;

                // Closed is attached only while building, so a reused window keeps a single
                // handler.
                this.dialogView.Closed += this.dialog_Closed;
            }
        }

        public void ShowCopy()
        {
            // A true result from StartOpening ends the call before any window is built or shown.
            if (this.StartOpening())
            {
                return;
            }

            this.InitCopy();
            this.dialogView.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.InspectionLevel_Resource_Copy_title;
            this.dialogView.Show();
            // The opening state is released right after the non-blocking Show.
            this.CancelOpening();
        }

        /// <summary>
        /// Any close, whatever the dialog result, refreshes the resource list and then restores its
        /// focus.
        /// </summary>
        private void dialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs eventArgs = new ServerEventArgs(true);
                eventArgs.ArgsAdd("result", this.dialogView.DialogResult == true);
                eventArgs.ArgsAdd("modified", true);
                // Job properties resource list all reread.
                ServerEvent se = new ServerEvent();
                // The refresh event is dispatched before the focus event.
                se.type = "JobResourceListRefresh";
                ServiceLocator.Event.DispatchEvent(se);
                ServerEvent sf = new ServerEvent();
                sf.type = "JobResourceListFocus";
                ServiceLocator.Event.DispatchEvent(sf);
            }
            catch (Exception ex)
            {
                // Any exception is logged at debug level and swallowed, so closing the window does
                // not throw.
                Foundation.Logger.Debug(ex.StackTrace);
            }
        }
    }
}
