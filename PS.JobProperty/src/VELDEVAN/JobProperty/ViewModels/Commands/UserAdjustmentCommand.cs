/*
 * Opens the user tone curve dialog from job properties for the image or the text adjustment,
 * chosen by a PhotoTextEnum parameter, and writes the result back to the model. CanExecute checks
 * the user-adjust unit flag on a BIZBORWAY engine and the color photo unit flag otherwise, and
 * then requires ImageUserAdjust to be on. A null dialog result turns the matching adjustment off
 * and clears its name, while a non-null result becomes the new name. An OpenHandler hides the
 * dialog's NewVisibility part for the Driver, DropUtility and Template option kinds.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class UserAdjustmentCommand : ActiveCommandBase<JobPropsViewModel>
    {
        #region Constructor
        public UserAdjustmentCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }
        #endregion

        #region Implement ActiveCommandBase
        public override bool CanExecute(object parameter)
        {
            // Only the first device entry's engine type decides which unit flag is consulted.
            if (Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.BIZBORWAY)
            {
                if (!_viewModel.IsUserAdjustUnitEnabled)
                    return false;
            }
            else
            {
                if (!_viewModel.IsColorPhotoUnitEnabled)
                    return false;
            }
            if (_viewModel.Model.ImageUserAdjust)
                return true;
            return false;
        }

        public override void Execute(object parameter)
        {
            UserTrcFactory factory = new UserTrcFactory(WHERE_FROM_ENUM.JobProps, _viewModel.IsLocalDataMode);
            factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            string value = null;
            // With a null parameter the dialog opens without a preset name and its result is not
            // stored.
            if (null != parameter)
            {
                if (PhotoTextEnum.ImageAdjust == (PhotoTextEnum)parameter)
                    value = _viewModel.Model.ImageUserAdjustName;
                else
                    value = _viewModel.Model.TextUserAdjustName;
            }
            factory.ShowDialog((result, dict) =>
            {
                // A null result switches off only the adjustment named by the parameter, and its
                // name is reset to an empty string.
                if (dict == null)
                {
                    if (null != parameter)
                    {
                        if (PhotoTextEnum.ImageAdjust == (PhotoTextEnum)parameter)
                        {
                            _viewModel.Model.ImageUserAdjust = false;
                            _viewModel.Model.ImageUserAdjustName = "";
                        }
                        else
                        {
                            _viewModel.Model.TextUserAdjust = false;
                            _viewModel.Model.TextUserAdjustName = "";
                        }
                    }
                }
                else
                {
                    if (parameter != null)
                    {
                        if (PhotoTextEnum.ImageAdjust == (PhotoTextEnum)parameter)
                            _viewModel.Model.ImageUserAdjustName = (string)dict;
                        else
                            _viewModel.Model.TextUserAdjustName = (string)dict;
                    }
                }
            }, value);
            factory.OpenHandler += (s, e) =>
            {
                Models.PrintOptionKind kind = _viewModel.Model.OptionKind;
                bool isVisble = !(kind == Models.PrintOptionKind.Driver || kind == Models.PrintOptionKind.DropUtility || kind == Models.PrintOptionKind.Template);
                // Acts only when the dialog view's DataContext is a ColorResourceManagerVM;
                // otherwise visibility is left as it is.
                if (factory.DialogView.DataContext is ColorResourceManagerVM view)
                    view.NewVisibility = isVisble ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            };
        }
        #endregion
    }
}
