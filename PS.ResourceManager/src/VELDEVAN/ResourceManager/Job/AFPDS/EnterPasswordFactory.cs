/*
 * Opens the password entry dialog, which is shown only through the callback overload. The width
 * depends on the configured pointing device. The model receives the factory itself, so each call
 * builds a new model and view model.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System;

namespace VELDEVAN.ResourceManager.Job.AFPDS
{
    public class EnterPasswordFactory : DialogFactory<EnterPasswordModel, EnterPasswordVM, EnterPasswordView>
    {

        public EnterPasswordFactory()
        {
            this.Title = Foundation.Resources.Messages.ApplicationStrings.ipds_enter_password_title;

            // The device type is read once, at construction, so touch input gets a width of 440
            // instead of 400.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.Width = 440;
            }
            else
            {
                this.Width = 400;
            }
            this.Height = 270;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            EnterPasswordVM vm = new EnterPasswordVM(new EnterPasswordModel(this));
            this.CreateDialogView(vm, callerback);
        }
        public override void ShowDialog()
        {
        }
    }
}
