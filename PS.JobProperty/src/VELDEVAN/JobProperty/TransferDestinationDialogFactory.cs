/*
 * Opens an 800×600 transfer destination dialog preset from the job properties view model's auto
 * job transfer server name and type. The callback overload creates a TransferDestinationModel with
 * those two values. After its Load completes, it builds the view model and view with the caller's
 * callback.
 */
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;

namespace VELDEVAN.JobProperty
{

    public class TransferDestinationDialogFactory : VELDEVAN.Framework.DialogFactory<TransferDestinationModel, TransferDestinationVM, TransferDestinationView>
    {
        private JobPropsViewModel _vm;

        public TransferDestinationDialogFactory(JobPropsViewModel vm) : base()
        {
            this._vm = vm;
            this.Title = JobPropertyStrings.jobLogSettingView_TransferDestination_Dialog_Title;
            this.Width = 800;
            this.Height = 600;
        }

        public override void ShowDialog()
        {
            return;
        }

        public override void ShowDialog(System.Action<string, object> callerback)
        {
            TransferDestinationModel dialogModel;

            if (StartOpening())
                return;

            // With a null view model nothing follows StartOpening: no model is loaded and no view
            // is created.
            if (this._vm != null)
            {
                dialogModel = new TransferDestinationModel(this, _vm.AutoJobTransferServerName, _vm.AutoJobTransferServerType);
                dialogModel.Load(result =>
                {
                    // After a failed load the view below is not built.
                    if (!result)
                    {
                        CancelOpening();
                        return;
                    }

                    TransferDestinationVM vm = new TransferDestinationVM(dialogModel);
                    CreateDialogView(vm, callerback);
                });
            }
        }
    }
}
