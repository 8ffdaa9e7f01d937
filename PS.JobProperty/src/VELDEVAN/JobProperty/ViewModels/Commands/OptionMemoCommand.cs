/*
 * Picks a memo file for the job through the note dialog and stores it as the model's
 * OptionMemoFile.
 */
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class OptionMemoCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public OptionMemoCommand(JobPropsViewModel viewModel) : base(viewModel)
        {

        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsJobPropMemoUnitEnabled) return false;
            // Needs the memo unit to be enabled and the OptionMemo option to be turned on.
            return _viewModel.OptionMemo;
        }

        public override void Execute(object parameter)
        {
            try
            {
                // The factory gets the resource set name and local-data mode, and the current memo
                // file seeds the dialog.
                var factory = new ResourceManager.Job.NoteFactory(true);
                factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                factory.ShowDialog((res, list) =>
                {
                    if (list == null) return;
                    var com_list = (System.Collections.Generic.List<string>)list;
                    // Only a two-entry list is accepted, and its second entry becomes the file;
                    // any other count leaves the file unchanged.
                    if (com_list.Count == 2)
                        _viewModel.Model.OptionMemoFile = com_list[1];
                }, _viewModel.Model.OptionMemoFile);
            }
            catch (System.Exception ex)
            {
                Foundation.Logger.Debug(ex.StackTrace);
            }
        }
    }
}
