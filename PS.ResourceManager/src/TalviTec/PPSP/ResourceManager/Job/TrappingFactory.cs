/*
 * Opens the trapping settings dialog, either on its own or from the job properties tab. The
 * setters store a resource set name and a local-data flag, which ShowDialog(action, selectName)
 * copies into a TrappingModel before loading it. The parameterless ShowDialog builds the model and
 * view model with no load step. After a successful load the dialog is created with the caller's
 * action and a Closed handler that removes FactoryClosed from the JobRecSetRefresh event.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Constants;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Trapping機能外部ファクトリ
    /// </summary>
    public class TrappingFactory : DialogFactory<TrappingModel, TrappingVM, TrappingFactoryView>
    {
        /// <summary>
        /// ジョブ編集画面のジョブタブ機能にのみ使用する
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TrappingFactory()
            : this(false)
        {
        }

        /// <summary>
        /// The title is the same in both modes; isProp only switches between OK/Cancel and a single
        /// Help button. The parameterless constructor passes false, and the size is fixed at 1024
        /// by 768.
        /// </summary>
        public TrappingFactory(bool isProp)
        {
            this.Title = ApplicationStrings.trappingSetting_title;
            this.Buttons = (isProp ? DialogViewButtons.OK | DialogViewButtons.Cancel : DialogViewButtons.Help);

            this.Width = 1024;
            this.Height = 768;
        }


        /// <summary>
        /// Must be called before ShowDialog(action, selectName), which reads the name when building
        /// its model; otherwise "SYSTEM_DEFAULT" is used.
        /// </summary>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        /// <summary>
        /// ジョブ編集画面のジョブタブ機能にのみ使用する
        /// アイテムがローカルフォルダ(Resource\LocalData）に存在してならば True。
        /// </summary>
        private bool _IsLocalDataMode = false;
        /// <summary>
        /// This flag is ANDed with ServiceLocator.Standalone when the dialog opens, so it cannot
        /// turn on local mode by itself.
        /// </summary>
        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }


        /// <summary>
        /// ダイアログの表示（外部ファクトリ）
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            // There is no Load call here; the model goes to the view model exactly as constructed.
            var model = new TrappingModel();
            var vm = new TrappingVM(model);
            CreateDialogView(vm);

        }

        public override void ShowDialog(Action<string, object> action)
        {
            this.ShowDialog(action, null);
        }

        public void ShowDialog(System.Action<string, object> action, string selectName)
        {
            if (this.StartOpening()) return;

            bool bIsLocalMode;
            bIsLocalMode = (ServiceLocator.Standalone && _IsLocalDataMode);

            var model = new TrappingModel(this, bIsLocalMode);
            model.IsJobProp = true;
            model.JobPropResourceSet = _strRecSetName;

            model.Load((result) =>
            {
                // Failure handling has no missing-resource-set branch: local mode gets a
                // file-not-found warning and every other failure gets the generic service error.
                // CancelOpening runs before either message.
                if (result == false)
                {
                    this.CancelOpening();

                    if (model.IsLocalDataMode)
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                    return;
                }

                var vm = new TrappingVM(model, selectName);
                var view = new TrappingFactoryView(vm);

                base.CreateDialogView(vm, view, action, false);
                // Attached after CreateDialogView, so it hooks the dialog that call prepared.
                this.DialogView.Closed += new EventHandler(addDialog_Closed);

            });
        }

        /// <summary>
        /// A null DialogResult is recorded as false. The JobRecSetRefresh handler is removed on
        /// each close, and any exception is only logged at debug level with its stack trace.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var args = new ServerEventArgs(true);
                args.ArgsAdd("result", this.DialogView.DialogResult ?? false);
                args.ArgsAdd("modified", true);

                ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", this.FactoryClosed);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

        private void FactoryClosed(ServerEventArgs e)
        {
        }
    }
}
