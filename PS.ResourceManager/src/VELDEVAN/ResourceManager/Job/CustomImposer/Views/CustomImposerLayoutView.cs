/*
 * Drives a page-layout editor screen that holds a thumbnail page list, a canvas page list, a
 * flippable book preview and a single-canvas view, all reading and writing a
 * CustomImposerViewModel taken from DataContext. The constructor wires load, visibility and
 * page-flip events. Each new DataContext hooks the view model's change events, which recompute
 * magnification and restart the template thumbnail walk with IsBusyState raised until its
 * callback. Scrolling the page list funnels into ScrollChanged, which schedules a debounced
 * request asking the view model for high-resolution thumbnails over the visible index range.
 * Scroll offsets are kept in NaN-initialised fields so a click selection or a page change can put
 * the list back where it was.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels;
using VELDEVAN.ResourceManager.Job.ThumbnailEditor.Models;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Portability;
using VELDEVAN.Foundation;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.Portability.Helper;
using Telerik.Windows.Automation.Peers;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Base;
using Telerik.Windows.Controls.Book;
using Microsoft.VisualBasic;

using Application = VELDEVAN.Portability.Application;
using Keyboard = System.Windows.Input.Keyboard;
using ModifierKeys = System.Windows.Input.ModifierKeys;
using MouseWheelEventArgs = System.Windows.Input.MouseWheelEventArgs;
using ScrollChangedEventArgs = System.Windows.Controls.ScrollChangedEventArgs;
using Slider = System.Windows.Controls.Slider;
using VirtualizingWrapPanel = VELDEVAN.Portability.VirtualizingWrapPanel;
using Key = System.Windows.Input.Key;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using DispatcherTimer = System.Windows.Threading.DispatcherTimer;
using Point = System.Windows.Point;
using Vector = System.Windows.Vector;
using SystemParameters = System.Windows.SystemParameters;
using DependencyObject = System.Windows.DependencyObject;
using FrameworkElement = System.Windows.FrameworkElement;
using DependencyPropertyChangedEventArgs = System.Windows.DependencyPropertyChangedEventArgs;
using RoutedEventArgs = System.Windows.RoutedEventArgs;
using MouseButtonEventArgs = System.Windows.Input.MouseButtonEventArgs;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using MouseButtonState = System.Windows.Input.MouseButtonState;
using ListBox = System.Windows.Controls.ListBox;
using ListBoxItem = System.Windows.Controls.ListBoxItem;
using ScrollViewer = System.Windows.Controls.ScrollViewer;
using SelectionChangedEventArgs = System.Windows.Controls.SelectionChangedEventArgs;
using ItemContainerGenerator = System.Windows.Controls.ItemContainerGenerator;
using ScrollBar = System.Windows.Controls.Primitives.ScrollBar;
using GeneratorPosition = System.Windows.Controls.Primitives.GeneratorPosition;
using IItemContainerGenerator = System.Windows.Controls.Primitives.IItemContainerGenerator;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Views
{
    public partial class CustomImposerLayoutView : UserControl
    {
        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed instance.
        /// </summary>
        public static CustomImposerLayoutView currentView;
        /// <summary>
        /// Replaced on every UpdateToHighResolutionThumbnail call after the previous one is
        /// stopped, so only the latest request within the interval reaches its Tick.
        /// </summary>
        private DispatcherTimer _timer;
        private const int INTERVAL_MSEC = 800;
        /// <summary>
        /// Vertical offset at which the last high-resolution update ran; ScrollChanged requests a
        /// new one once the list has moved at least one item height away from it.
        /// </summary>
        private double _currentScrollPosition;
        /// <summary>
        /// Filled lazily by GetScrollViewer, which also attaches the scroll hooks the first time it
        /// succeeds.
        /// </summary>
        private ScrollViewer _scrollViewer;
        /// <summary>
        /// NaN means no saved offset. ScrollChanged records the offset while no page change is
        /// pending and restores it once after a page change has sent the list back to the top.
        /// </summary>
        private double svScrollPosition = double.NaN;
        /// <summary>
        /// Captured on mouse down so ListBox_SelectionChanged can undo the jump a click selection
        /// causes; reset to NaN after each selection change.
        /// </summary>
        private double preVerticalOffset = double.NaN;
        /// <summary>
        /// Keeps LayoutRoot.MouseUp from being subscribed more than once, however many mouse-down
        /// events arrive.
        /// </summary>
        private bool IsMouseUpeventRegistered;
        private Point _startPoint;
        /// <summary>
        /// Holds the selected item only while a left-button drag has passed the system drag
        /// threshold; every mouse move clears it first.
        /// </summary>
        private object selectedListItem;
        public bool SizeChangeAlert = false;

        /// <summary>
        /// Entries run from the widest range down; each pairs two bounds with a factor that falls
        /// by 0.1 per step, from 1 for 280–300 to 0.2 for everything from 0 to 139.
        /// </summary>
        private readonly List<ResolutionInfoItemByCanvasThumb> _resolutionInfoList = new List<ResolutionInfoItemByCanvasThumb>()
        {
            new ResolutionInfoItemByCanvasThumb(280,300,1),
            new ResolutionInfoItemByCanvasThumb(260,279,0.9),
            new ResolutionInfoItemByCanvasThumb(240,259,0.8),
            new ResolutionInfoItemByCanvasThumb(220,239,0.7),
            new ResolutionInfoItemByCanvasThumb(200,219,0.6),
            new ResolutionInfoItemByCanvasThumb(180,199,0.5),
            new ResolutionInfoItemByCanvasThumb(160,179,0.4),
            new ResolutionInfoItemByCanvasThumb(140,159,0.3),
            new ResolutionInfoItemByCanvasThumb(0,139,0.2),
        };

        // CanvasListBox用
        private double svScrollPositionByCanvasPageList = double.NaN;
        private double preVerticalOffsetByCanvasPageList = double.NaN;
        private ScrollViewer _scrollViewerByCanvasPageList;

        /// <summary>
        /// Initializes a new instance of the CustomImposerLayoutView class.
        /// </summary>
        public CustomImposerLayoutView()
        {
            // Must run first: every named element used below (pageListBox, book, Normal_Canvas,
            // MagnificationTextBox) is created here.
            InitializeComponent();
            currentView = this;
            this.pageListBox.SelectionChanged += this.PageListBoxSelectionChanged;
            // AddEventHandler runs for every DataContext change and ignores a context that is null
            // or not a CustomImposerViewModel.
            this.DataContextChanged += (s, e) => { AddEventHandler(); };
            this.pageListBox.Loaded += (s, e) =>
            {
                var vm = DataContext as CustomImposerViewModel;
                // ContainerFromIndex gives null when the first container is not generated, for
                // example on an empty list, so focusing is skipped then.
                var firstItem = (ListBoxItem)this.pageListBox.ItemContainerGenerator.ContainerFromIndex(0);
                if (firstItem != null)
                {
                    firstItem.Focus();
                }

                // The view model gets the list box's own SelectedItems collection;
                // PageListBoxSelectionChanged assigns it again on every selection change.
                vm.SelectedPageItems = this.pageListBox.SelectedItems;
            };

            // This handler detaches itself the first time the list becomes visible, so the
            // high-resolution setup it does happens once.
            pageListBox.IsVisibleChanged += InitListboxVisibilityChanged;
            canvasPageListBox.IsVisibleChanged += InitCanvasPageListboxVisibilityChanged;

            book.Loaded += (s, e) =>
            {
                var vm = DataContext as CustomImposerViewModel;
                // Magnification is recomputed only while the first template drawing is still
                // pending and MagnificationCheck is non-zero.
                if (vm.InitSettingCanvasThumb == true && vm.MagnificationCheck != 0)
                {
                    this.UpdateMagnification();
                }
                this.book.FirstPagePosition = Telerik.Windows.Controls.PagePosition.Right;

                // 初回のみ、テンプレートを描く処理を行う
                if (vm.InitSettingCanvasThumb == true && vm.CustomImposerEditorViewModel.BookBind != 8)
                {
                    // The pending flag is cleared before the walk starts, so the Normal_Canvas
                    // visibility handler and this one cannot both start it; IsBusyState stays true
                    // until the walk's callback runs.
                    vm.InitSettingCanvasThumb = false;
                    vm.IsBusyState = true;
                    this.SetTemplateCanvasThumbData(callback: (bool res2) =>
                    {
                        vm.IsBusyState = false;
                    });
                }
            };

            book.PageFlipStarted += (s, e) =>
            {
                if (SystemConfiguration.Current.MarketRegion == MarketRegionType.Japan)
                {
                    // Hard pages are switched off only for a flip that starts while the right page
                    // index is 0; PageChanged turns them back on for every page once the flip
                    // finishes.
                    if (this.book.RightPageIndex == 0)
                    {
                        this.book.HardPages = HardPages.None;
                    }
                }
            };

            book.PageChanged += (s, e) =>
            {
                if (SystemConfiguration.Current.MarketRegion == MarketRegionType.Japan)
                {
                    this.book.HardPages = HardPages.All;
                }

                UpdateLastPageIndex();
            };

            // visible
            book.IsVisibleChanged += (s, e) =>
            {
                var vm = this.DataContext as CustomImposerViewModel;

                // Bookサムネイル位置へ移動
                if (vm.TabSelectedIndex == 1)
                {
                    if (vm.BookDataCreate)
                    {
                        // 作成済み情報を退避
                        var orgPages = new ObservableCollection<CustomImposerBookPreviewModel>();
                        // Snapshot taken before vm.Pages is replaced or cleared, so each page's
                        // left and right canvas info can be carried into the rebuilt list.
                        // Cloneable pages are copied; others are kept by reference.
                        foreach (var page in vm.Pages)
                        {
                            if (page is ICloneable)
                            {
                                orgPages.Add((CustomImposerBookPreviewModel)((ICloneable)page).Clone());
                            }
                            else
                            {
                                orgPages.Add(page);
                            }
                        }

                        // ページリソース作成
                        if (vm.CustomImposerEditorViewModel.BindOrientation == 0)
                        {
                            vm.Pages = new ObservableCollection<CustomImposerBookPreviewModel>();
                        }
                        else
                        {
                            vm.Pages.Clear();
                        }

                        // Page numbers follow orientation: with PageNumber 4, orientation 0 gives
                        // 1,2,3,4 and any other value gives 4,3,2,1. Canvas info is copied by
                        // position i, so new entry i takes old entry i's canvases whatever its
                        // number, and entries past the old count start without them.
                        for (int i = 0; i < vm.CustomImposerEditorViewModel.Model.PageNumber; i++)
                        {
                            var Param = new PropDict();
                            if (vm.CustomImposerEditorViewModel.BindOrientation == 0)
                            {
                                Param.Add<int>("pageNumber", i + 1);
                            }
                            else
                            {
                                Param.Add<int>("pageNumber", (int)vm.CustomImposerEditorViewModel.Model.PageNumber - i);
                            }
                            var tmp = new CustomImposerBookPreviewModel(Param);
                            // 異なる仕上がりサイズに変更したときでもブックレットで同じキャンバスが表示されている
                            if (orgPages.Count > i)
                            {
                                tmp.BookLeftCanvasInfo = orgPages[i].BookLeftCanvasInfo;
                                tmp.BookRightCanvasInfo = orgPages[i].BookRightCanvasInfo;
                            }

                            vm.Pages.Add(tmp);
                        }


                        //ページ描画
                        this.book.UpdateLayout();

                        if (vm.CustomImposerEditorViewModel.BookBind != 8)
                        {
                            // ページ移動
                            if (vm.CustomImposerEditorViewModel.BindOrientation == 0)
                            {
                                // Orientation 0 opens the book at its first page; any other
                                // orientation opens at index Pages.Count, the far end.
                                vm.MoveToPage(0);
                            }
                            else
                            {
                                vm.MoveToPage(vm.Pages.Count);
                            }
                        }

                        vm.BookDataCreate = false;
                    }
                    else
                    {
                        if (vm.CustomImposerEditorViewModel.BookBind != 8)
                        {
                            // Two book pages map to one canvas list entry, using integer division.
                            // Orientation 0 with BookPageIndex 5 gives 2; otherwise, with 8 pages
                            // and BookPageIndex 5, (8 - 5) / 2 gives 1.
                            vm.CanvasPageSelectedIndex = vm.CustomImposerEditorViewModel.BindOrientation == 0 ? vm.BookPageIndex / 2 : (vm.Pages.Count - vm.BookPageIndex) / 2;
                        }
                    }
                }
            };

            // 個別ビュー visible
            this.Normal_Canvas.IsVisibleChanged += (s, e) =>
            {
                var vm = DataContext as CustomImposerViewModel;
                // For BookBind 8 the book Loaded handler skips template drawing, so the first
                // drawing for that binding starts when this canvas view becomes visible.
                if (vm.InitSettingCanvasThumb == true && vm.CustomImposerEditorViewModel.BookBind == 8)
                {
                    if (vm.MagnificationCheck != 0)
                    {
                        this.UpdateMagnification();
                    }
                    vm.InitSettingCanvasThumb = false;
                    vm.IsBusyState = true;
                    this.SetTemplateCanvasThumbData(callback: (bool res2) =>
                    {
                        vm.IsBusyState = false;
                    });
                }
            };

            // 拡大率変更
            MagnificationTextBox.LostFocus += MagnificationTextBox_LostFocus;
            MagnificationTextBox.KeyDown += MagnificationTextBox_KeyDown;


        }

        // BookView CanvasView等へイベントを登録するメソッド
        private void AddEventHandler()
        {
            var vm = DataContext as CustomImposerViewModel;
            if (vm == null)
            {
                return;
            }
            AttachNormalCanvas(vm);
            // Book binding and page size changes always recompute magnification; a template change
            // does so only when MagnificationCheck is non-zero, and always restarts the thumbnail
            // walk from its first entry.
            vm.BookBindChangedEventHandler += (s, e) =>
            {
                UpdateMagnification();
            };
            vm.PageSizeChangedEventHandler += (s, e) =>
            {
                UpdateMagnification();
            };
            vm.TemplateChangedEventHandler += (s, e) =>
            {
                if (vm.MagnificationCheck != 0)
                {
                    UpdateMagnification();
                }
                vm.InitSettingCanvasThumb = false;
                vm.IsBusyState = true;
                SetTemplateCanvasThumbData(callback: (bool res2) =>
                {
                    vm.IsBusyState = false;
                });
            };
        }

        /// <summary>
        /// Turns the dragged items into zero-based page indices, logs an error for each index whose
        /// container is not generated without stopping the drop, and hands the move or copy to the
        /// view model. The Ctrl state is passed only under WPF and is false otherwise.
        /// </summary>
        private void OnItemDropped(object sender, ItemDroppedEventArgs e)
        {
            List<int> dragIndexList = GetDragItemIndex(e.DragItemList);
            var dropIndex = e.DropIndex;
            var CtrlKeyIsPressed = Application.IsWpf ? e.CtrlKeyIsPressed : false;
            var InsertFlag = e.InsertFlag;
            var context = (CustomImposerViewModel)this.DataContext;

            dragIndexList.ForEach(index =>
            {
                ItemContainerGenerator generator = this.pageListBox.ItemContainerGenerator;
                // This loop is diagnostic only: it logs the generator position, the original page
                // number (-1 when the item is not a ThumbnailPageItemModel) and the generator
                // status.
                if (generator.ContainerFromIndex(index) == null)
                {
                    GeneratorPosition pos = ((IItemContainerGenerator)generator).GeneratorPositionFromIndex(index);
                    int orgNo = -1;
                    ThumbnailPageItemModel dragePage = this.pageListBox.Items[index] as ThumbnailPageItemModel;
                    if (dragePage != null)
                    {
                        orgNo = (int)dragePage.OrgPageNumber;
                    }
                    Logger.Error(string.Format("---- PageIndexList PageItem is null"
                            + " pageIndex[{0}] posIndex={1} posOffset={2} orgPageNumber={3}"
                            , index, pos.Index, pos.Offset, orgNo));
                    Logger.Error("---- ItemContainerGenerator.Status：" + generator.Status.ToString());
                }
            });
            context.OnPageDraggedAndDropped(dropIndex, dragIndexList, CtrlKeyIsPressed, InsertFlag);
        }
        /// <summary>
        /// Maps each dragged item's PageNumber to PageNumber - 1, in the order of the drag list,
        /// keeping duplicates. PageNumber 5 gives 4; PageNumber 0 also gives 0, the same index as
        /// page 1.
        /// </summary>
        private List<int> GetDragItemIndex(List<DragItem> DragItemList)
        {
            List<int> dragIndexList = new List<int>();

            foreach (var DragItem in DragItemList)
            {
                ThumbnailPageItemModel context = (DragItem.ListBoxItem.DataContext as ThumbnailPageItemModel);
                int nAddPageNum = 0;
                if (0 != context.PageNumber)
                {
                    nAddPageNum = System.Convert.ToInt32(context.PageNumber - 1);
                    Logger.Debug("---- context.PageNumber：" + context.PageNumber.ToString());
                    Logger.Debug("---- context.OrgPageNumber：" + context.OrgPageNumber.ToString());
                    Logger.Debug("---- nAddPageNum：" + nAddPageNum.ToString());
                }
                Logger.Debug("---- get DragItem Index[" + nAddPageNum.ToString() + "]");
                dragIndexList.Add(nAddPageNum);
            }

            return dragIndexList;
        }

        private void PageListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            (DataContext as CustomImposerViewModel).SelectedPageItems = this.pageListBox.SelectedItems;

            // SelectedIndex -1 means nothing is selected; only generated containers are cleared,
            // because ContainerFromIndex returns null for the rest.
            if (this.pageListBox.SelectedIndex == -1)// ==-1はクリックすると反応
            {
                for (int i = 0; i < this.pageListBox.Items.Count; i++)
                {
                    var item = (ListBoxItem)this.pageListBox.ItemContainerGenerator.ContainerFromIndex(i);
                    if (item != null)
                    {
                        item.IsSelected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Height of the first generated container, or 0 when none exists. At 0 every ScrollChanged
        /// call passes the item-height test, since any distance is at least 0.
        /// </summary>
        private double ItemHeight
        {
            get
            {
                DependencyObject item = this.pageListBox.ItemContainerGenerator.ContainerFromIndex(0);
                if (item != null && item is FrameworkElement)
                {
                    return (item as FrameworkElement).ActualHeight;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Width of the first generated container, or 0 when none exists.
        /// </summary>
        private double ItemWidth
        {
            get
            {
                DependencyObject item = this.pageListBox.ItemContainerGenerator.ContainerFromIndex(0);
                if (item != null && item is FrameworkElement)
                {
                    return (item as FrameworkElement).ActualWidth;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Columns laid out by the wrap panel inside the page list, or 1 when the panel is not
        /// found yet.
        /// </summary>
        public int HorizontalItemCount
        {
            get
            {
                VirtualizingWrapPanel panel = VisualTreeHelper.FindChild<VirtualizingWrapPanel>(this.pageListBox);
                if (panel != null)
                {
                    return panel.HorizontalItemCount;
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Rows laid out by the wrap panel, or 1 when the panel is not found yet.
        /// </summary>
        public int VerticalItemCount
        {
            get
            {
                VirtualizingWrapPanel panel = VisualTreeHelper.FindChild<VirtualizingWrapPanel>(this.pageListBox);
                if (panel != null)
                {
                    return panel.VerticalItemCount;
                }
                else
                {
                    return 1;
                }
            }
        }
        private void InitListboxVisibilityChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Acts only on the first change from hidden to shown: it unsubscribes itself, requests
            // a high-resolution update and from then on requests one whenever the container
            // generator's items change.
            if ((bool)e.OldValue == false && (bool)e.NewValue == true)
            {
                this.pageListBox.IsVisibleChanged -= InitListboxVisibilityChanged;
                this.UpdateToHighResolutionThumbnail();
                this.pageListBox.ItemContainerGenerator.ItemsChanged += (__s, __e) =>
                {
                    this.UpdateToHighResolutionThumbnail();
                };
            }
        }
        /// <summary>
        /// Returns the cached ScrollViewer or searches the list box's visual tree for one. A null
        /// result is not cached, so the search is retried on the next call until the template
        /// exists, and the scroll hooks are attached only on the first success.
        /// </summary>
        public ScrollViewer GetScrollViewer()
        {
            if (_scrollViewer != null)
            {
                return _scrollViewer;
            }

            _scrollViewer = VisualTreeHelper.FindChild<ScrollViewer>(this.pageListBox);
            if (_scrollViewer != null)
            {
                this._initScrollViewer(_scrollViewer);
            }
            return _scrollViewer;
        }

        /// <summary>
        /// Requests high-resolution thumbnails only after the model reports that thumbnail
        /// processing has finished.
        /// </summary>
        private void CreateThumbnailStateChanged(object sender, EventArgs e)
        {
            if (!(DataContext as CustomImposerViewModel).Model.IsProcessingThumbnail)
            {
                this.UpdateToHighResolutionThumbnail();
            }
        }

        private void _initScrollViewer(ScrollViewer scv)
        {
            // Hooks every ScrollBar descendant so that button releases on the bars, wheel turns
            // and each ScrollChanged event all reach ScrollChanged.
            var element = from x in VisualTreeHelper.GetVisualDescendants(scv)
                          where x is ScrollBar
                          select x as ScrollBar;

            element.ToList().ForEach(x =>
            {
                x.PreviewMouseLeftButtonUp += this.ScrollBar_PreviewMouseLeftButtonUp;
                x.PreviewMouseRightButtonUp += this.ScrollBar_PreviewMouseLeftButtonUp;
            });

            scv.PreviewMouseWheel += this.ScrollViewer_MouseWheel;
            scv.ScrollChanged += this.ScrollViewer_ScrollChanged;
        }

        private void ScrollBar_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ScrollChanged();
        }

        private void ScrollBar_PreviewMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            var sc = GetScrollViewer();
            if (sc != null)
            {
                // Saves the offset so ListBox_SelectionChanged can restore it.
                this.preVerticalOffset = sc.VerticalOffset;
            }
        }

        private void ScrollViewer_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Marking the event handled stops the default wheel scroll. Wheel down (negative
            // Delta) moves the offset forward by one unit and wheel up moves it back by one.
            e.Handled = true;
            var direction = e.Delta < 0 ? -1 : 1;
            this._scrollViewer.ScrollToVerticalOffset(this._scrollViewer.VerticalOffset - direction);
            ScrollChanged();
        }

        /// <summary>
        /// Does nothing unless the view model needs high-resolution updates and the scroll viewer
        /// exists. Example: with ItemHeight 120 and the last update at offset 0, an offset of 130
        /// requests an update while 100 does not. Afterwards a pending page change restores the
        /// saved offset if the list sits at 0, then clears both; otherwise the current offset is
        /// saved.
        /// </summary>
        public void ScrollChanged()
        {
            var vm = DataContext as CustomImposerViewModel;
            if (!vm.NeedUpdateHighResolution)
            {
                return;
            }

            var sc = GetScrollViewer();
            if (sc == null)
            {
                return;
            }

            if (Math.Abs(this._currentScrollPosition - sc.VerticalOffset) >= this.ItemHeight)
            {
                this.UpdateToHighResolutionThumbnail();
            }

            if (vm.IsPageChanged)
            {
                if (!double.IsNaN(this.svScrollPosition) && sc.VerticalOffset == 0)
                {
                    sc.ScrollToVerticalOffset(this.svScrollPosition);
                }
                this.svScrollPosition = double.NaN;
                vm.IsPageChanged = false;
            }
            else
            {
                this.svScrollPosition = sc.VerticalOffset;
            }
        }
        /// <summary>
        /// Debounce: each call stops the previous timer and starts a fresh 800 ms one, so a burst
        /// of scrolling leads to one update after the last call. The Tick handler stops its timer,
        /// so each timer fires once.
        /// </summary>
        public void UpdateToHighResolutionThumbnail()
        {
            if (this._timer != null)
            {
                this._timer.Stop();
            }
            this._timer = new DispatcherTimer();
            this._timer.Interval = new TimeSpan(0, 0, 0, 0, INTERVAL_MSEC);
            this._timer.Tick += (s, e) =>
            {
                this._timer.Stop();
                this._updateToHighResolutionThumbnail();
            };
            this._timer.Start();
        }
        /// <summary>
        /// Works out the index range around the visible rows, with one extra row above and one
        /// below, and asks the view model to load it. Returns early while the scroll viewer or wrap
        /// panel is not found.
        /// </summary>
        public void _updateToHighResolutionThumbnail()
        {
            var sc = GetScrollViewer();
            if (sc == null)
            {
                return;
            }

            var panel = VisualTreeHelper.FindChild<VirtualizingWrapPanel>(this.pageListBox);
            if (panel == null)
            {
                return;
            }

            //  前回実施した位置を保持
            this._currentScrollPosition = sc.VerticalOffset;

            // Example: panel offset 600, item height 200, 4 columns, 3 rows: first = 3 × 4 − 4 = 8
            // and last = 8 + (3 + 2) × 4 = 28. At offset 0 first would be −4 and is clamped to 0
            // below.
            var firstVisibleIndex = (int)((panel.VerticalOffset / panel.ItemHeight) * this.HorizontalItemCount) - this.HorizontalItemCount;
            var lastVisibleIndex = firstVisibleIndex + (this.VerticalItemCount + 2) * this.HorizontalItemCount;
            firstVisibleIndex = firstVisibleIndex < 0 ? 0 : firstVisibleIndex;
            // The last index is kept below Items.Count, so with 20 items 28 becomes 19; an empty
            // list gives −1.
            lastVisibleIndex = lastVisibleIndex < this.pageListBox.Items.Count ? lastVisibleIndex : this.pageListBox.Items.Count - 1;

            var vm = DataContext as CustomImposerViewModel;
            vm.UpdateToHighResolutionThumbnail(firstVisibleIndex, lastVisibleIndex, this.HorizontalItemCount - 1);
        }

        private void Grid_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Ctrl+wheel changes magnification in steps of 10, clamped to 50–300: 295 goes up to
            // 300, 55 goes down to 50. The event is marked handled only when Ctrl is held, so a
            // plain wheel scroll passes through.
            if ((Keyboard.Modifiers & ModifierKeys.Control) != 0)
            {
                var vm = DataContext as CustomImposerViewModel;
                if (vm != null)
                {
                    if (e.Delta > 0)
                    {
                        var magnification = vm.PageMagnification + 10;
                        if (magnification > 300)
                        {
                            magnification = 300;
                        }
                        vm.PageMagnification = magnification;
                    }
                    else
                    {
                        var magnification = vm.PageMagnification - 10;
                        if (magnification < 50)
                        {
                            magnification = 50;
                        }
                        vm.PageMagnification = magnification;
                    }
                }
                e.Handled = true;
            }
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+PageUp (Key.Prior) and Ctrl+PageDown (Key.Next) step magnification by 10 within
            // 50–300, like Ctrl+wheel. Only these two keys are marked handled.
            if ((Keyboard.Modifiers & ModifierKeys.Control) != 0)
            {
                var vm = DataContext as CustomImposerViewModel;
                if (vm != null)
                {
                    if (e.Key == Key.Prior)
                    {
                        var magnification = vm.PageMagnification + 10;
                        if (magnification > 300)
                        {
                            magnification = 300;
                        }
                        vm.PageMagnification = magnification;
                        e.Handled = true;
                    }
                    else if (e.Key == Key.Next)
                    {
                        var magnification = vm.PageMagnification - 10;
                        if (magnification < 50)
                        {
                            magnification = 50;
                        }
                        vm.PageMagnification = magnification;
                        e.Handled = true;
                    }
                }
            }
        }

        private void ScrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            this.ScrollChanged();
            // Puts keyboard focus back on the selected item's container after each scroll, when
            // that container is generated.
            ListBoxItem ele = this.pageListBox.ItemContainerGenerator.ContainerFromItem(this.pageListBox.SelectedItem) as ListBoxItem;
            if (ele != null)
            {
                ele.Focus();
            }
        }

        private void ListBoxItem_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Records the offset before a click can change the selection, so
            // ListBox_SelectionChanged can scroll back to it.
            var sc = GetScrollViewer();
            if (sc != null)
            {
                this.preVerticalOffset = sc.VerticalOffset;
            }
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reads the physical button state through Windows Forms, so the check holds whichever
            // element received the click.
            bool IsMouseLeftPressedDown = (System.Windows.Forms.Control.MouseButtons & System.Windows.Forms.MouseButtons.Left) == System.Windows.Forms.MouseButtons.Left;
            bool IsMouseRightPressedDown = (System.Windows.Forms.Control.MouseButtons & System.Windows.Forms.MouseButtons.Right) == System.Windows.Forms.MouseButtons.Right;

            var sc = GetScrollViewer();
            // Restores the pre-click offset only when a mouse button is down and an offset was
            // captured; clearing it afterwards keeps a later keyboard-driven change from reusing
            // an old value.
            if (sc != null && !double.IsNaN(this.preVerticalOffset) && (IsMouseLeftPressedDown || IsMouseRightPressedDown))
            {
                sc.ScrollToVerticalOffset(this.preVerticalOffset);
            }
            this.preVerticalOffset = double.NaN;
        }

        private void listBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            //クリック位置を記憶
            this._startPoint = e.GetPosition(null);
            //マウスアップイベントを監視※１回だけでいいはずだけどリストボックスだとハンドルが消えるので対応
            if (this.IsMouseUpeventRegistered == false)
            {
                this.IsMouseUpeventRegistered = true;
                this.LayoutRoot.MouseUp += this.LayoutRoot_MouseUp;
            }
        }

        /// <summary>
        /// マウスムーブイベント
        /// マウス移動距離を監視して、ドラッグ対象の項目を保持
        /// </summary>
        private void listBox_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            this.selectedListItem = null;
            Point mousePos = e.GetPosition(null);
            // Distance from the press point; a drag counts once either axis exceeds the system's
            // minimum drag distance while the left button is pressed.
            Vector diff = this._startPoint - mousePos;
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                if (Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance
                    || Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance)
                {
                    ListBox lb = sender as ListBox;
                    object lbi = lb.SelectedItem;
                    this.selectedListItem = lbi;
                }
            }
        }

        private void PreviewZoomSlider_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e)
        {
            // Slider changes before a DataContext exists are ignored; after that the value is
            // written directly as the page magnification.
            if (this.DataContext == null)
            {
                return;
            }
            var vm = this.DataContext as CustomImposerViewModel;
            vm.PageMagnification = e.NewValue;
        }

        private void Slider_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void ImportOpen(object sender, RoutedEventArgs e)
        {
            var vm = DataContext as CustomImposerViewModel;
            // The view model itself is passed as the command parameter.
            vm.ShowExternalJobListCommand.Execute(vm);
        }

        /// <summary>
        /// テンプレートサムネイル描画パラメータ要求のコールバック
        /// CanvasView/BookViewのチラツキ対策にて、初期表示終了後に呼び出す。
        /// </summary>
        private void SetTemplateCanvasThumbData(int pageNo = 0, int thumbNo = 0, Action<bool> callback = null)
        {
            // Walks the view model's template data one step at a time: pageNo picks an inner list
            // and thumbNo an entry in it. The walk skips entries whose layout page has no
            // thumbnail item and moves to pageNo + 1 at thumbNo 0 when an inner list runs out. It
            // calls back with true when pageNo reaches the outer count or when the view model has
            // neither a canvas nor a page for pageNo. An entry that can be drawn goes to
            // TemplateCanvasThumbDataProcess together with pageNo, thumbNo and the callback.
            var vm = (DataContext as CustomImposerViewModel);

            // A page dropped from the list is drawn through TemplateCanvasThumbDataProcess alone:
            // the walk over the template ends after it.
            if (_placingDroppedPage)
            {
                if (callback != null) callback(true);
                return;
            }

            var templateCanvasThumbDataCollection = vm.TemplateCanvasThumbDataCollection;

            // templateCanvasThumbDataCollection は商標数分の要素。
            // ProductItemの数だけthumbNo を増やす。
            if (templateCanvasThumbDataCollection.Count == 0 || pageNo == templateCanvasThumbDataCollection.Count)
            {
                callback(true);
                return;
            }

            var templateCanvasThumbDataCollectionEach = templateCanvasThumbDataCollection[pageNo];

            if (templateCanvasThumbDataCollectionEach.Count > thumbNo)
            {
                // templateCanvasThumbDataCollection には baseSheetNumber が含まれるが除外して処理する。
                // templateCanvasThumbDataCollection は maxSheetNo+1 分存在する。
                if (vm.NormalCanvasInfoCollection.Count > pageNo || vm.Pages.Count > pageNo)
                {
                    var bookData = templateCanvasThumbDataCollectionEach[thumbNo];
                    // LayoutPageNo is one-based; LayoutPageNo 3 selects ThumbnailPageItemData[2].
                    int index = (int)bookData.Get<uint>("LayoutPageNo") - 1;

                    if (vm.ThumbnailPageItemData.Count > index)
                    {
                        // 各ページのインデックスの取得
                        var context = vm.ThumbnailPageItemData[index];

                        //templateCanvasThumbDataCollection が未取得（Count=0）なのを回避
                        TemplateCanvasThumbDataProcess(bookData, context, pageNo, thumbNo, callback);
                    }
                    else
                    {
                        SetTemplateCanvasThumbData(pageNo, thumbNo + 1, callback); // 存在しないインデックスがあれば、次要素にスキップ
                    }
                }
                else
                {
                    callback(true);
                }
            }
            else
            {
                // Reached when thumbNo has passed the end of this page's list, or the list is
                // empty.
                if (templateCanvasThumbDataCollectionEach.Count == 0 || templateCanvasThumbDataCollectionEach.Count <= thumbNo)
                {
                    SetTemplateCanvasThumbData(pageNo + 1, 0, callback); // templateCanvasThumbDataCollection が未取得（Count=0）/項目数以上なら次へ
                }
                else
                {
                    callback(true);
                }
            }
        }

        /// <summary>
        /// 用紙サイズ確認ダイアログ　用紙サイズ変更DLを再現
        /// </summary>
        private bool CheckSheetSize(CustomImposerViewModel vm)
        {
            // Only applies when a template is in use. If the current sheet size differs from the
            // initial one and no alert is pending, the flag is set and an error dialog is
            // requested. When the dialog's callback runs, template use is turned off and the flag
            // is cleared. The flag is returned as it stands, so repeated calls while the dialog is
            // pending show no second dialog.
            if (vm.Model.IsUseTemplate)
            {
                var initSheetSizeWidth = vm.CustomImposerEditorViewModel.Model.InitialSheetSizeWidth;
                var initSheetSizeHeight = vm.CustomImposerEditorViewModel.Model.InitialSheetSizeHeight;
                var sheetSizeWidth = vm.CustomImposerEditorViewModel.Model.SheetSizeWidth;
                var sheetSizeHeight = vm.CustomImposerEditorViewModel.Model.SheetSizeHeight;

                if (initSheetSizeWidth != sheetSizeWidth || initSheetSizeHeight != sheetSizeHeight)
                {
                    if (!this.SizeChangeAlert)
                    {
                        this.SizeChangeAlert = true;
                        vm.ErrorMessageShow(res2 =>
                        {
                            vm.Model.IsUseTemplate = false;
                            this.SizeChangeAlert = false;
                        });//ダイアログ表示                    
                    }
                }
            }
            return this.SizeChangeAlert;
        }


    }
}
