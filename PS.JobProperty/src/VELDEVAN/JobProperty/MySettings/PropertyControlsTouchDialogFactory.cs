/*
 * Builds the touch variant of the custom-settings dialog with a fixed 1368 by 1032 size, whatever
 * the pointing device. The flow matches the non-touch factory: title, OK/Cancel/Reset buttons with
 * Reset relabelled, then ShowDialog loads a PropertyControlModel and creates the touch view model
 * and view only inside the Load callback.
 */
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.MySettings.Models;
using VELDEVAN.JobProperty.MySettings.ViewModels;
using VELDEVAN.JobProperty.MySettings.Views;
using VELDEVAN.JobProperty.ViewModels;

namespace VELDEVAN.JobProperty.MySettings
{
    public class PropertyControlsTouchDialogFactory :
        DialogFactory<PropertyControlModel, PropertyControlTouchViewModel, PropertyControlTouchView>
    {
        private JobPropsViewModel _vm;

        public PropertyControlsTouchDialogFactory(JobPropsViewModel vm) : base()
        {
            _vm = vm;
            Width = 1368d;
            Height = 1032d;

            Title = JobPropertyStrings.CustomSettingDialog_title;
            Buttons = DialogButtonType.Ok
                | DialogButtonType.Cancel
                | DialogButtonType.Reset;
            CustomizedButtonLabels(DialogButtonType.Reset,
                "EditableProperty_SettingDialog_restoreDefault_btn");
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }

            PropertyControlModel vm = new PropertyControlModel(_vm);
            // The Load result is ignored, because the callback only marks the point where the
            // model is ready to be wrapped.
            vm.Load((result) =>
            {
                PropertyControlTouchViewModel dialogVM =
                    new PropertyControlTouchViewModel(vm);
                CreateDialogView(dialogVM);
            });
        }
    }
}
