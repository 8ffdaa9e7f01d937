/*
 * Opens the RGB input profile import dialog. The constructor sets the title and a size that
 * depends on touch mode. ShowDialog loads a RgbInputProfImportModel asynchronously and creates the
 * view from its view model on success. On failure it shows the generic service-call error and
 * cancels the opening.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms
{
    public class RgbInputProfImportFactory : DialogFactory<RgbInputProfImportModel, RgbInputProfImportVM, RgbInputProfImportView>
    {
        public RgbInputProfImportFactory()
        {
            Title = ApplicationStrings.rgbInputProfImport_tilte;

            // Touch mode uses 804 by 800 and the desktop uses 808 by 700. No buttons are assigned
            // in this constructor, so Buttons keeps whatever value the base class gives it.
            if(SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 804;
                Height = 800;
            }
            else
            {
                Width = 808;
                Height = 700;
            }
        }

        public override void ShowDialog(Action<string, object> calleback)
        {
            if (StartOpening()) return;

            RgbInputProfImportModel model = new RgbInputProfImportModel(this);
            model.Load(result =>
            {
                if (result)
                {
                    RgbInputProfImportVM vm = new RgbInputProfImportVM(model);
                    CreateDialogView(vm, calleback);
                }
                else
                {
                    // The error is shown with a null first argument before the opening is
                    // cancelled.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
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
