/*
 * Carries a cancellable page-change notification through CancelEventArgs's Cancel flag.
 */
using System.ComponentModel;

namespace VELDEVAN.Portability
{
    public class PageChangingEventArgs : CancelEventArgs
    {
        public PageChangingEventArgs(int newPageIndex)
        {
        }
    }
}
