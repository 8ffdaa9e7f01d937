using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Show dialog factory
    /// </summary>
    public class RgbInputPropertiesFactory : DialogFactory<RgbInputPropertiesModel, RgbInputPropertiesVM, RgbInputPropertiesView>
    {
        /// <summary>
        /// Held until ShowDialog, where it is handed to the model before loading.
        /// </summary>
        private ProFileItemModel _selectedItem;

        /// <summary>
        /// Initialization of RGB input properties dialog
        /// <param name="selectedItem">selected Profile Item</param>
        /// </summary>
        public RgbInputPropertiesFactory(ProFileItemModel selectedItem)
        {
            this._selectedItem = selectedItem;
            Title = Foundation.Resources.Messages.ApplicationStrings.rgbInputProperties_title;
            // Width depends on the configured pointing device: 560 for a mouse, 650 for any other
            // device type.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                Width = 560;
            }
            else 
            {
                Width = 650;
            }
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
            RgbInputPropertiesModel model = new RgbInputPropertiesModel(this);
            model.SelectedItem = _selectedItem;
            // Load reports back asynchronously. The view is created only on success; otherwise
            // CancelOpening undoes the opening begun by StartOpening.
            model.Load(result =>
            {
                if (result)
                {
                    // Initialize the view model of the dialog
                    RgbInputPropertiesVM viewModel = new RgbInputPropertiesVM(model);
                    // Generate instance of DialogView and show.
                    base.CreateDialogView(viewModel, "RgbInputPropertiesSubView", callerback, false);
                }
                else
                {
                    Logger.Error("Get rgb input properties failed by Other from {0}", result);
                    base.CancelOpening();
                }
            });
        }

        /// <summary>
        /// show not support async model dialog
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true the call ends before anything is built.
            if (base.StartOpening()) return;
            throw new System.NotImplementedException();
        }

    }
}
