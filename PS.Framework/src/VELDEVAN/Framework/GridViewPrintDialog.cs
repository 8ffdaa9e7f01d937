/*
 * Shows a print-settings dialog with a fixed width and OK/Cancel buttons, and can tell a caller
 * how it closed. ShowDialog builds a new view model over a new model and creates the view. It then
 * hooks Closed, so an optional callback learns whether the dialog ended with a true result.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Portability.Controls;
using VELDEVAN.Services;
using System;

namespace VELDEVAN.Framework
{
    public class GridViewPrintDialog : DialogFactory<GridViewPrintModel, GridViewPrintVM, GridViewPrintView>
    {
        public GridViewPrintDialog()
            : base()
        {
            this.Title = ApplicationStrings.GridViewPrint_Title;
            this.Width = 450;
            this.Buttons = DialogButtons.OK | DialogButtons.Cancel;
        }

        public override void ShowDialog()
        {
            this.ShowDialog(null);
        }
        /// <summary>
        /// When StartOpening returns true, nothing is created and completed is never called. A null
        /// completed is allowed and means no one is told the outcome.
        /// </summary>
        public void ShowDialog(Action<bool> completed)
        {
            if (this.StartOpening())
            {
                return;
            }

            GridViewPrintVM viewModel = new GridViewPrintVM(new GridViewPrintModel());
            CreateDialogView(viewModel, null, false, null, false, false);
            DialogView.Closed += (s, e) =>
            {
                if (completed != null)
                {
                    // DialogResult is a nullable bool, so both null and false reach the callback
                    // as false.
                    completed(DialogView.DialogResult == true);
                }
            };
        }

    }
}
