/*
 * Opens the media library restore dialog at 800 by 700. ShowDialog returns early when StartOpening
 * is true. Otherwise it builds a MediaLibRestoreModel, loads it asynchronously, and creates the
 * view model and view on success or calls CancelOpening on failure.
 */
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Printer.Views;

namespace VELDEVAN.ResourceManager.Printer.MediaLib
{
    public class MediaLibraryRestoreFactory : VELDEVAN.Framework.DialogFactory<MediaLibRestoreModel, MediaLibRestoreVM, MediaLibRestoreView>
    {
        public MediaLibraryRestoreFactory()
        {
            this.Width  = 800;
            this.Height = 700;
        }

        public override void ShowDialog()
        {
            if (this.StartOpening())
                return;
            MediaLibRestoreModel model = new MediaLibRestoreModel();
            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new MediaLibRestoreVM(model);
                    this.CreateDialogView(viewModel);
                }
                else
                {
                    this.CancelOpening();
                }
            });


        }
    }
} //end of namespace
