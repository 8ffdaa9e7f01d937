/*
 * Opens the note settings dialog. The overload with an action loads a NoteModel set up for job
 * properties, using the resource set name and local-data flag passed in through the setters. It
 * only creates the dialog view once Load succeeds. A failed load cancels the opening and shows a
 * file-not-found warning in local data mode, or a service error otherwise. Closing the dialog
 * removes the JobRecSetRefresh handler.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Controls;
using TalviTec.PPSP.Foundation.Design;
using TalviTec.PPSP.Foundation.Localize;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class NoteFactory : DialogFactory<NoteModel, NoteVM, NoteFactoryView>
    {
        /// <summary>
        /// Used only when ServiceLocator.Standalone is also true; otherwise the model is built with
        /// local mode false.
        /// </summary>
        private bool _IsLocalDataMode;

         /// <summary>
         /// Stays "SYSTEM_DEFAULT" until SetJobPropRecSetName is called, and is handed to the model
         /// as its job-property resource set.
         /// </summary>
         private string _strRecSetName = "SYSTEM_DEFAULT";

        /// <summary>
        /// Always uses a Close button; the isProp constructor can choose OK and Cancel instead.
        /// </summary>
        public NoteFactory()
        {
            Title = ApplicationStrings.Note_Setting_title;
            Buttons = TalviTec.PPSP.Framework.Views.DialogViewButtons.Close;
            Width = 1024;
            Height = 768;
        }

        public NoteFactory(bool isProp)
        {
            _strRecSetName = "SYSTEM_DEFAULT";

          Title = ApplicationStrings.Note_Setting_title;
            Buttons = isProp ? TalviTec.PPSP.Framework.Views.DialogViewButtons.OK | TalviTec.PPSP.Framework.Views.DialogViewButtons.Cancel : TalviTec.PPSP.Framework.Views.DialogViewButtons.Close;
            Width = 1024;
            Height = 768;
        }

        /// <summary>
        /// 设定JobPropPage传过来的RecSetName
        /// </summary>
        /// <param name="strRecSetName">RecSetName</param>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        /// <summary>
        /// 设定JobPropPage传过来的_IsLocalDataMode
        /// </summary>
        /// <param name="bMode">LocalDataMode</param>
        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }

        /// <summary>
        /// Unlike the other overload, this builds the view model from a new NoteModel without
        /// calling StartOpening or Load.
        /// </summary>
        public override void ShowDialog()
        {
            NoteVM viewModel = new NoteVM(new NoteModel());
            CreateDialogView(viewModel);
        }

        public override void ShowDialog(System.Action<string, object> action)
        {
            ShowDialog(action, null);
        }
        /// <summary>
        /// 中间画面对应
        /// </summary>
        /// <param name="action">自定义动作</param>
        /// <param name="selectName">选中项目</param>
        public void ShowDialog(System.Action<string, object> action, string selectName = null)
        {
            // If StartOpening returns true, the call ends here and no model is created.
            if (StartOpening())
            {
                return;
            }
            int iTmp;

            // Standalone true and _IsLocalDataMode true give iTmp 1, so bTmp is true; every other
            // combination gives false.
            if (!ServiceLocator.Standalone || !_IsLocalDataMode)
                iTmp = 0;
            else
                iTmp = 1;

            bool bTmp = iTmp == 0 ? false : true;

            NoteModel model = new NoteModel(this,bTmp);
            model.IsJobProp = true;
            model.JobPropResourceSet = _strRecSetName;
            // The view is built only after a successful load, with selectName passed to NoteVM.
            // The Closed handler is attached after CreateDialogView.
            model.Load((result) =>
            {
                if (result)
                {
                    NoteVM viewModel = new NoteVM(model, selectName);
                    NoteFactoryView view = new NoteFactoryView(viewModel);
                    CreateDialogView(viewModel, view, action);

                    DialogView.Closed += addDialog_Closed;
                }
                else
                {
                    // The opening is cancelled first. The message then depends on the model's
                    // local data mode rather than on the flag stored in this factory.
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

        /// <summary>
        /// Removes FactoryClosed from the JobRecSetRefresh event when the dialog closes. Exceptions
        /// are logged at debug level with the stack trace only.
        /// </summary>
        void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs();
                args.ArgsAdd("result", DialogView.DialogResult == true);
                args.ArgsAdd("modified", true);

                ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
            }
            catch (Exception err)
            {
                Logger.Debug(err.StackTrace);
            }
        }

        /// <summary>
        /// Has an empty body. Its delegate is the one removed from JobRecSetRefresh in
        /// addDialog_Closed.
        /// </summary>
        private void FactoryClosed(ServerEventArgs e)
        {
        }


    }
}
