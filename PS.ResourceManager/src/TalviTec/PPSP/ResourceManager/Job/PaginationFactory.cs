/*
 * Opens the pagination settings dialog, either on its own or from the job properties tab. The bool
 * constructor picks the title and buttons. SetJobPropRecSetName and SetJobPropIsLocalDataMode must
 * be called before ShowDialog(action, selectName), because that method copies both values into the
 * model it builds. Each ShowDialog variant first checks StartOpening, then loads a PaginationModel
 * asynchronously, and creates the view model and dialog only inside the load callback. If the load
 * fails, it calls CancelOpening and shows a message chosen from the model's result.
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
    /// Pagination機能外部ファクトリ
    /// </summary>
    public class PaginationFactory : DialogFactory<PaginationModel, PaginationVM, PaginationFactoryView>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaginationFactory()
            : this(false)
        {
        }

        /// <summary>
        /// ジョブ編集画面のジョブタブ機能にのみ使用する
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";
        /// <summary>
        /// With isProp true the dialog gets the selection title and OK/Cancel buttons. With false,
        /// which the parameterless constructor passes, it gets the settings title and only a Help
        /// button. The size is fixed at 1024 by 768 in both cases.
        /// </summary>
        public PaginationFactory(bool isProp)
        {
            if (isProp)
            {
                this.Title = ApplicationStrings.paginationSetting_select_title;
                this.Buttons = DialogViewButtons.OK | DialogViewButtons.Cancel;
            }
            else
            {
                this.Title = ApplicationStrings.paginationSetting_title;
                this.Buttons = DialogViewButtons.Help;
            }

            this.Width = 1024;
            this.Height = 768;
        }



        /// <summary>
        /// Replaces the default name "SYSTEM_DEFAULT". The value is read only when
        /// ShowDialog(action, selectName) builds its model, so it must be set before that call to
        /// have any effect.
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
        /// Has effect only in standalone mode. ShowDialog(action, selectName) ANDs this flag with
        /// ServiceLocator.Standalone, so setting it true on a non-standalone client still leaves
        /// the model in non-local mode.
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
            // When StartOpening reports true, the call returns at once and no model is built or
            // loaded.
            if (this.StartOpening()) return;

            var model = new PaginationModel(0);
            model.Load((result) =>
            {
                // On a failed load no view model or dialog is created. CancelOpening pairs with
                // the StartOpening call above.
                if (result == false)
                {
                    // 異常
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                    return;
                }
                var vm = new PaginationVM(model);
                CreateDialogView(vm);

            });
        }

        public override void ShowDialog(System.Action<string, object> action)
        {
            this.ShowDialog(action, null);
        }

        public void ShowDialog(System.Action<string, object> action, string selectName = null)
        {
            if (this.StartOpening()) return;

            bool bIsLocalMode;
            // For example, Standalone true and the flag true give local mode; if either is false
            // the model is built with false.
            bIsLocalMode = (ServiceLocator.Standalone && _IsLocalDataMode);

            var model = new PaginationModel(this, bIsLocalMode);
            model.IsJobProp = true;
            model.JobPropResourceSet = _strRecSetName;
            model.Load((result) =>
            {
                if (result == false)
                {
                    // 異常
                    this.CancelOpening();

                    // The checks run in this order. A result detail of -15 reports the missing
                    // resource set by its name. Otherwise, local mode gets a file-not-found
                    // warning and every other failure gets the generic service error. So -15 wins
                    // even when the model is in local mode.
                    if (model.nResultDetail == -15)
                    {
                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Recset_NotExist_Error", _strRecSetName);
                    }
                    else if (model.IsLocalDataMode)
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                    return;
                }

                // selectName is passed through to the view model; it is null when the caller used
                // ShowDialog(action).
                var vm = new PaginationVM(model, selectName);
                var view = new PaginationFactoryView(vm);

                base.CreateDialogView(vm, view, action, false);

                // Subscribed only after CreateDialogView, because the handler reads
                // this.DialogView.DialogResult when that window closes.
                this.DialogView.Closed += new EventHandler(addDialog_Closed);
            });
        }

        /// <summary>
        /// Builds event arguments from the dialog result, treating a null DialogResult as false.
        /// Any exception is logged at debug level with its stack trace and is not rethrown.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var args = new ServerEventArgs(true);
                args.ArgsAdd("result", this.DialogView.DialogResult ?? false);
                args.ArgsAdd("modified", true);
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
