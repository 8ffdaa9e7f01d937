/*
 * Lets the user drag the selected items of a WPF ListBox and drop them elsewhere in the same list,
 * and raises OnItemDropped with the target index and the dragged items. A left press on an item
 * records the start point and subscribes DragItemMouseMove. Once the pointer has moved far enough,
 * that handler snapshots the selection into the static SelectedItemList and DragItemList and sorts
 * both by source index. It then adds a semi-transparent copy of the hovered item (DragDropImage)
 * to the list's parent panel and gives it mouse capture. CurrentDragItemMouseMove moves that copy,
 * scrolls the list near its edges and draws an insertion marker before or after the hovered item;
 * releasing the copy runs BehaviorListBoxDragDropMouseLeftButtonUp, which raises the event and
 * removes the copy and marker. The static fields and instance belong to the most recently loaded
 * behavior, and two presses on the same item within 500 ms raise OnItemDoubleClicked instead of
 * starting a drag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Job.ThumbnailEditor.Views
{
    /// <summary>
    /// Behavior_ListBoxDragDrop
    /// </summary>
    public class BehaviorPageListBoxDragDrop : System.Windows.Interactivity.Behavior<ListBox>
    {
        /// <summary>
        /// Data items being dragged, kept index-aligned with DragItemList so that entry i of each
        /// list refers to the same item; static, so it is shared by every attached behavior and
        /// re-created on each Loaded.
        /// </summary>
        public static List<object> SelectedItemList;
        /// <summary>
        /// One DragItem per entry of SelectedItemList, each carrying the item's position in Items
        /// as SourceIndex; this list is the payload handed to OnItemDropped.
        /// </summary>
        public static List<Job.Views.DragItem> DragItemList;
        /// <summary>
        /// Floating preview of the dragged item. Only the copy built in DragItemMouseMove is added
        /// to the parent panel and captures the mouse; the button-up handlers also assign a fresh
        /// copy that is never placed on screen.
        /// </summary>
        public static Job.Views.DragItem DragDropImage;

        /// <summary>
        /// Behavior whose ListBox raised Loaded most recently; the static helpers and
        /// ResetCtrlKeyPressed read its ListBox, so with several lists only the last loaded one is
        /// used.
        /// </summary>
        private static BehaviorPageListBoxDragDrop instance;
        /// <summary>
        /// listBoxTopPoint
        /// </summary>
        private System.Windows.Point listBoxTopPoint = new System.Windows.Point(0.0, 0.0);
        /// <summary>
        /// listBoxBottomPoint
        /// </summary>
        private System.Windows.Point listBoxBottomPoint = new System.Windows.Point(0.0, 0.0);
        /// <summary>
        /// listBoxLeftPoint
        /// </summary>
        private System.Windows.Point listBoxLeftPoint = new System.Windows.Point(0.0, 0.0);
        /// <summary>
        /// listBoxRightPoint
        /// </summary>
        private System.Windows.Point listBoxRightPoint = new System.Windows.Point(0.0, 0.0);
        /// <summary>
        /// 按下左Mouse Key
        /// </summary>
        private bool blnIsMouseLeftButtonDownFlag;
        /// <summary>
        /// 按下Ctrl Key
        /// </summary>
        private bool blnCtrlKeyPressedFlag;
        /// <summary>
        /// 是否啟動移動
        /// </summary>
        private bool blnIsMovingFlag;

        /// <summary>
        /// 現在選取的
        /// </summary>
        private object currentSelectedItem;

        /// <summary>
        /// Set to the first DragItemList entry when a drag starts, in step with
        /// currentSelectedItem.
        /// </summary>
        private Job.Views.DragItem currentDragItem;
        /// <summary>
        /// 偏移量
        /// </summary>
        private System.Windows.Point dragOffSetPoint;
        /// <summary>
        /// lastListBoxItem
        /// </summary>
        private System.Windows.Controls.ListBoxItem lastListBoxItem;
        /// <summary>
        /// polygonPanel
        /// </summary>
        private System.Windows.Controls.Panel polygonPanel;
        /// <summary>
        /// 插入Index
        /// </summary>
        private bool blnInsertIndexFlag;
        /// <summary>
        /// 插入
        /// </summary>
        private bool blnInsertFlag;

        /// <summary>
        /// polygon
        /// </summary>
        private System.Windows.Shapes.Polygon polygon = new System.Windows.Shapes.Polygon();

        /// <summary>
        /// Changed only in the CustomImposerLayoutPageListGrid branch of CurrentDragItemMouseMove:
        /// true while the preview is outside the list bounds, false once it is back inside; when
        /// true at release, no drop event is raised and only cleanup runs.
        /// </summary>
        private bool LayoutDesignerSetting_CanvasDrop = false;
        /// <summary>
        /// Index of the snapshot entry that becomes the current item after a drag starts.
        /// </summary>
        const int CURRENT_BEGIN_INDEX = 0;
        /// <summary>
        /// Sizes of the insertion marker: INTERVAL is the flare of each end and its offset from the
        /// bar, LINE_WIDTH the thickness of the bar itself.
        /// </summary>
        const double INTERVAL = 2;
        const double LINE_WIDTH = 1;

        /// <summary>
        /// Time of the last press on an item; it starts one second back, so the first press gives a
        /// gap of at least 1000 ms and can never count as a double click.
        /// </summary>
        DateTime _last = DateTime.Now - TimeSpan.FromSeconds(1);

        /// <summary>
        /// Pointer position relative to the ListBox at the press; later compared with positions
        /// taken relative to the parent panel.
        /// </summary>
        private Point DragStartPoint { get; set; }

        /// <summary>
        /// Raised on release when the drop target differs from the dragged item or Ctrl is held.
        /// </summary>
        public event OnItemDroppedHandler OnItemDropped;

        public delegate void OnItemDroppedHandler(object sender, Job.Views.ItemDroppedEventArgs e);

        /// <summary>
        /// Clears the Ctrl flag on the behavior held in instance, and does nothing until some
        /// ListBox has raised Loaded.
        /// </summary>
        public static void ResetCtrlKeyPressed()
        {
            if (instance == null)
            {
                return;
            }

            instance.blnCtrlKeyPressedFlag = false;
        }

        /// <summary>
        /// Only lifecycle events are hooked here; the mouse and key handlers are added in the
        /// Loaded handler, which also measures the list against its parent.
        /// </summary>
        protected override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.Loaded += this.AssociatedObject_Loaded;
            this.AssociatedObject.SizeChanged += this.AssociatedObject_SizeChanged;
            this.AssociatedObject.DataContextChanged += this.AssociatedObject_DataContextChanged;
        }
        /// <summary>
        /// AssociatedObject_Loaded
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            // From here on, static helpers such as CreateDragItem work against this behavior's
            // ListBox.
            instance = this;

            // Maps the list's corners into the coordinates of its direct parent, which is expected
            // to be a Panel. Top and left share the transformed origin; bottom adds
            // RenderSize.Height and right adds ActualWidth. Example: a 300x200 list placed at
            // (10,40) gives top (10,40), bottom (10,240) and right (310,40).
            System.Windows.Controls.Panel parent = this.AssociatedObject.Parent as System.Windows.Controls.Panel;
            GeneralTransform absTransform = this.AssociatedObject.TransformToVisual(parent);
            this.listBoxTopPoint = absTransform.Transform(new Point(0, 0));
            this.listBoxBottomPoint = absTransform.Transform(new Point(0, this.AssociatedObject.RenderSize.Height));
            this.listBoxLeftPoint = absTransform.Transform(new Point(0, 0));
            this.listBoxRightPoint = absTransform.Transform(new Point(this.AssociatedObject.ActualWidth, 0));

            // Fresh snapshot lists and no preview on every Loaded, discarding what any behavior
            // had stored before.
            SelectedItemList = new List<object>();
            DragItemList = new List<Job.Views.DragItem>();
            DragDropImage = null;
            // Removing before adding keeps a repeated Loaded from registering each handler twice;
            // the new delegate instances match the old ones because delegate equality compares
            // target and method.
            this.AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.AssociatedObjectMouseLeftButtonDown));
            this.AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(this.DragItemMouseLeftButtonUp));
            this.AssociatedObject.RemoveHandler(UIElement.MouseRightButtonUpEvent, new MouseButtonEventHandler(this.DragItemMouseRightButtonUp));
            this.AssociatedObject.RemoveHandler(UIElement.KeyDownEvent, new KeyEventHandler(this.AssociatedObjectKeyDown));
            this.AssociatedObject.RemoveHandler(UIElement.KeyUpEvent, new KeyEventHandler(this.AssociatedObjectKeyUp));

            // handledEventsToo is true because ListBox and ListBoxItem mark mouse-down as handled
            // for selection; without it these handlers would not see the press.
            this.AssociatedObject.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.AssociatedObjectMouseLeftButtonDown), true);
            this.AssociatedObject.AddHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(this.DragItemMouseLeftButtonUp), true);
            this.AssociatedObject.AddHandler(UIElement.MouseRightButtonUpEvent, new MouseButtonEventHandler(this.DragItemMouseRightButtonUp), true);
            this.AssociatedObject.AddHandler(UIElement.KeyDownEvent, new KeyEventHandler(this.AssociatedObjectKeyDown), true);
            this.AssociatedObject.AddHandler(UIElement.KeyUpEvent, new KeyEventHandler(this.AssociatedObjectKeyUp), true);
        }
        /// <summary>
        /// AssociatedObject_SizeChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void AssociatedObject_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Refreshes only the size-dependent corners; top and left keep the values computed in
            // Loaded.
            System.Windows.Controls.Panel parent = this.AssociatedObject.Parent as System.Windows.Controls.Panel;
            GeneralTransform absTransform = this.AssociatedObject.TransformToVisual(parent);
            this.listBoxBottomPoint = absTransform.Transform(new Point(0, this.AssociatedObject.RenderSize.Height));
            this.listBoxRightPoint = absTransform.Transform(new Point(this.AssociatedObject.ActualWidth, 0));
        }
        /// <summary>
        /// AssociatedObject_DataContextChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void AssociatedObject_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Takes out the routed handlers that Loaded added, matched the same way as in Loaded.
        /// </summary>
        protected override void OnDetaching()
        {
            this.AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.AssociatedObjectMouseLeftButtonDown));
            this.AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(this.DragItemMouseLeftButtonUp));
            this.AssociatedObject.RemoveHandler(UIElement.MouseRightButtonUpEvent, new MouseButtonEventHandler(this.DragItemMouseRightButtonUp));
            this.AssociatedObject.RemoveHandler(UIElement.KeyDownEvent, new KeyEventHandler(this.AssociatedObjectKeyDown));
            this.AssociatedObject.RemoveHandler(UIElement.KeyUpEvent, new KeyEventHandler(this.AssociatedObjectKeyUp));

            base.OnDetaching();
        }
        /// <summary>
        /// AssociatedObjectKeyDown
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void AssociatedObjectKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl state is tracked from key events on the list; the drop handler also polls the
            // keyboard when this flag is false.
            if (VELDEVAN.Portability.Helper.KeyHelper.IsCtrlKey(e.Key))
            {
                this.blnCtrlKeyPressedFlag = true;
            }
        }
        /// <summary>
        /// AssociatedObjectKeyUp
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void AssociatedObjectKeyUp(object sender, KeyEventArgs e)
        {
            if (VELDEVAN.Portability.Helper.KeyHelper.IsCtrlKey(e.Key))
            {
                this.blnCtrlKeyPressedFlag = false;
            }
        }
        /// <summary>
        /// AssociatedObjectMouseLeftButtonDown
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void AssociatedObjectMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The item hit by the previous press; a second press on the same data item within 500
            // ms is treated as a double click.
            object last = this.currentSelectedItem;
            // The data item under the pointer is the DataContext of the hit ListBoxItem, or null
            // when the press lands on empty space.
            ListBoxItem item = VELDEVAN.Portability.Helper.VisualTreeHelper.HitTest<ListBoxItem>(e, this.AssociatedObject);
            this.currentSelectedItem = (item == null) ? null : item.DataContext;

            // A press on empty space clears the snapshots and the preview reference and drops the
            // whole selection, then returns without arming a drag.
            if (this.currentSelectedItem == null)
            {
                SelectedItemList.Clear();
                DragItemList.Clear();

                if (DragDropImage != null)
                {
                    DragDropImage = null;
                }

                if (this.AssociatedObject.SelectedItems.Count > 1)
                {
                    this.AssociatedObject.SelectedItems.Clear();
                }

                this.AssociatedObject.SelectedIndex = -1;

                return;
            }

            // Example: presses at 0 ms and 300 ms on one item give a gap of 300, a double click;
            // _last is then pushed back a second, so a third press at 450 ms gives 1150 and is not
            // chained into another double click.
            DateTime now = DateTime.Now;
            double diff = (now - _last).TotalMilliseconds;
            _last = now;

            if (diff < 500
                && last == this.currentSelectedItem)
            {
                _last -= TimeSpan.FromSeconds(1);

                // The double click reports the list's current SelectedIndex and returns before
                // MouseMove is subscribed, so it cannot start a drag.
                if (OnItemDoubleClicked != null)
                {
                    OnItemDoubleClicked(this.AssociatedObject, new ItemDoubleClickedEventArgs()
                    {
                        SelectedIndex = this.AssociatedObject.SelectedIndex,
                    });
                }

                return;
            }

            // Arms the drag: the start point and flag are read by DragItemMouseMove, which the
            // button-up handlers unsubscribe again.
            this.DragStartPoint = e.GetPosition(this.AssociatedObject);
            this.blnIsMouseLeftButtonDownFlag = true;
            this.AssociatedObject.MouseMove += this.DragItemMouseMove;
        }

        /// <summary>
        /// While the left button is held, the wheel is swallowed in the preview phase so the list
        /// does not scroll under a drag; at other times wheel input passes through.
        /// </summary>
        private void ScrollViewer_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                e.Handled = true;
            }
        }

        public event OnItemDoubleClickedHandler OnItemDoubleClicked;

        /// <summary>
        /// Signature for OnItemDoubleClicked, whose arguments carry the list's SelectedIndex.
        /// </summary>
        public delegate void OnItemDoubleClickedHandler(object sender, ItemDoubleClickedEventArgs e);

        /// <summary>
        /// DragItemMouseMove
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void DragItemMouseMove(object sender, MouseEventArgs e)
        {
            // Moves are ignored until a press on an item has armed the drag.
            if (!blnIsMouseLeftButtonDownFlag)
            {
                return;
            }

            // Movement under 5 units on both axes from the press point, in list coordinates, is
            // treated as jitter.
            Point position = e.GetPosition(this.AssociatedObject);
            if (Math.Abs(this.DragStartPoint.X - position.X) < 5 &&
                  Math.Abs(this.DragStartPoint.Y - position.Y) < 5)
            {
                return;
            }

            // Unsubscribing first keeps exactly one wheel handler attached; it is added only when
            // the list's template contains a ScrollViewer.
            if (VELDEVAN.Portability.Helper.VisualTreeHelper.FindChild<ScrollViewer>(this.AssociatedObject) != null)
            {
                this.AssociatedObject.PreviewMouseWheel -= this.ScrollViewer_MouseWheel;
                this.AssociatedObject.PreviewMouseWheel += this.ScrollViewer_MouseWheel;
            }

            // This position is relative to the parent panel while DragStartPoint is relative to
            // the list, so the 10-unit test includes the list's offset in the panel. Example: list
            // at (0,40), press at (50,20), pointer at panel (50,60) gives a Y gap of 40 and counts
            // as moved.
            position = e.GetPosition(this.AssociatedObject.Parent as System.Windows.Controls.Panel);
            bool diff = (Math.Abs(this.DragStartPoint.X - position.X) > 10) || (Math.Abs(this.DragStartPoint.Y - position.Y) > 10);
            bool hasSelectedItems = this.AssociatedObject.SelectedItems != null && this.AssociatedObject.SelectedItems.Count > 0;

            // Starts a drag at most once per gesture and only if something is selected;
            // blnIsMovingFlag stays set until a button-up handler clears it.
            if (!this.blnIsMovingFlag && diff && hasSelectedItems)
            {
                // The preview is built from the item under the pointer now, which may differ from
                // the one pressed; if no item is hit, the flag is still set but no preview
                // appears.
                System.Windows.Controls.ListBoxItem item = VELDEVAN.Portability.Helper.VisualTreeHelper.HitTest<System.Windows.Controls.ListBoxItem>(e, this.AssociatedObject);
                this.blnIsMovingFlag = true;

                if (item != null && this.currentSelectedItem != null)
                {
                    // Rebuilds both snapshots from SelectedItems in selection order, pairing each
                    // data item with a DragItem that records its index in Items.
                    SelectedItemList.Clear();
                    DragItemList.Clear();
                    DragDropImage = null;

                    foreach (var selItem in this.AssociatedObject.SelectedItems)
                    {
                        SelectedItemList.Add(selItem);
                        DragItemList.Add(CreateDragItem(selItem));

                        var indexTest = instance.AssociatedObject.Items.IndexOf(selItem);
                        if (selItem is Models.ThumbnailPageItemModel)
                        {
                            Models.ThumbnailPageItemModel pageItemModel = selItem as Models.ThumbnailPageItemModel;
                            Foundation.Logger.Debug(string.Format(@"---- DragItemList Add index[{0}] OrgPageNumber={1}", indexTest, pageItemModel.OrgPageNumber));
                        }
                        else
                        {
                            Foundation.Logger.Debug(@"---- DragItemList Add not ThumbnailPageItemModel index[" + indexTest.ToString() + "]");
                        }
                    }

                    // currentSelectedItem becomes the first entry in selection order, taken before
                    // sorting; the drop handler searches for it to find its pair in DragItemList.
                    DragDropImage = CreateDragDropImage(item, sender);
                    this.currentSelectedItem = SelectedItemList[CURRENT_BEGIN_INDEX];
                    this.currentDragItem = DragItemList[CURRENT_BEGIN_INDEX];
                }

                // Sorting runs whether or not the snapshot was just rebuilt, and reorders both
                // lists together.
                this.SortSelectedItemListAndDragItemList();

                Point itemPosition = new Point(0, 0);

                var parent = this.AssociatedObject.Parent as System.Windows.Controls.Panel;

                // The preview is pinned by margin at the item's top-left in panel coordinates, and
                // dragOffSetPoint keeps that origin. Later moves only change the
                // TranslateTransform by pointer minus origin, so the margin never has to be
                // recomputed.
                if (item != null && DragDropImage != null)
                {
                    itemPosition = item.TransformToVisual(parent).Transform(new Point(0, 0));

                    // 拖曳後再放置問題
                    DragDropImage.HorizontalAlignment = HorizontalAlignment.Left;
                    DragDropImage.VerticalAlignment = VerticalAlignment.Top;
                    DragDropImage.Margin = new Thickness(itemPosition.X, itemPosition.Y, 0, 0);
                    TranslateTransform transform = new TranslateTransform();
                    DragDropImage.RenderTransform = transform;

                    parent.Children.Add(DragDropImage);

                    this.dragOffSetPoint = itemPosition;
                    DragDropImage.MouseLeftButtonUp += this.BehaviorListBoxDragDropMouseLeftButtonUp;
                    // Capture routes every later move and the release to the preview wherever the
                    // pointer goes, which is why the drop logic hangs off the preview and not the
                    // list.
                    DragDropImage.CaptureMouse();
                    DragDropImage.MouseMove += this.CurrentDragItemMouseMove;
                }
            }

        }
        /// <summary>
        /// DragItemMouseLeftButtonUp
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void DragItemMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Runs on a release routed through the ListBox and is skipped when the last press hit
            // no item.
            if (this.currentSelectedItem == null)
            {
                return;
            }

            // Replaces the static lists with new objects built from the current selection in
            // selection order, without sorting, then disarms the drag.
            this.blnIsMouseLeftButtonDownFlag = false;
            SelectedItemList = new List<object>();
            DragItemList = new List<Job.Views.DragItem>();

            if (DragDropImage != null)
            {
                DragDropImage = null;
            }

            foreach (var selItem in this.AssociatedObject.SelectedItems)
            {
                SelectedItemList.Add(selItem);
                var addDragItem = CreateDragItem(selItem);
                DragItemList.Add(addDragItem);

                if (selItem is Models.ThumbnailPageItemModel)
                {
                    Models.ThumbnailPageItemModel pageItemModel = selItem as Models.ThumbnailPageItemModel;
                    Foundation.Logger.Debug(string.Format(@"---- DragItemList Add index[{0}] OrgPageNumber={1}", addDragItem.SourceIndex, pageItemModel.OrgPageNumber));
                }
                else
                {
                    Foundation.Logger.Debug(@"---- DragItemList Add not ThumbnailPageItemModel index[" + addDragItem.SourceIndex.ToString() + "]");
                }
            }

            // This preview is built for the item under the pointer but is not added to any panel.
            DragDropImage = CreateDragDropImage(VELDEVAN.Portability.Helper.VisualTreeHelper.HitTest<System.Windows.Controls.ListBoxItem>(e, this.AssociatedObject), sender);
            this.blnIsMovingFlag = false;
            this.AssociatedObject.MouseMove -= this.DragItemMouseMove;
        }
        /// <summary>
        /// DragItemMouseRightButtonUp
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void DragItemMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A right-button release rebuilds the snapshot exactly like a left release, so the
            // static lists follow the selection after a right click as well.
            if (this.currentSelectedItem == null)
            {
                return;
            }

            this.blnIsMouseLeftButtonDownFlag = false;
            SelectedItemList = new List<object>();
            DragItemList = new List<Job.Views.DragItem>();

            if (DragDropImage != null)
            {
                DragDropImage = null;
            }

            foreach (var selItem in this.AssociatedObject.SelectedItems)
            {
                SelectedItemList.Add(selItem);
                var addDragItem = CreateDragItem(selItem);
                DragItemList.Add(addDragItem);

                if (selItem is Models.ThumbnailPageItemModel)
                {
                    Models.ThumbnailPageItemModel pageItemModel = selItem as Models.ThumbnailPageItemModel;
                    Foundation.Logger.Debug(string.Format(@"---- DragItemList Add index[{0}] OrgPageNumber={1}", addDragItem.SourceIndex, pageItemModel.OrgPageNumber));
                }
                else
                {
                    Foundation.Logger.Debug(@"---- DragItemList Add not ThumbnailPageItemModel index[" + addDragItem.SourceIndex.ToString() + "]");
                }
            }

            DragDropImage = CreateDragDropImage(VELDEVAN.Portability.Helper.VisualTreeHelper.HitTest<System.Windows.Controls.ListBoxItem>(e, this.AssociatedObject), sender);
            this.blnIsMovingFlag = false;
            this.AssociatedObject.MouseMove -= this.DragItemMouseMove;
        }
        /// <summary>
        /// CurrentDragItemMouseMove
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void CurrentDragItemMouseMove(object sender, MouseEventArgs e)
        {
            // Runs for the captured preview, so sender is that DragItem; positions are taken
            // relative to its parent, the panel holding the list.
            if (DragDropImage != null)
            {
                System.Windows.FrameworkElement FElement = DragDropImage.Parent as System.Windows.FrameworkElement;
                Point itemPosition = e.GetPosition(FElement);
                // Within 30 units of DragStartPoint on both axes, both insert flags are cleared
                // and nothing moves, so a release here drops at the hovered index with no before
                // or after choice.
                if (Math.Abs(this.DragStartPoint.X - itemPosition.X) < 30 &&
                    Math.Abs(this.DragStartPoint.Y - itemPosition.Y) < 30)
                {
                    blnInsertIndexFlag = false;
                    blnInsertFlag = false;

                    return;
                }
                else
                {
                    ((Job.Views.DragItem)sender).SetValue(Canvas.LeftProperty, itemPosition.X);
                    ((Job.Views.DragItem)sender).SetValue(Canvas.TopProperty, itemPosition.Y);
                }

                ListBoxItem item = null;
                // The preview's parent is expected to be a Grid; its Name selects between the
                // custom imposer mode and the plain list mode.
                Grid dragParentGrid = (sender as Job.Views.DragItem).Parent as Grid;
                // Imposer mode: the preview follows the pointer everywhere. An item is hit-tested,
                // and CanvasDrop cleared, only inside the list bounds; outside, item stays null
                // and no marker is updated.
                if (dragParentGrid.Name == "CustomImposerLayoutPageListGrid")
                {
                    LayoutDesignerSetting_CanvasDrop = true;
                    ((TranslateTransform)DragDropImage.RenderTransform).Y = itemPosition.Y - this.dragOffSetPoint.Y;
                    ((TranslateTransform)DragDropImage.RenderTransform).X = itemPosition.X - this.dragOffSetPoint.X;

                    if (itemPosition.Y >= this.listBoxTopPoint.Y && itemPosition.Y <= this.listBoxBottomPoint.Y &&
                        itemPosition.X >= this.listBoxLeftPoint.X && itemPosition.X <= this.listBoxRightPoint.X && 
                        DragDropImage != null && DragDropImage.RenderTransform is TranslateTransform)
                    {
                        item = VELDEVAN.Portability.Helper.VisualTreeHelper.HitTest<System.Windows.Controls.ListBoxItem>(e, this.AssociatedObject);
                        LayoutDesignerSetting_CanvasDrop = false;
                    }
                }
                else
                {
                    // Plain mode: the item is always hit-tested, but the preview moves only inside
                    // the list bounds. Example: origin (20,40) and pointer (120,90) give a
                    // translation of (100,50), putting the preview's top-left under the pointer.
                    item = VELDEVAN.Portability.Helper.VisualTreeHelper.HitTest<System.Windows.Controls.ListBoxItem>(e, this.AssociatedObject);
                    if (itemPosition.Y >= this.listBoxTopPoint.Y && itemPosition.Y <= this.listBoxBottomPoint.Y &&
                        itemPosition.X >= this.listBoxLeftPoint.X && itemPosition.X <= this.listBoxRightPoint.X &&
                        DragDropImage != null && DragDropImage.RenderTransform is TranslateTransform)
                    {
                        ((TranslateTransform)DragDropImage.RenderTransform).Y = itemPosition.Y - this.dragOffSetPoint.Y;
                        ((TranslateTransform)DragDropImage.RenderTransform).X = itemPosition.X - this.dragOffSetPoint.X;
                    }
                }

                // The last hovered item is kept as a fallback target for a release over a gap
                // between items.
                if (item != null)
                {
                    Point realPosition = e.GetPosition(item);
                    this.lastListBoxItem = item;
                    // insert index
                    bool isBorder = false;
                    // Auto-scroll: within half the preview's height of the top or bottom edge, the
                    // list scrolls one small step per mouse move. Example: top 40, bottom 240,
                    // height 100 scroll up below Y 90 and down above Y 190; if both apply, the
                    // downward test wins.
                    ScrollAmount deltaPosition = ScrollAmount.NoAmount;
                    if (itemPosition.Y < (this.listBoxTopPoint.Y + DragDropImage.ActualHeight / 2))
                    {
                        isBorder = true;
                        deltaPosition = ScrollAmount.SmallDecrement;
                    }

                    if (itemPosition.Y > (this.listBoxBottomPoint.Y - DragDropImage.ActualHeight / 2))
                    {
                        isBorder = true;
                        deltaPosition = ScrollAmount.SmallIncrement;
                    }

                    if (isBorder)
                    {
                        // Scrolls through the list's UI Automation scroll pattern, vertically
                        // only, and only when the provider reports vertical scrolling.
                        System.Windows.Automation.Provider.IScrollProvider scrollProvider = (System.Windows.Automation.Provider.IScrollProvider)System.Windows.Automation.Peers.UIElementAutomationPeer.CreatePeerForElement(this.AssociatedObject).GetPattern(System.Windows.Automation.Peers.PatternInterface.Scroll);
                        if (scrollProvider != null && scrollProvider.VerticallyScrollable == true)
                        {
                            scrollProvider.Scroll(ScrollAmount.NoAmount, deltaPosition);
                        }
                    }

                    Point fromOffset;

                    // Before the preview has been measured its width is 0, and the marker step is
                    // skipped with the flags unchanged.
                    if (DragDropImage.ActualWidth == 0)
                    {
                        return;
                    }

                    // Removes the previous marker and starts a new polygon, so at most one marker
                    // is on the panel.
                    if (polygonPanel != null && polygonPanel.Children.Contains(polygon))
                    {
                        polygonPanel.Children.Remove(polygon);
                        polygon = new System.Windows.Shapes.Polygon();
                    }

                    // The pointer's X inside the hovered item is compared with half the preview's
                    // width, which equals the source item's width. Example: width 120, X 40
                    // inserts before (InsertIndexFlag true), X 80 inserts after; both cases set
                    // blnInsertFlag.
                    if (realPosition.X < DragDropImage.ActualWidth / 2)
                    {
                        blnInsertIndexFlag = true;
                        blnInsertFlag = true;
                        
                        // Pointer in panel minus pointer in item gives the item's top-left in the
                        // panel. Example: (150,90) minus (40,30) gives (110,60), where the
                        // before-marker is drawn.
                        fromOffset = new Point(itemPosition.X - realPosition.X, itemPosition.Y - realPosition.Y);
                        // In the two imposer grids the marker is not rebuilt, so the empty polygon
                        // from the removal step is added instead. Only the creation line is
                        // conditional here; the panel add runs in every case.
                        if (!(dragParentGrid.Name == "CustomImposerLayoutPageListGrid") && !(dragParentGrid.Name == "CustomImposerLayoutExpandArea"))
                            polygon = this.CreateInsertLine(fromOffset, DragDropImage.ActualHeight);
                        polygonPanel = this.AssociatedObject.Parent as System.Windows.Controls.Panel;
                        polygonPanel.Children.Add(polygon);
                        // Reads the marker's current offset within the panel and applies it as its
                        // top-left margin.
                        Point item2 = polygon.TransformToVisual(polygonPanel).Transform(new Point(0, 0));
                        polygon.Margin = new Thickness(item2.X, item2.Y, 0, 0);
                    }
                    else if (realPosition.X >= DragDropImage.ActualWidth / 2)
                    {
                        // After-insert: the same target index is used unchanged at drop time.
                        blnInsertIndexFlag = false;

                        blnInsertFlag = true;

                        if (!(dragParentGrid.Name == "CustomImposerLayoutPageListGrid") && !(dragParentGrid.Name == "CustomImposerLayoutExpandArea"))
                        {
                            // The after-marker sits at the item's right edge. Example: origin
                            // (110,60) and width 120 give (230,60).
                            fromOffset = new Point(itemPosition.X - realPosition.X + DragDropImage.ActualWidth, itemPosition.Y - realPosition.Y);
                            polygon = this.CreateInsertLine(fromOffset, DragDropImage.ActualHeight);
                        }
                        polygonPanel = this.AssociatedObject.Parent as System.Windows.Controls.Panel;
                        polygonPanel.Children.Add(polygon);
                        Point item2 = polygon.TransformToVisual(polygonPanel).Transform(new Point(0, 0));
                        polygon.Margin = new Thickness(item2.X, item2.Y, 0, 0);
                    }
                    else
                    {
                        blnInsertIndexFlag = false;
                        blnInsertFlag = false;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// BehaviorListBoxDragDropMouseLeftButtonUp
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void BehaviorListBoxDragDropMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // dropIndex stays -1 when no target is found; the gesture flags are cleared at once,
            // so a new press can arm a fresh drag.
            int dropIndex = -1;
            this.blnIsMouseLeftButtonDownFlag = false;
            this.blnIsMovingFlag = false;

            Foundation.Logger.Debug("---- start send DragItem");

            // In imposer mode, a release outside the list bounds skips the drop and goes straight
            // to cleanup.
            if (this.LayoutDesignerSetting_CanvasDrop == false)
            {
                // Finds the position i of the current item in the sorted SelectedItemList, so that
                // DragItemList[i] is its pair.
                for (int i = 0; i < SelectedItemList.Count; i++)
                {
                    if (SelectedItemList[i].Equals(currentSelectedItem) == true)
                    {
                        // A release with no item under the pointer falls back to the last hovered
                        // item, as long as the list is not empty.
                        System.Windows.Controls.ListBoxItem item = VELDEVAN.Portability.Helper.VisualTreeHelper.HitTest<System.Windows.Controls.ListBoxItem>(e, this.AssociatedObject);

                        if (item == null && this.AssociatedObject.Items.Count > 0)
                        {
                            item = this.lastListBoxItem;
                            Foundation.Logger.Debug("---- lastListBoxItem in dropItem");
                        }

                        if (item != null)
                        {
                            // If key events did not set the flag, the keyboard is polled now; a
                            // flag set here persists until Ctrl key-up or ResetCtrlKeyPressed.
                            if (!this.blnCtrlKeyPressedFlag)
                            {
                                this.blnCtrlKeyPressedFlag = Keyboard.IsKeyDown(Key.RightCtrl) || Keyboard.IsKeyDown(Key.LeftCtrl);
                            }

                            // Dropping the current item onto its own data item is ignored unless
                            // Ctrl is held.
                            if (DragItemList[i].ListBoxItem.DataContext != item.DataContext || this.blnCtrlKeyPressedFlag == true)
                            {
                                Point realPosition = e.GetPosition(item);
                                int dropTargetIndex = this.AssociatedObject.ItemContainerGenerator.IndexFromContainer(item);

                                if (item.DataContext is Models.ThumbnailPageItemModel)
                                {
                                    Models.ThumbnailPageItemModel pageItemModel = item.DataContext as Models.ThumbnailPageItemModel;
                                    Foundation.Logger.Debug(string.Format(@"---- dropItem index[{0}] OrgPageNumber={1}", dropTargetIndex, pageItemModel.OrgPageNumber));
                                }
                                else
                                {
                                    Foundation.Logger.Debug(@"---- dropItem is not ThumbnailPageItemModel index[" + dropTargetIndex.ToString() + "]");
                                }

                                // Before-insert targets the previous index and after-insert the
                                // hovered one. Example: hovering item 3 gives 2 for the left half
                                // and 3 for the right half; before item 0 gives -1, the same as
                                // the default.
                                if (blnInsertIndexFlag)
                                {
                                    dropIndex = dropTargetIndex - 1;
                                }
                                else
                                {
                                    dropIndex = dropTargetIndex;
                                }

                                // Debug logging of the payload and of the list's items, then the
                                // event is raised with the static DragItemList, sorted by
                                // SourceIndex, together with the Ctrl and insert flags.
                                if (OnItemDropped != null)
                                {
                                    Foundation.Logger.Debug("---- send DragItemList count：" + DragItemList.Count.ToString());

                                    DragItemList.ForEach(x =>
                                    {
                                        if (x.ListBoxItem.DataContext is Models.ThumbnailPageItemModel)
                                        {
                                            Models.ThumbnailPageItemModel pageItemModel = x.ListBoxItem.DataContext as Models.ThumbnailPageItemModel;
                                            Foundation.Logger.Debug(string.Format(@"---- DragItem index[{0}] OrgPageNumber={1}", x.SourceIndex, pageItemModel.OrgPageNumber));
                                        }
                                        else
                                        {
                                            Foundation.Logger.Debug(@"---- DragItem is not ThumbnailPageItemModel index[" + x.SourceIndex.ToString() + "]");
                                        }
                                    });

                                    Foundation.Logger.Debug("---- AssociatedObject.Items count：" + this.AssociatedObject.Items.Count.ToString());

                                    foreach (var selItem in this.AssociatedObject.Items)
                                    {
                                        if (selItem is Models.ThumbnailPageItemModel)
                                        {
                                            Models.ThumbnailPageItemModel pageItemModel = selItem as Models.ThumbnailPageItemModel;
                                            int indexTest2 = this.AssociatedObject.Items.IndexOf(pageItemModel);
                                            Foundation.Logger.Debug(string.Format(@"---- Item index[{0}] OrgPageNumber={1}", indexTest2, pageItemModel.OrgPageNumber));
                                        }
                                        else
                                        {
                                            Foundation.Logger.Debug(@"---- Item is not ThumbnailPageItemModel");
                                        }
                                    }
                                    this.OnItemDropped(this.AssociatedObject, new Job.Views.ItemDroppedEventArgs()
                                    {
                                        MouseArgs = e,
                                        DropIndex = dropIndex,
                                        DragItemList = DragItemList,
                                        CtrlKeyIsPressed = this.blnCtrlKeyPressedFlag,
                                        InsertFlag = blnInsertFlag
                                    });
                                }
                            }
                        }
                    }
                }
            }

            // Cleanup runs after every release of the preview, including an imposer release
            // outside the list: it detaches the handlers, releases capture, and removes the
            // preview and marker from their panels.
            if (DragDropImage != null)
            {
                DragDropImage.MouseLeftButtonUp -= this.BehaviorListBoxDragDropMouseLeftButtonUp;
                DragDropImage.ReleaseMouseCapture();
                DragDropImage.MouseMove -= this.CurrentDragItemMouseMove;

                var parent = this.AssociatedObject.Parent as System.Windows.Controls.Panel;
                if (parent != null)
                {
                    parent.Children.Remove(DragDropImage);
                }

                if (polygonPanel != null)
                {
                    polygonPanel.Children.Remove(polygon);
                    polygon = new System.Windows.Shapes.Polygon();
                }

                DragDropImage = null;
            }
        }
        /// <summary>
        /// CreateDragItem
        /// </summary>
        /// <param name="selectedDataContext">selectedDataContext</param>
        /// <returns>Job.Views.DragItem</returns>
        public static Job.Views.DragItem CreateDragItem(object selectedDataContext)
        {
            // SourceIndex comes from Items.IndexOf and is -1 when the item is not in the list. The
            // ListBoxItem is a new container that only carries the DataContext, not the visible
            // container. It reads instance, so a behavior must have loaded first.
            Job.Views.DragItem dragItem = new Job.Views.DragItem();
            dragItem.SourceIndex = instance.AssociatedObject.Items.IndexOf(selectedDataContext);
            dragItem.ListBoxItem = new System.Windows.Controls.ListBoxItem();
            dragItem.ListBoxItem.DataContext = selectedDataContext;
            return dragItem;
        }
        /// <summary>
        /// CreateDragDropImage
        /// </summary>
        /// <param name="item">item</param>
        /// <returns>Job.Views.DragItem</returns>
        public static Job.Views.DragItem CreateDragDropImage(System.Windows.Controls.ListBoxItem item, object sender)
        {
            // With a null item the result is an empty DragItem; otherwise the preview takes the
            // item's size at 0.7 opacity.
            Job.Views.DragItem dragItem = new Job.Views.DragItem();

            if (item != null)
            {
                dragItem.SourceIndex = instance.AssociatedObject.ItemContainerGenerator.IndexFromContainer(item);
                dragItem.HorizontalAlignment = HorizontalAlignment.Left;
                dragItem.VerticalAlignment = VerticalAlignment.Top;
                dragItem.Width = item.ActualWidth;
                dragItem.Height = item.ActualHeight;
                dragItem.Opacity = 0.7;

                dragItem.ListBoxItem = new System.Windows.Controls.ListBoxItem();
                dragItem.ListBoxItem.DataContext = item.DataContext;
                dragItem.ListBoxItem.Background = new SolidColorBrush(Color.FromArgb(255, 186, 221, 233));
                dragItem.ListBoxItem.Padding = new Thickness(0);

                // The inner box is inset 10 on every side. Example: a 120x160 item gives a 100x140
                // box.
                System.Windows.Controls.Border subBorder = new System.Windows.Controls.Border()
                {
                    BorderBrush = new System.Windows.Media.SolidColorBrush(Colors.Black),
                    Background = new System.Windows.Media.SolidColorBrush(Colors.White),
                    Margin = new Thickness(10),
                    Width = item.ActualWidth - 20,
                    Height = item.ActualHeight - 20
                };

                #region MultiSelect Counting
                // With more than one item in the snapshot, the box shows the count in a label
                // centred by a star, auto, star grid.
                if (SelectedItemList.Count > 1) //如果有兩個以上
                {
                    Grid grd = new Grid();
                    RowDefinition rowDef1 = new RowDefinition { Height = new GridLength(1, GridUnitType.Star) };
                    grd.RowDefinitions.Add(rowDef1);
                    RowDefinition rowDef2 = new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) };
                    grd.RowDefinitions.Add(rowDef2);
                    RowDefinition rowDef3 = new RowDefinition { Height = new GridLength(1, GridUnitType.Star) };
                    grd.RowDefinitions.Add(rowDef3);
                    ColumnDefinition colDef1 = new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) };
                    grd.ColumnDefinitions.Add(colDef1);
                    ColumnDefinition colDef2 = new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) };
                    grd.ColumnDefinitions.Add(colDef2);
                    ColumnDefinition colDef3 = new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) };
                    grd.ColumnDefinitions.Add(colDef3);

                    Label lab = new Label()
                    {
                        Content = SelectedItemList.Count,
                        Foreground = new System.Windows.Media.SolidColorBrush(Colors.White),
                        Background = new System.Windows.Media.SolidColorBrush(Colors.Blue),
                        HorizontalContentAlignment = HorizontalAlignment.Center,
                        VerticalContentAlignment = VerticalAlignment.Center                        
                    };

                    lab.SetValue(Grid.RowProperty, 1);
                    lab.SetValue(Grid.ColumnProperty, 1);
                    grd.Children.Add(lab);

                    subBorder.Child = grd;
                }
                #endregion

                // sender is expected to be the ListBox, whose parent Grid's name selects how the
                // preview is drawn.
                Grid senderGrid = (sender as System.Windows.Controls.ListBox).Parent as Grid;
                if (senderGrid.Name == "CustomImposerLayoutPageListGrid")
                {
                    // In imposer mode the data item must be a ThumbnailPageItemModel, since the
                    // direct cast throws otherwise.
                    Models.ThumbnailPageItemModel model = (Models.ThumbnailPageItemModel)item.DataContext;
                    // Image mode shows the page bitmap at the model's size; otherwise a bordered
                    // box shows the page name centred in bold, with brushes from application
                    // resources.
                    if (model.PageBitMapShow == Models.ThumbnailPageItemModel.PageBitMapShowEnum.Image)
                    {
                        System.Windows.Controls.Image insertimage = new System.Windows.Controls.Image();

                        insertimage.Width = model.PageBitMapWidth;
                        insertimage.Height = model.PageBitMapHeight;
                        insertimage.Source = model.PageBitMapImage;
                        dragItem.ListBoxItem.Content = insertimage;
                        dragItem.ListBoxItem.Background = new System.Windows.Media.SolidColorBrush(Colors.Transparent);
                    }
                    else
                    {
                        System.Windows.Controls.Border itemBorder = new System.Windows.Controls.Border()
                        {
                            BorderBrush = new System.Windows.Media.SolidColorBrush(Colors.Gray),
                            Background = (Brush)Application.Current.Resources["CustomThumbnailPageBackground"],
                            Width = model.PageBitMapWidth,
                            Height = model.PageBitMapHeight
                        };

                        Grid grd = new Grid();
                        RowDefinition rowDef1 = new RowDefinition { Height = new GridLength(1, GridUnitType.Star) };
                        grd.RowDefinitions.Add(rowDef1);
                        RowDefinition rowDef2 = new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) };
                        grd.RowDefinitions.Add(rowDef2);
                        RowDefinition rowDef3 = new RowDefinition { Height = new GridLength(1, GridUnitType.Star) };
                        grd.RowDefinitions.Add(rowDef3);
                        ColumnDefinition colDef1 = new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) };
                        grd.ColumnDefinitions.Add(colDef1);
                        ColumnDefinition colDef2 = new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) };
                        grd.ColumnDefinitions.Add(colDef2);
                        ColumnDefinition colDef3 = new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) };
                        grd.ColumnDefinitions.Add(colDef3);

                        TextBlock tb = new TextBlock()
                        {
                            Text = model.PageName,
                            Foreground = (Brush)Application.Current.Resources["CustomThumbnailPageForeground"],
                            FontWeight = FontWeights.Bold,
                            FontSize = 30,
                            MaxWidth = model.PageBitMapWidth,
                            TextTrimming = TextTrimming.None,
                            TextWrapping = TextWrapping.NoWrap,
                            TextDecorations = model.PageNumberUnderline
                        };

                        tb.SetValue(Grid.RowProperty, 1);
                        tb.SetValue(Grid.ColumnProperty, 1);
                        grd.Children.Add(tb);

                        itemBorder.Child = grd;
                        dragItem.ListBoxItem.Content = itemBorder;
                        dragItem.ListBoxItem.Background = new System.Windows.Media.SolidColorBrush(Colors.Transparent);
                    }
                }
                else
                {
                    dragItem.ListBoxItem.Content = subBorder;
                }

                System.Windows.Media.PathFigure pathFigure = new System.Windows.Media.PathFigure();
                pathFigure.StartPoint = new Point(147, 209);
                pathFigure.Segments.Add(new System.Windows.Media.LineSegment() { Point = new Point(228, 209) });
                pathFigure.IsClosed = true;
                System.Windows.Media.PathGeometry pathGeometry = new System.Windows.Media.PathGeometry();
                pathGeometry.Figures = new System.Windows.Media.PathFigureCollection();
                pathGeometry.Figures.Add(pathFigure);

                // The outer border is hidden in imposer mode and one unit thick otherwise. It
                // wraps a Grid holding the ListBoxItem, and is then added to the DragItem's
                // Children.
                System.Windows.Controls.Border border = new System.Windows.Controls.Border();
                border.Margin = new Thickness(0, 0, 0, 0);
                if (senderGrid.Name == "CustomImposerLayoutPageListGrid")
                {
                    border.BorderBrush = new SolidColorBrush(Colors.Transparent);
                    border.BorderThickness = new Thickness(0);
                }
                else
                {
                    border.BorderBrush = new SolidColorBrush(Colors.Black);
                    border.BorderThickness = new Thickness(1);
                }

                Grid grid = new Grid();
                grid.Children.Add(dragItem.ListBoxItem);
                border.Child = grid;
                dragItem.Children.Add(border);
            }

            return dragItem;
        }
        /// <summary>
        /// SortSelectedItemListAndDragItemList
        /// </summary>
        private void SortSelectedItemListAndDragItemList()
        {
            // Bubble sort by ascending SourceIndex that swaps both lists at the same positions so
            // the pairs stay aligned; equal indices keep their order. Example: indices 5, 2, 7
            // become 2, 5, 7.
            VELDEVAN.ResourceManager.Job.Views.DragItem dragtemp = null;
            object seltemp = null;
            for (int i = 0; i < DragItemList.Count - 1; i++)
            {
                for (int j = 0; j < DragItemList.Count - i - 1; j++)
                {
                    if (DragItemList[j].SourceIndex > DragItemList[j + 1].SourceIndex)
                    {
                        dragtemp = DragItemList[j];
                        DragItemList[j] = DragItemList[j + 1];
                        DragItemList[j + 1] = dragtemp;

                        seltemp = SelectedItemList[j];
                        SelectedItemList[j] = SelectedItemList[j + 1];
                        SelectedItemList[j + 1] = seltemp;
                    }
                }
            }
        }
        /// <summary>
        /// CreateInsertLine
        /// </summary>
        /// <param name="startPoint">startPoint</param>
        /// <param name="dblHeight">dblHeight</param>
        /// <returns>System.Windows.Shapes.Polygon</returns>
        private System.Windows.Shapes.Polygon CreateInsertLine(System.Windows.Point startPoint, double dblHeight)
        {
            // Builds a vertical I-shaped marker of height dblHeight. Example: start (0,0) and
            // height 100 give (0,0), (2,2), (2,98), (0,100), (5,100), (3,98), (3,2), (5,0): a bar
            // from x 2 to 3 with ends flaring to 5 wide.
            System.Windows.Shapes.Polygon polygonInsertLine = new System.Windows.Shapes.Polygon()
            {
                Points = { startPoint }
            };

            Point IndexPoint = new Point(startPoint.X + INTERVAL, startPoint.Y + INTERVAL);
            polygonInsertLine.Points.Add(IndexPoint);

            IndexPoint.X = startPoint.X + INTERVAL;
            IndexPoint.Y = startPoint.Y + dblHeight - INTERVAL;
            polygonInsertLine.Points.Add(IndexPoint);

            IndexPoint.X = startPoint.X;
            IndexPoint.Y = startPoint.Y + dblHeight;
            polygonInsertLine.Points.Add(IndexPoint);

            IndexPoint.X = startPoint.X + INTERVAL + LINE_WIDTH + INTERVAL;
            IndexPoint.Y = startPoint.Y + dblHeight;
            polygonInsertLine.Points.Add(IndexPoint);

            IndexPoint.X = startPoint.X + INTERVAL + LINE_WIDTH;
            IndexPoint.Y = startPoint.Y + dblHeight - INTERVAL;
            polygonInsertLine.Points.Add(IndexPoint);

            IndexPoint.X = startPoint.X + INTERVAL + LINE_WIDTH;
            IndexPoint.Y = startPoint.Y + INTERVAL;
            polygonInsertLine.Points.Add(IndexPoint);

            IndexPoint.X = startPoint.X + INTERVAL + LINE_WIDTH + INTERVAL;
            IndexPoint.Y = startPoint.Y;
            polygonInsertLine.Points.Add(IndexPoint);

            // Outline and fill share one brush from ImpositionViewerSetting.
            polygonInsertLine.Stroke = Framework.ImpositionViewerSetting.DragDropInsertLineColor;
            polygonInsertLine.Fill = Framework.ImpositionViewerSetting.DragDropInsertLineColor;

            return polygonInsertLine;
        }

        /// <summary>
        /// Horizontal form of the same marker, dblWidth long. Example: start (0,0) and width 100
        /// give (0,0), (2,2), (98,2), (100,0), (100,5), (98,3), (2,3), (0,5): a bar from y 2 to 3
        /// with ends flaring to 5 tall.
        /// </summary>
        private System.Windows.Shapes.Polygon CreateInsertLineForCustomImposer(System.Windows.Point startPoint, double dblWidth)
        {
            System.Windows.Shapes.Polygon polygonInsertLine = new System.Windows.Shapes.Polygon()
            {
                Points = { startPoint }
            };

            Point IndexPoint = new Point(startPoint.X + INTERVAL, startPoint.Y + INTERVAL);
            polygonInsertLine.Points.Add(IndexPoint);

            IndexPoint.X = startPoint.X + dblWidth - INTERVAL;
            IndexPoint.Y = startPoint.Y + INTERVAL;
            polygonInsertLine.Points.Add(IndexPoint);

            IndexPoint.X = startPoint.X + dblWidth;
            IndexPoint.Y = startPoint.Y;
            polygonInsertLine.Points.Add(IndexPoint);

            IndexPoint.X = startPoint.X + dblWidth;
            IndexPoint.Y = startPoint.Y + INTERVAL + LINE_WIDTH + INTERVAL;
            polygonInsertLine.Points.Add(IndexPoint);

            IndexPoint.X = startPoint.X + dblWidth - INTERVAL;
            IndexPoint.Y = startPoint.Y + INTERVAL + LINE_WIDTH;
            polygonInsertLine.Points.Add(IndexPoint);

            IndexPoint.X = startPoint.X + INTERVAL;
            IndexPoint.Y = startPoint.Y + INTERVAL + LINE_WIDTH;
            polygonInsertLine.Points.Add(IndexPoint);

            IndexPoint.X = startPoint.X;
            IndexPoint.Y = startPoint.Y + INTERVAL + LINE_WIDTH + INTERVAL;
            polygonInsertLine.Points.Add(IndexPoint);

            polygonInsertLine.Stroke = Framework.ImpositionViewerSetting.DragDropInsertLineColor;
            polygonInsertLine.Fill = Framework.ImpositionViewerSetting.DragDropInsertLineColor;

            return polygonInsertLine;
        }
    }
}
