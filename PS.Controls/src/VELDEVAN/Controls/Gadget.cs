/*
 * A draggable tile for a page of fixed grid cells. A non-empty Gadget sizes itself from its
 * GadgetGrid, follows the mouse while dragged, and snaps to the nearest cell on release; its close
 * button swaps it for empty placeholders. An empty Gadget instead offers a popup list of
 * GadgetCategory entries, and picking one replaces the placeholder with a new tile and GadgetItem
 * at that cell. Each tile's place is stored twice: as Grid row and column on the control, and as a
 * GadgetItem whose Index is row * columns + col and whose ParentIndex is the carousel page. Adds,
 * deletes and moves update both, then raise the carousel's GadgetAdded, GadgetRemoved or
 * GadgetMoved when those are set; moves are checked by CanMove, packed by GetNewPosition and
 * finished by ResetEmptyFields.
 */
using VELDEVAN.Portability.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace VELDEVAN.Controls
{
    public class Gadget : UserControl
    {
        /// <summary>
        /// When set, a close-button click asks for confirmation through this handler and deletes
        /// only if the callback receives true; when null, the click deletes at once.
        /// </summary>
        public GadgetWarningIF GadgetWarning { get; set; }
        /// <summary>
        /// Raised by CanMove with "Gadget_Cannot_Move" when a move would need more slots than the
        /// carousel's MaxGadgets.
        /// </summary>
        public GadgetErrorIF GadgetError { get; set; }

        /// <summary>
        /// Defaults to Single. Double makes the tile two cells wide (SizeInit width, and column
        /// span when created from the list) and counts as two slots in CanMove, GetNewPosition and
        /// ResetEmptyFields.
        /// </summary>
        public static readonly DependencyProperty GadgetTypeProperty = DependencyProperty.Register("GadgetType", typeof(GadgetType), typeof(Gadget), new PropertyMetadata(GadgetType.Single));

        public GadgetType GadgetType
        {
            get { return (GadgetType)GetValue(GadgetTypeProperty); }
            set { SetValue(GadgetTypeProperty, value); }
        }
        /// <summary>
        /// Read only in OnApplyTemplate to choose between the tile branch and the placeholder-list
        /// branch, so it must be set before the template is applied.
        /// </summary>
        public static readonly DependencyProperty IsEmptyProperty = DependencyProperty.Register("IsEmpty", typeof(bool), typeof(Gadget), new PropertyMetadata(false));
        public bool IsEmpty
        {
            get { return (bool)GetValue(IsEmptyProperty); }
            set { SetValue(IsEmptyProperty, value); }
        }
        public static DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(Gadget), null);
        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        /// <summary>
        /// Last mouse position seen during a drag, taken with GetPosition(null); each move adds the
        /// delta from this point to the translation and then replaces it.
        /// </summary>
        private System.Windows.Point anchorPoint;
        private System.Windows.Point currentPoint;
        private bool isInDrag;
        private System.Windows.Point origin;

        /// <summary>
        /// Only assigned in the empty-placeholder branch; UpdateGadgetListArrowPosition returns
        /// early while either is null, so it does nothing for normal tiles.
        /// </summary>
        Popup _PART_Popup;
        Path _arrow;

        public Gadget() { }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Normal tiles get drag handling, sizing and the close button; empty placeholders get
            // the category popup instead.
            if (!IsEmpty)
            {
                this.MouseLeftButtonDown += new MouseButtonEventHandler(Gadget_MouseLeftButtonDown);
                this.MouseLeftButtonUp += new MouseButtonEventHandler(Gadget_MouseLeftButtonUp);
                this.MouseMove += new MouseEventHandler(Gadget_MouseMove);
                // Size depends on a GadgetGrid being found at template time; if none is found,
                // Width and Height are left as they are.
                SizeInit();

                var btn = GetTemplateChild("CloseButton") as Button;
                btn.Click += (s, e) =>
                {
                    // Grid and carousel are looked up at click time, so the tile's current cell
                    // and page are used, not those it had when the template was applied.
                    var currentGadgetGrid = Portability.Helper.VisualTreeHelper.FindParent<GadgetGrid>(s as Button);
                    if (currentGadgetGrid == null) return;
                    if (GadgetWarning != null)
                    {
                        var col = Grid.GetColumn(this);
                        var row = Grid.GetRow(this);
                        var carousel = Portability.Helper.VisualTreeHelper.FindParent<GadgetCarousel>(currentGadgetGrid);
                        if (carousel == null) return;
                        // The item is matched by its cell index on this grid page (row * columns +
                        // col) together with the page's container index. The confirmation text
                        // uses item.Title when a matching item exists.
                        var item = carousel.GadgetItems.FirstOrDefault(x => x.Index == row * currentGadgetGrid.RootGrid.ColumnDefinitions.Count + col && x.ParentIndex == carousel.ItemContainerGenerator.IndexFromContainer(currentGadgetGrid));

                        // The confirmation callback deletes only on true; the title passed along
                        // is null when no item matched this cell.
                        GadgetWarning.Invoke(this, new GadgetWarningEventArgs(ret =>
                        {
                            if (ret)
                            {
                                // Passes the button s; Gadget_DeleteButton_Click finds the gadget
                                // and grid again from it.
                                Gadget_DeleteButton_Click(s, this, currentGadgetGrid);
                            }
                        }, "Gadget_CanRemove_Msg", item != null ? item.Title : null));
                    }
                    else
                    {
                        Gadget_DeleteButton_Click(s, this, currentGadgetGrid);
                    }
                };
            }
            else
            {
                var lb = GetTemplateChild("GadgetList") as AlternativeRowListBox;
                var pop = _PART_Popup = GetTemplateChild("PART_Popup") as Popup;
                _arrow = GetTemplateChild("arrow") as Path;

                // Expanded and Collapsed events bubbling up from inside the template trigger an
                // arrow update. It is queued at Background priority so that layout has run and
                // ActualHeight and screen points are current.
                this.AddHandler(Expander.ExpandedEvent, new RoutedEventHandler(GadgetList_Expanded));
                this.AddHandler(Expander.CollapsedEvent, new RoutedEventHandler(GadgetList_Collapsed));

                pop.Opened += (s, e) =>
                {
                    // The list is refreshed and the arrow repositioned each time the popup opens.
                    lb.Items.Refresh();
                    UpdateGadgetListArrowPosition();
                };

                lb.SelectionChanged += (s, e) =>
                {
                    // The popup closes on every selection change. Resetting SelectedIndex to -1
                    // below raises this handler again with no added items, which then does nothing
                    // more.
                    pop.IsOpen = false;
                if (e.AddedItems.Count > 0)
                    {
                        var data = (GadgetCategory)e.AddedItems[0];
                        var currentGadgetGrid = Portability.Helper.VisualTreeHelper.FindParent<GadgetGrid>(this);
                        // Clearing the selection on failure lets the same category be chosen again
                        // later.
                        if (currentGadgetGrid == null) { lb.SelectedIndex = -1; return;  }
                        var carousel = Portability.Helper.VisualTreeHelper.FindParent<GadgetCarousel>(currentGadgetGrid);
                        if (carousel == null) { lb.SelectedIndex = -1; return;  }
                        var parentId = carousel.ItemContainerGenerator.IndexFromContainer(currentGadgetGrid);
                        var col = Grid.GetColumn(this);
                        var row = Grid.GetRow(this);
                        // Example: with 3 columns, a placeholder at row 2, column 1 on page 0
                        // yields Index 7, ParentIndex 0. Title comes from the category's Name.
                        GadgetItem item = new GadgetItem() { Category = data, ParentIndex = parentId, Index = row * currentGadgetGrid.RootGrid.ColumnDefinitions.Count + col, UserContent = data.CreateContent(), Title = data.Name };
                        // The new tile takes its warning and error handlers from the
                        // GadgetCategory type, not from this placeholder.
                        var gadget = new Gadget() { Header = item.Title, GadgetType = data.GadgetType, Content = item.UserContent, GadgetWarning = GadgetCategory.GadgetWarning, GadgetError = GadgetCategory.GadgetError };
                        Grid.SetColumn(gadget, col);
                        Grid.SetRow(gadget, row);
                        // A Double tile spans this cell and the next. Only an empty placeholder at
                        // column col + 1 in the same row is removed; a non-empty tile there stays.
                        if (data.GadgetType == GadgetType.Double)
                        {
                            Grid.SetColumnSpan(gadget, 2);
                            //Remove empty gadget
                            var emptyGadget = currentGadgetGrid.RootGrid.Children.OfType<Gadget>().FirstOrDefault(x => Grid.GetColumn(x) == col + 1 && Grid.GetRow(x) == row && x.IsEmpty);
                            if (emptyGadget != null)
                            {
                                currentGadgetGrid.RootGrid.Children.Remove(emptyGadget);
                            }
                        }
                        // The new tile is added before this placeholder is removed. After removal
                        // the handler uses only locals, then records the item and raises
                        // GadgetAdded with the item as sender and null args.
                        currentGadgetGrid.RootGrid.Children.Add(gadget);
                        currentGadgetGrid.RootGrid.Children.Remove(this);
                        carousel.GadgetItems.Add(item);
                        if (carousel.GadgetAdded != null)
                        {
                            carousel.GadgetAdded.Invoke(item, null);
                        }
                    }
                };
            }
        }
        /// <summary>
        /// Works from the clicked button s: the Gadget and GadgetGrid that FindParent returns for
        /// it decide which cell is cleared and which carousel item is removed.
        /// </summary>
        void Gadget_DeleteButton_Click(object s, Gadget gadget, GadgetGrid grid)
        {
            gadget = Portability.Helper.VisualTreeHelper.FindParent<Gadget>(s as Button);
            if (gadget == null) return;

            var col = Grid.GetColumn(gadget);
            var row = Grid.GetRow(gadget);
            grid = Portability.Helper.VisualTreeHelper.FindParent<GadgetGrid>(s as Button);
            if (grid != null)
            {
                var carousel = Portability.Helper.VisualTreeHelper.FindParent<GadgetCarousel>(grid);
                if (carousel == null) return;
                var item = carousel.GadgetItems.FirstOrDefault(x => x.Index == row * grid.RootGrid.ColumnDefinitions.Count + col && x.ParentIndex == carousel.ItemContainerGenerator.IndexFromContainer(grid));
                // Without a matching item the grid is left untouched, but GadgetRemoved is still
                // raised below, with a null sender.
                if (item != null)
                {
                    // Placeholders are added for the freed cells before the tile is removed. A
                    // Double gets a second placeholder at col + 1.
                    var emptyGadget = new Gadget() { IsEmpty = true };
                    Grid.SetColumn(emptyGadget, col);
                    Grid.SetRow(emptyGadget, row);
                    grid.RootGrid.Children.Add(emptyGadget);
                    if (item.Category.GadgetType == GadgetType.Double)
                    {
                        var emptyGadget2 = new Gadget() { IsEmpty = true };
                        Grid.SetColumn(emptyGadget2, col + 1);
                        Grid.SetRow(emptyGadget2, row);
                        grid.RootGrid.Children.Add(emptyGadget2);
                    }
                    // Detaches the hosted content from this tile before the tile leaves the grid.
                    gadget.Content = null;
                    grid.RootGrid.Children.Remove(gadget);
                    carousel.GadgetItems.Remove(item);
                }
                if (carousel.GadgetRemoved != null)
                {
                    carousel.GadgetRemoved.Invoke(item, null);
                }
            }
        }
        /// <summary>
        /// Puts the popup's arrow level with the toggle button and on the side facing it. If the
        /// button is shorter than the drop-down border, the arrow centres on the button's vertical
        /// middle; otherwise it centres on the border's middle. Example: border top at screen y
        /// 100, button top at 160, height 40, arrow height 10 gives 60 + 20 - 5 = 55 as the top
        /// margin.
        /// </summary>
        void UpdateGadgetListArrowPosition()
        {
            if (_PART_Popup == null || _arrow == null) return;
            if (!_PART_Popup.IsOpen) return;
            ToggleButton _ToggleButton = GetTemplateChild("PART_ToggleButton") as ToggleButton;
            Border _DropDownBorder = GetTemplateChild("DropDownBorder") as Border;
            double btnHeight = _ToggleButton.ActualHeight;
            double simHeight = _DropDownBorder.ActualHeight;
            var simPoint = _DropDownBorder.PointToScreen(new Point(0, 0));
            var btnPoint = _ToggleButton.PointToScreen(new Point(0, 0));
            double position;
            if (btnHeight < simHeight)
            {
                position = Math.Abs(simPoint.Y - btnPoint.Y) + btnHeight / 2;
            }
            else
            {
                position = simHeight / 2;
            }
            position -= _arrow.Height / 2;
            _arrow.Margin = new Thickness(0, position, 0, 0);
            // A button left of the drop-down gets the arrow rotated 180 degrees about its centre
            // and aligned left; otherwise the arrow is aligned right.
            if (btnPoint.X < simPoint.X)
            {
                _arrow.RenderTransform = new System.Windows.Media.RotateTransform(180, _arrow.Width / 2, _arrow.Height / 2);
                _arrow.HorizontalAlignment = HorizontalAlignment.Left;
            }
            else
            {
                _arrow.HorizontalAlignment = HorizontalAlignment.Right;
            }
        }

        private void GadgetList_Expanded(object obj, RoutedEventArgs args)
        {
            Action func = () => { UpdateGadgetListArrowPosition(); };
            // Deferred to Background priority so that the expander's new size is measured before
            // the arrow is placed.
            this.Dispatcher.BeginInvoke(func,
                System.Windows.Threading.DispatcherPriority.Background);
        }

        private void GadgetList_Collapsed(object obj, RoutedEventArgs args)
        {
            Action func = () => { UpdateGadgetListArrowPosition(); };
            // Same deferral as on expand, for the collapsed size.
            this.Dispatcher.BeginInvoke(func,
                System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Sets the tile size from the grid's single-cell size. Example: cell 200 by 150 with
        /// margin 10 gives 200 by 150 for Single and 410 by 150 for Double, so a Double covers two
        /// cells plus the gap between them.
        /// </summary>
        void SizeInit()
        {
            var currentGadgetGrid = Portability.Helper.VisualTreeHelper.FindParent<GadgetGrid>(this);
            if (currentGadgetGrid == null) return;
            var width = currentGadgetGrid.SingleGadgetWidth;
            var height = currentGadgetGrid.SingleGadgetHeight;
            var margin = currentGadgetGrid.GadgetMargin;
            if (GadgetType == GadgetType.Double)
            {
                this.Height = height;
                this.Width = width * 2 + margin;
            }
            else
            {
                this.Height = height;
                this.Width = width;
            }
        }

        private void Gadget_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            FrameworkElement senderElement = sender as FrameworkElement;
            anchorPoint = e.GetPosition(null);
            // Capturing the mouse keeps move and up events coming to this tile when the pointer
            // leaves it; Handled stops the press from bubbling to parents.
            senderElement.CaptureMouse();
            isInDrag = true;
            e.Handled = true;
            origin.X = (this.RenderTransform as TranslateTransform).X;
            origin.Y = (this.RenderTransform as TranslateTransform).Y;
            // ZIndex 1 draws the dragged tile above its neighbours until release resets it to 0.
            System.Windows.Controls.Panel.SetZIndex(this, 1);
        }

        private void Gadget_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (isInDrag)
            {
                (sender as FrameworkElement).ReleaseMouseCapture();
                isInDrag = false;
                e.Handled = true;
                // Dropping the tile snaps it to a cell and may reorder the page, through
                // GadgetAlignment and CurrentPageRelayout.
                GadgetAlignment();
                System.Windows.Controls.Panel.SetZIndex(this, 0);
            }
        }

        private void Gadget_MouseMove(object sender, MouseEventArgs e)
        {
            if (isInDrag)
            {
                // Builds a fresh TranslateTransform from the current offset plus the delta since
                // anchorPoint. Example: anchor (100, 50) and current (112, 47) add 12 to X and
                // subtract 3 from Y.
                TranslateTransform transform = new TranslateTransform();
                transform.X = (this.RenderTransform as TranslateTransform).X;
                transform.Y = (this.RenderTransform as TranslateTransform).Y;
                currentPoint = e.GetPosition(null);
                var offsetX = currentPoint.X - anchorPoint.X;
                var offsetY = currentPoint.Y - anchorPoint.Y;
                transform.X += offsetX;
                transform.Y += offsetY;
                this.RenderTransform = transform;
                anchorPoint = currentPoint;
            }
        }

        //Get the distance between two Points
        public static double DistanceBetweenPoints(Point p1, Point p2)
        {
            double dx = Math.Abs(p1.X - p2.X);
            double dy = Math.Abs(p1.Y - p2.Y);
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// Snaps a dropped tile. It finds the cell whose top-left corner is nearest the tile's
        /// drawn top-left in RootGrid coordinates, clears the drag translation, then hands the cell
        /// to CurrentPageRelayout. Without a GadgetGrid, the translation is just cleared.
        /// </summary>
        public void GadgetAlignment()
        {
            //Get the Closest position
            int closestCol = 0;
            int closestRow = 0;
            double closetDist = Double.MaxValue;
            TranslateTransform transform = new TranslateTransform();
            transform.X = (this.RenderTransform as TranslateTransform).X;
            transform.Y = (this.RenderTransform as TranslateTransform).Y;
            var currentGadgetGrid = Portability.Helper.VisualTreeHelper.FindParent<GadgetGrid>(this);
            if (currentGadgetGrid == null)
            {
                transform.X = 0;
                transform.Y = 0;
                this.RenderTransform = transform;
                return;
            }
            // TransformToAncestor includes the drag translation, so oldPos is where the tile is
            // drawn now, not its Grid cell.
            Point oldPos = this.TransformToAncestor(currentGadgetGrid.RootGrid).Transform(new Point(0, 0));
            Point pos = new Point();
            double distance = 0;
            var columnDefinition = currentGadgetGrid.RootGrid.ColumnDefinitions[0].ActualWidth;
            var rowDefinition = currentGadgetGrid.RootGrid.RowDefinitions[0].ActualHeight;
            for (int c = 0; c < currentGadgetGrid.RootGrid.ColumnDefinitions.Count; c++)
            {
                //iterate thru the rows
                for (int r = 0; r < currentGadgetGrid.RootGrid.RowDefinitions.Count; r++)
                {
                    //calculate the precise position of the cell using the
                    //size of the cell and the width of the gap (GadgetMargin)
                    pos.X = c * currentGadgetGrid.SingleGadgetWidth + c * currentGadgetGrid.GadgetMargin;
                    // Example: cell width 200, margin 10, column 2 puts the cell's left edge at 2
                    // * 200 + 2 * 10 = 420.
                    pos.Y = r * currentGadgetGrid.SingleGadgetHeight + r * currentGadgetGrid.GadgetMargin;
                    //get the distance between the current position
                    //of the rectangle and the cell
                    distance = DistanceBetweenPoints(pos, oldPos);
                    //if this is the new closest distance, store it
                    if (distance < closetDist)
                    {
                        // The strict comparison keeps the first cell found on a tie; the search
                        // runs column by column, so the lower column wins.
                        closestRow = r;
                        closestCol = c;
                        closetDist = distance;
                    }
                }
            }

            //Do Align
            transform.X = 0;
            transform.Y = 0;
            // The translation is cleared before relayout so the tile is drawn at whatever Grid
            // cell relayout gives it.
            this.RenderTransform = transform;
            CurrentPageRelayout(closestCol, closestRow);
        }


        /// <summary>
        /// Moves this tile to the cell picked by GadgetAlignment and repacks the page. The target
        /// is adjusted to skip the right half of a Double and to wrap rows. A target past the last
        /// row means the next page. CanMove may refuse the move. On the same page, the later tiles
        /// are pushed forward with GetNewPosition. On a page change, or when tiles overflow the
        /// page, the tile or tile is detached with ParentIndex -1 and its content kept in
        /// UserContent. Placeholders are rebuilt and GadgetMoved is raised.
        /// </summary>
        void CurrentPageRelayout(int newCol, int newRow)
        {
            //获取当前Position并比较是否Change了
            var originCol = Grid.GetColumn(this);
            var originRow = Grid.GetRow(this);
            if (originCol == newCol && originRow == newRow) return;

            //Current Grid
            var currentGadgetGrid = Portability.Helper.VisualTreeHelper.FindParent<GadgetGrid>(this);
            if (currentGadgetGrid == null) return;
            var currentGrid = currentGadgetGrid.RootGrid;

            //Calculating
            var control = Portability.Helper.VisualTreeHelper.FindParent<GadgetCarousel>(currentGadgetGrid);
            if (control == null) return;
            var parentId = control.ItemContainerGenerator.IndexFromContainer(currentGadgetGrid);
            var totalRows = currentGrid.RowDefinitions.Count;
            var TotalCol = currentGrid.ColumnDefinitions.Count;
            // current is the item at this tile's old cell; checkNew is whatever item already owns
            // the target cell.
            var current = control.GadgetItems.FirstOrDefault(x => x.ParentIndex == parentId && x.Index == Gadget.GetIndexByPosition(originRow, originCol, TotalCol));
            var checkNew = control.GadgetItems.FirstOrDefault(x => x.ParentIndex == parentId && x.Index == (newRow * TotalCol + newCol));
            //checkNew为Null，v.308处理如下；否则会导致在最左端的列进行移动时，空缺的位置会自动填充前面的工时卡片。
            if (checkNew == null && newCol != 0)
            {
                // An empty target whose left neighbour is another Double item lies under that
                // Double, so the target shifts one column right.
                var beforeEmptyItem = control.GadgetItems.FirstOrDefault(x => x.ParentIndex == parentId && x.Index == Gadget.GetIndexByPosition(newRow, newCol - 1, TotalCol) && x != current && x.Category.GadgetType == GadgetType.Double);
                if (beforeEmptyItem != null)
                {
                    newCol = newCol + 1;
                }
            }
            // A Double cannot start in the last column, and no tile can start past it, so the
            // target wraps to column 0 of the next row. Example with 4 columns: a Double dropped
            // in column 3 goes to the next row's column 0.
            if ((this.GadgetType == GadgetType.Double && newCol == TotalCol - 1) || newCol >= TotalCol)
            {
                newRow = newRow + 1;
                newCol = 0;
            }
            //比较
            if (originCol == newCol && originRow == newRow) return;

            // Calculating a new Index

            int parentIndex = current.ParentIndex;
            int positionIndex = current.Index;

            // A row past the last one means the start of the next page: ParentIndex + 1, position
            // 0.
            if (newRow >= totalRows)
            {
                parentIndex = current.ParentIndex + 1;
                positionIndex = 0;
            }
            else
            {
                positionIndex = newRow * TotalCol + newCol;
            }

            // Flat index across pages. Example: PageUnit 12, page 1, position 5 gives 17.
            int newIdx = parentIndex * control.PageUnit + positionIndex;

            // Items are split into those before and at or after newIdx in flat order. The second
            // OrderBy is stable, so each list ends up sorted by ParentIndex, then Index.
            if (!CanMove(current, newIdx, control.PageUnit, TotalCol, control.MaxGadgets,
                control.GadgetItems.Where(x => x.ParentIndex * control.PageUnit + x.Index < newIdx).OrderBy(x => x.Index).OrderBy(y => y.ParentIndex).ToList(),
                control.GadgetItems.Where(x => x.ParentIndex * control.PageUnit + x.Index >= newIdx).OrderBy(x => x.Index).OrderBy(y => y.ParentIndex).ToList()))
            {
                return;
            }

            if (current.ParentIndex != parentIndex)
            {
                // ParentIndex -1 marks the item as detached from any page. Its content is kept in
                // UserContent before the tile leaves this grid, while the item itself stays in
                // GadgetItems.
                current.ParentIndex = -1;
                current.UserContent = this.Content;
                this.Content = null;
                currentGrid.Children.Remove(this);
            }
            else
            {
                current.Index = newRow * TotalCol + newCol;
                Grid.SetColumn(this, newCol);
                Grid.SetRow(this, newRow);
                // restItems and restGadgets are both sorted by position and paired by gadget_idx.
                // This pairing relies on the later items and the later non-empty tiles lining up
                // one to one.
                var restItems = control.GadgetItems.Where(x => x.ParentIndex == parentId && x.Index >= current.Index && x != current).OrderBy(x => x.Index).ToList();
                var restGadgets = currentGrid.Children.OfType<Gadget>().Where(x => !x.IsEmpty && ((Grid.GetRow(x) > newRow || (Grid.GetRow(x) == newRow && Grid.GetColumn(x) >= (newCol)))) && x != this).OrderBy(y => Grid.GetRow(y) * TotalCol + Grid.GetColumn(y)).ToList();
                List<GadgetItem> arrangedGadgetItems = new List<GadgetItem>();
                arrangedGadgetItems.Add(current);

                int gadget_idx = 0;
                foreach (var item in restItems)
                {
                    var position = GetPositionByIndex(item.Index, TotalCol);

                    // Each later tile is checked from its own cell, and cells already taken by
                    // arranged items are skipped.
                    int[] newPos = GetNewPosition(restGadgets[gadget_idx], position[0], position[1], arrangedGadgetItems, currentGrid);
                    var option = newPos[0] == -1 && newPos[1] == -1;
                    // (-1, -1) means the tile ran past the last row. It and every later unarranged
                    // item are detached with their content kept, and packing stops.
                    if (option)
                    {
                        var crossItems = restItems.Where(x => x.Index >= item.Index && x != current).ToList();
                        foreach (var elem in crossItems.ToList())
                        {
                            if (!arrangedGadgetItems.Contains(elem))
                            {
                                elem.ParentIndex = -1;
                                elem.UserContent = restGadgets[gadget_idx].Content;
                                restGadgets[gadget_idx].Content = null;
                                currentGrid.Children.Remove(restGadgets[gadget_idx]);
                                gadget_idx++;
                            }
                        }
                        break;
                    }
                    // Only tiles whose cell changed get new Grid coordinates and a new Index.
                    if (position[0] != newPos[0] || position[1] != newPos[1])
                    {
                        Grid.SetRow(restGadgets[gadget_idx], newPos[0]);
                        Grid.SetColumn(restGadgets[gadget_idx], newPos[1]);
                        item.Index = Gadget.GetIndexByPosition(newPos[0], newPos[1], TotalCol);
                    }
                    arrangedGadgetItems.Add(item);
                    gadget_idx++;
                }
            }

            //Convertation
            ResetEmptyFields(currentGrid);

            // GadgetMoved receives the grid as sender; any early return above skips it, and
            // ResetEmptyFields too.
            if (control.GadgetMoved != null)
            {
                control.GadgetMoved.Invoke(currentGadgetGrid, null);
            }
        }

        /// <summary>
        /// Simulates the flat layout after the move to count the slots it needs. Before items sit
        /// at their flat positions with 0 filling gaps, and the moving item is placed at
        /// newPosition. After items keep their positions unless an earlier one overlaps them, in
        /// which case they follow right behind. A Double that would start in the last column gets
        /// one padding slot. Example with 4 columns: a Single moved to position 2 with nothing
        /// before gives [0, 0, moving], count 3. A Double after it at position 3 falls in the last
        /// column, so it is padded, for 6 slots in all; with maximum 5 the move is refused.
        /// </summary>
        bool CanMove(GadgetItem moving, int newPosition, int pageUnit, int columns, int maximum, List<GadgetItem> before, List<GadgetItem> after)
        {
            int current = 0;
            List<object> display = new List<object>();
            foreach (var item in before)
            {
                // space padding
                for (int i = item.ParentIndex * pageUnit + item.Index; current < i; current++)
                {
                    display.Add(0);
                }

                // The moving item is skipped where it stood before; the gap padding still runs for
                // its old position.
                if (item != moving)
                {
                    display.Add(item);
                    current += item.Category.GadgetType == GadgetType.Double ? 2 : 1;
                }
            }
            // space padding
            for (; current < newPosition; current++)
            {
                display.Add(0);
            }
            display.Add(moving);
            current += moving.Category.GadgetType == GadgetType.Double ? 2 : 1;

            foreach (var item in after)
            {
                if (item != moving)
                {
                    int position = item.ParentIndex * pageUnit + item.Index;
                    // When current is already past the item's position, an earlier item overlaps
                    // it, so it is appended without padding, pushed right.
                    if (current <= position)
                    {
                        for (; current < position; current++)
                        {
                            display.Add(0);
                        }
                    }
                    // double with left side
                    if (item.Category.GadgetType == GadgetType.Double && current % columns == columns - 1)
                    {
                        display.Add(0);
                        current++;
                    }

                    display.Add(item);
                    current += item.Category.GadgetType == GadgetType.Double ? 2 : 1;
                }
            }

            current = 0;
            foreach (var item in display)
            {
                if (item is GadgetItem)
                {
                    current += ((GadgetItem)item).Category.GadgetType == GadgetType.Double ? 2 : 1;
                }
                else
                {
                    current++;
                }
            }

            // Only the total count is checked against maximum, not where items cross page
            // boundaries.
            if (current > maximum)
            {
                if (GadgetError != null)
                {
                    GadgetError(this, new GadgetErrorEventArgs("Gadget_Cannot_Move"));
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the {row, col} where selfGadget can sit, starting from the check cell and
        /// recursing forward. A cell held by another non-empty tile whose item is already arranged
        /// is skipped by that item's width. A free cell to the right of an arranged Double is
        /// skipped by one. Columns wrap as in CurrentPageRelayout, and (-1, -1) is returned past
        /// the last row. A cell held by an unarranged tile is returned unchanged. Example with 4
        /// columns: at (0, 1), an arranged Double at index 1 moves the check to column 3; for a
        /// Double self that wraps to (1, 0).
        /// </summary>
        public static int[] GetNewPosition(Gadget selfGadget, int checkRow, int checkCol, List<GadgetItem> arrangedList, System.Windows.Controls.Grid rootGrid)
        {
            int totalCols = rootGrid.ColumnDefinitions.Count;
            int totalRows = rootGrid.RowDefinitions.Count;
            int[] newPos = new int[2] { checkRow, checkCol };
            if (rootGrid.Children.OfType<Gadget>().FirstOrDefault(x => Grid.GetRow(x) == checkRow && Grid.GetColumn(x) == checkCol && !x.IsEmpty && x != selfGadget) != null)
            {
                var passedItem = arrangedList.FirstOrDefault(x => x.Index == Gadget.GetIndexByPosition(checkRow, checkCol, totalCols));
                if (passedItem != null)
                {
                    checkCol += passedItem.Category.GadgetType == GadgetType.Single ? 1 : 2;
                    if ((checkCol == totalCols - 1 && selfGadget.GadgetType == GadgetType.Double) || checkCol >= totalCols)
                    {
                        checkCol = 0;
                        checkRow = checkRow + 1;
                    }

                    if (checkRow >= totalRows)
                    {
                        newPos[0] = -1;
                        newPos[1] = -1;
                    }
                    else
                    {
                        newPos = GetNewPosition(selfGadget, checkRow, checkCol, arrangedList, rootGrid);
                    }
                }
            }
            else if (checkCol != 0)
            {
                var beforeEmptyItem = arrangedList.FirstOrDefault(x => x.Index == Gadget.GetIndexByPosition(checkRow, checkCol - 1, totalCols) && x.Category.GadgetType == GadgetType.Double);
                if (beforeEmptyItem != null)
                {
                    checkCol = checkCol + 1;
                    if ((checkCol == totalCols - 1 && selfGadget.GadgetType == GadgetType.Double) || checkCol >= totalCols)
                    {
                        checkCol = 0;
                        checkRow = checkRow + 1;
                    }

                    if (checkRow >= totalRows)
                    {
                        newPos[0] = -1;
                        newPos[1] = -1;
                    }
                    else
                    {
                        newPos = GetNewPosition(selfGadget, checkRow, checkCol, arrangedList, rootGrid);
                    }
                }
            }

            return newPos;
        }

        /// <summary>
        /// Rebuilds placeholders. Every empty Gadget is removed, then each cell with no Gadget set
        /// to exactly that row and column gets a new empty one.
        /// </summary>
        public static void ResetEmptyFields(System.Windows.Controls.Grid rootGrid)
        {
            foreach (var item in rootGrid.Children.OfType<Gadget>().Where(x => x.IsEmpty).ToList())
            {
                rootGrid.Children.Remove(item);
            }

            for (int r = 0; r < rootGrid.RowDefinitions.Count; r++)
            {
                for (int c = 0; c < rootGrid.ColumnDefinitions.Count; c++)
                {
                    var g = rootGrid.Children.OfType<Gadget>().FirstOrDefault(x => Grid.GetRow(x) == r && Grid.GetColumn(x) == c);
                    if (g == null)
                    {
                        var gadget = new Gadget() { IsEmpty = true };
                        Grid.SetRow(gadget, r);
                        Grid.SetColumn(gadget, c);
                        rootGrid.Children.Add(gadget);
                    }
                    else if (g.GadgetType == GadgetType.Double)
                    {
                        // A Double's Grid.Column is only its left cell, so the next column is
                        // skipped to avoid putting a placeholder under its right half.
                        c++;
                    }
                }
            }
        }

        public static int GetIndexByPosition(int row, int col, int totalCols)
        {
            // Row-major: with 4 columns, row 2, column 1 gives index 9.
            return row * totalCols + col;
        }

        /// <summary>
        /// Inverse of GetIndexByPosition. Example: index 7 with 3 columns gives row 2, column 1;
        /// totalCols must not be zero.
        /// </summary>
        public static int[] GetPositionByIndex(int index, int totalCols)
        {
            int row = index / totalCols;
            int col = index % totalCols;
            return new int[2] { row, col };
        }
    }
}
