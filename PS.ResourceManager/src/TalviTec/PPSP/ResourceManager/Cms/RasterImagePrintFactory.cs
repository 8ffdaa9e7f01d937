/*
 * Opens the raster image print dialog, 350 by 450 with Cancel and Open buttons, for the info
 * placed in PrintInfo. ShowDialog builds a RasterImagePrintModel from PrintInfo. After a
 * successful asynchronous load it shows the view; on failure it cancels opening and shows a
 * service error. ShowDialog with a callback does not call StartOpening itself, so PrintCommandImpl
 * calls StartOpening first and sets PrintInfo before showing the dialog.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class RasterImagePrintFactory : DialogFactory<RasterImagePrintModel, RasterImagePrintVM, RasterImagePrintView>
    {
        private const int WIDTH = 350;
        private const int HEIGTH = 450;

        private RasterImagePrintInfo _printInfo;
        public RasterImagePrintInfo PrintInfo
        {
            get { return this._printInfo; }
            set { this._printInfo = value; }
        }

        public RasterImagePrintFactory()
        {
            this.Title = Foundation.Resources.Messages.ApplicationStrings.RasterImagePrint_Title;
            this.Buttons = ButtonsPattern.Cancel | ButtonsPattern.Open;
            this.Width = WIDTH;
            this.Height = HEIGTH;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // PrintInfo is read here, so it must be assigned before this call.
            var model = new RasterImagePrintModel(this.PrintInfo);
            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new RasterImagePrintVM(model);
                    this.CloseHandler = this.PrintDialogClose;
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
        /// Close handler that clears the factory's properties by passing null for both arguments of
        /// SetFactoryProps.
        /// </summary>
        public void PrintDialogClose(object sender, EventArgs e)
        {
            if (this == null)
                return;
            this.SetFactoryProps(null, null);
        }

        public override void ShowDialog()
        {
            this.StartOpening();
        }
    }
}
