using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Show dialog factory
    /// </summary>
    public class StockSelectFactory : DialogFactory<StockSelectModel, StockSelectVM, StockSelectView>
    {
 
        /// <summary>
        /// Initialization of stock select dialog
        /// </summary>
        public StockSelectFactory()
        {
            Width = 800;
            Height = 500;
            Title = Foundation.Resources.Messages.ApplicationStrings.printerResource_lbl;
            Buttons = DialogButtons.Cancel | DialogButtons.Ok;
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
            StockSelectModel model = new StockSelectModel(this);
            model.Load(result =>
            {
                if (result)
                {
                    // Initialize the view model of the dialog
                    var viewModel = new StockSelectVM(model);
                    base.CreateDialogView(viewModel, callerback, false);
                }
                else
                {
                    // On failure this logs, shows the serviceCall_error message, then cancels the
                    // opening.
                    Logger.Error("StockSelectModel load failed by Other from {0}", result);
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
