/*
 * Picks the back-side special-toner pattern from the special toner resource dialog and stores it
 * as the model's SpTonerPatternNameBack.
 */
using VELDEVAN.Framework.ViewModels;
using System.Collections.Generic;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class SpTonerPatternBackCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// Index of the entry in the dialog's result list that holds the pattern name.
        /// </summary>
        private const int JOBRECLISTNAME = 1;

        public SpTonerPatternBackCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsSpTonerPatternBackUnitEnabled) return false;
            return true;
        }

        public override void Execute(object parameter)
        {
            try
            {
                // The factory gets the local-data mode and resource set name, and the current back
                // pattern name seeds the dialog.
                var factory = new ResourceManager.Job.SpecialTonerFactory(true);
                factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                factory.ShowDialog((res, list) =>
                {
                    if (list == null) return;
                    var com_list = (System.Collections.Generic.List<string>)list;
                    // The count must be greater than 1: a two-entry list stores its second entry,
                    // while a shorter list leaves the name unchanged.
                    if (com_list.Count > JOBRECLISTNAME)
                        _viewModel.Model.SpTonerPatternNameBack = com_list[JOBRECLISTNAME];
                }, _viewModel.Model.SpTonerPatternNameBack);
            }
            catch (System.Exception ex)
            {
                // Errors in the try block are logged at debug level and swallowed.
                Foundation.Logger.Debug(ex.StackTrace);
            }
        }
    }
}
