/*
 * Opens the AFPDS attachment dialog for the job properties view model and stores the name picked
 * there in the model's AfpdsAttachmentName.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class AfpdsAttachmentNameCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public AfpdsAttachmentNameCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // The attachment-name unit flag of the view model is the only gate.
            if (!_viewModel.IsAfpdsAttachmentNameUnitEnabled) return false;
            return true;
        }

        public override void Execute(object parameter)
        {
            try
            {
                // Each run builds a new factory and sets the resource set name and local-data mode
                // on it; the current name seeds the dialog.
                var factory = new AFPDSFactory(true);
                factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                factory.ShowDialog((res, list) =>
                {
                    // A null result keeps the current name.
                    if (list == null) return;
                    _viewModel.Model.AfpdsAttachmentName = (string)list;
                }, _viewModel.Model.AfpdsAttachmentName);
            }
            catch (System.Exception ex)
            {
                // Exceptions raised in the try block are logged at debug level and not rethrown.
                Foundation.Logger.Debug(ex.StackTrace);
            }
        }
    }
}
