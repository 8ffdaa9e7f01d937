/*
 * Opens an import dialog for inspection level resources on the selected resource set. When it
 * closes, it asks the job resource list to refresh and take focus. ShowLoad calls InitImport,
 * which builds the shared import model and view model. InitImport then chooses client-and-server
 * or server-only file selection from the application settings, sets the starting folders and wraps
 * the view in an 850 by 750 OK/Cancel dialog. No selected list names are passed in; the model
 * receives only the resource set.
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
using VELDEVAN.Foundation.Resources.Messages;
using FileSelectionSourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType;

namespace VELDEVAN.ResourceManager.Job
{
    public class InspectionLevelImportProps : DialogFactory<InspectionLevelPropModel, InspectionLevelPropVM, InspectionLevelPropView>
    {
        private DialogView dialogView;
        private InspectionLevelItemModel _item;
        private InspectionLevelModel _inspectionLevelModel;
        private JobResImportCommonModel modelImport;
        private JobResImportCommonVM vmImport;
        private JobResImportCommonView viewImport;

        private const int DIALOG_EXPIMP_HEIGHT = 750;
        private const int DIALOG_EXPIMP_WIDTH = 850;


        public InspectionLevelImportProps(InspectionLevelItemModel item, InspectionLevelModel inspectionLevel)
        {
            this._item = item;
            this._inspectionLevelModel = inspectionLevel;
        }


        /// <summary>
        /// Opens no window; importing goes through ShowLoad.
        /// </summary>
        public override void ShowDialog()
        {
            if (base.StartOpening())
            {
                return;
            }
            return;
        }

        private void InitImport()
        {
            this.modelImport = new JobResImportCommonModel(23,
                ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            this.vmImport = new JobResImportCommonVM(this.modelImport);

            // ClientServer selection requires both the exact setting "Client" and a non-loopback
            // service. Otherwise the file picker works on the server only.
            if ("Client" == AppSettings.Current.InspectionLevelSource && !ServiceBase.IsLoopback)
            {
                this.vmImport.FileSelection.SourceType = FileSelectionSourceType.ClientServer;
            }
            else
            {
                this.vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
            }


            // The saved client and server folders are used when they are not blank; otherwise the
            // file selection's own default paths apply.
            if (AppSettings.Current.InspectionLevelClientFolder != "")
            {
                this.vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.InspectionLevelClientFolder;
            }
            else
            {
                this.vmImport.FileSelection.InitialFolderPathClient = this.vmImport.FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.InspectionLevelServerFolder != "")
            {
                this.vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.InspectionLevelServerFolder;
            }
            else
            {
                this.vmImport.FileSelection.InitialFolderPathServer = this.vmImport.FileSelection.DefaultServerPath;
            }

            this.viewImport = new JobResImportCommonView();


            // Every ShowLoad call creates a fresh dialog, model and view model, and subscribes
            // dialog_Closed on that new window only.
            this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            this.dialogView.DialogContent = this.viewImport;
            this.dialogView.DataContext = this.vmImport;
            this.dialogView.Height = 750.0;
            this.dialogView.Width = 850.0;
            this.dialogView.Closed += this.dialog_Closed;
        }

        public void ShowLoad()
        {
            if (base.StartOpening())
            {
                return;
            }
            this.InitImport();

            // The title can only be set after InitImport, because that call creates dialogView.
            this.dialogView.Title = ApplicationStrings.InspectionLevel_Resource_Import_title;
            this.dialogView.Show(false, null, false);
            base.CancelOpening();
        }

        private void dialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs serverEventArgs = new ServerEventArgs(true);
                // The nullable DialogResult counts as true only when it holds true.
                serverEventArgs.ArgsAdd("result", this.dialogView.DialogResult == true);
                serverEventArgs.ArgsAdd("modified", true);


                ServerEvent serverEvent = new ServerEvent();
                serverEvent.type = "JobResourceListRefresh";
                // The refresh request is dispatched before the focus request.
                Services.ServiceLocator.Event.DispatchEvent(serverEvent);


                ServerEvent setFocusEvent = new ServerEvent();
                setFocusEvent.type = "JobResourceListFocus";
                Services.ServiceLocator.Event.DispatchEvent(setFocusEvent);
            }
            catch (Exception ex)
            {
                // Any exception is swallowed after its stack trace is logged at debug level.
                Foundation.Logger.Debug(ex.StackTrace);
            }
        }
    }
}
