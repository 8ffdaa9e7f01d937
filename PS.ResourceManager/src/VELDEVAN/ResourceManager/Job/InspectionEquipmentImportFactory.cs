/*
 * Shows a window for importing inspection equipment resources. ShowLoad builds the import model,
 * view model, view and window. It then picks client or server as the file source and the starting
 * folders from AppSettings, shows the window, and releases the opening guard. When the window
 * closes, two events are dispatched in order: one rereads the job resource list, and one moves
 * focus to it.
 */
namespace VELDEVAN.ResourceManager.Job
{
    using VELDEVAN.Foundation;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models.FileSelection;
    using VELDEVAN.Framework.ResourceSet;
    using VELDEVAN.Framework.Views;
    using VELDEVAN.PrintService;
    using VELDEVAN.ResourceManager.Job.Models;
    using VELDEVAN.ResourceManager.Job.ViewModels;
    using VELDEVAN.ResourceManager.Job.Views;
    using VELDEVAN.Services;
    using VELDEVAN.Portability.Controls;
    using System;


    public class InspectionEquipmentImportFactory : DialogFactory<InspectionEquipmentModel, InspectionEquipmentVM, InspectionEquipmentPropView>
    {

        DialogView dialogView;

        InspectionEquipmentItemModel _item = null;
        InspectionEquipmentModel _inspectionEquipmentModel = null;

        JobResImportCommonModel modelImport;
        JobResImportCommonVM vmImport;
        JobResImportCommonView viewImport;

        /// <summary>
        /// Fixed import window size: 850 wide and 750 high.
        /// </summary>
        private const int DIALOG_EXPIMP_HEIGHT = 750;
        private const int DIALOG_EXPIMP_WIDTH = 850;

        public InspectionEquipmentImportFactory(InspectionEquipmentItemModel jobRscListSelect, InspectionEquipmentModel inspectionEquipmentModel)
        {
            this._item = jobRscListSelect;
            this._inspectionEquipmentModel = inspectionEquipmentModel;
        }

        /// <summary>
        /// The import window itself is shown only through ShowLoad.
        /// </summary>
        public override void ShowDialog()
        {
            this.StartOpening();
        }

        /// <summary>
        /// Each call replaces the model, view model, view and window with new ones and subscribes
        /// dialog_Closed to the new window.
        /// </summary>
        private void InitImport()
        {
            // The model is tied to the resource set currently selected in ResourceSetInfo.
            this.modelImport = new JobResImportCommonModel(22, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            this.vmImport = new JobResImportCommonVM(this.modelImport);

            // Client is chosen only when the setting is "Client" and the service is not loopback;
            // for example, "Client" with IsLoopback true still gives Server.
            if (AppSettings.Current.InspectionEquipmentSource == "Client" && ServiceBase.IsLoopback == false)
            {
                this.vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                this.vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
            }

            // An empty client folder setting falls back to the file selection's default client
            // path; the server folder below follows the same rule.
            if (AppSettings.Current.InspectionEquipmentClientFolder != "")
            {
                this.vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.InspectionEquipmentClientFolder;
            }
            else
            {
                this.vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.InspectionEquipmentServerFolder != "")
            {
                this.vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.InspectionEquipmentServerFolder;
            }
            else
            {
                this.vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }

            this.viewImport = new JobResImportCommonView();

            // The OK, Cancel and All button flags are combined into one value.
            this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.All);

            this.dialogView.DialogContent = this.viewImport;
            this.dialogView.DataContext = this.vmImport;
            this.dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            this.dialogView.Width = DIALOG_EXPIMP_WIDTH;

            this.dialogView.Closed += this.dialog_Closed;
        }

        public void ShowLoad()
        {
            if (this.StartOpening())
            {
                return;
            }

            this.InitImport();
            this.dialogView.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Inspection_Resource_Import_title;
            this.dialogView.Show();
            // The guard is released right after Show, so it covers only building and showing the
            // window.
            this.CancelOpening();
        }

        /// <summary>
        /// Refresh is dispatched before focus; an exception is logged at debug level with its stack
        /// trace and is not rethrown.
        /// </summary>
        private void dialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs eventArgs = new ServerEventArgs(true);
                eventArgs.ArgsAdd("result", this.dialogView.DialogResult == true);
                eventArgs.ArgsAdd("modified", true);
                // Job properties resource list all reread.
                ServerEvent se = new ServerEvent();
                se.type = "JobResourceListRefresh";
                ServiceLocator.Event.DispatchEvent(se);
                ServerEvent sf = new ServerEvent();
                sf.type = "JobResourceListFocus";
                ServiceLocator.Event.DispatchEvent(sf);
            }
            catch (Exception ex)
            {
                Foundation.Logger.Debug(ex.StackTrace);

            }

        }

    }

}
