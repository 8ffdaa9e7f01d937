/*
 * Shows a dialog whose frame content is a Border. The parameterless overload passes an empty
 * Border and a CommonDialogViewModel, and the other overload builds and shows the frame through
 * the base factory, then puts the given element inside that Border.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using System.Windows.Media.Effects;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.Framework
{
    public class CommonDialogFactory : DialogFactory<DialogModel, DialogViewModel, Border>
    {
        public CommonDialogFactory()
        {

        }

        public override void ShowDialog()
        {
            this.ShowDialog(new Border()
                          , new CommonDialogViewModel());
        }

        /// <summary>
        /// No view is passed to CreateDialogView, so the content is a new Border (or the kept one
        /// when frames are reused), and the given element becomes its Child; the cast works because
        /// TView is Border.
        /// </summary>
        public void ShowDialog(FrameworkElement view
                             , DialogViewModel vm = null)
        {

            this.CreateDialogView(vm);
            (this.DialogView.DialogContent as Border).Child = view;
        }
    }
}
