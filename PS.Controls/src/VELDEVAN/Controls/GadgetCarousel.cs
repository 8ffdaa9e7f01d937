/*
 * Shows gadget pages as a looping, animated carousel and keeps a list of gadget models in step
 * with the Gadget elements placed on each page's grid. Each page is a GadgetGrid item, and each
 * GadgetItem records its page in ParentIndex and its cell in Index, with ParentIndex -1 marking a
 * gadget pushed off its page and still waiting for a place. Template buttons add, delete and flip
 * pages, and footer ellipses follow the current page through CurrentPageChanged. Layout changes,
 * moves and startup lists all end in the two Relayout overloads, which rebuild Gadget elements
 * from the models. Page flips only animate Offset, while CurrentOffset is an unbounded counter
 * reduced modulo the page count.
 */
using VELDEVAN.Foundation;
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Linq;
using System.Windows.Media.Animation;
using System.Windows.Media;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Shapes;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// ItemsControl whose items are the GadgetGrid pages themselves; code here casts Items entries
    /// straight to GadgetGrid, so only GadgetGrid instances belong in Items.
    /// </summary>
    public class GadgetCarousel : ItemsControl
    {
        //enumerator current position
        private int CurrentPage = 0;
        /// <summary>
        /// Unbounded page counter moved by Prev and Next; Scroll reduces it modulo Items.Count to
        /// get CurrentPage, so with 3 pages an offset of -1 or of 5 both show page 2.
        /// </summary>
        private int CurrentOffset = 0;
        /// <summary>
        /// Private delegate field rather than an event; OnApplyTemplate attaches UpdatePageIcon,
        /// and ChangeButtonState and Scroll invoke it with null arguments.
        /// </summary>
        private EventHandler CurrentPageChanged;

        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public static DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(object), typeof(GadgetCarousel), null);

        public object PopupHeader
        {
            get { return GetValue(PopupHeaderProperty); }
            set { SetValue(PopupHeaderProperty, value); }
        }

        public static DependencyProperty PopupHeaderProperty =
            DependencyProperty.Register("PopupHeader", typeof(object), typeof(GadgetCarousel), null);

        /// <summary>
        /// GadgetCategorySource Property
        /// </summary>
        public static readonly DependencyProperty GadgetCategorySourceProperty =
            DependencyProperty.Register("GadgetCategorySource", typeof(IEnumerable), typeof(GadgetCarousel), null);

        public IEnumerable GadgetCategorySource
        {
            get { return (IEnumerable)GetValue(GadgetCategorySourceProperty); }
            set { SetValue(GadgetCategorySourceProperty, value); }
        }

        /// <summary>
        /// Current items offset. Items are infinite looped.
        /// </summary>
        public static readonly DependencyProperty OffsetProperty =
            LoopPanel.OffsetProperty.AddOwner(typeof(GadgetCarousel), new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// StartupGadgetListSource Property
        /// </summary>
        public static readonly DependencyProperty StartupGadgetListSourceProperty =
            DependencyProperty.Register("StartupGadgetListSource", typeof(IEnumerable), typeof(GadgetCarousel), new PropertyMetadata(OnStartupGadgetListChanged));

        /// <summary>
        /// CurrentLayout Property
        /// </summary>
        public static readonly DependencyProperty CurrentLayoutProperty =
            DependencyProperty.Register("CurrentLayout", typeof(IEnumerable), typeof(GadgetCarousel), null);

        /// <summary>
        /// 計算Gadget 位置與Index的關係用
        /// </summary>
        public static readonly DependencyProperty PageUnitProperty =
            DependencyProperty.Register("PageUnit", typeof(int), typeof(GadgetCarousel), new PropertyMetadata(2));

        /// <summary>
        /// Animated by Scroll and holding the unwrapped offset, so it can exceed the page count or
        /// go negative; OnItemsChanged reduces it modulo the page count to find the page it points
        /// at.
        /// </summary>
        public double Offset
        {
            get { return (double)GetValue(OffsetProperty); }
            set { SetValue(OffsetProperty, value); }
        }

        /// <summary>
        /// startup 時的gadget 設定
        /// </summary>
        public IEnumerable StartupGadgetListSource
        {
            get { return (IEnumerable)GetValue(StartupGadgetListSourceProperty); }
            set { SetValue(StartupGadgetListSourceProperty, value); }
        }

        /// <summary>
        /// 目前的Layout結構, 給效能部與儲存用, 每行都是 -1位置是 page 的index
        /// </summary>
        public IEnumerable CurrentLayout
        {
            get { return (IEnumerable)GetValue(CurrentLayoutProperty); }
            set { SetValue(CurrentLayoutProperty, value); }
        }

        /// <summary>
        /// 目前Page 設計的最大size
        /// </summary>
        public int PageUnit
        {
            // Cells per page; Relayout(GadgetGrid, ...) overwrites it with rows times columns, and
            // flat indices are split with it, e.g. with 6 cells flat index 13 is page 2, cell 1.
            get { return (int)GetValue(PageUnitProperty); }
            set { SetValue(PageUnitProperty, value); }
        }

        public static readonly DependencyProperty MaxGadgetsProperty =
            DependencyProperty.Register("MaxGadgets", typeof(int), typeof(GadgetCarousel), new PropertyMetadata(24));

        /// <summary>
        /// GadgetWarningIF is called like a delegate by the delete handler, with this control and a
        /// GadgetWarningEventArgs holding a bool callback; when it is null, pages are deleted
        /// without asking.
        /// </summary>
        public static readonly DependencyProperty GadgetWarningProperty =
            DependencyProperty.Register("GadgetWarning", typeof(GadgetWarningIF), typeof(GadgetCarousel), null);

        public static readonly DependencyProperty GadgetErrorProperty =
            DependencyProperty.Register("GadgetError", typeof(GadgetErrorIF), typeof(GadgetCarousel), null);

        public int MaxGadgets { get => (int)GetValue(MaxGadgetsProperty); set => SetValue(MaxGadgetsProperty, value); }
        public GadgetWarningIF GadgetWarning { get => (GadgetWarningIF)GetValue(GadgetWarningProperty); set => SetValue(GadgetWarningProperty, value); }
        public GadgetErrorIF GadgetError { get => (GadgetErrorIF)GetValue(GadgetErrorProperty); set => SetValue(GadgetErrorProperty, value); }

        /// <summary>
        /// 目前的Gadget 的參照
        /// </summary>
        public List<GadgetItem> GadgetItems { get; private set; }

        /// <summary>
        /// Flat indices (page times PageUnit plus cell) of cells left blank because a double-width
        /// gadget could not start in a page's last column. Relayout does not pad these cells with
        /// placeholders, CreateGadgetGrid and RemoveGadgetGrid shift them along with the pages, and
        /// CheckAdjustedEmpty drops one once a gadget is added there.
        /// </summary>
        private List<int> AdjustedEmpty = new List<int>();

        /// <summary>
        /// if remove page, relate gadgetitem will adjust
        /// </summary>
        public EventHandler<LayoutChangedEventArgs> GridLayoutChanged;

        /// <summary>
        /// gadget added must refresh page icon
        /// </summary>
        public EventHandler GadgetAdded;

        /// <summary>
        /// 當有remove, 看是不是該刪頁
        /// </summary>
        public EventHandler GadgetRemoved;

        /// <summary>
        /// GadgetMoved, like GridLayoutChanged, GadgetAdded and GadgetRemoved, is a public delegate
        /// field, not an event, so anyone holding the control can invoke it; handlers are attached
        /// in OnApplyTemplate. For GadgetMoved the sender is expected to be the GadgetGrid whose
        /// gadgets moved.
        /// </summary>
        public EventHandler GadgetMoved;
        /// <summary>
        /// PageFooter holds one Ellipse per page in page order, so RemoveGadgetGrid removes a
        /// page's dot by the same index as the page.
        /// </summary>
        private StackPanel PageFooter;
        private ScrollViewer ScrollViewerElement;
        private ButtonBase PrevButtonElement;
        private ButtonBase NextButtonElement;
        private ButtonBase AddButtonElement;
        private ButtonBase DeleteButtonElement;

        public GadgetCarousel()
        {
        }

        /// <summary>
        /// Every part except PART_ScrollViewer is dereferenced right after its as-cast, so the
        /// template must supply them with these names and types.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            PrevButtonElement = GetTemplateChild("PART_PrevButton") as ButtonBase;
            PrevButtonElement.Click += PrevButtonElement_Click;

            NextButtonElement = GetTemplateChild("PART_NextButton") as ButtonBase;
            NextButtonElement.Click += NextButtonElement_Click;

            AddButtonElement = GetTemplateChild("PART_AddButton") as ButtonBase;
            AddButtonElement.Click += (s, e) =>
            {
                // Inserts a page after the current one, or appends one when on the last page, then
                // republishes the model list.
                CreateGadgetGrid(CurrentPage);
                UpdateCurrentLayout();
            };

            DeleteButtonElement = GetTemplateChild("PART_DelButton") as ButtonBase;
            DeleteButtonElement.Click += (s, e) =>
            {
                // if no gadget in current page, delete it, if contains gadget, ask if you sure
                if (GadgetWarning == null || GadgetItems.Where(x => x.ParentIndex == CurrentPage).Count() == 0)
                {
                    RemoveGadgetGrid(CurrentPage);
                    UpdateCurrentLayout();
                }
                else
                {
                    if (GadgetWarning != null)
                    {
                        // The page is removed only when the callback receives true, and it is
                        // whatever CurrentPage is when the callback runs, since the lambda reads
                        // the field then.
                        GadgetWarning(this, new GadgetWarningEventArgs((ret) =>
                        {
                            if (ret)
                            {
                                RemoveGadgetGrid(CurrentPage);
                                UpdateCurrentLayout();
                            }
                        }, "Gadget_Page_CanRemove_Msg"));
                    }
                }
            };

            ScrollViewerElement = GetTemplateChild("PART_ScrollViewer") as ScrollViewer;
            if (ScrollViewerElement != null)
            {
                ScrollViewerElement.SizeChanged += (s, e) =>
                {
                    // Each page is one viewport wide, so after a resize page 2 in an 800-pixel
                    // viewer is brought back to offset 1600.
                    ScrollViewerElement.ScrollToHorizontalOffset(CurrentPage * ScrollViewerElement.ActualWidth);
                };
            }


            PageFooter = GetTemplateChild("PageFooter") as StackPanel;
            PageFooter.Loaded += (s, e) =>
            {
                // Starts at the existing dot count, so only pages without a dot get one and a
                // second Loaded adds none.
                for (int i = PageFooter.Children.Count; i < this.Items.Count; i++)
                {
                    Ellipse ellipse = new Ellipse();
                    PageFooter.Children.Add(ellipse);
                }
                // ChangeButtonState also fires CurrentPageChanged, which colours the new dots.
                ChangeButtonState();
            };
            CurrentPageChanged += UpdatePageIcon;
            GadgetAdded += (s, e) =>
            {
                // The sender is the GadgetItem that was added; the cell it now fills is no longer
                // a skipped one.
                CheckAdjustedEmpty(s as GadgetItem);
                UpdateCurrentLayout();
            };

            GridLayoutChanged += (s, e) =>
            {
                // The row and column counts carried by the event args are passed on as oldRows and
                // oldCols, which Relayout uses to map indices from the old grid size.
                GridLayout_Changed(s, e.Rows, e.Columns);
            };

            GadgetMoved += Gadget_Moved;
            GadgetRemoved += (s, e) =>
            {
                UpdateCurrentLayout();
            };
        }

        private void UpdateCurrentLayout()
        {
            // Assigns GadgetItems itself, not a copy, so readers of CurrentLayout see later
            // changes made to that list.
            CurrentLayout = GadgetItems;
        }

        private void CheckAdjustedEmpty(GadgetItem target)
        {
            // Turns page and cell into the flat index stored in AdjustedEmpty, e.g. PageUnit 6,
            // page 1, cell 5 gives 11.
            int empty = target.ParentIndex * PageUnit + target.Index;
            if (AdjustedEmpty.Contains(empty))
            {
                AdjustedEmpty.Remove(empty);
            }

        }

        private void UpdatePageIcon(object sender, EventArgs e)
        {
            // Dot position equals page index, so the dot at CurrentPage gets the active brush from
            // application resources and every other one the inactive brush; each footer child is
            // cast to Ellipse.
            foreach (Ellipse item in PageFooter.Children)
            {
                if (PageFooter.Children.IndexOf(item) == CurrentPage)
                {
                    item.Fill = (SolidColorBrush)Application.Current.Resources["FooterPageActiveColor"];
                }
                else
                {
                    item.Fill = (SolidColorBrush)Application.Current.Resources["FooterPageNonActiveColor"];
                }
            }
        }

        private void CreateGadgetGrid(int page)
        {
            // With no pages, or when asked for a page after the last one, the page is appended and
            // no indices need shifting.
            if (Items.Count == 0 || page == this.Items.Count - 1)
            {
                Items.Add(new GadgetGrid());
            }
            else
            {
                // Skipped cells on pages after page move one page further: with PageUnit 6 and
                // page 0, flat index 8 (page 1) becomes 14.
                for (int i = 0; i < AdjustedEmpty.Count; i++)
                {
                    if (AdjustedEmpty[i] / PageUnit > page)
                    {
                        AdjustedEmpty[i] += PageUnit;
                    }
                }
                // Inserting raises OnItemsChanged, which adjusts CurrentOffset so the same page
                // index stays shown.
                Items.Insert(CurrentPage + 1, new GadgetGrid());

                // Models on later pages follow their page; ToList takes the matches before
                // ParentIndex changes.
                foreach (var item in GadgetItems.Where(x => x.ParentIndex > page).ToList())
                {
                    item.ParentIndex += 1;
                }
            }

            // One dot is added per new page, keeping the dot count equal to the page count.
            PageFooter.Children.Add(new Ellipse());
            ChangeButtonState();
        }

        private void RemoveGadgetGrid(int page)
        {
            GadgetGrid tmp = Items[page] as GadgetGrid;
            System.Windows.Controls.Grid RootGrid = tmp.RootGrid;
            // When the page's RootGrid is null, nothing at all is removed.
            if (RootGrid != null)
            {
                // Walks backwards so RemoveAt does not skip entries; skipped cells of the removed
                // page are dropped and those of later pages move back one page.
                for (int i = AdjustedEmpty.Count - 1; i >= 0; i--)
                {
                    if (AdjustedEmpty[i] / PageUnit > page)
                    {
                        AdjustedEmpty[i] -= PageUnit;
                    }
                    else if (AdjustedEmpty[i] / PageUnit == page)
                    {
                        AdjustedEmpty.RemoveAt(i);
                    }
                }

                //clear UI element
                foreach (var gadget in RootGrid.Children.OfType<Gadget>().Where(x => !x.IsEmpty).ToList())
                {
                    // Detaches user content from the discarded Gadgets, since Relayout later puts
                    // the same UserContent objects into new Gadgets and a WPF element can have
                    // only one logical parent.
                    gadget.Content = null;
                }
                RootGrid.Children.Clear();
                // Models on the removed page leave GadgetItems, and models on later pages then
                // shift back one page.
                foreach (var _ in GadgetItems.Where(x => x.ParentIndex == page).ToList())
                {
                    GadgetItems.Remove(_);
                }

                //refresh parent index who >“remove item”
                foreach (var _ in GadgetItems.Where(x => x.ParentIndex > page).ToList())
                {
                    _.ParentIndex -= 1;
                }

                //remove page icon and RootGrid
                PageFooter.Children.RemoveAt(page);
                // Removing the item raises OnItemsChanged, which keeps CurrentPage inside the new
                // page range.
                Items.Remove(tmp);
                ChangeButtonState();
            }
        }

        public void ResetPageOffset()
        {
            // Jumps to offset 0, the first page, with a zero-length animation.
            Scroll(CurrentOffset = 0, 0);
        }

        private void Gadget_Moved(object sender, EventArgs e)
        {
            // Only when a move left models without a page (ParentIndex -1) are skipped cells
            // forgotten and the overflow pushed through the following pages, starting from the
            // grid that raised the event.
            if (GadgetItems.Where(x => x.ParentIndex == -1).Count() != 0)
            {
                AdjustedEmpty.Clear();
                GadgetGrid grid = sender as GadgetGrid;
                CheckNextPage(grid);
            }

            UpdateCurrentLayout();
        }

        private void CheckNextPage(GadgetGrid grid)
        {
            int current = this.ItemContainerGenerator.IndexFromContainer(grid);

            List<GadgetItem> source = GadgetItems.Where(x => x.ParentIndex == -1).ToList();
            if (source.Count > 0)
            {
                // Overflow on the last page gets a new page appended, and this call ends there
                // without placing the overflow.
                if (current == this.Items.Count - 1)
                {
                    CreateGadgetGrid(current);
                }
                else
                {
                    //get next page
                    GadgetGrid nextGrid = this.Items[current + 1] as GadgetGrid;
                    System.Windows.Controls.Grid RootGrid = nextGrid.RootGrid;

                    int TotalCol = RootGrid.ColumnDefinitions.Count;

                    // Both lists are taken before Relayout adds the overflow, and they are walked
                    // in step through SCI: the nth model by Index is expected to match the nth
                    // non-empty Gadget in row-major order.
                    List<GadgetItem> nextPageSource = GadgetItems.Where(x => x.ParentIndex == current + 1).OrderBy(x => x.Index).ToList();
                    List<Gadget> nextPageUI = RootGrid.Children.OfType<Gadget>().Where(x => !x.IsEmpty).OrderBy(x => Grid.GetRow(x) * TotalCol + Grid.GetColumn(x)).ToList();

                    //先Relayout
                    Relayout(current + 1, RootGrid, source);

                    //in next Page, relayout grids
                    List<GadgetItem> arranged = new List<GadgetItem>();
                    // The overflow models now fill the start of the next page, so they seed the
                    // list of taken cells that GetNewPosition must avoid.
                    foreach (var item in source)
                    {
                        arranged.Add(item);
                    }

                    // SCI indexes nextPageUI and advances with each model handled, including the
                    // ones pushed out.
                    int SCI = 0;
                    //3. start to rearrange remain Gadget
                    foreach (var item in nextPageSource)
                    {
                        //2. if not, arrange who can't move to NotArrangedList, until no item
                        int[] position = Gadget.GetPositionByIndex(item.Index, TotalCol);
                        // Each existing model tries to keep its cell; the results are used as a
                        // [row, column] pair, with -1, -1 meaning no place is left on this page.
                        int[] newPosition = Gadget.GetNewPosition(nextPageUI[SCI], position[0], position[1], arranged, RootGrid);
                        if (newPosition[0] == -1 && newPosition[1] == -1)
                        {
                            //new position is not exists, move to next page
                            foreach (var m in nextPageSource.Where(x => x.Index >= item.Index).ToList())
                            {
                                if (!arranged.Contains(m))
                                {
                                    // This model and every later one not yet arranged leave the
                                    // page: they are marked -1, their content moves into
                                    // UserContent and their Gadget is removed, so the recursive
                                    // call below carries them to the following page.
                                    m.ParentIndex = -1;
                                    m.UserContent = nextPageUI[SCI].Content;
                                    nextPageUI[SCI].Content = null;
                                    RootGrid.Children.Remove(nextPageUI[SCI]);
                                    SCI++;
                                }
                            }

                            break;
                        }
                        else
                        {
                            //7. move items to new position and update index
                            if (position[0] != newPosition[0] || position[1] != newPosition[1])
                            {
                                // Only a changed cell needs the element moved and the model's
                                // Index recomputed from the new row and column.
                                Grid.SetRow(nextPageUI[SCI], newPosition[0]);
                                Grid.SetColumn(nextPageUI[SCI], newPosition[1]);
                                item.Index = Gadget.GetIndexByPosition(newPosition[0], newPosition[1], TotalCol);
                            }
                        }
                        arranged.Add(item);

                        ++SCI;
                    }

                    Gadget.ResetEmptyFields(RootGrid);

                    // Recurses until no model is left at -1 or the last page is reached, handling
                    // one page per call.
                    CheckNextPage(nextGrid);
                }
            }
        }

        /// <summary>
        /// 將此頁重新排序, 收到 nexPageUI or GadgetItems 時的佈局設定
        /// </summary> 
        private void Relayout(int ParentId, System.Windows.Controls.Grid RootGrid, List<GadgetItem> unArrangedList)
        {
            //在此之下index 都屬於原始頁
            int TotalCol = RootGrid.ColumnDefinitions.Count;
            // Places models row-major from the top-left cell in Index order, and a double-width
            // model that would start in the last column moves to the next row. With 3 columns,
            // single, single, double gives indices 0, 1 and 3, the double spanning columns 0 and 1
            // of row 1.
            int Col = 0, Row = 0;
            foreach (var item in unArrangedList.OrderBy(x => x.Index).ToList())
            {
                if (item.Category.GadgetType == GadgetType.Double && Col == TotalCol - 1)
                {
                    ++Row;
                    Col = 0;
                }

                // Setting ParentIndex to this page also takes the model out of the -1 overflow
                // set.
                item.ParentIndex = ParentId;
                item.Index = Row * TotalCol + Col;

                //重新設定 grid
                Gadget gadget = new Gadget()
                {
                    Header = item.Category.Name,
                    Content = item.UserContent,
                    GadgetType = item.Category.GadgetType,
                    GadgetWarning = GadgetCategory.GadgetWarning,
                    GadgetError = GadgetCategory.GadgetError
                };
                // The warning and error delegates come from GadgetCategory, not from this
                // control's own GadgetWarning and GadgetError properties.
                Grid.SetColumn(gadget, Col);
                Grid.SetRow(gadget, Row);

                // A double spans two columns, so Col advances twice for it.
                if (item.Category.GadgetType == GadgetType.Double)
                {
                    Grid.SetColumnSpan(gadget, 2);
                    Col++;
                }

                RootGrid.Children.Add(gadget);

                Col++;
                if (Col >= TotalCol)
                {
                    Row++;
                    Col = 0;
                }
            }
        }

        static void OnStartupGadgetListChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Initial value is null. Do not process initial value.
            if (e.OldValue == null)
            {
                return;
            }

            GadgetCarousel gadgetCarousel = d as GadgetCarousel;
            if (gadgetCarousel == null)
            {
                Logger.Debug("GadgetCarousel instance is null");
                return;
            }

            Logger.Debug("GadgetCarousel ItemsCount={0}", gadgetCarousel.Items.Count);

            // The first page supplies the grid whose rows and columns define the layout, so with
            // no pages nothing is laid out.
            if(gadgetCarousel.Items.Count == 0)
            {
                return;
            }

            Logger.Debug("GadgetCarousel Items[0] is {0}", gadgetCarousel.Items[0].GetType().Name);
            System.Windows.Controls.Grid RootGrid = (gadgetCarousel.Items[0] as GadgetGrid).RootGrid;
            if (RootGrid != null)
            {
                if (gadgetCarousel.StartupGadgetListSource != null)
                {
                    List<GadgetItem> items = gadgetCarousel.StartupGadgetListSource.OfType<GadgetItem>().ToList();

                    //調整index, 主Index 因為是Total index 所以先調
                    foreach (var item in items)
                    {
                        // Startup indices are flat: with PageUnit 6, Index 13 becomes page 2, cell
                        // 1.
                        item.ParentIndex = item.Index / gadgetCarousel.PageUnit;
                        item.Index = item.Index % gadgetCarousel.PageUnit;
                    }

                    if (!SystemState.LogonState.IsLogon)
                    {
                        // Returns to the first page only when SystemState reports no logged-on
                        // user.
                        gadgetCarousel.ResetPageOffset();
                    }
                    RootGrid.Children.Clear();
                    //先要清掉現有gadget
                    for (int i = gadgetCarousel.Items.Count - 1; i >= 1; i--)
                    {
                        // Pages are removed from the end down to 1 so indices still to visit stay
                        // valid; this runs while GadgetItems still holds the old list, so
                        // RemoveGadgetGrid drops and shifts old models only.
                        gadgetCarousel.RemoveGadgetGrid(i);
                    }

                    // The new list takes effect only once the old pages are gone.
                    gadgetCarousel.GadgetItems = items;

                    // The present row and column counts are passed as the old layout, so Relayout
                    // rebuilds flat indices as ParentIndex times the present cell count plus
                    // Index.
                    gadgetCarousel.GridLayout_Changed(gadgetCarousel.Items[0], RootGrid.RowDefinitions.Count, RootGrid.ColumnDefinitions.Count);
                }
            }
        }

        private void GridLayout_Changed(object sender, int oldRows, int oldCols)
        {
            GadgetGrid currentGrid = sender as GadgetGrid;
            // Page index of the grid; sender is expected to be a GadgetGrid among Items.
            int currentPage = ItemContainerGenerator.IndexFromContainer(currentGrid);

            Relayout(currentGrid, currentPage, oldRows, oldCols);

            //if add page last, update page icon
            if (currentPage == Items.Count - 1 && GadgetItems != null && GadgetItems.Where(x => x.ParentIndex > currentPage).Count() > 0)
            {
                // When the last page was laid out and models still point past it, a page is
                // appended for them.
                CreateGadgetGrid(currentPage);
            }
        }

        private void Relayout(GadgetGrid grid, int parentId, int oldRows, int oldCols)
        {
            System.Windows.Controls.Grid RootGrid = grid.RootGrid;
            // PageUnit is reset to this grid's rows times columns before any index is computed.
            int TotalCol = RootGrid.ColumnDefinitions.Count;
            int TotalRow = RootGrid.RowDefinitions.Count;

            //get PageUnit
            PageUnit = TotalCol * TotalRow;

            // Nothing is placed until either a model list or a startup list exists.
            if (GadgetItems == null && StartupGadgetListSource == null)
            {
                return;
            }

            // Only a known old layout with more than one page lets a page be deleted here.
            if (oldRows != 0 && oldCols != 0 && Items.Count > 1)
            {
                // A page whose children are all empty Gadgets, or that has no children, and with
                // no models on it or any later page is removed instead of laid out.
                if (RootGrid.Children.OfType<Gadget>().Where(x => x.IsEmpty).Count() == RootGrid.Children.Count && GadgetItems.Where(x => x.ParentIndex >= parentId).Count() == 0)
                {
                    //page has no element and after this page will not have any element, delete this page.
                    //only remove page, no need to relayout
                    RemoveGadgetGrid(parentId);

                    return;
                }
            }

            //Relayout
            if (parentId == 0)
            {
                //this means first time create, we give every order to items                
                List<object> ps = new List<object>();
                // Page 0 recomputes the positions of every model on every page for the current
                // grid size.
                List<GadgetItem> AllGadget = new List<GadgetItem>();
                if (GadgetItems == null)
                {
                    // On first layout the startup list becomes the model list itself.
                    AllGadget = StartupGadgetListSource.OfType<GadgetItem>().ToList();
                    GadgetItems = AllGadget;
                }
                else
                {
                    // OrderBy is stable, so the second sort leaves models ordered by page, then by
                    // cell.
                    AllGadget = GadgetItems.OrderBy(x => x.Index).OrderBy(y => y.ParentIndex).ToList();
                }

                if (AllGadget.Count > 0)
                {
                    //single item unit
                    int oldUnit = oldRows * oldCols;

                    // ps becomes a flat sequence: each model preceded by a 0 for every empty old
                    // cell before it, except cells in AdjustedEmpty, whose gaps are derived again
                    // below. With oldUnit 6, a model at page 1, cell 2 sits at flat index 8; from
                    // currentIndex 5 it gets placeholders for 5, 6 and 7.
                    int currentIndex = 0;
                    foreach (var item in AllGadget)
                    {
                        // With no old layout the Index is already flat.
                        int index = oldUnit == 0 ? item.Index : item.ParentIndex * oldUnit + item.Index;

                        //going to move to new index
                        for (; currentIndex < index; currentIndex++)
                        {
                            if (!AdjustedEmpty.Contains(currentIndex))
                            {
                                ps.Add(0); //Empty pages            
                            }
                        }

                        ps.Add(item);

                        // A double consumes two cells of the old layout.
                        currentIndex += item.Category.GadgetType == GadgetType.Double ? 2 : 1;
                    }

                    // ps is packed into the new grid: cp is the page, ci the cell, and each
                    // placeholder takes one cell, so empty gaps survive a resize.
                    int limit = TotalCol * TotalRow;
                    int cp = 0, ci = 0;
                    // AdjustedEmpty is rebuilt from scratch, after the loop above has read its old
                    // entries.
                    AdjustedEmpty.Clear();
                    foreach (var item in ps)
                    {
                        if (item is GadgetItem castItem)
                        {
                            GadgetType type = castItem.Category.GadgetType;

                            // A double that would start in the last column skips that cell and
                            // records it. With 3 columns and 2 rows (limit 6), single, single,
                            // double gives cells 0 and 1, records 2 and puts the double at 3 and
                            // 4; a double reaching cell 5 records 5 and starts the next page at
                            // cell 0.
                            if (type == GadgetType.Double)
                            {
                                //雙格Gadget 特別處理
                                if (ci % TotalCol == TotalCol - 1)
                                {
                                    //在換頁前要確認有沒有越界
                                    AdjustedEmpty.Add(cp * limit + ci);
                                    ci++;
                                }

                                //ci = index, cp= Parent Index
                                if (ci >= limit)
                                {
                                    ci = 0;
                                    cp++;
                                }
                            }

                            castItem.Index = ci;
                            castItem.ParentIndex = cp;

                            ci += type == GadgetType.Double ? 2 : 1;
                        }
                        else
                        {
                            ci++;
                        }
                        // Wrapping after every step moves placement to the next page once its
                        // cells are used up.
                        if (ci >= limit)
                        {
                            ci = 0;
                            cp++;
                        }

                    }

                    //clear all items
                    foreach (GadgetGrid item in Items)
                    {
                        // Every page loses its non-empty Gadgets, with content detached, so each
                        // page can rebuild them from the new indices; the loop casts each item to
                        // GadgetGrid.
                        if (item.RootGrid.Children != null)
                        {
                            //clear UI element
                            foreach (var gadget in item.RootGrid.Children.OfType<Gadget>().Where(x => !x.IsEmpty).ToList())
                            {
                                gadget.Content = null;
                                item.RootGrid.Children.Remove(gadget);
                            }
                        }
                    }
                }
            }

            //set UI
            List<GadgetItem> sortedList = GadgetItems.Where(x => x.ParentIndex == parentId).OrderBy(y => y.Index).ToList();
            // Builds one Gadget per model on this page, at the row and column derived from its
            // Index.
            if (sortedList.Count > 0)
            {
                foreach (var item in sortedList)
                {
                    int[] position = Gadget.GetPositionByIndex(item.Index, TotalCol);

                    Gadget gadget = new Gadget()
                    {
                        Header = item.Category.Name,
                        Content = item.UserContent,
                        GadgetType = item.Category.GadgetType,
                        GadgetWarning = GadgetCategory.GadgetWarning,
                        GadgetError = GadgetCategory.GadgetError
                    };
                    Grid.SetRow(gadget, position[0]);
                    Grid.SetColumn(gadget, position[1]);

                    if (item.Category.GadgetType == GadgetType.Double)
                    {
                        Grid.SetColumnSpan(gadget, 2);
                    }

                    RootGrid.Children.Add(gadget);
                }
            }

            // Models still at -1 are laid out from the top-left of this page by the other Relayout
            // overload, which assigns them to this page.
            List<GadgetItem> unArrangedList = GadgetItems.Where(x => x.ParentIndex == -1).ToList();
            if (unArrangedList.Count > 0)
            {
                Relayout(parentId, RootGrid, unArrangedList);
                UpdateCurrentLayout();
            }

            Gadget.ResetEmptyFields(RootGrid);
        }

        private void PrevButtonElement_Click(object sender, RoutedEventArgs e)
        {
            // Offsets are unbounded and Scroll wraps them, so Prev on the first page shows the
            // last page.
            Scroll(--CurrentOffset);
        }

        private void NextButtonElement_Click(object sender, RoutedEventArgs e)
        {
            Scroll(++CurrentOffset);
        }

        private void ChangeButtonState()
        {
            // With one page the navigation buttons and footer are hidden and deleting is disabled,
            // so the delete button cannot remove the only page.
            if (Items.Count > 1)
            {
                PrevButtonElement.Visibility = Visibility.Visible;
                NextButtonElement.Visibility = Visibility.Visible;
                PageFooter.Visibility = Visibility.Visible;
                DeleteButtonElement.IsEnabled = true;
            }
            else
            {
                PrevButtonElement.Visibility = Visibility.Collapsed;
                NextButtonElement.Visibility = Visibility.Collapsed;
                PageFooter.Visibility = Visibility.Collapsed;
                DeleteButtonElement.IsEnabled = false;
            }
            // Adding is disabled once pages times PageUnit reaches MaxGadgets, e.g. 6 cells times
            // 4 pages meets the default of 24.
            int totalGadgets = PageUnit * (Items.Count);

            AddButtonElement.IsEnabled = (totalGadgets >= MaxGadgets) ? false : true;

            // Refreshes the footer dots after pages were added or removed.
            CurrentPageChanged?.Invoke(null, null);
        }

        private void Scroll(int newOffset, double millisec = 500)
        {
            // Items must not be empty, as % by zero throws. Negative offsets wrap: -1 with 3 pages
            // gives -1 % 3 = -1, then 2.
            int current = newOffset % Items.Count;
            if (current < 0)
                current += Items.Count;
            CurrentPage = current;
            CurrentPageChanged?.Invoke(null, null);

            // Animates Offset, the property added from LoopPanel, from its present value to the
            // unwrapped newOffset; a millisec of 0 makes the change take effect at once.
            QuarticEase quadEase = new QuarticEase { EasingMode = EasingMode.EaseOut };

            //default animation
            DoubleAnimation animation = new DoubleAnimation
            {
                From = Offset,
                To = newOffset,
                Duration = TimeSpan.FromMilliseconds(millisec),
                EasingFunction = quadEase,
            };

            //create story board
            Storyboard story = new Storyboard();
            story.Children.Add(animation);

            //let item changed
            story.Completed += (s, e) =>
            {
                if (Offset != newOffset)
                {
                    Offset = newOffset;
                }
            };

            Storyboard.SetTarget(animation, this);
            Storyboard.SetTargetProperty(animation, new PropertyPath(OffsetProperty));
            story.Begin();
        }

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            int count = Items.Count;
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // After an insert the same Offset can point at another page, so CurrentOffset is
                // shifted to point at CurrentPage again and the jump is made without animation:
                // with Offset 5, three pages become four, 5 % 4 = 1 while CurrentPage is 2, so
                // CurrentOffset goes from 5 to 6 and 6 % 4 = 2.
                double newCurrent = Offset % count;
                if (newCurrent < 0)
                    newCurrent += count;

                int new_ = (int)newCurrent;
                if (new_ != CurrentPage)
                {
                    CurrentOffset += CurrentPage - new_;
                    Scroll(CurrentOffset, 0);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                // When the last page was removed, CurrentPage steps back onto the new last page.
                if (CurrentPage == count)
                    CurrentPage--;

                // CurrentOffset is then shifted as for an insert: with CurrentOffset 4 on page 1,
                // removing page 0 leaves 2 pages and 4 % 2 = 0, so CurrentOffset becomes 5 and
                // index 1 stays shown.
                int newCurrent = CurrentOffset % count;
                if (newCurrent < 0)
                    newCurrent += count;

                if (newCurrent != CurrentPage)
                {
                    CurrentOffset += CurrentPage - newCurrent;
                    Scroll(CurrentOffset, 0);
                }
            }
        }
    }
}
