/*
 * Shows a print preview in an 800 by 700 dialog that has only a Close button. ShowDialog builds a
 * fresh model and view model, creates the view, then puts the caller's element in as the dialog
 * content; the parameterless overload passes null.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows;

namespace TalviTec.PPSP.Framework
{
    public class GridViewPrintPreviewDialog :
             DialogFactory<GridViewPrintPreviewModel, GridViewPrintPreviewVM, GridViewPrintPreviewView>
    {
        public GridViewPrintPreviewDialog()
        {
            this.Title = ApplicationStrings.GridViewPrint_Title;
            this.Width = 800d;
            this.Height = 700d;
            this.Buttons = DialogButtons.Close;
        }
        public override void ShowDialog()
        {
            ShowDialog((FrameworkElement)null);
        }
        public void ShowDialog(FrameworkElement element)
        {
            if (this.StartOpening())
                return;
            GridViewPrintPreviewVM viewModel = new GridViewPrintPreviewVM(new GridViewPrintPreviewModel());
            this.CreateDialogView(viewModel, null);
            // This is set after CreateDialogView because the code relies on that call to have
            // created DialogView.
            this.DialogView.DialogContent = element;
        }
    }
}
