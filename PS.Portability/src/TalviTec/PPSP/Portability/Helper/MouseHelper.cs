/*
 * Passes straight through to Mouse.OverrideCursor, which replaces the cursor across the whole
 * application while it is non-null.
 */
using System.Windows.Input;

namespace TalviTec.PPSP.Portability.Helper
{
    public static class MouseHelper
    {
        public static Cursor OverrideCursor
        {
            get { return Mouse.OverrideCursor; }
            set { Mouse.OverrideCursor = value; }
        }
    }
}
