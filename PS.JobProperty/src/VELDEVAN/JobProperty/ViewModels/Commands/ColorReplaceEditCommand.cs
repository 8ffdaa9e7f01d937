/*
 * Opens the property editor for the color replacement settings already named on the job and
 * applies a name returned by the editor to the model. The command is only available while
 * replacement is on and has a non-empty name.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Color Replace编辑命令
    /// </summary>
    public class ColorReplaceEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="viewModel"></param>
        public ColorReplaceEditCommand(JobPropsViewModel viewModel) : base(viewModel) { }

        /// <summary>
        /// 是否可以执行
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <returns></returns>
        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsColorReplacementUnitEnabled) return false;
            return _viewModel.ReplaceColorSettings && !string.IsNullOrEmpty(_viewModel.ReplaceColorSettingsName);
        }

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="parameter">参数</param>
        public override void Execute(object parameter)
        {
            // The only data the editor receives about the current settings is this item's name,
            // set on an otherwise empty PropDict. ShowDialog gets no separate initial value.
            ProFileItemModel item = new ProFileItemModel(new PropDict());
            item.Name = _viewModel.Model.ReplaceColorSettingsName;
            var p = new ColorReplacePropFactory(true, item, _viewModel.IsLocalDataMode, WHERE_FROM_ENUM.JOB_PROPERTY, _viewModel.ProfileName, _viewModel.ProfileType, _viewModel.SpotColorCorrectionIntentData);
            p.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            p.ShowDialog(new System.Action<string, object>((string result, object newName) =>
            {
                try
                {
                    // Null means no change. Only a string result is taken as the new name, any
                    // other type is ignored, and exceptions inside the callback are logged rather
                    // than rethrown.
                    if (newName == null) return;

                    if (newName is string)
                    {
                        _viewModel.Model.ReplaceColorSettingsName = (string)newName;
                    }
                }
                catch (System.Exception ex)
                {
                    Logger.Error(ex.Message);
                }
            }));
        }
    }
}
