/*
 * Carries the context of an InteractionRequest and the argument-free callback the view runs once
 * the interaction ends.
 */
using System;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    public class InteractionRequestEventArgs : EventArgs
    {
        public InteractionRequestEventArgs(object context, Action callback)
        {
            this.Context = context;
            this.Callback = callback;
        }
        public object Context { get; private set; }
        public Action Callback { get; private set; }
    }
}
