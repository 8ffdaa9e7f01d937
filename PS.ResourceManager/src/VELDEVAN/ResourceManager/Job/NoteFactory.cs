/*
 * Shows the note settings dialog, loading a NoteModel asynchronously before any view is created.
 * The constructor that takes a flag restores the window's size and maximized state from
 * application settings and writes them back as the user resizes it. Callers set the resource set
 * name and local data mode, then call ShowDialog with a callback. The model is kept in a field so
 * the close handler can detach its event handlers.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using System;
using System.Windows;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Portability.Controls;

namespace VELDEVAN.ResourceManager.Job
{
    public class NoteFactory : DialogFactory<NoteModel, NoteVM, NoteFactoryView>
    {
        public NoteFactory()
        {
            Title = ApplicationStrings.Note_Setting_title;
            Buttons = 32;
            Width = 1024;
            Height = 768;
        }

        public NoteFactory(bool isProp)
        {
            _strRecSetName = "SYSTEM_DEFAULT";

            Title = ApplicationStrings.Note_Setting_title;
            Buttons = isProp ? 9 : 32;
            Width = AppSettings.Current.ResourceSelectionWindowWidth;
            Height = AppSettings.Current.ResourceSelectionWindowHeight;
            WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? WindowState.Maximized : WindowState.Normal;
            SizeChanged += (s, e) =>
            {
                // Size is saved only in the Normal state, so a maximized window's dimensions never
                // replace the size it restores to.
                if (DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.ResourceSelectionWindowWidth = DialogView.Width;
                    AppSettings.Current.ResourceSelectionWindowHeight = DialogView.Height;
                }
            };
            WindowStateChanged += (s, e) =>
            {
                // A minimized window matches neither branch, so the saved maximized flag keeps its
                // last value.
                if (DialogView.WindowState == WindowState.Maximized)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = true;
                }
                else if (DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = false;
                }
            };
        }
        private string _strRecSetName = "SYSTEM_DEFAULT";
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        private bool _IsLocalDataMode = false;
        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }

        public override void ShowDialog()
        {
            NoteVM vm = new NoteVM(new NoteModel(), null);
            CreateDialogView(vm, null, false);
        }

        public override void ShowDialog(Action<string, object> action)
        {
            ShowDialog(action, null);
        }

        public void ShowDialog(Action<string, object> action, string selectName = null)
        {
            // When StartOpening returns true, no model or view is created.
            if (StartOpening())
                return;

            // Local data is used only when the service locator runs standalone and local mode was
            // set. For example, standalone with the flag false still loads through the service.
            bool local = ServiceLocator.Standalone && _IsLocalDataMode;

            model = new NoteModel(this, local);
            model.IsJobProp = true;
            model.JobPropResourceSet = _strRecSetName;

            // The view is built only inside the load callback on success. On failure the opening
            // is cancelled, and the message depends on whether the model ran in local data mode.
            model.Load(result =>
            {
                if (result)
                {
                    NoteVM vm = new NoteVM(model, selectName);
                    NoteFactoryView factoryView = new NoteFactoryView(vm);
                    CreateDialogView(vm, factoryView, action);
                    // This is subscribed after CreateDialogView, so DialogView refers to the
                    // window just created.
                    DialogView.Closed += addDialog_Closed;
                }
                else
                {
                    CancelOpening();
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

        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd("result", DialogView.DialogResult == true);
                args.ArgsAdd("modified", true);
                // Detaching the model's handlers stops the closed dialog's model from receiving
                // further events. Exceptions are logged at debug level and not rethrown.
                if (model != null)
                {
                    model.RemoveEventHandler();
                }
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

        /// <summary>
        /// This is overwritten on each opening and read by the close handler.
        /// </summary>
        NoteModel model;
        private void FactoryClosed(ServerEventArgs e)
        {

        }
    }
}
