/*
 * Builds and opens the environment-setting dialog with a fixed title, a width of 400 and Apply and
 * Close buttons. ShowDialog loads an EnvironmentSettingModel asynchronously and only creates the
 * view once the load reports its result. On success, a view model wrapping the loaded model is
 * passed with the caller's callback to CreateDialogView. On failure, the opening is cancelled and
 * an error message is shown.
 */
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment
{
    using System.Windows.Controls;
    using VELDEVAN.Foundation.Resources.Messages;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Views;
    using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
    using VELDEVAN.ResourceManager.Job.InspectionEquipment.Views;
    using VELDEVAN.ResourceManager.Job.Models;

    public class EnvironmentSettingFactory : DialogFactory<EnvironmentSettingModel, EnvironmentSettingVM, EnvironmentSettingView>
    {
        private const int WIDTH = 400;

        public EnvironmentSettingFactory()
        {
            this.Title = ApplicationStrings.EnvironmentSettingView_Title;
            this.Width = WIDTH;
            this.Buttons = DialogViewButton.APPLY_BTN | DialogViewButton.CLOSE_BTN;
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(System.Action<string, object> callback)
        {
            // When StartOpening returns true, no model is loaded and no dialog is created.
            if (this.StartOpening())
            {
                return;
            }

            EnvironmentSettingModel model = new EnvironmentSettingModel(this);
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new EnvironmentSettingVM(model);
                    this.CreateDialogView(vm, callback);
                }
                else
                {
                    // CancelOpening is paired with the StartOpening call above, so a failed load
                    // leads to no dialog.
                    this.CancelOpening();
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }
    }
}
