/*
 * Shows the color patch settings dialog, either as a plain export/reference window or as a
 * job-property window with OK, Cancel and Monitor buttons. The job-property caller sets the
 * resource set name and the local-data flag through the two setters, then calls ShowDialog with a
 * callback. That path builds a ColorPatchModel bound to this factory and loads it asynchronously.
 * The dialog and its view model are created only inside the load callback on success. On failure
 * the opening is cancelled and a warning or error message is shown.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class ColorPatchFactory : DialogFactory<ColorPatchModel, ColorPatchVM, ColorPatchFactoryView> {
        /// <summary>
        /// Only has an effect when ServiceLocator.Standalone is also true; starts false.
        /// </summary>
        private bool _IsLocalDataMode = false;
        /// <summary>
        /// Copied into model.JobPropResourceSet when the job-property dialog loads.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";

        public ColorPatchFactory() {
            
            Title = ApplicationStrings.ColorPatch_Setting_title;
            Buttons = DialogButtons.Export | DialogButtons.Reference;
            Width = 1024;   
            Height = 768;  
        }

        /// <summary>
        /// isProp true gives OK|Cancel|Monitor; false gives the same Export|Reference set as the
        /// parameterless constructor.
        /// </summary>
        public ColorPatchFactory(bool isProp)
        {    
            _strRecSetName = "SYSTEM_DEFAULT";
            Title = ApplicationStrings.ColorPatch_Setting_title;
            Buttons = isProp ? DialogButtons.OK | DialogButtons.Cancel | DialogButtons.Monitor
                 : DialogButtons.Export | DialogButtons.Reference;
            Width = 1024;
            Height = 768;
        }

        /// <summary>
        /// Read only when ShowDialog(action, selectName) builds its model, so it must be set before
        /// that call.
        /// </summary>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }
        
        /// <summary>
        /// Builds the view model over a new unloaded model with no selection and attaches no Closed
        /// handler, unlike the job-property path.
        /// </summary>
        public override void ShowDialog() {
            if (StartOpening()) {
                return;
            }

            var vm = new ColorPatchVM(new ColorPatchModel(), null);
            CreateDialogView(vm);
        }

        public override void ShowDialog(Action<string, object> action) {
            // Forwards with a null selection name.
            ShowDialog(action, null);
        }

        public void ShowDialog(Action<string, object> action, string selectName) {
            if (StartOpening()) {
                return;
            }

            //into the color patch.
            bool isColorpatchLocalDataMode;
            // Both conditions are needed: for example, Standalone true with _IsLocalDataMode false
            // still gives normal mode.
            if (ServiceLocator.Standalone && _IsLocalDataMode)
            {
                //StandAlone mode and local data mode
                isColorpatchLocalDataMode = true;
            }
            else
            {
                //NomalMode
                isColorpatchLocalDataMode = false;
            }

            var model = new ColorPatchModel(this, isColorpatchLocalDataMode);
            model.IsJobProp = true;
            model.JobPropResourceSet = _strRecSetName;
            // Load reports success through the callback, so the dialog view exists only after a
            // successful load.
            model.Load(result => {
                if (result) {
                    var vm = new ColorPatchVM(model, selectName);
                    var factoryView = new ColorPatchFactoryView(vm);
                    CreateDialogView(vm, factoryView, action);

                    // Attached after CreateDialogView, because the handler reads
                    // DialogView.DialogResult when the dialog closes.
                    this.DialogView.Closed += addDialog_Closed;
                } else {
                    CancelOpening();
                    // Color pattern file not found.
                    if (model.IsLocalDataMode)
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                }
            });
        }

        /// <summary>
        /// Removes the FactoryClosed subscription for "JobRecSetRefresh" when the dialog closes.
        /// Any exception is only written to the debug log with its stack trace, so closing never
        /// throws from here.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var args = new ServerEventArgs(true);
                args.ArgsAdd("result", DialogView.DialogResult == true);
                args.ArgsAdd("modified", true);

                ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace, new object[] { });
            }
        }

        /// <summary>
        /// Has an empty body and serves as the handler that addDialog_Closed unsubscribes.
        /// </summary>
        private void FactoryClosed(ServerEventArgs e) {
        }
    }
}
