/*
 * Opens the job resource import dialog for a resource type number and record set. Each ShowDialog
 * overload builds a JobResImportCommonModel and waits for its Load callback. On success it creates
 * the view model, seeds its FileSelection from the AppSettings group for that type and passes it
 * to CreateDialogView; on failure it calls CancelOpening. The action overload also links the model
 * back to this factory and forwards the action to CreateDialogView. Window height depends on the
 * type number and on the configured pointing device.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using static VELDEVAN.Framework.AppSettings;
using VELDEVAN.Services;
using FileSelectionSourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType;

namespace VELDEVAN.ResourceManager.Job
{
    public class JobResImportFactory : DialogFactory<JobResImportCommonModel, JobResImportCommonVM, JobResImportCommonView>
    {
        /// <summary>
        /// Resource type number; it chooses the window height and the AppSettings group that
        /// SetFolderSettings reads, and it is passed to the model.
        /// </summary>
        private int _nType;
        private string _strRecSet = "";
        public JobResImportFactory(int nType, string strRecSet)
        {
            this._nType = nType;
            this._strRecSet = strRecSet;
            this.Width = 850;
            // Type 18 gets a fixed height of 650 whatever the pointing device. Every other type is
            // 770 on a touch pointing device and 750 otherwise. Width is 850 in all cases.
            if (nType == 18)
            {
                this.Height = 650;
            }
            else
            {
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    this.Height = 770;
                }
                else
                {
                    this.Height = 750;
                }
            }
        }

        public override void ShowDialog()
        {
            // A true result from StartOpening ends the call before any model is created.
            if (this.StartOpening()) return;

            var model = new JobResImportCommonModel(this._nType, this._strRecSet);
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new JobResImportCommonVM(model);
                    SetFolderSettings(vm);
                    // Folder settings are applied to the view model before it is handed over. The
                    // trailing arguments match those of the action overload, except that the
                    // action slot here is null.
                    base.CreateDialogView(vm, null, false, null, false, false);
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
        public override void ShowDialog(System.Action<string, object> action)
        {
            if (this.StartOpening()) return;

            var model = new JobResImportCommonModel(this._nType, this._strRecSet);
            // Only this overload sets the model's _factory, so the model built by the
            // parameterless ShowDialog carries no link back to the factory.
            model._factory = this;
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new JobResImportCommonVM(model);
                    SetFolderSettings(vm);
                    // The caller's action is forwarded here; the parameterless overload passes
                    // null in the same slot.
                    base.CreateDialogView(vm, action, false, null, false, false);
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// Follows the same folder logic as the export factory and handles the same type numbers,
        /// but writes to FileSelection instead of FolderSelection.
        /// </summary>
        private void SetFolderSettings(JobResImportCommonVM vm)
        {
            string _sourceType = null;
            string _clientTotalPath = null;
            string _serverTotalPath = null;

            // An unlisted type number leaves all three values null, and the method returns without
            // touching FileSelection. For example, type 14 reads the Pagination source and
            // folders.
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

            // One null among the three settings is enough to skip every assignment below.
            if (_sourceType == null || _clientTotalPath == null || _serverTotalPath == null)
            {
                return;
            }
            // my computer source
            if ("Client" == _sourceType && !ServiceBase.IsLoopback)
            {
                // Requires the exact, case-sensitive value "Client" and a ServiceBase that is not
                // loopback.
                vm.FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            // calw server source
            else
            {
                // Reached for every other source value, and for "Client" when IsLoopback is true.
                vm.FileSelection.SourceType = FileSelectionSourceType.Server;
            }
            // local path
            if ("" != _clientTotalPath)
            {
                // Null was excluded above, so only an empty setting falls back to
                // DefaultClientPath.
                vm.FileSelection.InitialFolderPathClient = _clientTotalPath;
            }
            else
            {
                vm.FileSelection.InitialFolderPathClient = vm.FileSelection.DefaultClientPath;
            }
            // server path
            if ("" != _serverTotalPath)
            {
                vm.FileSelection.InitialFolderPathServer = _serverTotalPath;
            }
            else
            {
                // An empty server folder setting falls back to DefaultServerPath.
                vm.FileSelection.InitialFolderPathServer = vm.FileSelection.DefaultServerPath;
            }
        }


    }
}
