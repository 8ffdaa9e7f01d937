/*
 * Opens the in-print raster image dialog with OK and Close buttons. ShowDialog builds a model from
 * this factory and the print info given to the constructor, then loads it asynchronously. On
 * success it creates the view model, routes the dialog's close handler to it and creates the view.
 * A failed load cancels the opening and shows a service call error.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class RasterImageInPrintFactory : DialogFactory<RasterImageInPrintModel, RasterImageInPrintVM, RasterImageInPrintView>
    {
        private const int WIDTH = 280;
        private const int HEIGTH = 190;

        private RasterImagePrintInfo _info;

        public RasterImageInPrintFactory(RasterImagePrintInfo info)
        {
            _info = info;
            this.Width = WIDTH;
            this.Height = HEIGTH;
            Buttons = DialogButtons.OK | DialogButtons.Close;
            Title = ApplicationStrings.RasterImagePrint_Title;
        }

        public override void ShowDialog(Action<string, Object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            RasterImageInPrintModel model = new RasterImageInPrintModel(this, _info);

            model.Load((result) =>
            {
                if (result)
                {
                    RasterImageInPrintVM vm = new RasterImageInPrintVM(model);
                    // The close handler is assigned before CreateDialogView, and it points at the
                    // new view model's close method rather than at the factory.
                    this.CloseHandler = new EventHandler(vm.RasterImageInPrintWindowClose);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    CancelOpening();
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

        /// <summary>
        /// This overload runs only the StartOpening check and builds nothing.
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }

    }
}
