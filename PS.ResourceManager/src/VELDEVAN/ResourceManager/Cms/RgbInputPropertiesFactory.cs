/*
 * Opens the properties dialog for one RGB input profile item. The constructor keeps the item and
 * sets the title, OK/Cancel buttons and a width chosen from touch mode, pointing device and
 * locale. ShowDialog puts the item on a new RgbInputPropertiesModel and loads it asynchronously.
 * On success it creates the view with the "RgbInputPropertiesSubView" name; on failure it logs the
 * error and cancels the opening.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms
{
    public class RgbInputPropertiesFactory : DialogFactory<RgbInputPropertiesModel, RgbInputPropertiesVM, RgbInputPropertiesView>
    {
        private ProFileItemModel _selectedItem = null;

        public RgbInputPropertiesFactory(ProFileItemModel selectedItem)
        {
            this._selectedItem = selectedItem;
            Title = ApplicationStrings.rgbInputProperties_title;

            // Set dialog width
            if(SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 650;
            }
            else
            {
                // With a mouse, fr-FR gets 570 and every other locale gets 560. Any other pointing
                // device gets 650, the same width as touch mode.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
                {
                    if (Framework.AppSettings.Current.CurrentLocale == "fr-FR")
                    {
                        Width = 570;
                    }
                    else
                    {
                        Width = 560;
                    }
                }
                else
                {
                    Width = 650;
                }
            }

            Buttons = DialogButton.OKCancel;
        }

        public override void ShowDialog(Action<string, Object> callerback)
        {
            if (StartOpening()) return;

            // Create model object
            RgbInputPropertiesModel model = new RgbInputPropertiesModel(this);
            // The item is set through the property after construction, but before Load is called.
            model.SelectedItem = _selectedItem;

            model.Load(result =>
            {
                if (result)
                {
                    // Create dialog view
                    RgbInputPropertiesVM vm = new RgbInputPropertiesVM(model);
                    CreateDialogView(vm,"RgbInputPropertiesSubView", callerback);
                }
                else
                {
                    Logger.Error("Get rgb input properties failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening()) return;
        }
    }
}
