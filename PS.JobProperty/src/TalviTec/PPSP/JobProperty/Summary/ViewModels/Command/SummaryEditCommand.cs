using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels;
using System.Windows;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Panels.ViewModels;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Framework.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Panels.ViewModels.XPS;
using TalviTec.PPSP.JobProperty.Panels.ViewModels.XPS.Decomposition;

namespace TalviTec.PPSP.JobProperty.Summary.ViewModels.Command
{
    /// <summary>
    /// Command for entering SummaryEdit mode. 
    /// Not an actual command. Connecting entrance and actual SummaryEdit command.
    /// </summary>
    public class SummaryEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the SummaryEditCommand class.
        /// </summary>
        /// <param name="vm">JobPropsViewModel</param>
        public SummaryEditCommand(JobPropsViewModel vm)
            : base(vm)
        {
        }

        /// <summary>
        /// Can the command be executed?.
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>Result</returns>
        public override bool CanExecute(object parameter)
        {
            if (_viewModel != null && _viewModel.SelectedSummaryItem != null)
            {
                // Job name, job ID, page count and copies are shown in the summary but cannot be
                // edited from it.
                if (_viewModel.SelectedSummaryItem.ItemClassType == typeof(Views.JobName) || 
                    _viewModel.SelectedSummaryItem.ItemClassType == typeof(Views.JobId) ||
                    _viewModel.SelectedSummaryItem.ItemClassType == typeof(Views.NumOfPages) ||
                    _viewModel.SelectedSummaryItem.ItemClassType == typeof(Views.Copies))
                {
                    return false;
                }

                return true;
            }


            return false;
        }

        /// <summary>
        /// Executes this command.
        /// </summary>
        /// <param name="parameter">parameter</param>
        public override void Execute(object parameter)
        {
            // Checked again because Execute can be called without going through CanExecute.
            if (_viewModel.SelectedSummaryItem != null)
            {
                SummaryEditDialogFactory factory = new SummaryEditDialogFactory(_viewModel);
                factory.ShowDialog();
            }
        }
    }
}
