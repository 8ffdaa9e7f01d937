/*
 * Builds the job-property custom-settings dialog. The constructor sizes the window by pointing
 * device, sets the title and the OK, Cancel and Reset buttons, and relabels Reset through a
 * resource key. ShowDialog wraps the stored JobPropsViewModel in a PropertyControlModel and waits
 * for its Load callback before it creates the view model and the view.
 */
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.MySettings.Models;
using VELDEVAN.JobProperty.MySettings.ViewModels;
using VELDEVAN.JobProperty.MySettings.Views;
using VELDEVAN.JobProperty.ViewModels;

namespace VELDEVAN.JobProperty.MySettings
{
    public class PropertyControlsDialogFactory :
        DialogFactory<PropertyControlModel, PropertyControlViewModel, PropertyControlView>
    {
        private JobPropsViewModel _vm;

        public PropertyControlsDialogFactory(JobPropsViewModel vm) : base()
        {
            _vm = vm;
            // Touch devices get 1024 by 768, and any other pointing device gets 900 by 600.
            if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice ==
                PointingDeviceType.Touch)
            {
                Width = 1024d;
                Height = 768d;
            }
            else
            {
                Width = 900d;
                Height = 600d;
            }

            Title = JobPropertyStrings.CustomSettingDialog_title;
            Buttons = DialogButtonType.Ok
                | DialogButtonType.Cancel
                | DialogButtonType.Reset;
            CustomizedButtonLabels(DialogButtonType.Reset,
                "EditableProperty_SettingDialog_restoreDefault_btn");
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true the method stops here, so no model is loaded and no
            // view is created.
            if (StartOpening())
            {
                return;
            }

            PropertyControlModel vm = new PropertyControlModel(_vm);
            vm.Load((result) =>
            {
                PropertyControlViewModel dialogVM =
                    new PropertyControlViewModel(vm);
                CreateDialogView(dialogVM);
            });
        }
    }
}
