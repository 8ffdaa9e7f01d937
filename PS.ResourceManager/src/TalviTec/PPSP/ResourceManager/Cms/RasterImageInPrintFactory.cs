/*
 * Opens a small print dialog for one raster image. The constructor fixes a 280 by 190 window with
 * only a Cancel button and keeps the RasterImagePrintInfo. ShowDialog builds a
 * RasterImageInPrintModel from that info and loads it asynchronously. It then either wraps the
 * model in a RasterImageInPrintVM, whose window-close method becomes the close handler, and
 * creates the view, or cancels opening and shows a service error.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class RasterImageInPrintFactory : DialogFactory<RasterImageInPrintModel, RasterImageInPrintVM, RasterImageInPrintView>
    {
        private const int WIDTH = 280;
        private const int HEIGTH = 190;

        private RasterImagePrintInfo _info;
        

        public RasterImageInPrintFactory(RasterImagePrintInfo info)
        {
            this._info = info;
            this.Width = WIDTH;
            this.Height = HEIGTH;
            this.Buttons = ButtonsPattern.Cancel;
            this.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.RasterImagePrint_Title;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }


            // A new model is built on each call; only the load callback refers to it.
            var _model = new RasterImageInPrintModel(this,this._info);
            _model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new RasterImageInPrintVM(_model);
                    this.CloseHandler = viewModel.RasterImageInPrintWindowClose;
                    this.CreateDialogView(viewModel, callerback,false);
                }
                else
                {
                    this.CancelOpening();
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

        /// <summary>
        /// Only calls StartOpening; no model or view is created here.
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }

    }
}
