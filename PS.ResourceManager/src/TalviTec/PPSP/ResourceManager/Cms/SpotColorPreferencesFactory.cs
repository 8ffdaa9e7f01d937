using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Show dialog factory
    /// </summary>
    public class SpotColorPreferencesFactory : DialogFactory<SpotColorPreferencesModel, SpotColorPreferencesVM, SpotColorPreferencesView>
    {
 
        /// <summary>
        /// Initialization of spot color preferences dialog
        /// </summary>
        public SpotColorPreferencesFactory()
        {
            Title = Foundation.Resources.Messages.ApplicationStrings.spotColorPreferences_title;
            Buttons = DialogButtons.Cancel | DialogButtons.Ok;
            Width = 500;
            Height = 300;
        }

        /// <summary>
        /// Show dalog
        /// </summary>
        /// <param name="callerback">callback function</param>
        public override void ShowDialog(Action<string, Object> callerback)
        {
            // Start opening dialog
            if (base.StartOpening()) return;
            // Initialize the model of the dialog
            SpotColorPreferencesModel model = new SpotColorPreferencesModel(this);
            model.Load(result =>
            {
                if (result)
                {
                    // Initialize the view model of the dialog
                    var viewModel = new SpotColorPreferencesVM(model);
                    // Generate instance of DialogView and show.
                    base.CreateDialogView(viewModel, callerback, false);
                }
                else
                {
                    // The user sees the serviceCall_error message before the opening is cancelled.
                    // The callback is not invoked.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    base.CancelOpening();
                }
            });
        }

        /// <summary>
        /// show not support async model dialog
        /// </summary>
        public override void ShowDialog()
        {
            if (base.StartOpening()) return;
            throw new System.NotImplementedException();
        }

    }
}
