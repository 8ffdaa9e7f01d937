using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.MediaLib;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Printer.Views;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Imposition.Preview
{
    /// <summary>
    /// The factory class for Imposition media library dialog
    /// </summary>
    public class ImpositionMediaLibraryDialogFactory : MediaLibraryDialogFactory
    {
        /// <summary>
        /// The model is created with the factory, so SelectedItem reads the same instance the
        /// dialog uses.
        /// </summary>
        MediaLibMgrModel model = new MediaLibMgrModel(false);

        /// <summary>
        /// The factory class for Imposition media library dialog.
        /// </summary>
        public ImpositionMediaLibraryDialogFactory()
        {

        }

        /// <summary>
        /// The overrided method of 'ShowDialog'.
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
                return;

            // The model holds a reference back to this factory.
            model.Factory = this;
            model.Load(new System.Action<bool>((result) =>
            {
                if (result)
                {
                    MediaLibMgrVM viewmodel = new MediaLibMgrVM(model, false);

                    MediaLibMgrView view = new MediaLibMgrView(true, model, viewmodel);

                    this.CreateDialogView(viewmodel, view);

                }
                else
                {
                    // A failed load cancels the opening and shows no message.
                    this.CancelOpening();
                }

            }));
        }

        /// <summary>
        /// Get the selected item in the MediaLibrary Dialog.
        /// </summary>
        public MediaResourceListItemModel SelectedItem
        {
            get { return model.StockListSelect; }
        }
    }
}
