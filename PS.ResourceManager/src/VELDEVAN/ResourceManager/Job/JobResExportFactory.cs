/*
 * Opens the job resource export dialog. The constructor stores the resource type number, record
 * set, resource names and optional comment, and ShowDialog builds a JobResExportCommonModel from
 * them. Once the model's Load callback reports success, a view model is created and its
 * FolderSelection is seeded from the AppSettings entries for that type number. Only then is it
 * passed to CreateDialogView. A failed load calls CancelOpening instead, so no view model or view
 * is built.
 */
using System.Collections.Generic;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using static VELDEVAN.Framework.AppSettings;
using FileSelectionSourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType;

namespace VELDEVAN.ResourceManager.Job
{
    public class JobResExportFactory : DialogFactory<JobResExportCommonModel, JobResExportCommonVM, JobResExportCommonView>
    {
        /// <summary>
        /// Resource type number, passed to the model and used by SetFolderSettings to pick which
        /// group of AppSettings entries to read.
        /// </summary>
        private int _nType;
        private List<string> _resNames;
        private string _strRecSet = "";
        private string _strRecComment = "";
        /// <summary>
        /// Used when a comment is supplied, and gives the larger dialog size of 850 by 750.
        /// </summary>
        public JobResExportFactory(int nType, string strRecSet, List<string> resNames, string strRecComment)
        {
            this._nType = nType;
            this._strRecSet = strRecSet;
            this._resNames = resNames;
            this._strRecComment = strRecComment;
            this.Width = 850;
            this.Height = 750;
        }
        /// <summary>
        /// Leaves the comment field at its field initializer and makes the dialog 800 by 610.
        /// </summary>
        public JobResExportFactory(int nType, string strRecSet, List<string> resNames)
        {
            this._nType = nType;
            this._strRecSet = strRecSet;
            this._resNames = resNames;
            this.Width = 800;
            this.Height = 610;
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true the call ends here without creating a model.
            if (this.StartOpening()) return;

            var model = new JobResExportCommonModel(this._nType, this._strRecSet, this._resNames, this._strRecComment);
            // The view model and view are created only inside this callback, and only when it
            // reports success.
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new JobResExportCommonVM(model);
                    SetFolderSettings(vm); // set local, remote and server parameter of copy dialog mode
                    base.CreateDialogView(vm);
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
        // define the path of copy dialog mode

        private void SetFolderSettings(JobResExportCommonVM vm)
        {
            string _sourceType = null;
            string _clientTotalPath = null;
            string _serverTotalPath = null;

            // A type number not listed here leaves all three values null, so the method returns
            // early and the folder selection keeps whatever values it already had. For example,
            // type 19 reads the Afpds source and folders.
            switch (this._nType)
            {
                case 2:
                    _sourceType = AppSettings.Current.ImpositionSource;
                    _clientTotalPath = AppSettings.Current.ImpositionClientFolder;
                    _serverTotalPath = AppSettings.Current.ImpositionServerFolder;
                    break;
                case 5:
                    _sourceType = AppSettings.Current.UserRegistmarkSource;
                    _clientTotalPath = AppSettings.Current.UserRegistmarkClientFolder;
                    _serverTotalPath = AppSettings.Current.UserRegistmarkServerFolder;
                    break;
                case 14:
                    _sourceType = AppSettings.Current.PaginationSource;
                    _clientTotalPath = AppSettings.Current.PaginationClientFolder;
                    _serverTotalPath = AppSettings.Current.PaginationServerFolder;
                    break;
              
                case 18:
                    _sourceType = AppSettings.Current.LcdsSource;
                    _clientTotalPath = AppSettings.Current.LcdsClientFolder;
                    _serverTotalPath = AppSettings.Current.LcdsServerFolder;
                    break;
              
                case 19:
                    _sourceType = AppSettings.Current.AfpdsSource;
                    _clientTotalPath = AppSettings.Current.AfpdsClientFolder;
                    _serverTotalPath = AppSettings.Current.AfpdsServerFolder;
                    break;
               
                case 20:
                    _sourceType = AppSettings.Current.IpdsSource;
                    _clientTotalPath = AppSettings.Current.IpdsClientFolder;
                    _serverTotalPath = AppSettings.Current.IpdsServerFolder;
                    break;
                case 21:
                    _sourceType = AppSettings.Current.PclSource;
                    _clientTotalPath = AppSettings.Current.PclClientFolder;
                    _serverTotalPath = AppSettings.Current.PclServerFolder;
                    break;
                case 24: // custom 
                    _sourceType = AppSettings.Current.CustomImpositionSource;
                    _clientTotalPath = AppSettings.Current.CustomImpositionClientFolder;
                    _serverTotalPath = AppSettings.Current.CustomImpositionServerFolder;
                    break;
            }

            // A null in any one of the three settings skips every assignment below, even when the
            // other two are set.
            if (_sourceType == null || _clientTotalPath == null || _serverTotalPath == null)
            {
                return;
            }
            // my computer source
            if ("Client" == _sourceType && !ServiceBase.IsLoopback)
            {
                // Client is chosen only when the setting is exactly "Client" (the comparison is
                // case-sensitive) and ServiceBase.IsLoopback is false.
                vm.FolderSelection.SourceType = FileSelectionSourceType.Client;
            }
            // calw server source
            else
            {
                // Every other source value lands here, and so does "Client" while IsLoopback is
                // true. For example, "Client" on a loopback connection still selects Server.
                vm.FolderSelection.SourceType = FileSelectionSourceType.Server;
            }
            // local path
            if ("" != _clientTotalPath)
            {
                // Nulls were rejected above, so an empty string is the only value that falls back
                // to the default; any non-empty setting is used as is.
                vm.FolderSelection.InitialFolderPathClient = _clientTotalPath;
            }
            else
            {
                vm.FolderSelection.InitialFolderPathClient = vm.FolderSelection.DefaultClientPath;
            }
            // server path
            if ("" != _serverTotalPath)
            {
                vm.FolderSelection.InitialFolderPathServer = _serverTotalPath;
            }
            else
            {
                // Same rule as the client path: an empty server folder setting gives
                // DefaultServerPath.
                vm.FolderSelection.InitialFolderPathServer = vm.FolderSelection.DefaultServerPath;
            }
        }


    }
}
