/*
 * Opens the media library backup dialog at a fixed 800 by 600 size. Each ShowDialog builds a fresh
 * MediaLibBackupModel and view model and hands them straight to CreateDialogView, with no load
 * step, unless StartOpening returns true.
 */
namespace VELDEVAN.ResourceManager.Printer.MediaLib
{
    public class MediaLibraryBackupFactory : VELDEVAN.Framework.DialogFactory<VELDEVAN.ResourceManager.Printer.Models.MediaLibBackupModel, VELDEVAN.ResourceManager.Printer.ViewModels.MediaLibBackupVM, VELDEVAN.ResourceManager.Printer.Views.MediaLibBackupView>
    {
        public MediaLibraryBackupFactory()
        {
            this.Width  = 800;
            this.Height = 600;
        }

        public override void ShowDialog()
        {
            if (this.StartOpening())
                return;
            var viewModel = new VELDEVAN.ResourceManager.Printer.ViewModels.MediaLibBackupVM(new VELDEVAN.ResourceManager.Printer.Models.MediaLibBackupModel());
            this.CreateDialogView(viewModel);

        }
    }
} //end of namespace
