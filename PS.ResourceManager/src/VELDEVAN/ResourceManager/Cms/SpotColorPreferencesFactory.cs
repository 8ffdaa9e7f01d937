/*
 * Opens the spot colour preferences dialog with OK and Cancel, at a fixed height of 300 and a
 * width chosen by locale. ShowDialog loads a SpotColorPreferencesModel asynchronously. On success
 * it builds the view model and view; on failure it shows serviceCall_error and calls
 * CancelOpening.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class SpotColorPreferencesFactory : DialogFactory<SpotColorPreferencesModel, SpotColorPreferencesVM, SpotColorPreferencesView>
    {
        public SpotColorPreferencesFactory()
        {
            Title = ApplicationStrings.spotColorPreferences_title;
            Buttons = DialogButtons.OK | DialogButtons.Cancel;

            // de-DE and it-IT get 560, es-ES and fr-FR 610, and every other locale 500; for
            // example, en-US gets 500.
            switch (VELDEVAN.Framework.AppSettings.Current.CurrentLocale)
            {
                case "de-DE":
                    Width = 560;                    
                    break;
                case "it-IT":
					Width = 560;					               
                    break;
                case "es-ES":
                    Width = 610;                    
                    break;
                case "fr-FR":
                    Width = 610;                    
                    break;
                default:
					Width = 500;                    
                    break;
            }			
            Height = 300;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // A true result from StartOpening returns at once, before any model is created.
            if (this.StartOpening()) return;

            var model = new SpotColorPreferencesModel(this);
            model.Load(result =>
            {
                if (result == true)
                {
                    var vm = new SpotColorPreferencesVM(model);
                    this.CreateDialogView(vm, callerback, false, null);
                }
                else
                {
                    // The error message is shown before CancelOpening, and this branch does not
                    // call the callback.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }
                public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            throw new NotImplementedException();
        }
    }
}
