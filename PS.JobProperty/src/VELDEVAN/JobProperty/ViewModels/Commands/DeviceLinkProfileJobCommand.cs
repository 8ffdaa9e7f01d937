/*
 * Lets the user choose a CMYK device link profile for the profile settings view model and stores
 * the chosen name. The factory is created on the first Execute and reused afterwards, with the
 * job's resource set name applied again on every run.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Device link profile命令
    /// </summary>
    public class DeviceLinkProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
    {
        ///<summary>
        ///factory
        ///</summary>
        private DeviceLinkProfileFactory _factory;
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="viewModel"></param>
        public DeviceLinkProfileJobCommand(CMSProfileSettingVM viewModel) : base(viewModel) { }

        /// <summary>
        /// 是否可以执行
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <returns></returns>
        public override bool CanExecute(object parameter)
        {
            // CMYK radio "0" is required in both cases. When FrontAndBackRadio is not "0", the
            // command is also blocked while CmykDeviceLinkProfileToBackSide is true.
            if (_viewModel.FrontAndBackRadio == "0")
            {
                return _viewModel.CMYKColorRadio == "0";
            }
            return _viewModel.CMYKColorRadio == "0" && !_viewModel.CmykDeviceLinkProfileToBackSide;
        }

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="parameter">参数</param>
        public override void Execute(object parameter)
        {
            // The local data mode is read only when the factory is first built; later runs keep
            // that instance and its mode.
            _factory = _factory ?? new DeviceLinkProfileFactory(true, false, false, _viewModel.Model.ParentModel.IsLocalDataMode, false);
            _factory.SetJobPropRecSetName(_viewModel.Model.ParentModel.JobRscSetName);
            _factory.ShowDialog((str, fileName) =>
            {
                // A null file name leaves CmykProfileName unchanged.
                if (fileName != null)
                {
                    _viewModel.CmykProfileName = (string)fileName;
                }

            }, _viewModel.CmykProfileName);
        }
    }
}
