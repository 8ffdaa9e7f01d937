/*
 * Opens the special toner selection dialog for the front side and writes the chosen pattern name
 * back into the job model. CanExecute depends only on the view model's front-unit flag. Execute
 * passes the model's local-data mode and resource set name to the factory, and gives it the
 * current name as the starting value. Element 1 of the returned list becomes the new name. Any
 * exception is logged at debug level and not rethrown.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Job;
using System;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class SpTonerPatternFrontCommand : ActiveCommandBase<JobPropsViewModel>
    {
        #region Private Constants
        /// <summary>
        /// Index of the pattern name in the dialog's result list; a list with one entry or none
        /// leaves the current name unchanged.
        /// </summary>
        private const int JOBRECLISTNAME = 1;
        #endregion

        #region Constructor
        public SpTonerPatternFrontCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }
        #endregion

        #region Implement ActiveCommandBase
        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsSpTonerPatternFrontUnitEnabled)
                return false;
            return true;
        }

        public override void Execute(object parameter)
        {
            try
            {
                SpecialTonerFactory factory = new SpecialTonerFactory(true);
                factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                factory.ShowDialog((result, list) =>
                {
                    // A null list means the dialog gave no selection, so the model keeps its old
                    // value.
                    if (list == null)
                        return;
                    System.Collections.Generic.List<string> ret = (System.Collections.Generic.List<string>)list;
                    if (ret.Count > JOBRECLISTNAME)
                        _viewModel.Model.SpTonerPatternNameFront = ret[JOBRECLISTNAME];
                }, _viewModel.Model.SpTonerPatternNameFront);
            }
            catch (Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }

        #endregion
    }
}
