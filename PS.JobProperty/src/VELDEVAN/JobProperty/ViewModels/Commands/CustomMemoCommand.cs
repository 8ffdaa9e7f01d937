/*
 * Lets the user pick a custom memo file for the job from a resource dialog and stores the chosen
 * file name on the job model. The command needs the custom memo unit enabled and the CustomMemo
 * option on. The factory gets the job's resource set name and data mode, and the current memo file
 * is passed as the initial selection.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Custom Memo 命令
    /// </summary>
    public class CustomMemoCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="viewModel"></param>
        public CustomMemoCommand(JobPropsViewModel viewModel) : base(viewModel) { }

        /// <summary>
        /// 是否可以执行
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <returns></returns>
        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsCustomMemoUnitEnabled) return false;
            return _viewModel.CustomMemo;
        }

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="parameter">参数</param>
        public override void Execute(object parameter)
        {
            try
            {
                CustomNoteFactory factory = new CustomNoteFactory(true);
                factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                factory.ShowDialog(new Action<string, object>((string result, object list) =>
                {
                    if (list == null)
                    {
                        return;
                    }
                    List<string> selectList = (List<string>)list;
                    // Only a two-entry list is used, and its second entry becomes the file. Null
                    // or any other count changes nothing. Exceptions are logged at debug level
                    // with their stack trace.
                    if (selectList.Count == 2)
                    {
                        _viewModel.Model.CustomMemoFile = selectList[1];
                    }
                    return;
                }), _viewModel.Model.CustomMemoFile);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
