/*
 * Turns a left-button drag anywhere in a ScrollViewer into scrolling in both directions. A preview
 * button press records the start point in _ptDragStart, sets _captureMouse and captures the mouse.
 * Each move then scrolls by the distance since the last point and moves the start point forward.
 * Releasing the button or losing capture clears the flag, so moves stop scrolling. The press
 * handler also changes selection in a RadGridView or DataGrid under the pointer, or selects a
 * Button that was hit.
 */
using System.Linq;
using TalviTec.PPSP.Portability.Controls;
using System.Windows.Interactivity;
using System.Windows;
using TalviTec.PPSP.Portability.Helper;
using Telerik.Windows.Controls;
using System.Windows.Controls.Primitives;
using Telerik.Windows.Controls.GridView;

namespace TalviTec.PPSP.Controls
{
    public class SwipScrollBehavior: Behavior<System.Windows.Controls.ScrollViewer>
    {
        /// <summary>
        /// True between a press and its release or loss of capture; the move handler scrolls only
        /// while it is set.
        /// </summary>
        bool _captureMouse;
        /// <summary>
        /// Last pointer position seen, relative to the root of the visual tree. Each move replaces
        /// it, so every scroll step is incremental.
        /// </summary>
        Point _ptDragStart;

        protected override void OnAttached()
        {
            base.OnAttached();
            // Preview events are used so that the handlers run before child controls, such as
            // grids, handle the same events.
            AssociatedObject.PreviewMouseLeftButtonDown += AssociatedObject_MouseLeftButtonDown;
            AssociatedObject.PreviewMouseLeftButtonUp += AssociatedObject_MouseLeftButtonUp;
            AssociatedObject.PreviewMouseMove += AssociatedObject_MouseMove;
            AssociatedObject.LostMouseCapture += AssociatedObject_LostMouseCapture;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

        }

        private void AssociatedObject_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            ScrollBar svscrollBar = VisualTreeHelper.HitTest<ScrollBar>(e, sender as System.Windows.Controls.ScrollViewer);
            Button btn = VisualTreeHelper.HitTest<Button>(e, sender as System.Windows.Controls.ScrollViewer);
            RadGridView gridViewBase = VisualTreeHelper.HitTest<RadGridView>(e, sender as System.Windows.Controls.ScrollViewer);
            System.Windows.Controls.DataGrid dataGrid = VisualTreeHelper.HitTest<System.Windows.Controls.DataGrid>(e, sender as System.Windows.Controls.ScrollViewer);
            // The drag starts in both branches. The branches differ only in selection handling:
            // off a scrollbar or button, any hit grid has its selection cleared and the row under
            // the pointer selected. If a ScrollBar is hit but no Button, neither grid nor button
            // selection changes.
            if (svscrollBar == null && btn == null)
            {
                _captureMouse = true;
                _ptDragStart = e.GetPosition(null);

                if (gridViewBase != null)
                {
                    GridViewRow row = VisualTreeHelper.HitTest<GridViewRow>(e, sender as System.Windows.Controls.ScrollViewer);
                    gridViewBase.UnselectAll();
                    if (row != null)
                    {
                        row.IsSelected = true;
                    }
                }
                if (dataGrid != null)
                {
                    System.Windows.Controls.DataGridRow row = VisualTreeHelper.HitTest<System.Windows.Controls.DataGridRow>(e, sender as System.Windows.Controls.ScrollViewer);
                    dataGrid.UnselectAll();
                    // Focus moves to the DataGrid after its selection is cleared, so keyboard
                    // input goes to the grid whose row is selected next.
                    dataGrid.Focus();
                    if (row != null)
                    {
                        row.IsSelected = true;
                    }
                }
            }
            else
            {
                _captureMouse = true;
                _ptDragStart = e.GetPosition(null);
                if (btn != null)
                {
                    btn.Select();
                }
            }
            // Capturing the mouse keeps move and release events coming to the ScrollViewer even
            // when the pointer leaves it.
            FrameworkElement captureElement = sender as FrameworkElement;
            if (captureElement != null)
            {
                captureElement.CaptureMouse();
            }
        }

        void AssociatedObject_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {

            if (_captureMouse)
            {
                Point ptDrag = e.GetPosition(null);

                // Gets the difference between the start point and the current point
                double dVertDragMove = _ptDragStart.Y - ptDrag.Y;
                // The offset moves opposite to the pointer. For example, going from Y 100 to Y 80
                // gives a dVertDragMove of 20, so the view scrolls 20 units down and the content
                // follows the finger.
                AssociatedObject.ScrollToVerticalOffset(AssociatedObject.VerticalOffset + dVertDragMove);

                double dHoriDragMove = _ptDragStart.X - ptDrag.X;
                AssociatedObject.ScrollToHorizontalOffset(AssociatedObject.HorizontalOffset + dHoriDragMove);

                // Resetting the start point means the next move applies only its own delta rather
                // than the total distance from the press.
                _ptDragStart.Y = ptDrag.Y;
                _ptDragStart.X = ptDrag.X;
            }
        }

        void AssociatedObject_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            _captureMouse = false;

            FrameworkElement element = sender as FrameworkElement;
            if (element != null)
            {

                element.ReleaseMouseCapture();
            }
        }

        void AssociatedObject_LostMouseCapture(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Clears the flag if capture is taken away without a button release, so later moves do
            // not scroll.
            _captureMouse = false;
        }

    }
}
