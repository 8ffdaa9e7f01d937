/*
 * Opens the JobResImportCommonTouchView_Fenviro import dialog at a fixed 1600 by 900. Only the
 * type number and resource set are stored, and ShowDialog hands them to a new
 * JobResImportCommonModel. After its asynchronous Load succeeds, a view model is built and its
 * FileSelection is seeded from AppSettings before the view is created. A failed load calls
 * CancelOpening and creates nothing.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.Portability.Controls;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources;

namespace VELDEVAN.ResourceManager.Job
{
    public class JobResTouchImportFactory_Fenviro : DialogFactory<JobResImportCommonModel, JobResImportCommonVM, JobResImportCommonTouchView_Fenviro>
    {
        /// <summary>
        /// Resource type number: passed to the model and used by SetFolderSettings to pick the
        /// settings group.
        /// </summary>
        private int _nType;
        private string _strRecSet = "";

        public JobResTouchImportFactory_Fenviro(int nType, string strRecSet)
        {
            _nType = nType;
            _strRecSet = strRecSet;
            this.Width = 1600;
            this.Height = 900;
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true, nothing further happens.
            if (this.StartOpening())
            {
                return;
            }
            JobResImportCommonModel model = new JobResImportCommonModel(_nType, _strRecSet);
            // Everything after this point runs in the Load callback, once loading has finished.
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new JobResImportCommonVM(model);
                    // Runs before CreateDialogView, so FileSelection already holds the configured
                    // source and folders when the view is built.
                    SetFolderSettings(vm);
                    this.CreateDialogView(vm);
                }
                else
                {
                    // CancelOpening pairs with the StartOpening call above when loading fails.
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// Fills vm.FileSelection from the AppSettings group for the type number. Types 2, 5, 14
        /// and 18 to 21 read settings; 15, 16, 17 and any other number leave the values null, so
        /// FileSelection keeps what the view model set.
        /// </summary>
        private void SetFolderSettings(JobResImportCommonVM vm)
        {
            string strSource = null;
            string strClientPath = null;
            string strServerPath = null;
            switch (_nType)
            {
                case 2:
                    strSource = AppSettings.Current.ImpositionSource;
                    strClientPath = AppSettings.Current.ImpositionClientFolder;
                    strServerPath = AppSettings.Current.ImpositionServerFolder;
                    break;
                case 5:
                    strSource = AppSettings.Current.UserRegistmarkSource;
                    strClientPath = AppSettings.Current.UserRegistmarkClientFolder;
                    strServerPath = AppSettings.Current.UserRegistmarkServerFolder;
                    break;
                case 14:
                    strSource = AppSettings.Current.PaginationSource;
                    strClientPath = AppSettings.Current.PaginationClientFolder;
                    strServerPath = AppSettings.Current.PaginationServerFolder;
                    break;
                case 18:
                    strSource = AppSettings.Current.LcdsSource;
                    strClientPath = AppSettings.Current.LcdsClientFolder;
                    strServerPath = AppSettings.Current.LcdsServerFolder;
                    break;
                case 19:
                    strSource = AppSettings.Current.AfpdsSource;
                    strClientPath = AppSettings.Current.AfpdsClientFolder;
                    strServerPath = AppSettings.Current.AfpdsServerFolder;
                    break;
                case 20:
                    strSource = AppSettings.Current.IpdsSource;
                    strClientPath = AppSettings.Current.IpdsClientFolder;
                    strServerPath = AppSettings.Current.IpdsServerFolder;
                    break;
                case 21:
                    strSource = AppSettings.Current.PclSource;
                    strClientPath = AppSettings.Current.PclClientFolder;
                    strServerPath = AppSettings.Current.PclServerFolder;
                    break;
                case 15:
                case 16:
                case 17:
                    break;
            }
            // Any single null value skips all seeding, not just the missing part.
            if (strSource == null || strClientPath == null || strServerPath == null)
            {
                return;
            }
            // Case-sensitive exact match; anything else, such as "client" or "", means Server.
            if ("Client" == strSource)
            {
                vm.FileSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vm.FileSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }

            // An empty configured path is replaced by the selection's default. Example: type 21
            // with PclClientFolder "" sets InitialFolderPathClient to DefaultClientPath, while a
            // non-empty PclServerFolder is used as given.
            if (strClientPath != "")
            {
                vm.FileSelection.InitialFolderPathClient = strClientPath;
            }
            else
            {
                vm.FileSelection.InitialFolderPathClient = vm.FileSelection.DefaultClientPath;
            }

            if (strServerPath != "")
            {
                vm.FileSelection.InitialFolderPathServer = strServerPath;
            }
            else
            {
                vm.FileSelection.InitialFolderPathServer = vm.FileSelection.DefaultServerPath;
            }
        }
    }
}
