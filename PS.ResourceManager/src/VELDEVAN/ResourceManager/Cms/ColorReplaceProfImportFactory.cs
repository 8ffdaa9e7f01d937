/*
 * Opens the profile import dialog, which needs no data from the caller. ShowDialog builds a
 * ColorReplaceProfImportModel around this factory and waits for its asynchronous Load. On success
 * it creates the view model and view with the caller's callback; on failure it shows the
 * service-call error message and cancels the opening.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms
{
    public class ColorReplaceProfImportFactory : DialogFactory<ColorReplaceProfImportModel, ColorReplaceProfImportVM, ColorReplaceProfImportView>
    {
        public ColorReplaceProfImportFactory()
        {
            Title = ApplicationStrings.colorReplaceProfImport_tilte;
            Width = 808;
            Height = 700;
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        /// <summary>
        /// callerback may be null, as the parameterless overload passes it, and is handed unchanged
        /// to CreateDialogView.
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            var model = new ColorReplaceProfImportModel(this);

            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new ColorReplaceProfImportVM(model);

                    CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                    CancelOpening();

                    return;
                }
            });
        }
    }
}
