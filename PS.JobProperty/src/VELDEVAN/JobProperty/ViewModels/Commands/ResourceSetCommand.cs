/*
 * Command that opens the resource set selection dialog on the job's current resource set and
 * stores the chosen set name; it is enabled whenever the resource set unit is enabled.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.ResourceSet;
using System;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class ResourceSetCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ResourceSetCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsResourceSetUnitEnabled) return false;
            return true;
        }

        public override void Execute(object parameter)
        {
            try
            {
                var dlg = new ResourceSetJobPropFactory(true);
                dlg.ShowDialog((result, list) =>
                {
                    // A null result keeps the current name; any other value is cast to string.
                    // Failures while setting up the dialog are only logged at debug level.
                    if (list == null) return;
                    _viewModel.Model.JobRscSetName = (string) list;
                }, _viewModel.Model.JobRscSetName);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
