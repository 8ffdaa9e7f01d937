using System;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;

using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Show dialog factory
    /// </summary>
    public class SpotColorPaletteFactory : DialogFactory<SpotColorPaletteModel, SpotColorPaletteVM, SpotColorPaletteView>
    {
        private SpotColorListItemModel _selectedItem;

        /// <summary>
        /// Initialization of  spot color palette dialog
        /// </summary>
        public SpotColorPaletteFactory(ItemModel selectedItem)
        {
            Title = Resources.Messages.ApplicationStrings.spotColorPalette_title;
            if (selectedItem != null)
            {
                // The cast throws if a non-null item is not a SpotColorListItemModel.
                _selectedItem = (SpotColorListItemModel)selectedItem;
            }
            Width = 700;
            Height = 662;
            // Cancel is the only button, so no Ok result is offered from this dialog.
            Buttons = DialogButtons.Cancel;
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
            SpotColorPaletteModel model = new SpotColorPaletteModel(this);
            model.SelectedItem = _selectedItem;
            model.Load(result =>
            {
                if (result)
                {
                    // Initialize the view model of the dialog
                    SpotColorPaletteVM viewModel = new SpotColorPaletteVM(model);
                    // Generate instance of DialogView and show.
                    base.CreateDialogView(viewModel, callerback, false);
                }
                else
                {
                    base.CancelOpening();
                    // When the resource no longer exists, the opening is cancelled first. The
                    // caller is then told through the callback with "IsRscNotExist" and null data.
                    if (model.IsRscNotExist)
                    {
                        callerback("IsRscNotExist", null);
                    }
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
