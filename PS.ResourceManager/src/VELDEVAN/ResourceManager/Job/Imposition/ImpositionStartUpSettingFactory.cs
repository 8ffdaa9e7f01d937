/*
 * Opens the OK/Cancel imposition setting dialog: ShowDialog loads a start-up setting model and, in
 * the load callback, builds the view model, sets whether its display mode part is shown, and
 * creates the dialog view.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using System.Windows;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Initialize imposition manager setting dialog.
    /// </summary>
    public class ImpositionStartUpSettingFactory : DialogFactory<ImpositionStartUpSettingModel, ImpositionStartUpSettingVM, ImpositionStartUpSettingView>
    {
        private const int START_UP_SETTING_DIALOG_WIDTH = 320;
        private const int START_UP_SETTING_DIALOG_HEIGHT = 280;

        private const int START_UP_SETTING_DIALOG_HIDE_DISPLAYMODE_HEIGHT = 190;
        private const int START_UP_SETTING_DIALOG_SHOWPAGE_ITEM_HEIGHT = 35;

        /// <summary>
        /// Defaults to true; the constructor overwrites it with its argument, which also defaults
        /// to true.
        /// </summary>
        private bool _showDisplayMode = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImpositionStartUpSettingFactory"/> class.
        /// </summary>
        public ImpositionStartUpSettingFactory(bool showDisplayMode = true)
        {
            _showDisplayMode = showDisplayMode;

            this.Title = ApplicationStrings.Imposition_Setting_lbl;
            this.Buttons = DialogButtons.OkCancel;
        }

        /// <summary>
        /// Creates the instance.
        /// </summary>
        public override void ShowDialog()
        {
            // Starts from a fresh model; the overload below also replaces a null model with a new
            // one.
            ShowDialog(new ImpositionStartUpSettingModel());
        }

        /// <summary>
        /// Creates the instance.
        /// </summary>
        /// <param name="model">The model.</param>
        public void ShowDialog(ImpositionStartUpSettingModel model)
        {
            if (StartOpening())
                return;

            if (null == model)
                model = new ImpositionStartUpSettingModel();

            // The callback creates the dialog whatever value res carries, since res is not read.
            model.Load(res =>
            {
                var viewmodel = new ImpositionStartUpSettingVM(model);
                // Collapsed rather than Hidden, so the display mode part takes no layout space
                // when turned off.
                viewmodel.DisplayModeVisiblity = _showDisplayMode ? Visibility.Visible : Visibility.Collapsed;

                this.CreateDialogView(viewmodel);
            });
        }
    }
}
