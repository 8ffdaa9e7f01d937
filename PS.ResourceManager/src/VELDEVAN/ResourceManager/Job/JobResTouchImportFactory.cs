/*
 * Builds and shows the touch-style import dialog for one job resource kind. The constructor stores
 * the resource type and record-set string and fixes the window at 800 by 750. ShowDialog takes the
 * opening guard, then loads the model asynchronously. On success it builds the view model, seeds
 * its file-selection source and starting folders from the per-type application settings, and
 * creates the dialog. On failure it releases the guard.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System.Windows;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Models.FileSelection;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// 設定：リソースインポートファクトリ
    /// </summary>
    public class JobResTouchImportFactory : DialogFactory<JobResImportCommonModel, JobResImportCommonVM, JobResImportCommonTouchView>
    {
        /// <summary>
        /// Resource kind, compared against JOB_RESOURCE_ID values cast to int in SetFolderSettings
        /// and also handed to the model.
        /// </summary>
        int _nType = 0;
        string _strRecSet = "";
        public JobResTouchImportFactory(int nType, string strRecSet)
        {
            _nType = nType;
            _strRecSet = strRecSet;
            
            this.Width = 800;
            this.Height = 750;
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true nothing is built; every path past this point ends in
            // either CreateDialogView or CancelOpening.
            if (StartOpening())
                return;

            var model = new JobResImportCommonModel(_nType, _strRecSet);
            // Load reports success through the boolean callback, so the view model and dialog
            // exist only after the model has loaded.
            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new JobResImportCommonVM(model);
                    // Runs before CreateDialogView so the seeded source type and folders are
                    // already on the view model when the dialog is created.
                    SetFolderSettings(viewModel);
                    this.CreateDialogView(viewModel, null, false);
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// フォルダー選択ダイアログのフォルダの初期値を設定する
        /// </summary>
        /// <param name="vm"></param>
        private void SetFolderSettings(JobResImportCommonVM vm)
        {
            string source = null;
            string clientFolder = null;
            string serverFolder = null;
            // MAP_CHARACTER, MAP_CODE, MAP_FONT and any unlisted value leave all three strings
            // null, so the check below returns and the file selection keeps its own values.
            switch (_nType)
            {
                case (int)SettingCommonModel.JOB_RESOURCE_ID.IMPOSITION:
                    source = AppSettings.Current.ImpositionSource;
                    clientFolder = AppSettings.Current.ImpositionClientFolder;
                    serverFolder = AppSettings.Current.ImpositionServerFolder;
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.USER_REGISTMARK:
                    source = AppSettings.Current.UserRegistmarkSource;
                    clientFolder = AppSettings.Current.UserRegistmarkClientFolder;
                    serverFolder = AppSettings.Current.UserRegistmarkServerFolder;
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.PAGINATION:
                    source = AppSettings.Current.PaginationSource;
                    clientFolder = AppSettings.Current.PaginationClientFolder;
                    serverFolder = AppSettings.Current.PaginationServerFolder;
                    break;

                case (int)SettingCommonModel.JOB_RESOURCE_ID.LCDS:
                    source = AppSettings.Current.LcdsSource;
                    clientFolder = AppSettings.Current.LcdsClientFolder;
                    serverFolder = AppSettings.Current.LcdsServerFolder;
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.FLAT_AFPDS:
                    source = AppSettings.Current.AfpdsSource;
                    clientFolder = AppSettings.Current.AfpdsClientFolder;
                    serverFolder = AppSettings.Current.AfpdsServerFolder;
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.FLAT_IPDS:
                    source = AppSettings.Current.IpdsSource;
                    clientFolder = AppSettings.Current.IpdsClientFolder;
                    serverFolder = AppSettings.Current.IpdsServerFolder;
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.FLAT_PCL:
                    source = AppSettings.Current.PclSource;
                    clientFolder = AppSettings.Current.PclClientFolder;
                    serverFolder = AppSettings.Current.PclServerFolder;
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.MAP_CHARACTER:
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.MAP_CODE:
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.MAP_FONT:
                    break;
            }
            // If any one of the three settings is null, none of them is applied; empty strings
            // pass this check and are handled below.
            if (source == null || clientFolder == null || serverFolder == null)
            {
                return;
            }

            // Only the exact, case-sensitive text "Client" picks the client source; any other
            // value, e.g. "client" or "", picks Server.
            if ("Client" == source)
                vm.FileSelection.SourceType = FileSelectionSourceType.Client;
            else
                vm.FileSelection.SourceType = FileSelectionSourceType.Server;

            // An empty setting counts as unset and falls back to the file selection's
            // DefaultClientPath.
            if (clientFolder != "")
                vm.FileSelection.InitialFolderPathClient = clientFolder;
            else
                vm.FileSelection.InitialFolderPathClient = vm.FileSelection.DefaultClientPath;

            // Same fallback for the server side: "" gives DefaultServerPath.
            if (serverFolder != "")
                vm.FileSelection.InitialFolderPathServer = serverFolder;
            else
                vm.FileSelection.InitialFolderPathServer = vm.FileSelection.DefaultServerPath;
        }
    }
}
