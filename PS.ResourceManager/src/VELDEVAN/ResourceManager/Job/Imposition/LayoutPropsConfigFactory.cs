/*
 * Opens the OK/Cancel dialog for saving the current imposition layout as a new resource.
 * ShowDialog writes the chosen resource name and an empty comment into the editor model, fetches
 * the resource set list, and only on success wraps that same model in a view model for the dialog.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Build the Imposition-Layout setting dialog.  
    /// </summary>
    public class LayoutPropsConfigFactory : DialogFactory<ImpositionEditorModel, LayoutPropsConfigVM, LayoutPropsConfigView>
    {
        private const double LAYOUT_PROP_CONFIG_DIALOG_WIDTH = 432d;
        private const double LAYOUT_PROP_CONFIG_DIALOG_HEIGHT = 360d;

        private readonly ImpositionEditorModel _model;

        /// <summary>
        /// Build the Imposition-Layout setting dialog.
        /// </summary>
        /// <param name="model">The imposition editor model.</param>
        public LayoutPropsConfigFactory(ImpositionEditorModel model)
        {
            _model = model;

            this.Width = LAYOUT_PROP_CONFIG_DIALOG_WIDTH;
            this.Height = LAYOUT_PROP_CONFIG_DIALOG_HEIGHT;
            this.Title = ApplicationStrings.Imposition_SaveNew_lbl;
            this.Buttons = DialogButtons.OkCancel;
        }

        /// <summary>
        /// Show the dialog.
        /// </summary>
        public override void ShowDialog()
        {
            // The default name is the current local time in yyMMdd-HHmmss form; for example, a
            // time of 14:05:09 gives 140509 after the hyphen.
            ShowDialog(DateTime.Now.ToString("yyMMdd-HHmmss"));
        }

        /// <summary>
        /// Show the dialog.
        /// </summary>
        public void ShowDialog(string resourceName)
        {
            // Sized before StartOpening, so the enlargement to 720 by 400 applies even when the
            // method then returns early.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.Width = 720;
                this.Height = 400;
            }

            if (StartOpening())
                return;

            // The model is shared with the caller, and these writes stay on it even when fetching
            // the list fails.
            _model.ResourceName = resourceName;
            _model.Comment = "";

            _model.GetResourceSetList(result =>
            {
                if (!result)
                {
                    // Opening is cancelled before the error message is shown.
                    this.CancelOpening();
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    return;
                }

                var viewmodel = new LayoutPropsConfigVM(_model);
                this.CreateDialogView(viewmodel);
            });
        }
    }
}
