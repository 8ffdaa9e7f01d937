/*
 * Opens the color replacement resource dialog from job properties and writes the chosen settings
 * name back to the job model. The factory is seeded with the job-property origin, the data mode,
 * the current profile name and type, and the spot color correction intent. The current settings
 * name is passed as the initial selection.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Color Replace 命令
    /// </summary>
    public class ColorReplaceCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="viewModel"></param>
        public ColorReplaceCommand(JobPropsViewModel viewModel) : base(viewModel) { }

        /// <summary>
        /// 是否可以执行
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <returns></returns>
        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsColorReplacementUnitEnabled) return false;
            return _viewModel.IsReplaceColorSettingsNameEnabled;
        }

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="parameter">参数</param>
        public override void Execute(object parameter)
        {
            ColorReplaceFactory p = new ColorReplaceFactory(WHERE_FROM_ENUM.JOB_PROPERTY, _viewModel.IsLocalDataMode, _viewModel.ProfileName, _viewModel.ProfileType, _viewModel.SpotColorCorrectionIntentData);
            p.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            p.ShowDialog(new System.Action<string, object>((string result, object dict) =>
            {
                // A null result turns replacement off and clears the name, so this path does not
                // leave the option on with an empty name. Any other result is cast to string, and
                // a non-string result would make that cast throw.
                if (dict == null)
                {
                    _viewModel.Model.ReplaceColorSettings = false;
                    _viewModel.Model.ReplaceColorSettingsName = "";
                }
                else
                {
                    _viewModel.Model.ReplaceColorSettingsName = (string)dict;
                }
                return;
            }), _viewModel.Model.ReplaceColorSettingsName);
        }
    }
}
