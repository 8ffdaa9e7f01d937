/*
 * Shows a fixed-size preview dialog that has only a Close button and wraps an element the caller
 * supplies. ShowDialog creates a new view model and view, then sets the element as the dialog
 * content, so the element is shown as given and is not built here.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Services;
using System.Windows;

namespace VELDEVAN.Framework
{
    public class GridViewPrintPreviewDialog : DialogFactory<GridViewPrintPreviewModel, GridViewPrintPreviewVM, GridViewPrintPreviewView>
    {
        public GridViewPrintPreviewDialog()
            : base()
        {
            this.Title = ApplicationStrings.GridViewPrint_Title;
            this.Width = 800;
            this.Height = 700;
            this.Buttons = DialogButtons.Close;
        }

        /// <summary>
        /// Opens with a null element, so the dialog content is null.
        /// </summary>
        public override void ShowDialog()
        {
            this.ShowDialog(null);
        }
        public void ShowDialog(FrameworkElement element)
        {
            if (this.StartOpening())
            {
                return;
            }

            GridViewPrintPreviewVM viewModel = new GridViewPrintPreviewVM(new GridViewPrintPreviewModel());
            CreateDialogView(viewModel, null, false, null, false, false);
            DialogView.DialogContent = element;
        }
    }
}
