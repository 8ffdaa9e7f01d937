/*
 * Opens the user tone curve dialog from job properties for the image or text side, chosen by a
 * PhotoTextEnum parameter. It writes the chosen curve name back to the job model, or clears the
 * matching flag and name when nothing is returned. CanExecute depends on whether the first device
 * is a color device. Once the dialog opens, its New control is shown only for option kinds other
 * than Driver, DropUtility and Template.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class UserAdjustmentFontCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public UserAdjustmentFontCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // Monochrome device: the user adjust unit must be enabled, ColorImageSettingToTextUI
            // true and TextUserAdjust on.
            if (!Framework.Printer.DeviceInfo.Items[0].IsColor)
            {
                if (_viewModel.IsUserAdjustUnitEnabled == false)
                {
                    return false;
                }
                if (_viewModel.ColorImageSettingToTextUI && _viewModel.Model.TextUserAdjust)
                {
                    return true;
                }

                return false;
            }
            else
            {
                // Color device: the color text unit must be enabled, ColorImageSettingToText false
                // and TextUserAdjust on. This branch reads ColorImageSettingToText, not the UI
                // property used above.
                if (_viewModel.IsColorTextUnitEnabled == false)
                {
                    return false;
                }

                if (_viewModel.ColorImageSettingToText == false && _viewModel.Model.TextUserAdjust)
                {
                    return true;
                }

                return false;
            }
        }

        public override void Execute(object parameter)
        {
            var userTrcFactory = new UserTrcFactory(WHERE_FROM_ENUM.FROM_JOB_PROPS, _viewModel.IsLocalDataMode);

            userTrcFactory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);

            string trcName = null;
            // With no parameter, trcName stays null and the result callback changes nothing.
            // PhotoTextEnum.Image selects the image curve name, and any other value selects the
            // text one.
            if (parameter != null)
            {
                trcName = PhotoTextEnum.Image == (PhotoTextEnum)parameter ? _viewModel.Model.ImageUserAdjustName : _viewModel.Model.TextUserAdjustName;
            }

            userTrcFactory.ShowDialog(
                (result, dict) =>
                {
                    // A null result turns off the selected side's user adjustment and empties its
                    // name. A non-null result is the curve name as a string, set without touching
                    // the on/off flag.
                    if (dict == null)
                    {
                        if (parameter != null)
                        {
                            if (PhotoTextEnum.Image == (PhotoTextEnum)parameter)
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
                            if (PhotoTextEnum.Image == (PhotoTextEnum)parameter)
                            {
                                _viewModel.Model.ImageUserAdjustName = (string)dict;
                            }
                            else
                            {
                                _viewModel.Model.TextUserAdjustName = (string)dict;
                            }
                        }
                    }
                }
                , trcName);
            userTrcFactory.OpenHandler += (s, e) =>
            {
                JobPropsBaseModel jobPropsModel = _viewModel.Model;
                // The || operators bind tighter than ?:, so IsCheckMode is false for Driver,
                // DropUtility or Template and true for every other option kind.
                bool IsCheckMode = jobPropsModel.OptionKind == PrintOptionKind.Driver || jobPropsModel.OptionKind == PrintOptionKind.DropUtility
                                    || jobPropsModel.OptionKind == PrintOptionKind.Template ? false : true;

                // The visibility change applies only when the dialog's DataContext is a
                // ColorResourceManagerVM.
                if (userTrcFactory.DialogView.DataContext is ColorResourceManagerVM colorResourceManagerVM)
                {
                    colorResourceManagerVM.NewVisibility = IsCheckMode ? Visibility.Visible : Visibility.Collapsed;
                }
            };
        }
    }
}
