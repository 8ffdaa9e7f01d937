/*
 * Builds and shows the watermark settings dialog through the DialogFactory base. The constructors
 * fix the title, a 1024 by 768 size and the buttons, and the two setters choose the resource set
 * name and the local-data request that ShowDialog(action, selectName) copies into a
 * WatermarkModel. That model loads asynchronously. Only when loading succeeds are the view model,
 * view and dialog created and the Closed handler attached. When it fails, the opening guard is
 * released and a warning or error message is shown instead.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class WatermarkFactory :
        DialogFactory<WatermarkModel, WatermarkVM, WatermarkFactoryView>
    {
        /// <summary>
        /// Only a request: local mode is used only when ServiceLocator.Standalone is also true, as
        /// checked in ShowDialog(action, selectName).
        /// </summary>
        private bool _IsLocalDataMode = false;
        /// <summary>
        /// Handed to the model as JobPropResourceSet, and stays "SYSTEM_DEFAULT" unless
        /// SetJobPropRecSetName is called before the dialog is shown.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";

        //Constructor
        public WatermarkFactory() 
        {
            Title = ApplicationStrings.watermarkSetting_title;
            Buttons = DialogViewButtons.Cancel;

            Width = 1024;
            Height = 768;
        }

        public WatermarkFactory(bool isProp)
        {
            _strRecSetName = "SYSTEM_DEFAULT";
            Title = ApplicationStrings.watermarkSetting_title;

            // With isProp true the dialog gets OK and Cancel; with false it gets Cancel only, the
            // same as the parameterless constructor.
            Buttons = isProp ? DialogViewButtons.OK | DialogViewButtons.Cancel : DialogViewButtons.Cancel;
            Width = 1024;
            Height = 768;
        }

        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }

        public override void ShowDialog()
        {
            // Opens with a default-constructed model and a null selection, and takes no
            // StartOpening guard, unlike the overloads below.
            WatermarkVM viewModel = new WatermarkVM(new WatermarkModel(), null);
            CreateDialogView(viewModel, null, false);
        }

        public override void ShowDialog(Action<string, object> action)
        {
            // This guard is taken first and released again before the overload called below
            // runs its own StartOpening.
            if (StartOpening())
                return;

            CancelOpening();
            ShowDialog(action, null);
        }
        public void ShowDialog(Action<string, object> action, string selectName)
        {
            if (StartOpening())
                return;

            bool bLocalMode = false;
            // Both conditions must hold; for example, Standalone true with _IsLocalDataMode false
            // still loads in non-local mode.
            if (ServiceLocator.Standalone && _IsLocalDataMode == true)
            {
                bLocalMode = true;
            }

            WatermarkModel model = new WatermarkModel(this, bLocalMode);
            model.IsJobProp = true;
            model.JobPropResourceSet = _strRecSetName;
            // The dialog is built inside the Load callback, so nothing is shown until the load
            // result arrives.
            model.Load(result =>
            {
                if (result)
                {
                    WatermarkVM viewModel = new WatermarkVM(model, selectName);
                    WatermarkFactoryView view = new WatermarkFactoryView(viewModel);
                    CreateDialogView(viewModel, view, action, false);
                    // The Closed handler is attached only after a successful load, so a failed
                    // load never reaches addDialog_Closed.
                    base.DialogView.Closed += addDialog_Closed;
                }
                else
                {
                    // The guard is released here because no dialog is created on this path.
                    CancelOpening();

                    //error msg
                    if (model.IsLocalDataMode)
                    {
                        // The choice of message follows the model's IsLocalDataMode, not the
                        // bLocalMode value passed into the model.
                        AsyncMessage.ShowWarningMessage(null,
                                                        AsyncMessage.DefaultYesNo,
                                                        "printerDriverApplication_file_notFound_msg");
                    }
                    else
                    {
                          AsyncMessage.ShowErrorMessage(null,
                                                      "serviceCall_error");
                    }

                }
            });
        }

        // when dialog closed
        void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs eventArgs = new ServerEventArgs(true);
                eventArgs.ArgsAdd<bool>("result", base.DialogView.DialogResult == true);
                
                eventArgs.ArgsAdd<bool>("modified", true);

                // Unregisters FactoryClosed from JobRecSetRefresh. Any exception in this handler
                // is only logged with its stack trace.
                ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

        // when dialog is closed
        private void FactoryClosed(ServerEventArgs e)
        {
            
        }
    }
}
