using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interactivity;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    ///     Tính năng Drag Drop đã hoàn thiện
    /// </summary>
    public class LayoutItemDragDropBehavior : Behavior<ListBox>
    {
        /// <summary>
        ///     Thuộc tính cho lệnh kích hoạt mặt của sheet
        /// </summary>
        public static readonly
            DependencyProperty ActivateSheetFaceCommandProperty =
                DependencyProperty.Register("ActivateSheetFaceCommand", typeof(ICommand),
                    typeof(LayoutItemDragDropBehavior), new PropertyMetadata(null));

        /// <summary>
        ///     Thuộc tính chiều cao của sheet
        /// </summary>
        public static readonly
            DependencyProperty SheetHeightProperty =
                DependencyProperty.Register("SheetHeight",
                    typeof(uint), typeof(LayoutItemDragDropBehavior),
                    new PropertyMetadata(0u));

        /// <summary>
        ///     Thuộc tính cho chiều rộng của sheet
        /// </summary>
        public static readonly
            DependencyProperty SheetWidthProperty =
                DependencyProperty.
                    Register("SheetWidth", typeof(uint), typeof(LayoutItemDragDropBehavior), new PropertyMetadata(0u));

        /// <summary>
        /// True only from left-button down until left-button up.
        /// </summary>
        private bool _isDragging;
        private ListBoxItem _draggingItem;

        /// <summary>
        ///     Gets or sets the start position of the drag.
        /// </summary>
        /// <value>The start position of the drag.</value>
        private Point DragStartPoint { get; set; }

        /// <summary>
        /// The item's model offset at drag start; every move is added to it instead of being summed
        /// step by step.
        /// </summary>
        private Point ItemStartOffset { get; set; }
        private double DragItemOpacity { get; set; }

        /// <summary>
        ///     Lệnh để thiết đặt hành động của ngời dùng tác động tới 1 trong các Sheet của mặt
        /// </summary>
        public ICommand ActivateSheetFaceCommand
        {
            private get { return (ICommand)GetValue(ActivateSheetFaceCommandProperty); }
            set { SetValue(ActivateSheetFaceCommandProperty, value); }
        }

        /// <summary>
        ///     Khu vực hiển thị Preview
        /// </summary>
        public Viewbox ViewBoxArea { private get; set; }

        /// <summary>
        ///     Thiết lập cấu hình cho preview area
        /// </summary>
        /// <param name="viewBox"></param>
        public void SetConfig(Viewbox viewBox)
        {
            ViewBoxArea = viewBox;
        }

        /// <summary>
        ///     Chiều cao của khổ giấy thực tế
        /// </summary>
        public uint SheetHeight
        {
            // SheetHeight and SheetWidth are the real sheet size, used to turn screen movement
            // into sheet units.
            get { return (uint)GetValue(SheetHeightProperty); }
            set { SetValue(SheetHeightProperty, value); }
        }

        /// <summary>
        ///     Chiều rộng của khổ giấy thực tế
        /// </summary>
        public uint SheetWidth
        {
            get { return (uint)GetValue(SheetWidthProperty); }
            set { SetValue(SheetWidthProperty, value); }
        }

        /// <summary>
        /// Dựa vào độ thay đổi về kích cỡ ViewPortArea bền ngoài và khổ giấy của máy để tính toán tỉ lệ
        /// </summary>
        /// <returns></returns>
        private double GetScale()
        {
            // Without a preview area the scale is 0, so moves leave the item at its start offset.
            if (ViewBoxArea == null)
            {
                return 0;
            }

            // The smaller of the two sheet-to-screen ratios is used, e.g. sheet 1000x800 in a
            // 500x500 box gives min(2, 1.6) = 1.6.
            double heightScale = (double)SheetWidth / ViewBoxArea.ActualWidth;
            double widthScale = (double)SheetHeight / ViewBoxArea.ActualHeight;
            return heightScale > widthScale ? widthScale : heightScale;
        }

        private double GetDistance(double startPoint, double movedPoint, double startOffset)
        {
            // Example: start 100, moved 110, scale 1.6 and start offset 20 gives 10*1.6+20 = 36.
            return ((movedPoint - startPoint) * GetScale()) + startOffset;
        }

        /// <summary>
        ///     Khi kéo thì sẽ thực hiện sự kiện này
        /// </summary>
        public event OnItemDroppedHandler OnItemDropped;

        /// <summary>
        ///     Thiết lập các sự kiện khi View được chạy lần đầu
        /// </summary>
        protected override void OnAttached()
        {
            base.OnAttached();
            // Registered with handledEventsToo true, since the ListBox marks mouse-down as handled
            // when it selects an item.
            AssociatedObject.AddHandler(UIElement.MouseLeftButtonDownEvent,
                new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonDown), true);
            AssociatedObject.AddHandler(UIElement.MouseLeftButtonUpEvent,
                new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonUp), true);

            AssociatedObject.TouchDown += AssociatedObject_TouchDown;
            AssociatedObject.TouchUp += AssociatedObject_TouchUp;
        }

        /// <summary>
        ///     Remove hết sự kiện đã gán khi mà điều khiển này giải phóng
        /// </summary>
        protected override void OnDetaching()
        {
            base.OnDetaching();
            // The same handler methods are removed that were added in OnAttached.
            AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonDownEvent,
                new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonDown));
            AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonUpEvent,
                new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonUp));

            AssociatedObject.TouchDown -= AssociatedObject_TouchDown;
            AssociatedObject.TouchUp -= AssociatedObject_TouchUp;
        }

        /// <summary>
        ///     Nhấn giữ chuột trái
        /// </summary>
        private void AssociatedObject_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _isDragging = true;
            // Positions are read relative to the window root, so start and move points share the
            // same space.
            DragStartPoint = e.GetPosition(null);
            _draggingItem = VisualTreeHelper.HitTest<ListBoxItem>(e, AssociatedObject);

            // A press outside any item, or on an empty one, starts no item move and attaches no
            // move handler.
            if (_draggingItem == null || _draggingItem.Content == null)
            {
                return;
            }

            // The opacity is saved so it can be restored on release after being dimmed during the
            // drag.
            DragItemOpacity = _draggingItem.Opacity;
            var layoutItem = _draggingItem.Content as ILayoutItem;
            if (layoutItem == null)
            {
                return;
            }

            ItemStartOffset = new Point(layoutItem.OffsetX, layoutItem.OffsetY);

            if (ActivateSheetFaceCommand != null)
            {
                ActivateSheetFaceCommand.Execute(this);
            }
            // MouseMove is listened to only after a valid press and is removed again on button up.
            AssociatedObject.MouseMove -= AssociatedObject_MouseMove;
            AssociatedObject.MouseMove += AssociatedObject_MouseMove;
            AssociatedObject.CaptureMouse();
        }

        /// <summary>
        ///     Trong khi kéo chuột đi
        /// </summary>
        private void AssociatedObject_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_isDragging)
            {
                return;
            }

            if (_draggingItem == null)
            {
                return;
            }

            // Each move raises OnItemDropped with the full offset from the start point, so the
            // model is updated live while dragging.
            _draggingItem.Opacity = 0.8;
            _draggingItem.IsSelected = true;
            Point movedPoint = e.GetPosition(null);
            double xOffset = GetDistance(DragStartPoint.X, movedPoint.X, ItemStartOffset.X);
            double yOffset = GetDistance(DragStartPoint.Y, movedPoint.Y, ItemStartOffset.Y);

            //Thực hiện sự kiện yêu cầu "hạ cánh" quả bóng, đã extract ra model hoặc sẽ ghi đè lên model.
            OnItemDropped(AssociatedObject, new LayoutItemDroppedEventArgs
            {
                Item = _draggingItem,
                MovedPoint = new Point(xOffset, yOffset)
            });
        }

        private void AssociatedObject_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The item's opacity is restored and all drag state cleared, ready for the next press.
            _isDragging = false;
            if (_draggingItem != null)
            {
                _draggingItem.Opacity = DragItemOpacity;
                _draggingItem = null;
            }

            ItemStartOffset = new Point();
            AssociatedObject.MouseMove -= AssociatedObject_MouseMove;
            if (AssociatedObject.IsMouseCaptured)
                AssociatedObject.ReleaseMouseCapture();
        }

        private void AssociatedObject_TouchDown(object sender, TouchEventArgs e)
        {
            MessageBox.Show("Hello, Touch");
        }

        private void AssociatedObject_TouchUp(object sender, TouchEventArgs e)
        {
            MessageBox.Show("Bye, Touch");
        }

        /// <summary>
        /// delegate dùng cho việc di chuyển
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void OnItemDroppedHandler(object sender, LayoutItemDroppedEventArgs e);
    }

    /// <summary>
    /// định nghĩa tham số cho sự kiện tương tác giữa 2 vùng Preview và vùng ngựơc lại
    /// </summary>
    public class LayoutItemDroppedEventArgs
    {
        /// <summary>
        /// Extend toạ độ vị trí được thay đổi
        /// </summary>
        public Point MovedPoint { get; set; }

        /// <summary>
        /// Item được thao tác trên GUI
        /// </summary>
        public ListBoxItem Item { get; set; }
    }
}
