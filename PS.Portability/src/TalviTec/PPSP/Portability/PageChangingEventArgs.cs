/*
 * Cancelable event arguments whose constructor discards newPageIndex, so they carry only Cancel.
 */
using TalviTec.PPSP.Portability;
using System.ComponentModel;

namespace TalviTec.PPSP.Portability
{
    public class PageChangingEventArgs : CancelEventArgs
    {
        public PageChangingEventArgs(int newPageIndex)
        {
        }
    }
}
