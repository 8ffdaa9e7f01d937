/*
 * Raise hands the context and a callback already bound to it to any Raised subscribers; with none,
 * it does nothing.
 */
using System;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    public class InteractionRequest<T>
    {
        public event EventHandler<InteractionRequestEventArgs> Raised;

        public void Raise(T context, Action<T> callback)
        {
            if (Raised != null)
            {
                Raised(this, new InteractionRequestEventArgs(context, () => { callback(context); }));
            }
        }
    }
}
