/*
 * Code-behind for the list of physical-page thumbnails and its zoom slider. It copies the list
 * selection into the view model, zooms in steps of 10 on Ctrl+PageUp/PageDown or Ctrl+wheel, and
 * moves the selection by one item or one row on arrow keys. When the list first becomes visible,
 * when its items change, when zoom crosses into another resolution band or when scrolling passes
 * one item height, it schedules an 800 ms debounced call that asks the view model to swap the
 * visible rows, plus one row above and below, to high-resolution thumbnails. The scroll viewer and
 * wrap panel are found in the visual tree only when first needed.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Views;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Views
{
    /// <summary>
    /// 集約面設定 左側のスプルーフ面 画面　
    /// </summary>
    public partial class ImpositionPreviewView : UserControl
    {
        /// <summary>
        /// Debounce timer: each new request stops the pending one, so only the last request in a
        /// burst reaches the view model.
        /// </summary>
        DispatcherTimer _timer;
        /// <summary>
        /// Slider value at the last resolution-band change; it starts at 0, so the first comparison
        /// is against the band for 0.
        /// </summary>
        double _preUpdateZoomValue;
        const int INTERVAL_MSEC = 800;
        /// <summary>
        /// Vertical offset recorded at the last high-resolution update; ScrollChanged measures
        /// distance from here.
        /// </summary>
        double _currentScrollPosition;
        /// <summary>
        /// Cached after the first successful lookup so that its scroll handlers are attached only
        /// once.
        /// </summary>
        ScrollViewer _scrollViewer;
        /// <summary>
        /// ImpositionPreviewView
        /// </summary>
        public ImpositionPreviewView()
        {
            InitializeComponent();

            // PreviewKeyDown tunnels, so arrow keys are handled here before child controls see
            // them.
            this.PreviewKeyDown += new KeyEventHandler(ImpositionPreviewView_PreviewKeyDown);
            // Also tunnelling, so with Ctrl held lb_MouseWheel marks the event handled before the
            // scroll viewer's own wheel handler would scroll.
            this.PreviewMouseWheel += lb_MouseWheel;

            // Ctrlキー押下で拡大表示を実現のためPreviewMouseLeftButtonUpを使用,
            //　ドラッグによる SliderValueの変更とキー操作を反映させるため MouseLeftButtonUp ではなくPrerviewMo
            ZoomSlider.PreviewMouseLeftButtonUp += (s, e) =>
            {
                ZoomSlider_ValueChanged();
            };

            // Detached again on the first hidden-to-visible change, so the startup update runs
            // once.
            lb.IsVisibleChanged += new DependencyPropertyChangedEventHandler(InitListboxVisibilityChanged);

            //　リストボックスの選択アイテム数が変更された場合
            lb.SelectionChanged += (s, e) =>
            {
                // A fresh collection is built on every change and assigned whole, so the view
                // model always receives a new instance rather than a mutated one.
                ObservableCollection<PhysicalPagePreviewModel> temp = new ObservableCollection<PhysicalPagePreviewModel>();

                foreach (object item in lb.SelectedItems)
                {
                    temp.Add(item as PhysicalPagePreviewModel);
                }

                CurrentVM.SelectedItems = temp;
            };
        }

        /// <summary>
        /// 集約面設定 左側のスプルーフ面 ViewModel
        /// </summary>
        /// <returns>集約面設定 左側のスプルーフ面 ViewModel</returns>
        public ImpositionPreviewViewModel CurrentVM
        {
            get
            {
                // Never returns null: if DataContext is not this view model type, an empty one
                // replaces it.
                ImpositionPreviewViewModel vm = this.DataContext as ImpositionPreviewViewModel;

                if (vm == null)
                {
                    vm = new ImpositionPreviewViewModel(new ObservableCollection<PhysicalPagePreviewModel>());
                    this.DataContext = vm;
                }
                return vm;
            }
        }

        void InitListboxVisibilityChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Reacts only to the hidden-to-visible change; hiding the list does nothing.
            if (((bool)e.OldValue == false) && ((bool)e.NewValue))
            {
                //　リストボックスの表示開始を検知し、initialize
                lb.IsVisibleChanged -= InitListboxVisibilityChanged;

                // The panel may not be laid out yet, so the delayed path gives layout time before
                // ranges are measured.
                UpdateToHighResolutionThumbnail(true);

                //リボンで表示された時に、高解像度の画像を再取得する
                lb.ItemContainerGenerator.ItemsChanged += (__s, __e) =>
                {
                    // Every item change schedules again; the timer folds a burst of changes into
                    // one update.
                    UpdateToHighResolutionThumbnail(true);
                };
            }
        }

        void ZoomSlider_ValueChanged()
        {
            // Maps both the current and the last refreshed slider values to resolution entries; a
            // value with no entry counts as rate 0.
            ImpositionPreviewViewModel.ResolutionInfoItem resol1 = this.CurrentVM.FindResolution((int)ZoomSlider.Value);
            ImpositionPreviewViewModel.ResolutionInfoItem resol2 = this.CurrentVM.FindResolution((int)_preUpdateZoomValue);

            int nowRate = (resol1 == null) ? 0 : resol1.Value;
            int preRate = (resol2 == null) ? 0 : resol2.Value;

            // Moving inside one band triggers nothing, and the reference point moves only when the
            // band changes, so small steps add up until a band boundary is crossed.
            if (nowRate != preRate)
            {
                _preUpdateZoomValue = ZoomSlider.Value;
                UpdateToHighResolutionThumbnail(true);
            }
        }

        int HorizontalItemCount
        {
            get
            {
                // Falls back to 1 while the wrap panel is not in the visual tree, so index
                // arithmetic acts as a single column.
                VirtualizingWrapPanel vw = VisualTreeHelper.FindChild<VirtualizingWrapPanel>(lb);
                if (vw != null)
                {
                    return (int)vw.HorizontalItemCount;
                }
                return 1;
            }
        }

        int VerticalItemCount
        {
            get
            {
                VirtualizingWrapPanel vw = VisualTreeHelper.FindChild<VirtualizingWrapPanel>(lb);
                if (vw != null)
                {
                    return (int)vw.VerticalItemCount;
                }
                return 1;
            }
        }

        public ScrollViewer GetScrollViewer()
        {
            // A failed lookup is not cached, so later calls retry until the list has produced its
            // scroll viewer.
            if (_scrollViewer != null)
            {
                return _scrollViewer;
            }
            _scrollViewer = VisualTreeHelper.FindChild<ScrollViewer>(lb);
            if (_scrollViewer != null)
            {
                // Runs only on the first successful lookup because the cache short-circuits later
                // calls.
                _initScrollViewer(_scrollViewer);
            }
            return _scrollViewer;
        }

        void _initScrollViewer(ScrollViewer scv)
        {
            (from x in VisualTreeHelper.GetVisualDescendants(scv).OfType<ScrollBar>() select x).ToList().ForEach(x =>
            {
                //Thumbをクリックした場合のみ
                x.PreviewMouseLeftButtonUp += ScrollBar_PreviewMouseLeftButtonUp;
            });

            //これを有効にするとOs標準スムーススクロールが殺されてしまう
            scv.PreviewMouseWheel += ScrollViewer_MouseWheel;
        }

        /// <summary>
        /// Treats a left-button release on a scroll bar as the end of a manual scroll and checks
        /// whether thumbnails need refreshing.
        /// </summary>
        void ScrollBar_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ScrollChanged();
            return;
        }

        void ScrollViewer_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Marks the wheel handled so default scrolling does not also run, then scrolls by the
            // raw Delta; a forward notch of 120 moves the offset up by 120.
            e.Handled = true;
            int delta = e.Delta;
            _scrollViewer.ScrollToVerticalOffset(_scrollViewer.VerticalOffset - delta);
            ScrollChanged();
            return;
        }

        /// <summary>
        /// Scroll dragを完了した場合
        /// </summary>
        public void ScrollChanged()
        {
            // Nothing to refresh when the view model reports no high-resolution update is needed.
            if (CurrentVM.NeedUpdateHighResolution == false)
            {
                return;
            }

            ScrollViewer scv = GetScrollViewer();
            if (scv == null)
            {
                return;
            }

            // Refreshes only after moving at least one item height; with ItemHeight 200, moving
            // from 0 to 150 does nothing, while 0 to 250 schedules an update.
            if (Math.Abs(_currentScrollPosition - scv.VerticalOffset) >= CurrentVM.ItemHeight)
            {
                UpdateToHighResolutionThumbnail(true);
            }
            return;
        }

        /// <summary>
        /// 出力がないT3システム用の高解像度スプルーフ面を更新する
        /// VM単位で保持しているので、オプションフィルタなどで変更されるとサムネイル作りなおしになってしまうので注意
        /// </summary>
        /// <param name="delay">遅延させるか</param>
        public void UpdateToHighResolutionThumbnail(bool delay = true)
        {
            // Each delayed call replaces the timer; the old one is stopped first so its tick never
            // runs.
            if (delay == true)
            {
                if (_timer != null)
                {
                    _timer.Stop();
                }

                _timer = new DispatcherTimer();
                _timer.Interval = new System.TimeSpan(0, 0, 0, 0, INTERVAL_MSEC);
                _timer.Tick += (s, e) =>
                {
                    // Stopped on the first tick so each timer fires exactly once.
                    _timer.Stop();
                    _updateToHighResolutionThumbnail();
                };
                _timer.Start();
            }
            else
            {
                _updateToHighResolutionThumbnail();
            }

            return;
        }

        public void _updateToHighResolutionThumbnail()
        {
            // Both the scroll viewer and the panel must exist; before layout the update silently
            // does nothing.
            ScrollViewer scv = GetScrollViewer();
            if (scv == null)
            {
                return;
            }
            VirtualizingWrapPanel vw = VisualTreeHelper.FindChild<VirtualizingWrapPanel>(lb);
            if (vw == null)
            {
                return;
            }

            // Recorded before computing the range so later ScrollChanged distances are measured
            // from this update.
            _currentScrollPosition = scv.VerticalOffset;

            // Starts one row above the first visible row; offset 450, ItemHeight 150 and 4 columns
            // give 3*4-4 = 8, and a half-scrolled row such as offset 225 gives 1.5*4-4 = 2, not
            // aligned to a row start.
            int startIdx = (int)((vw.VerticalOffset / vw.ItemHeight) * HorizontalItemCount) - HorizontalItemCount;
            // Covers the visible rows plus one extra row above and below; with 3 visible rows and
            // start 8 this gives 8+5*4 = 28.
            int endIdx = startIdx + (VerticalItemCount + 2 /*up/down line*/) * HorizontalItemCount;

            startIdx = (startIdx < 0) ? 0 : startIdx;
            // The end is clamped to the last index, so 28 becomes 19 for 20 items; an empty list
            // gives -1.
            endIdx = (endIdx < lb.Items.Count) ? endIdx : lb.Items.Count - 1;

            //startIdxからendIdxまでの要素を対象とする
            CurrentVM.UpdateToHighResolutionThumbnail(startIdx, endIdx, HorizontalItemCount - 1);
        }

        void ImpositionPreviewView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            //　 キーボード操作（上下左右）を処理したのでCanvasの方では処理しないようにする.
            e.Handled = (e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Up || e.Key == Key.Down);

            // Ctrl+PageUp/PageDown zoom by 10 and check for a band change; Ctrl+A is left
            // unhandled so it reaches the list; other Ctrl keys fall through to the arrow logic.
            if (((Keyboard.Modifiers & ModifierKeys.Control) != 0))
            {
                switch (e.Key)
                {
                    case Key.Prior:
                        ZoomSlider.Value = ZoomSlider.Value + 10;
                        e.Handled = true;
                        ZoomSlider_ValueChanged();
                        return;
                    case Key.Next:
                        ZoomSlider.Value = ZoomSlider.Value - 10;
                        e.Handled = true;
                        ZoomSlider_ValueChanged();
                        return;
                    case Key.A:
                        e.Handled = false;
                        return;
                }
            }

            // With no items or no selection there is no index to move from.
            if (lb.Items.Count == 0 || lb.SelectedIndex == -1)
            {//Itemが 0件 or 未選択(選択項目0件)ならなにもしない
                return;
            }

            // Keys other than arrows leave diffIdx at 0, and SetSelectedIndex ignores an unchanged
            // index.
            int diffIdx = 0;

            switch (e.Key)
            {
                case System.Windows.Input.Key.Right:
                    diffIdx = 1;
                    break;
                case System.Windows.Input.Key.Left:
                    diffIdx = -1;
                    break;
                case System.Windows.Input.Key.Down:
                    // Up and Down move by one full row, using the panel's column count.
                    diffIdx = HorizontalItemCount;
                    break;
                case System.Windows.Input.Key.Up:
                    diffIdx = 0 - HorizontalItemCount;
                    break;
            }

            SetSelectedIndex(lb.SelectedIndex + diffIdx);
        }

        void SetSelectedIndex(int idx)
        {
            // Clamps into the list; with 4 columns, Up from index 1 gives -3 and becomes 0, and
            // Right from the last item stays put.
            if (idx < 0)
            {
                idx = 0;
            }
            else if (idx > lb.Items.Count - 1)
            {
                idx = lb.Items.Count - 1;
            }

            // Assigns only on change, so an unchanged index causes no selection event and no
            // scrolling.
            if (lb.SelectedIndex != idx)
            {
                lb.SelectedIndex = idx;
                lb.ScrollIntoView(lb.SelectedItem);
            }
        }

        /// <summary>
        /// 左クリック
        /// </summary>
        /// <param name="sender">往路のイベント</param>
        /// <param name="e">引数</param>
        void ListBox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ListBox listbox1 = sender as ListBox;
            if (listbox1 == null)
            {
                return;
            }
            // A click that hits no list item clears the selection.
            ListBoxItem lboxi1 = VisualTreeHelper.HitTest<ListBoxItem>(e, listbox1);
            if (lboxi1 == null)
            {//no item
                listbox1.SelectedItem = null;
                return;
            }
        }

        /// <summary>
        ///  MouseWheel
        /// </summary>
        /// <param name="sender">方法の発信者</param>
        /// <param name="e">引数</param>
        private void lb_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // With Ctrl held the wheel zooms by 10 in the direction of Delta instead of scrolling.
            if ((Keyboard.Modifiers & ModifierKeys.Control) != 0)
            {
                // ctrlキーが押された場合
                // ズームアップ/ズームダウン機能
                if (e.Delta > 0)
                {
                    ZoomSlider.Value = ZoomSlider.Value + 10;
                }
                else
                {
                    ZoomSlider.Value = ZoomSlider.Value - 10;
                }
                e.Handled = true;
                ZoomSlider_ValueChanged();
            }
            else
            {
                // Without Ctrl the event is left unhandled, so the scroll viewer's wheel handler
                // still scrolls the list.
                base.OnMouseWheel(e);
            }
        }

    }
}
