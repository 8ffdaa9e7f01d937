/*
 * Scrolls by whole rows when an index is brought into view, working out rows from the viewport and
 * item sizes.
 */
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.Portability
{
    /// <summary>
    /// Telerik RadVirtualizingWrapPanel の修正
    /// </summary>
    public class VirtualizingWrapPanel : Telerik.Windows.Controls.VirtualizingWrapPanel
    {
        protected override void BringIndexIntoView(int index)
        {
            int lineIndex = index / HorizontalItemCount;
            // With Down held, the row lands at the bottom edge: index 9 with 4 items per row,
            // ItemHeight 50 and ActualHeight 200 gives 100 - 150 = -50. Otherwise the row sits at
            // the top, at 100.
            if (Keyboard.IsKeyDown(Key.Down))
                SetVerticalOffset(lineIndex * ItemHeight - (ActualHeight - ItemHeight));
            else
                SetVerticalOffset(lineIndex * ItemHeight);

            base.BringIndexIntoView(index);
        }

        public int HorizontalItemCount
        {
            get
            {
                // A ViewportWidth of 430 with ItemWidth 100 gives 4, and a viewport narrower than
                // one item still counts as 1.
                return (ViewportWidth < ItemWidth) ? 1 : (int)(ViewportWidth / ItemWidth);
            }
        }

        public int VerticalItemCount
        {
            get
            {
                return (ViewportHeight < ItemHeight) ? 1 : (int)(ViewportHeight / ItemHeight);
            }
        }
    }
}
