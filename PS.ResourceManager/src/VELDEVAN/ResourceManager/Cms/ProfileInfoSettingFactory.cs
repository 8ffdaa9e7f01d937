/*
 * Opens the output-profile creation settings dialog. The constructor stores the toner control
 * radio value and the property dictionary, and picks the width from touch mode and locale.
 * ShowDialog hands both values to a ProfileInfoSettingModel, loads it asynchronously and, on
 * success, binds a ProfileInfoSettingVM to the view. A failed load simply cancels the opening,
 * with no message or log entry.
 */
using VELDEVAN.Framework;
using System;
using System.Windows;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms
{
    public class ProfileInfoSettingFactory : DialogFactory<ProfileInfoSettingModel, ProfileInfoSettingVM, ProfileInfoSettingView>
    {
        /// <summary>
        /// The "0" default never reaches the model, because the constructor always overwrites both
        /// fields with its arguments.
        /// </summary>
        private string _tonerCtrlRadio = 0.ToString();
        private PropDict _property = new PropDict();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="tonerCtrlRadio"></param>
        /// <param name="property"></param>
        public ProfileInfoSettingFactory(
            string tonerCtrlRadio,
            PropDict property)
        {
            Title = ApplicationStrings.outputProfile_creationSettings_title;

            // Set dialog width
            if(SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 720;
            }
            else
            {
                // Touch mode ignores the locale. Otherwise en-US gets 474; es-ES, de-DE and it-IT
                // get 500; fr-FR gets 505; and every other locale, null included, gets 450, since
                // == on strings is null-safe.
                if (Framework.AppSettings.Current.CurrentLocale == "en-US")
                {
                    Width = 474;
                }
                else if (Framework.AppSettings.Current.CurrentLocale == "es-ES")
                {
                    Width = 500;
                }
                else if (Framework.AppSettings.Current.CurrentLocale == "de-DE")
                {
                    Width = 500;
                }
                else if (Framework.AppSettings.Current.CurrentLocale == "it-IT")
                {
                    Width = 500;
                }
                else if (Framework.AppSettings.Current.CurrentLocale == "fr-FR")
                {
                    Width = 505;
                }
                else
                {
                    Width = 450;
                }
            }

            Buttons = DialogButton.OKCancel;
            _property = property;
            _tonerCtrlRadio = tonerCtrlRadio;
        }

        public override void ShowDialog(Action<string, Object> callerback)
        {
            if (StartOpening()) return;

            // The model receives exactly the two values stored by the constructor, read at the
            // moment ShowDialog runs.
            ProfileInfoSettingModel model = new ProfileInfoSettingModel(this, _tonerCtrlRadio, _property);
            model.Load(result =>
            {
                if (result)
                {
                    // Create dialog view
                    ProfileInfoSettingVM vm = new ProfileInfoSettingVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    // Only the opening state is undone here; the caller gets no dialog and no
                    // error text.
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening()) return;
        }
        
    }
}
