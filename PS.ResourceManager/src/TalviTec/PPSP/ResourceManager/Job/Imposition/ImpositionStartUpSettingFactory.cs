/*
 * Opens the imposition start-up settings dialog with OK and Close buttons. The model loads
 * asynchronously, and the view model and view are created only in the load callback, whatever
 * result it reports. The constructor flag decides whether the display-mode section is shown or
 * collapsed.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ImpositionStartUpSettingFactory : DialogFactory<ImpositionStartUpSettingModel, ImpositionStartUpSettingVM, ImpositionStartUpSettingView>
    {
        private const int START_UP_SETTING_DIALOG_WIDTH = 320;
        private const int START_UP_SETTING_DIALOG_HEIGHT = 280;
        private const int START_UP_SETTING_DIALOG_HIDE_DISPLAYMODE_HEIGHT = 190;
        private const int START_UP_SETTING_DIALOG_SHOWPAGE_ITEM_HEIGHT = 35;

        private bool _showDisplayMode = true;

        public ImpositionStartUpSettingFactory(bool showDisplayMode = true)
        {
            // The flag is read each time the dialog is shown, so it applies to every ShowDialog
            // call on this factory.
            _showDisplayMode = showDisplayMode;
            this.Title = ApplicationStrings.Imposition_Setting_lbl;
            this.Buttons = DialogButton.OK | DialogButton.Close;
        }
        public override void ShowDialog()
        {
            // The parameterless entry always starts from a new model.
            ShowDialog(new ImpositionStartUpSettingModel());
        }

        public void ShowDialog(ImpositionStartUpSettingModel model)
        {
            if (StartOpening())
                return;

            // A null model is replaced by a new one, so callers may pass null.
            if (model == null)
                model = new ImpositionStartUpSettingModel();

            model.Load((res) =>
            {
                ImpositionStartUpSettingVM vm = new ImpositionStartUpSettingVM(model);
                vm.DisplayModeVisiblity = (_showDisplayMode) ? Visibility.Visible : Visibility.Collapsed;
                CreateDialogView(vm);
            });

        }
    }
}
