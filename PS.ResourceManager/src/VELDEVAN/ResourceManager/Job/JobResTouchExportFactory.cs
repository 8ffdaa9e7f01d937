/*
 * Opens the touch-layout export dialog for job resources at a fixed 800 by 600. A constructor
 * stores the resource type number, resource set, resource names and an optional comment.
 * ShowDialog passes all four into a new JobResExportCommonModel and waits for its asynchronous
 * Load. Only a successful load builds the view model, seeds its folder selection from AppSettings
 * through SetFolderSettings, and creates the view. A failed load calls CancelOpening instead.
 * SetFolderSettings runs before CreateDialogView, so the view model already holds the folder
 * values when the view is built.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.Portability.Controls;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Job
{
    public class JobResTouchExportFactory : DialogFactory<JobResExportCommonModel, JobResExportCommonVM, JobResExportCommonTouchView>
    {
        /// <summary>
        /// Resource type number: it is handed to the model and also picks which AppSettings group
        /// SetFolderSettings reads.
        /// </summary>
        private int _nType;
        private List<string> _resNames;

        private string _strRecSet = "";
        /// <summary>
        /// Stays empty when the three-argument constructor is used, so the model then receives an
        /// empty comment rather than null.
        /// </summary>
        private string _strRecComment = "";

        public JobResTouchExportFactory(int nType, string strRecSet, List<string> resNames, string strRecComment)
        {
            _nType = nType;
            _strRecSet = strRecSet;
            _resNames = resNames;
            _strRecComment = strRecComment;
            this.Width = 800;
            this.Height = 600;
        }
        /// <summary>
        /// Same as the four-argument constructor without the comment, which keeps its empty
        /// default.
        /// </summary>
        public JobResTouchExportFactory(int nType, string strRecSet, List<string> resNames) 
        {
            _nType = nType;
            _strRecSet = strRecSet;
            _resNames = resNames;
            this.Width = 800;
            this.Height = 600;
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true the call ends here, before any model is created.
            if (this.StartOpening())
            {
                return;
            }
            JobResExportCommonModel model = new JobResExportCommonModel(_nType, _strRecSet, _resNames, _strRecComment);
            // Load reports success through the callback, and everything below runs only once
            // loading has finished.
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new JobResExportCommonVM(model);
                    SetFolderSettings(vm);
                    this.CreateDialogView(vm);
                }
                else
                {
                    // No view model or view is built on a failed load; CancelOpening pairs with
                    // the StartOpening call above.
                    this.CancelOpening();
                }
            });
        }

 

        /// <summary>
        /// Copies the per-type source and folders from AppSettings into vm.FolderSelection. Types
        /// 2, 5, 14 and 18 to 21 each map to one settings group. Types 15, 16, 17 and any other
        /// number leave all three values null, so the method returns and the folder selection keeps
        /// what the view model set.
        /// </summary>
        private void SetFolderSettings(JobResExportCommonVM vm)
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
            // All three settings must be non-null; one null value skips seeding entirely rather
            // than applying part of a configuration.
            if (strSource == null || strClientPath == null || strServerPath == null)
            {
                return;
            }
            // The comparison is exact and case-sensitive: any other value, including "client" or
            // an empty string, selects Server.
            if ("Client" == strSource)
            {
                vm.FolderSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vm.FolderSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }

            // An empty configured path falls back to the selection's own default. Example: type 18
            // with LcdsSource "Client", LcdsClientFolder "" and a non-empty LcdsServerFolder gives
            // SourceType Client, DefaultClientPath as the client path, and the server path from
            // settings.
            if (strClientPath != "")
            {
                vm.FolderSelection.InitialFolderPathClient = strClientPath;
            }
            else
            {
                vm.FolderSelection.InitialFolderPathClient = vm.FolderSelection.DefaultClientPath;
            }

            if (strServerPath != "")
            {
                vm.FolderSelection.InitialFolderPathServer = strServerPath;
            }
            else
            {
                vm.FolderSelection.InitialFolderPathServer = vm.FolderSelection.DefaultServerPath;
            }
        }
    }
}
