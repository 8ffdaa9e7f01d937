/*
 * Opens the trapping dialog for the job and stores the chosen trapping process file in the model.
 * CanExecute requires the trapping unit to be enabled, and both it and Execute require
 * TrappingProcessMode to parse as 1. The dialog starts from the current file name. A non-null
 * result list with exactly two entries supplies the new file at index 1. Exceptions inside Execute
 * are logged at debug level.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job;
using System;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class TrappingSettingCommand : ActiveCommandBase<JobPropsViewModel>
    {
        #region Constructor
        public TrappingSettingCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }
        #endregion

        #region Implement ActiveCommandBase
        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsTrappingUnitEnabled)
                return false;
            // A null or non-numeric mode makes int.Parse throw here, and the exception leaves
            // CanExecute to its caller.
            if (int.Parse(_viewModel.TrappingProcessMode) == 1)
                return true;
            return false;
        }

        public override void Execute(object parameter)
        {
            try
            {
                // The mode is checked again, so a direct call to Execute with another mode does
                // nothing.
                if (int.Parse(_viewModel.TrappingProcessMode) == 1)
                {
                    TrappingFactory factory = new TrappingFactory(true);
                    factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                    factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                    factory.ShowDialog((result, list) =>
                    {
                        if (list == null)
                            return;
                        System.Collections.Generic.List<string> ret = (System.Collections.Generic.List<string>)list;
                        // Any other count, such as a one-entry list, leaves TrappingProcessFile
                        // unchanged.
                        if (ret.Count == 2)
                            _viewModel.Model.TrappingProcessFile = ret[1];
                    }, _viewModel.Model.TrappingProcessFile);
                }
            }
            catch (Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }
        #endregion
    }
}
