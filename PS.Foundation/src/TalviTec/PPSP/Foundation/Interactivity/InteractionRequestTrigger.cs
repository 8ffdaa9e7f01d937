/*
 * An event trigger fixed to the source's Raised event, so its actions run each time an
 * InteractionRequest is raised.
 */
using System.Windows.Interactivity;
using System.Windows;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    public class InteractionRequestTrigger : System.Windows.Interactivity.EventTrigger
    {
        protected override string GetEventName()
        {
            return "Raised";
        }
    }
}
