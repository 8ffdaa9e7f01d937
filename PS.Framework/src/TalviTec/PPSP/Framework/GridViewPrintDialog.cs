/*
 * Opens the grid print dialog with a 450-wide size and OK/Cancel buttons. ShowDialog builds a
 * fresh model and view model, creates the view, and after the view closes tells the optional
 * callback whether DialogResult was true.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System;
using System.Windows;

namespace TalviTec.PPSP.Framework
{
    public class GridViewPrintDialog :
        DialogFactory<GridViewPrintModel, GridViewPrintVM, GridViewPrintView>
    {
        public GridViewPrintDialog()
        {
            this.Title = ApplicationStrings.GridViewPrint_Title;
            this.Width = 450d;
            this.Buttons = DialogButtons.OKCancel;
        }
        public override void ShowDialog()
        {
            ShowDialog((Action<bool>)null);
        }
        public void ShowDialog(Action<bool> completed)
        {
            // When StartOpening returns true the method stops here, so no view and no Closed
            // handler are created.
            if (this.StartOpening())
                return;
            GridViewPrintVM viewModel = new GridViewPrintVM(new GridViewPrintModel());
            this.CreateDialogView(viewModel, null);
            this.DialogView.Closed += (s, e) =>
            {
                // The callback is optional, and a null DialogResult counts as false.
                if (completed != null)
                    completed(this.DialogView.DialogResult == true);
            };
        }
    }
}
