/*
 * Opens the density adjustment property editor for the text toner curve named on the job and
 * stores the name the editor returns. The command is offered only when the text unit is enabled,
 * text settings are not taken from the image settings, and the text curve is on with a non-empty
 * name.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.Views;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.Models;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// 颜色调整文字编辑命令
    /// </summary>
    public class DensityAdjustFontEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="viewModel"></param>
        public DensityAdjustFontEditCommand(JobPropsViewModel viewModel) : base(viewModel) { }

        /// <summary>
        /// 是否可以执行
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <returns></returns>
        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsColorTextUnitEnabled) return false;
            if (_viewModel.ColorImageSettingToText) return false;
            return _viewModel.TextTonerCurve && !string.IsNullOrEmpty(_viewModel.TextTonerCurveName);
        }

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="parameter">参数</param>
        public override void Execute(object parameter)
        {
            string resourceName = null;

            resourceName = _viewModel.Model.TextTonerCurveName;

            // The editor opens on the current text curve name, with the InsertTemp page kind and
            // job-property origin.
            var p = new DensityAdjustPropFactory(ShowPageKind.InsertTemp, resourceName, null, PageFrom.JOB_PROPERTY);
            p.ShowDialog(new System.Action<string, object>((string result, object newName) =>
            {
                try
                {
                    // The "RscNotExist" result shows a warning and ends the callback before the
                    // payload is read.
                    if (result != null && result == "RscNotExist")
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, "jobProps_densityAdjust_notExist");
                        return;
                    }

                    // Null and plain string payloads leave the name unchanged. Only a PropDict is
                    // read, and its "Name" entry becomes the new text curve name. A payload of any
                    // other type fails the cast and is logged.
                    if (newName == null) return;
                    if (newName is string) return;

                    PropDict usrDict = (PropDict)newName;

                    _viewModel.Model.TextTonerCurveName = usrDict.Get<string>("Name");
                }
                catch (System.Exception ex)
                {
                    Logger.Error(ex.Message);
                }
            }));
        }
    }
}
