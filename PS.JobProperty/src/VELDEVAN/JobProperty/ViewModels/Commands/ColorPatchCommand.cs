/*
 * Lets the user pick a color patch file for the job from a resource dialog and stores the chosen
 * file name on the job model. CanExecute requires both the color patch unit to be enabled and the
 * ColorPatch option to be on. Execute configures the factory with the job's resource set name and
 * data mode, then opens the dialog with the current file as the initial selection.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Color Patch 命令
    /// </summary>
    public class ColorPatchCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="viewModel"></param>
        public ColorPatchCommand(JobPropsViewModel viewModel) : base(viewModel) { }

        /// <summary>
        /// 是否可以执行
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <returns></returns>
        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsColorPatchUnitEnabled) return false;
            return _viewModel.ColorPatch;
        }

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="parameter">参数</param>
        public override void Execute(object parameter)
        {
            try
            {
                ColorPatchFactory colorPatchFactory = new ColorPatchFactory(true);
                colorPatchFactory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                colorPatchFactory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                colorPatchFactory.ShowDialog(new Action<string, object>((string result, object list) =>
                {
                    if (list == null)
                    {
                        return;
                    }
                    List<string> selectList = (List<string>)list;
                    // The dialog result is read as a list, and only a list of exactly two entries
                    // is used, with its second entry becoming the file name. A null result or any
                    // other count leaves ColorPatchFile unchanged; for example, a one-entry list
                    // is ignored.
                    if (selectList.Count == 2)
                    {
                        _viewModel.Model.ColorPatchFile = selectList[1];
                    }
                    return;
                }), _viewModel.Model.ColorPatchFile);
            }
            catch(Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
