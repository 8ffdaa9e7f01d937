/*
 * Lets the user drag a layout item inside a ListBox and reports its new offset in sheet units on
 * every mouse move. A left press hit-tests the ListBoxItem, records the pointer position and the
 * item's offset, runs the activate command and captures the mouse. Each move then raises
 * OnItemDropped, and release restores opacity and ends the drag. SetConfig must supply the Viewbox
 * first; otherwise the scale is zero and every reported point equals the start offset.
 */
using VELDEVAN.Portability.Helper;
using VELDEVAN.ResourceManager.Job.Models;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public class LayoutItemDragDropBehavior : Behavior<ListBox>
    {
        public static readonly DependencyProperty ActivateSheetFaceCommandProperty = DependencyProperty.Register(
            "ActivateSheetFaceCommand", typeof(ICommand), typeof(LayoutItemDragDropBehavior), new PropertyMetadata(null));

        public static readonly DependencyProperty SheetHeightProperty = DependencyProperty.Register(
            "SheetHeight", typeof(uint), typeof(LayoutItemDragDropBehavior), new PropertyMetadata(0u));
        public static readonly DependencyProperty SheetWidthProperty = DependencyProperty.Register(
            "SheetWidth", typeof(uint), typeof(LayoutItemDragDropBehavior), new PropertyMetadata(0u));

        public delegate void OnItemDroppedHandler(object sender, LayoutItemDroppedEventArgs e);

        private bool _isDragging;
        private ListBoxItem _draggingItem;

        private Point DragStartPoint { get; set; }
        private Point ItemStartOffset { get; set; }
        private double DragItemOpacity { get; set; }




        public ICommand ActivateSheetFaceCommand
        {
            private get => (ICommand)GetValue(ActivateSheetFaceCommandProperty);
            set => SetValue(ActivateSheetFaceCommandProperty, value);
        }

        public Viewbox ViewBoxArea { private get; set; }

        public void SetConfig(Viewbox viewBox)
        {
            ViewBoxArea = viewBox;
        }

        public uint SheetHeight
        {
            get => (uint)GetValue(SheetHeightProperty);
            set => SetValue(SheetHeightProperty, value);
        }
        public uint SheetWidth
        {
            get => (uint)GetValue(SheetWidthProperty);
            set => SetValue(SheetWidthProperty, value);
        }

        /// <summary>
        /// Sheet units per screen pixel; the smaller axis ratio wins. Example: a 1000x700 sheet in
        /// a 500x500 Viewbox gives 2 and 1.4, so 1.4 is returned.
        /// </summary>
        private double GetScale()
        {
            if (ViewBoxArea == null)
                return 0;
            var widthScale = SheetWidth / ViewBoxArea.ActualWidth;
            var heightScale = SheetHeight / ViewBoxArea.ActualHeight;
            return widthScale > heightScale ? heightScale : widthScale;
        }


        /// <summary>
        /// Converts pointer travel into an absolute offset. Example: start 100, moved 150, scale
        /// 1.4, start offset 20 gives 50*1.4+20 = 90.
        /// </summary>
        private double GetDistance(double startPoint, double movedPoint, double startOffset)
        {
            return (movedPoint - startPoint) * GetScale() + startOffset;
        }

        public event LayoutItemDragDropBehavior.OnItemDroppedHandler OnItemDropped;

        protected override void OnAttached()
        {
            base.OnAttached();
            // Passing true as the last argument means presses already handled by ListBoxItem for
            // selection still reach this behavior.
            AssociatedObject.AddHandler(UIElement.MouseLeftButtonDownEvent,
                new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonDown), true);
            AssociatedObject.AddHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonUp), true);
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonDownEvent,
                new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonDown));
            AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonUp));
        }

        private void AssociatedObject_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _isDragging = true;
            // Measured against the root element rather than the item, so the delta does not shift
            // as the dragged item moves.
            DragStartPoint = e.GetPosition(null);

            _draggingItem = VisualTreeHelper.HitTest<ListBoxItem>(e, AssociatedObject);
            // Returning here skips the MouseMove subscription, so no drag events follow for clicks
            // on empty space or non-layout content.
            if (_draggingItem?.Content == null)
                return;

            // Kept so button-up can undo the 0.8 opacity set during moves.
            DragItemOpacity = _draggingItem.Opacity;

            var item = _draggingItem.Content as ILayoutItem;

            if (item == null)
                return;

            ItemStartOffset = new Point(item.OffsetX, item.OffsetY);

            //switch to current face
            if (ActivateSheetFaceCommand != null)
                ActivateSheetFaceCommand.Execute(this);

            // Removing before adding keeps a repeated press from attaching the move handler twice.
            AssociatedObject.MouseMove -= AssociatedObject_MouseMove;
            AssociatedObject.MouseMove += AssociatedObject_MouseMove;
            // Capture keeps move and release events arriving while the pointer is outside the
            // ListBox.
            AssociatedObject.CaptureMouse();
        }

        private void AssociatedObject_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_isDragging)
                return;

            if (_draggingItem == null)
                return;

            _draggingItem.Opacity = 0.8;
            _draggingItem.IsSelected = true;

            
            var movedPoint = e.GetPosition(null);

            // MovedPoint is the start offset plus the scaled delta, not an increment from the
            // previous move.
            var distanceX = GetDistance(DragStartPoint.X, movedPoint.X, ItemStartOffset.X);
            var distanceY = GetDistance(DragStartPoint.Y, movedPoint.Y, ItemStartOffset.Y);

           
            // Raised on every move, not only at release, so listeners can update the position
            // live.
            OnItemDropped(AssociatedObject, new LayoutItemDroppedEventArgs()
            {
                Item = _draggingItem,
                MovedPoint = new Point(distanceX, distanceY)
            });
        }

        private void AssociatedObject_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            _isDragging = false;
            if (_draggingItem != null)
            {
                _draggingItem.Opacity = DragItemOpacity;
                _draggingItem = null;
            }

            // Cleared so a later drag does not start from the previous item's offset.
            ItemStartOffset = new Point();
            AssociatedObject.MouseMove -= AssociatedObject_MouseMove;
            if (AssociatedObject.IsMouseCaptured)
                AssociatedObject.ReleaseMouseCapture();
        }
    }
}
