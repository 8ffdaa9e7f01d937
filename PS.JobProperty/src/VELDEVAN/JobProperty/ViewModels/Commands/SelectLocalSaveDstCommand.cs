/*
 * Lets the user pick a work folder for automatic job saving; the command is enabled only while
 * AutoJobSave is on.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using System.Windows;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Select local save destination Command
    /// </summary>
    public class SelectLocalSaveDstCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public SelectLocalSaveDstCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            return _viewModel.AutoJobSave;
        }

        public override void Execute(object parameter)
        {
            var factory = new WorkFolderSelectionDialogFactory();
            factory.ShowDialog((res, str) =>
            {
                // The result is cast to string without a null check, so a null result would throw
                // on Replace. Forward slashes become backslashes, so "D:/jobs/save" gives
                // "D:\jobs\save".
                string newStr = ((string)str).Replace('/', '\\');
                _viewModel.AutoJobSaveFolder = newStr;
            });
        }
    }
}
