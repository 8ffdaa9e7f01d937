/*
 * Shows a common dialog whose content area is a Border: CreateDialogView builds the dialog from
 * the view model, then the given element becomes that Border's child, so DialogContent must be a
 * Border.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.Framework
{
    public class CommonDialogFactory : DialogFactory<DialogModel, DialogViewModel, Border>
    {
        public CommonDialogFactory()
        {
        }

        public override void ShowDialog()
        {
            ShowDialog(new Border(), new CommonDialogViewModel());
        }

        public void ShowDialog(FrameworkElement view, DialogViewModel vm = null)
        {
            CreateDialogView(vm);
            (DialogView.DialogContent as Border).Child = view;
        }
    }
}
