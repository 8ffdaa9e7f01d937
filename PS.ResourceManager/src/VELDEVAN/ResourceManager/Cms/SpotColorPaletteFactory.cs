/*
 * Opens the spot colour palette dialog with only a Cancel button. The constructor keeps the
 * selected item and the resource set name. It picks the width from the locale and the height from
 * the first device's SpTonerSupported flag. ShowDialog hands the selected item to a
 * SpotColorPaletteModel, loads it, and shows the view. On failure it reports "IsRscNotExist" to
 * the caller when the model sets that flag.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class SpotColorPaletteFactory : DialogFactory<SpotColorPaletteModel, SpotColorPaletteVM, SpotColorPaletteView>
    {
        SpotColorListItemModel _selectedItem = null;
        /// <summary>
        /// Public and defaults to "SYSTEM_DEFAULT", but the constructor always overwrites it with
        /// its argument.
        /// </summary>
        public string ResourceSetName = "SYSTEM_DEFAULT";
        public SpotColorPaletteFactory(ItemModel selectedItem, string resourceSetName)
        {
            this.ResourceSetName = resourceSetName;
            Title = ApplicationStrings.spotColorPalette_title;
            if (null != selectedItem)
            {
                // The cast throws unless a non-null selectedItem is a SpotColorListItemModel.
                _selectedItem = (SpotColorListItemModel)selectedItem;
            }

            // en-US gets 980, fr-FR 915, de-DE 890, and any other locale 860.
            switch (VELDEVAN.Framework.AppSettings.Current.CurrentLocale)
            {
                case "en-US":
                    Width = 980;
                    break;
                case "fr-FR":
                    Width = 915;
                    break;
                case "de-DE":
                    Width = 890;
                    break;
                default:
                    Width = 860;
                    break;
            }

            // Requires at least one entry in DeviceInfo.Items. A first device reporting
            // SpTonerSupported gets a height of 1000, otherwise 715.
            if (Framework.Printer.DeviceInfo.Items[0].SpTonerSupported)
                Height = 1000;
            else
                Height = 715;

            Buttons = DialogButtons.Cancel;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening()) return;

            var model = new SpotColorPaletteModel(this);
            model.SelectedItem = _selectedItem;
            model.Load(result =>
            {
                if (result == true)
                {
                    var vm = new SpotColorPaletteVM(model);
                    this.CreateDialogView(vm, callerback, false, null);                   
                }
                else
                {
                    this.CancelOpening();

                    // The caller gets the "IsRscNotExist" key with a null payload only when the
                    // model flagged it; other failures just cancel.
                    if (model.IsRscNotExist)
                    {
                        callerback("IsRscNotExist", null);
                    }
                }
            });
        }

        public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            throw new NotImplementedException();
        }
    }
}
