/*
 * Builds the device link profile properties dialog. The constructor stores the profile and RIV
 * flags and the resource set name, picks a size from the device type and the current locale, and
 * sets the title and the OK and Cancel buttons. ShowDialog loads a model created with the profile
 * flag. On success it creates the view model and view, and hooks the view's Closing event to the
 * view model's WindowClose. On failure it shows an error and cancels opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.ComponentModel;

namespace VELDEVAN.ResourceManager.Cms
{
    public class DeviceLinkProfPropsFactory : DialogFactory<DeviceLinkProfPropsModel, DeviceLinkProfPropsVM, DeviceLinkProfPropsView>
    {
        private const string TH = "th-TH";

        private bool _isFromProfile;

        private bool _isFromRIV;
        /// <summary>
        /// The constructor always overwrites this with its argument, whose default is the same
        /// string.
        /// </summary>
        private string _resourceSetName = "SYSTEM_DEFAULT";

        public DeviceLinkProfPropsFactory(bool isFromProfile, bool isFromRIV=false,string resourceSetName = "SYSTEM_DEFAULT") : base()
        {
            _isFromProfile = isFromProfile;
            _isFromRIV = isFromRIV;
            _resourceSetName = resourceSetName;

            // The size is chosen in three tiers: touch first, then mouse, then any other pointing
            // device. Within each tier the locale picks the width. For example, a mouse setup with
            // de-DE gives 1420 by 790, and touch with en-US gives 1140 by 880.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                if ("en-US".Equals(AppSettings.Current.CurrentLocale))
                {
                    this.Width = 1140;
                }
                else
                {
                    this.Width = 988;
                }

                this.Height = 880;
            }
            else if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                // Each locale is compared as an exact string. Any locale not listed falls through
                // to the final else and gets 988.
                if (TH.Equals(AppSettings.Current.CurrentLocale))
                {
                    this.Width = 988;
                }
                else if ("de-DE".Equals(AppSettings.Current.CurrentLocale))
                {
                    this.Width = 1420;
                }
                else if ("it-IT".Equals(AppSettings.Current.CurrentLocale))
                {
                    this.Width = 1250;
                }
                else if ("es-ES".Equals(AppSettings.Current.CurrentLocale))
                {
                    this.Width = 1250;
                }
                else if (AppSettings.Current.CurrentLocale == "en-US")
                {
                    this.Width = 1090;
                }
                else if (AppSettings.Current.CurrentLocale == "fr-FR")
                {
                    this.Width = 1280;
                }
                else
                {
                    this.Width = 988;
                }

                this.Height = 790;
            }
            else
            {
                // Here only Thai gets a different width, 1020. All other locales get 988, and the
                // height is 768.
                if (TH.Equals(AppSettings.Current.CurrentLocale))
                {
                    this.Width = 1020;
                }
                else
                {
                    this.Width = 988;
                }

                this.Height = 768;
            }

            this.Title = ApplicationStrings.deviceLinkProp_New_title_lbl;
            this.Buttons = DialogButtons.OK | DialogButtons.Cancel;
        }

        /// <summary>
        /// Exposes the RIV flag, which is kept only on the factory and not passed to the model.
        /// </summary>
        public bool IsFromRIV()
        {
            return _isFromRIV;
        }
        public string GetResourceSetName()
        {
            return this._resourceSetName;
        }


        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening()) return;

            // Only the profile flag goes to the model, together with this factory. The RIV flag
            // and resource set name are read back through the two accessors above.
            var model = new DeviceLinkProfPropsModel(this, _isFromProfile);

            model.Load(delegate (bool result) {
                if (result) {
                    var vm = new DeviceLinkProfPropsVM(model);
                    this.CreateDialogView(vm, callerback, false);
                    // Subscribed after CreateDialogView, since DialogView is used here.
                    // WindowClose receives the CancelEventArgs of each close attempt.
                    DialogView.Closing += new CancelEventHandler( vm.WindowClose );

                } else {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }
    }
}
