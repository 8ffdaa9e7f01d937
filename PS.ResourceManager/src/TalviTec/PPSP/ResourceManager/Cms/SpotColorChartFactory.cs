/*
 * Opens the spot color chart dialog in two steps: the constructor fixes title and size, and
 * ShowDialog starts the opening, loads a SpotColorChartModel asynchronously and, only when loading
 * succeeds, builds the view model and dialog view. On failure the opening is cancelled with no log
 * or message, and the callback is not invoked here.
 */
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework;
using System;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Show dialog factory
    /// </summary>
    public class SpotColorChartFactory : DialogFactory<SpotColorChartModel, SpotColorChartVM, SpotColorChartView>
    {

        /// <summary>
        /// Initialization of  spot color chart dialog
        /// </summary>
        public SpotColorChartFactory()
        {
            Title = Resources.Messages.ApplicationStrings.spotColorChart_title;
            Width = 790;
            Height = 500;
        }

        /// <summary>
        /// Show dalog
        /// </summary>
        /// <param name="callerback">callback function</param>
        public override void ShowDialog(Action<string, Object> callerback)
        {
            // Start opening dialog
            if (base.StartOpening()) return;
            SpotColorChartModel model = new SpotColorChartModel();
            model.Load(result =>
            {
                if (result)
                {   
                    SpotColorChartVM viewModel = new SpotColorChartVM(model);
                    base.CreateDialogView(viewModel, callerback, false);
                }
                else
                {
                    base.CancelOpening();
                }
            });
        }

        /// <summary>
        /// show not support async model dialog
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true the call ends early; otherwise this form always
            // throws, so only the callback form can show the dialog.
            if (base.StartOpening()) return;
            throw new System.NotImplementedException();
        }

    }
}
