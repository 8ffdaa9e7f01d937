/*
 * Opens a 600 by 300 chart-print dialog for an inspection level item. When the dialog closes, it
 * asks the job resource list to refresh and take focus. The constructor only stores the item and
 * the inspection level model. ShowChartPrint has InitChartPrint build the model, view model and
 * view on first use, then shows the window. The dialog view is created once and kept in a field,
 * so later calls reuse it and its Closed handler. Closing the window runs dialog_Closed, which
 * sends the two list events through the service locator.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using System;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job
{
    public class InspectionLevelChartPrintProps : DialogFactory<InspectionLevelPropModel, InspectionLevelPropVM, InspectionLevelPropView>
    {
        private DialogView dialogView;
        private InspectionLevelItemModel _item;
        private InspectionLevelModel _inspectionLevelModel;
        private InspectionLevelChartPrintModel modelChartPrint;
        private InspectionLevelChartPrintVM vmChartPrint;
        private InspectionLevelChartPrintView viewChartPrint;

        private const int DIALOG_CHARTPRINT_HEIGHT = 300;
        private const int DIALOG_CHARTPRINT_WIDTH = 600;

        public InspectionLevelChartPrintProps(InspectionLevelItemModel item, InspectionLevelModel inspectionLevel)
        {
            this._item = item;
            this._inspectionLevelModel = inspectionLevel;
        }


        /// <summary>
        /// Opens no window; the chart-print dialog is shown through ShowChartPrint.
        /// </summary>
        public override void ShowDialog()
        {
            if (base.StartOpening())
            {
                return;
            }
            return;
        }

        private void InitChartPrint()
        {
            // The dialog is built only on the first call, so a second call does not attach
            // dialog_Closed twice to the same window.
            if (this.dialogView == null)
            {
                this.modelChartPrint = new InspectionLevelChartPrintModel(this._item, this._inspectionLevelModel);
                this.vmChartPrint = new InspectionLevelChartPrintVM(this.modelChartPrint);
                this.viewChartPrint = new InspectionLevelChartPrintView();

                this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                this.dialogView.DialogContent = this.viewChartPrint;
                this.dialogView.DataContext = this.vmChartPrint;
                this.dialogView.Height = 300.0;
                this.dialogView.Width = 600.0;
                this.dialogView.Closed += this.dialog_Closed;
            }
        }

        public void ShowChartPrint()
        {
            if (base.StartOpening())
            {
                return;
            }
            // InitChartPrint must run before the title is set, because it creates dialogView on
            // the first call.
            this.InitChartPrint();
            this.dialogView.Title = ApplicationStrings.InspectionLevel_Resource_ChartPrint_title;
            this.dialogView.Show(false, null, false);
            base.CancelOpening();
        }

        private void dialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs serverEventArgs = new ServerEventArgs(true);
                // DialogResult is a nullable bool, so a null result is recorded as false.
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
                // Any failure while dispatching is only logged with its stack trace at debug level
                // and is not rethrown.
                Foundation.Logger.Debug(ex.StackTrace);
            }
        }
    }
}
