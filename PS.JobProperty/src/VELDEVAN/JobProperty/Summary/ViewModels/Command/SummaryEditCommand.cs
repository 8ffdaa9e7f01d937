/*
 * Decides whether the selected summary item of the job property view model may be edited, and
 * opens the edit dialog for it. Job name, job ID and page count items are never editable, and the
 * copies item is editable only for Reprint or JobHold favorite types. Every other selected item is
 * editable.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Summary.Models;
using VELDEVAN.JobProperty.ViewModels;

namespace VELDEVAN.JobProperty.Summary.ViewModels.Command
{
    /// <summary>
    /// サマリエディットコマンドクラス。
    /// </summary>
    public class SummaryEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public SummaryEditCommand(JobPropsViewModel vm) : base(vm)
        {
        }


        /// <summary>
        /// 実行できるかの評価。
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override bool CanExecute(object parameter)
        {
            // Without a view model or a selection there is nothing to edit.
            if (_viewModel == null || _viewModel.SelectedSummaryItem == null)
            {
                return false;
            }

            if (_viewModel.SelectedSummaryItem.ItemClassType == typeof(JobProperty.Views.JobName) ||
                _viewModel.SelectedSummaryItem.ItemClassType == typeof(JobProperty.Views.JobId) ||
                _viewModel.SelectedSummaryItem.ItemClassType == typeof(JobProperty.Views.NumOfPages))
            {
                return false;
            }
            // Copies is editable only when the model's favorite type is Reprint or JobHold; any
            // other type disables it.
            if (_viewModel.SelectedSummaryItem.ItemClassType == typeof(JobProperty.Views.Copies))
            {
                PrintService.JobTemplateType type = _viewModel.Model.FavoriteType;
                if (type == PrintService.JobTemplateType.Reprint ||
                    type == PrintService.JobTemplateType.JobHold)
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// 実行。
        /// </summary>
        /// <param name="parameter"></param>
        public override void Execute(object parameter)
        {
            // Execute repeats the selection check because it can be invoked without CanExecute.
            if (_viewModel.SelectedSummaryItem == null)
            {
                return;
            }

            // A new factory is built from the view model on each call, so no dialog state carries
            // over between runs.
            SummaryEditDialogFactory factory = new SummaryEditDialogFactory(_viewModel);
            factory.ShowDialog();
        }
    }
}
