/*
 * Opens the media library import dialog, sized 1368 by 1032 when the touch theme is active with no
 * pointing device and 800 by 700 otherwise. Each ShowDialog builds a new import model and waits
 * for its asynchronous Load. It creates the view model and view only on success and calls
 * CancelOpening on failure.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Printer.Views;

namespace VELDEVAN.ResourceManager.Printer.MediaLib
{
    public class MediaLibraryImportFactory : VELDEVAN.Framework.DialogFactory<VELDEVAN.ResourceManager.Printer.Models.MediaLibCfImportModel, VELDEVAN.ResourceManager.Printer.ViewModels.MediaLibCfImportVM, VELDEVAN.ResourceManager.Printer.Views.MediaLibCfImportView>
    {
        public MediaLibraryImportFactory()
        {
            if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == VELDEVAN.Framework.PointingDeviceType.None && VELDEVAN.Framework.SystemConfiguration.Current.Theme == VELDEVAN.Framework.ThemeType.JalrovikTouchRV)
            {
                this.Width  = 1368;
                this.Height = 1032;
            }
            else
            {
                this.Width  = 800;
                this.Height = 700;
            }
        }

        public override void ShowDialog()
        {
            // A true result from StartOpening ends the call before any model is built.
            if (this.StartOpening())
                return;
            var model = new MediaLibCfImportModel(1U);
            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new MediaLibCfImportVM(model);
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
