/*
 * Opens an export dialog for the inspection level resource list, prefilled with the names of the
 * selected list entries. When it closes, it asks the job resource list to refresh and take focus.
 * ShowSave calls InitExport, which builds the shared export model and view model and uses the
 * application settings to choose between client and server folder selection. InitExport also sets
 * the starting folders and wraps the view in an 850 by 750 OK/Cancel dialog. Each ShowSave call
 * rebuilds all of these, so every opening gets a fresh window with its own Closed handler.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using VELDEVAN.Foundation.Resources.Messages;
using FileSelectionSourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType;

namespace VELDEVAN.ResourceManager.Job
{
    public class InspectionLevelExportProps : DialogFactory<InspectionLevelPropModel, InspectionLevelPropVM, InspectionLevelPropView>
    {
        private DialogView dialogView;
        private InspectionLevelItemModel _item;
        private InspectionLevelModel _inspectionLevelModel;
        private JobResExportCommonModel modelExport;
        private JobResExportCommonVM vmExport;
        private JobResExportCommonView viewExport;

        private const int DIALOG_EXPIMP_HEIGHT = 750;
        private const int DIALOG_EXPIMP_WIDTH = 850;

        public InspectionLevelExportProps(InspectionLevelItemModel item, InspectionLevelModel inspectionLevel)
        {
            this._item = item;
            this._inspectionLevelModel = inspectionLevel;
        }

       
        /// <summary>
        /// Opens no window; exporting goes through ShowSave.
        /// </summary>
        public override void ShowDialog()
        {
            if (base.StartOpening())
            {
                return;
            }
            return;
        }

        private void InitExport()
        {
            // The current selection is read from the inspection level model. With nothing
            // selected, the export model receives an empty name list.
            int legnth = this._inspectionLevelModel.JobRscListSelectedItems.Count;
            List<string> selectedDataList = new List<string>();

            if (0 < legnth)
            {
                foreach (InspectionLevelItemModel  it in this._inspectionLevelModel.JobRscListSelectedItems)
                {
                    selectedDataList.Add(it.JobRecListName);
                }
            }

            // The resource set currently selected in the global resource set list and the model's
            // comment text are passed along with the names.
            this.modelExport = new JobResExportCommonModel(23,
                ResourceSetInfo.Current.RscSetList.SelectedResourceSet, selectedDataList,
                _inspectionLevelModel.JobRecListComment);


            this.vmExport = new JobResExportCommonVM(this.modelExport);

            // Client-side folder picking is offered only when the setting is exactly "Client"
            // (case-sensitive) and the service is not reached over loopback. Any other value, or a
            // loopback connection, gives server-only selection.
            if ("Client" == AppSettings.Current.InspectionLevelSource && !ServiceBase.IsLoopback)
            {
                this.vmExport.FolderSelection.SourceType = FileSelectionSourceType.ClientServer;
            }
            else
            {
                this.vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
            }

            // A blank saved client folder falls back to the selection's default client path, and
            // the server folder below follows the same rule.
            if (AppSettings.Current.InspectionLevelClientFolder != "")
            {
                this.vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.InspectionLevelClientFolder;
            }
            else
            {
                this.vmExport.FolderSelection.InitialFolderPathClient = this.vmExport.FolderSelection.DefaultClientPath;
            }

            if (AppSettings.Current.InspectionLevelServerFolder != "")
            {
                this.vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.InspectionLevelServerFolder;
            }
            else
            {
                this.vmExport.FolderSelection.InitialFolderPathServer = this.vmExport.FolderSelection.DefaultServerPath;
            }

            this.viewExport = new JobResExportCommonView();


            // A new DialogView is created on every call, and dialog_Closed is subscribed on that
            // new window only.
            this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            this.dialogView.DialogContent = this.viewExport;
            this.dialogView.DataContext = this.vmExport;
            this.dialogView.Height = 750.0;
            this.dialogView.Width = 850.0;
            this.dialogView.Closed += this.dialog_Closed;
        }

        public void ShowSave()
        {
            if (base.StartOpening())
            {
                return;
            }
            this.InitExport();

            this.dialogView.Title = ApplicationStrings.InspectionLevel_Resource_Export_title;
            this.dialogView.Show(false, null, false);
            base.CancelOpening();
        }

        private void dialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs serverEventArgs = new ServerEventArgs(true);
                // A null DialogResult is recorded as false.
                serverEventArgs.ArgsAdd("result", this.dialogView.DialogResult == true);
                serverEventArgs.ArgsAdd("modified", true);


                ServerEvent serverEvent = new ServerEvent();
                serverEvent.type = "JobResourceListRefresh";
                // The refresh request is sent before the focus request.
                Services.ServiceLocator.Event.DispatchEvent(serverEvent);


                ServerEvent setFocusEvent = new ServerEvent();
                setFocusEvent.type = "JobResourceListFocus";
                Services.ServiceLocator.Event.DispatchEvent(setFocusEvent);
            }
            catch (Exception ex)
            {
                // Failures are only logged at debug level and are not rethrown.
                Foundation.Logger.Debug(ex.StackTrace);
            }
        }
    }
}
