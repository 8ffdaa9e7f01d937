/*
 * Shows the ChildWindow carried as the Context of an InteractionRequestEventArgs parameter, and
 * runs the request's callback when that window closes.
 */
using System.Windows.Interactivity;
using System.Windows;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    public class ShowWindowAction : TriggerAction<DependencyObject>
    {
        protected override void Invoke(object context)
        {
            InteractionRequestEventArgs e = context as InteractionRequestEventArgs;
            Portability.Controls.ChildWindow cchild = e.Context as Portability.Controls.ChildWindow;
            cchild.Show(false, null, true);
            cchild.Closed += (sender, evt) => { e.Callback(); };
        }
    }
}
