/*
 * Turns left-button drags anywhere on a ScrollViewer into panning in both directions. Button down
 * records the start point and captures the mouse, each move scrolls by the distance travelled
 * since the previous move, and button up or lost capture ends the drag. Preview events are used so
 * these handlers run before the content under the pointer sees the mouse.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interactivity;
using VELDEVAN.Portability.Helper;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace VELDEVAN.Controls
{
    //將橫式scrollviewer改為點擊橫移. 避免操作時觸控螢幕會主動判斷是否要scroll.
    public class SwipScrollBehavior : Behavior<ScrollViewer>
    {
        #region Override

        protected override void OnAttached()
        {
            base.OnAttached();

            this.AssociatedObject.PreviewMouseLeftButtonDown += this.AssociatedObject_MouseLeftButtonDown;
            this.AssociatedObject.PreviewMouseLeftButtonUp += this.AssociatedObject_MouseLeftButtonUp;
            this.AssociatedObject.PreviewMouseMove += this.AssociatedObject_MouseMove;
            this.AssociatedObject.LostMouseCapture += this.AssociatedObject_LostMouseCapture;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
        }

        #endregion

        #region Event

        private bool _captureMouse = false;
        private Point _ptDragStart = new Point();
        /// <summary>
        /// Both branches start a drag, so dragging works even from a scroll bar or button. Outside
        /// those, a press on a RadGridView or DataGrid replaces the grid's selection with the row
        /// under the pointer, or clears it when no row is hit. A press on a button calls Select on
        /// it.
        /// </summary>
        private void AssociatedObject_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ScrollBar scrollBar = e.HitTest<ScrollBar>(sender as ScrollViewer);
            Button button = e.HitTest<Button>(sender as ScrollViewer);
            RadGridView assRadGridView = e.HitTest<RadGridView>(sender as ScrollViewer);
            DataGrid assDataGrid = e.HitTest<DataGrid>(sender as ScrollViewer);
            if (scrollBar == null
                && button == null)
            {
               
                _captureMouse = true;
                _ptDragStart = e.GetPosition(null);


                if (assRadGridView != null)
                {
                    var row = e.HitTest<GridViewRow>(sender as ScrollViewer);
                    assRadGridView.UnselectAll();
                    if (row != null) row.IsSelected = true;
                }
                if (assDataGrid != null)
                {
                    var row = e.HitTest<DataGridRow>(sender as ScrollViewer);
                    assDataGrid.UnselectAll();
                    assDataGrid.Focus();
                    if (row != null) row.IsSelected = true;
                }
            }
            else
            {
                _captureMouse = true;
                _ptDragStart = e.GetPosition(null);

                if (button != null)
                {
                    button.Select();
                }
            }
            // Capturing the mouse keeps move and up events arriving at the ScrollViewer when the
            // pointer leaves it mid-drag.
            FrameworkElement fc;
            if ((fc = (sender as FrameworkElement)) != null)
                fc.CaptureMouse();
        }

        /// <summary>
        /// Offsets are start minus current, so the content follows the pointer: going from Y=100 to
        /// Y=80 gives offsety=20, and the view scrolls 20 further down. Resetting the start point
        /// after each move makes every event apply only its own increment.
        /// </summary>
        private void AssociatedObject_MouseMove(object sender, MouseEventArgs e)
        {
            if (_captureMouse)
            {
                // Both points are taken with a null reference element so they share one frame that
                // does not move with the scrolled content.
                Point p = e.GetPosition(null);
                double offsety = _ptDragStart.Y - p.Y;
                this.AssociatedObject.ScrollToVerticalOffset(this.AssociatedObject.VerticalOffset + offsety);
                double offsetx = _ptDragStart.X - p.X;
                this.AssociatedObject.ScrollToHorizontalOffset(this.AssociatedObject.HorizontalOffset + offsetx);
                _ptDragStart.Y = p.Y;
                _ptDragStart.X = p.X;
            }
        }

        private void AssociatedObject_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            _captureMouse = false;
            FrameworkElement fc;
            if ((fc = (sender as FrameworkElement)) != null)
                fc.ReleaseMouseCapture();
        }

        /// <summary>
        /// Also fires when the up handler releases capture, and stops a drag if capture is taken
        /// elsewhere.
        /// </summary>
        private void AssociatedObject_LostMouseCapture(object sender, MouseEventArgs e)
        {
            _captureMouse = false;
        }

        #endregion
    }
}
