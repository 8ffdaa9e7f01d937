/*
 * Configures and opens the job property dialog through the DialogFactory base class. The model and
 * the view are static and shared by every instance: PrecreateView builds the ClientBaseVeiw ahead
 * of time and the constructor stores the model. ShowDialog then wraps that model in a new
 * PropViewModel and passes it, with the prebuilt view, to CreateDialogView. The window starts
 * topmost, and the Opened handler turns Topmost off.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localization;
using TalviTec.PPSP.Foundation.Utility;
using TalviTec.PPSP.JobSettings;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Print.Printing;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    public class PropFactory : TalviTec.PPSP.Framework.DialogFactory<TalviTec.PPSP.JobProperty.Models.JobPropsBaseModel, TalviTec.PPSP.JobProperty.ViewModels.JobPropsViewModel, ClientBaseVeiw>
    {
        public const int DEFAULT_WIDTH = 1298;
        public const int DEFAULT_HEIGHT = 786;

        /// <summary>
        /// sets up the job property dialog for the given model.
        /// </summary>
        /// <param name="model"></param>
        public PropFactory(PropModel model)
        {
            this.Title = ProductSystemManager.GetInstance().ProductInfo.JobPropertyWndTitle;
            this.Buttons = 9;
            this.CustomizedButtonLabels(1, "JobProp_PrintButton_title");
            this.Width = DEFAULT_WIDTH;
            this.Height = DEFAULT_HEIGHT;
            // Model is static, so building a second PropFactory replaces the model that ShowDialog
            // on any instance will use.
            Model = model;

            this.ShowInTaskbar = true;
            // Topmost holds only until the Opened handler clears it, so the dialog opens above
            // other windows and then stacks normally.
            this.Topmost = true;

            this.OpenHandler += new EventHandler(this._dialogView_Opened);
        }

        /// <summary>
        /// Shows the job property dialog.
        /// </summary>
        /// <param name="callerback"></param>
        public override void ShowDialog(Action<string, Object> callerback)
        {
            PropViewModel viewModel = new PropViewModel(Model);
            this.CreateDialogView(viewModel, ViewInstance, callerback);
        }

        public static ClientBaseVeiw ViewInstance { get; set; }

        public static PropModel Model { get; set; }

        /// <summary>
        /// called when the dialog window is opened.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _dialogView_Opened(object sender, System.EventArgs e)
        {
            _dialogView.Topmost = false;
        }

        public static void PrecreateView()
        {
            Logger.Info("creating view");

            PropFactory.ViewInstance = new ClientBaseVeiw();
        }

        public void DisposeView()
        {
            // Only detaches the content from the dialog window; the static ViewInstance still
            // references the view.
            this._dialogView.DialogContent = null;
        }
    }
}
