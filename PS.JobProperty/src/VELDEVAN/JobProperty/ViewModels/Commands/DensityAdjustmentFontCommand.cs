/*
 * Opens the density adjustment resource dialog for the text toner curve, or for the photo curve
 * when the parameter says Photo, and writes the selection back to the job model. The parameter
 * picks both the curve that seeds the dialog and the curve the callback updates. The OpenHandler
 * sets the dialog view model's NewVisibility from the job's print option kind.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// 颜色调整文字命令
    /// </summary>
    public class DensityAdjustmentFontCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="viewModel"></param>
        public DensityAdjustmentFontCommand(JobPropsViewModel viewModel) : base(viewModel) { }

        /// <summary>
        /// 是否可以执行
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <returns></returns>
        public override bool CanExecute(object parameter)
        {
            // The command is offered only when the text unit is enabled, text settings are not
            // copied from the image settings, and the text curve flag is on. Unlike the edit
            // command, it does not require a curve name.
            if (!_viewModel.IsColorTextUnitEnabled) return false;
            if (!_viewModel.Model.ColorImageSettingToText && _viewModel.Model.TextTonerCurve) return true;
            return false;
        }

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="parameter">参数</param>
        public override void Execute(object parameter)
        {
            DensityAdjustFactory factory = new DensityAdjustFactory(WHERE_FROM_ENUM.JOB_PROPERTY, _viewModel.IsLocalDataMode);
            string initialName = null;
            // With a null parameter no initial name is set and the callback leaves both curves as
            // they are. Photo maps to the image curve, and every other PhotoTextEnum value maps to
            // the text curve.
            if (parameter != null)
            {
                if ((PhotoTextEnum)parameter == PhotoTextEnum.Photo)
                {
                    initialName = _viewModel.Model.ImageTonerCurveName;
                }
                else
                {
                    initialName = _viewModel.Model.TextTonerCurveName;
                }
            }
            // The handler is attached before ShowDialog, which moves it onto the dialog view when
            // it builds the view, also when the list is loaded at once (local data mode).
            factory.OpenHandler += (s, e) =>
            {
                PrintOptionKind optionKind = _viewModel.Model.OptionKind;
                // Example: OptionKind Driver makes isShow false, so NewVisibility becomes
                // Collapsed; any kind other than Driver, DropUtility and Template gives Visible. A
                // DataContext that is not a ColorResourceManagerVM is left untouched.
                bool isShow = optionKind != PrintOptionKind.Driver && optionKind != PrintOptionKind.DropUtility && optionKind != PrintOptionKind.Template;
                var dV = factory.DialogView.DataContext as ColorResourceManagerVM;
                if (dV != null)
                {
                    dV.NewVisibility = isShow ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                }
            };
            factory.ShowDialog(new System.Action<string, object>((string result, object dict) =>
            {
                // A null result switches the selected curve off and empties its name, so the flag
                // does not stay on without a name. A non-null result is cast to string and becomes
                // the selected curve's new name.
                if (dict == null)
                {
                    if (parameter != null)
                    {
                        if ((PhotoTextEnum)parameter == PhotoTextEnum.Photo)
                        {
                            _viewModel.Model.ImageTonerCurve = false;
                            _viewModel.Model.ImageTonerCurveName = "";
                        }
                        else
                        {
                            _viewModel.Model.TextTonerCurve = false;
                            _viewModel.Model.TextTonerCurveName = "";
                        }
                    }
                }
                else
                {
                    if (parameter != null)
                    {
                        if ((PhotoTextEnum)parameter == PhotoTextEnum.Photo)
                        {
                            _viewModel.Model.ImageTonerCurveName = (string)dict;
                        }
                        else
                        {
                            _viewModel.Model.TextTonerCurveName = (string)dict;
                        }
                    }
                }
                return;
            }), initialName);
        }
    }
}
