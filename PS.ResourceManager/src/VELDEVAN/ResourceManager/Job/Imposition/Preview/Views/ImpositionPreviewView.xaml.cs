/*
 * Shows page previews in a list box with a zoom slider, and asks the view model for
 * high-resolution thumbnails only for the rows around the visible area. Three things lead into
 * UpdateToHighResolutionThumbnail: the list first becoming visible, the zoom crossing into a
 * different resolution, and scrolling by at least one item height. That method waits on an 800 ms
 * timer, then works out an index window from the wrap panel and passes it to the view model. Arrow
 * keys, and Ctrl with Page Up/Down or the wheel, are intercepted to move the selection by grid
 * cells or step the zoom by 10. A mouse press on an item holds the scroll offset until the button
 * is released.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using VELDEVAN.Portability;
using VELDEVAN.Portability.Helper;

using System.Collections.ObjectModel;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Imposition.Preview.Views
{
	public partial class ImpositionPreviewView : UserControl
    {
        /// <summary>
        /// Debounce timer. A delayed update replaces it on every call, so only the last request
        /// within the interval runs.
        /// </summary>
        DispatcherTimer _timer;
        /// <summary>
        /// Slider value at the last resolution change. It starts at 0 and is compared by resolution
        /// tier, not by raw value.
        /// </summary>
        double _preUpdateZoomValue;
        const int INTERVAL_MSEC = 800;
        /// <summary>
        /// Scroll viewer offset at the last thumbnail update. ScrollChanged measures the distance
        /// moved from here.
        /// </summary>
        double _currentScrollPosition = 0;
        /// <summary>
        /// True from when a delayed update is scheduled until its timer tick has run the update.
        /// </summary>
        public bool IsWaitingHighResolution = false;

		ScrollViewer _scrollViewer = null;

        /// <summary>
        /// Offset saved on an item mouse press. Scv_ScrollChanged keeps restoring it while the
        /// button is held.
        /// </summary>
        private double preVerticalOffset = 0.0;

        public ImpositionPreviewView()
        {
            InitializeComponent();            
            
            PreviewKeyDown += new KeyEventHandler(ImpositionPreviewView_PreviewKeyDown);

            PreviewMouseWheel += new MouseWheelEventHandler(lb_MouseWheel);

            // Zoom is acted on when the mouse button is released, not on every value change while
            // dragging.
            this.ZoomSlider.PreviewMouseLeftButtonUp += delegate{ ZoomSlider_ValueChanged(); };

			lb.IsVisibleChanged += new DependencyPropertyChangedEventHandler(InitListboxVisibilityChanged);

            // Each selection change copies the current selection into a new collection and gives
            // it to the view model. Items that are not PhysicalPagePreviewModel become null
            // entries.
            lb.SelectionChanged += delegate { 
                ObservableCollection<PhysicalPagePreviewModel> list = new ObservableCollection<PhysicalPagePreviewModel>();
                foreach(var item in lb.SelectedItems){
                    list.Add(item as PhysicalPagePreviewModel);
                }
                this.CurrentVM.SelectedItems = list;
            };
            // Static back-reference on the view model type, so the most recently constructed view
            // replaces any earlier one.
            VELDEVAN.ResourceManager.Job.Imposition.Preview.ViewModels.ImpositionPreviewViewModel.view = this;

        }

        public ImpositionPreviewViewModel CurrentVM
        {
            get
            {
                // Reading this property has a side effect: with no suitable DataContext it creates
                // an empty view model and installs it.
                ImpositionPreviewViewModel vm = this.DataContext as ImpositionPreviewViewModel;
                if (vm == null)
                {
                    vm = new ImpositionPreviewViewModel(new ObservableCollection<PhysicalPagePreviewModel>());
                    this.DataContext = vm;
                }
                return vm;
            }
        }        

        /// <summary>
        /// Adds the first item whose page number text matches to the selection, without clearing
        /// what is already selected, then scrolls through the automation scroll pattern. With no
        /// match, index ends at Items.Count, so the scroll goes to 100 percent.
        /// </summary>
        public void selectListBoxItem(string pageNumberText)
        {
            int index = 0;
            for(; index < lb.Items.Count;index++){
                if(((PhysicalPagePreviewModel)lb.Items[index]).PageNumberText == pageNumberText){
                    lb.SelectedItems.Add(lb.Items[index]);
                    break;
                }
            }

            // Scrolling goes through the UI Automation scroll pattern so it can be set as a
            // percentage of the list rather than as a pixel offset.
            ListBoxAutomationPeer peer = UIElementAutomationPeer.CreatePeerForElement(lb) as ListBoxAutomationPeer;
            IScrollProvider scroll = peer == null ? null : peer.GetPattern(PatternInterface.Scroll) as IScrollProvider;
            if (scroll == null || lb.Items.Count == 0)
            {
                return;
            }

            // Integer arithmetic makes the percent truncate. With index 7 of 20 items this gives
            // 35, not 35.0 from 700/20 as a double. An empty list has returned above.
            double d = index * 100 / lb.Items.Count;
            if (scroll.VerticallyScrollable)
            {
                scroll.SetScrollPercent(scroll.HorizontalScrollPercent, d);
            }   
        }

        private void InitListboxVisibilityChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Acts only on the first hidden-to-visible change. The handler then removes itself,
            // requests an update, and from then on refreshes whenever the item containers change.
            if (!(bool)e.OldValue && (bool)e.NewValue)
            {
                lb.IsVisibleChanged -= new DependencyPropertyChangedEventHandler(InitListboxVisibilityChanged);
                this.UpdateToHighResolutionThumbnail();
                this.lb.ItemContainerGenerator.ItemsChanged += delegate {
                    this.UpdateToHighResolutionThumbnail();
                };
            }
        }

        // slider for zoom
        private void ZoomSlider_ValueChanged()
        {
            // Slider values map to resolution tiers, and a missing tier counts as 0. Moving from
            // 55 to 60 within one tier does nothing and leaves _preUpdateZoomValue unchanged.
            var res = CurrentVM.FindResolution((int)this.ZoomSlider.Value);
            var oldRes = CurrentVM.FindResolution((int)this._preUpdateZoomValue);
            int resolution = res == null ? 0 : res.Value;
            int oldResolution = oldRes == null ? 0 : oldRes.Value;

            if (resolution != oldResolution)
            {
                _preUpdateZoomValue = this.ZoomSlider.Value;
                UpdateToHighResolutionThumbnail();
            }
        }

        /// <summary>
        /// Finds the list's ScrollViewer once and caches it, so the scroll-bar, wheel and scroll
        /// handlers are attached only once. If the template has not produced one yet, the result is
        /// null and the next call searches again.
        /// </summary>
        public ScrollViewer GetScrollViewer()
        {
            if (_scrollViewer != null) return _scrollViewer;

            _scrollViewer = lb.FindChild<ScrollViewer>();

            if (_scrollViewer != null)
            {
                _initScrollViewer(_scrollViewer);
            }

            return _scrollViewer;
        }
        private void _initScrollViewer(ScrollViewer scv)
        {
            // A scroll-bar thumb drag is checked only when the button is released.
            scv.GetVisualDescendants().OfType<ScrollBar>().ToList().ForEach(x => x.PreviewMouseLeftButtonUp += ScrollBar_PreviewMouseLeftButtonUp);
            scv.PreviewMouseWheel += ScrollViewer_MouseWheel;
            scv.ScrollChanged += ScrollViewer_ScrollChanged;
        }
        private void ScrollBar_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.ScrollChanged();
        }
        private void ScrollViewer_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            e.Handled = true;

            // Each wheel notch moves the viewer by one unit in the opposite direction to the wheel
            // delta, and the default wheel scrolling is suppressed.
            int change = (e.Delta < 0 ? -1 : 1);            

            _scrollViewer.ScrollToVerticalOffset(_scrollViewer.VerticalOffset - change);

            ScrollChanged();
        }

        public void ScrollChanged()
        {
            // Nothing happens unless the view model reports that high-resolution thumbnails need
            // updating.
            if (!CurrentVM.NeedUpdateHighResolution) return;
            ScrollViewer scv = GetScrollViewer();
            if (scv == null)
            {
                return;
            }
            // Refreshes only after the offset has moved by at least one item height since the last
            // update. With an ItemHeight of 120, a move from 0 to 119 is ignored and a move to 120
            // triggers a refresh.
            if (Math.Abs(_currentScrollPosition - scv.VerticalOffset) >= CurrentVM.ItemHeight)
            {
                UpdateToHighResolutionThumbnail();
            }
        }
        public void UpdateToHighResolutionThumbnail(bool delay = true)
        {
            // With delay, repeated calls keep restarting the timer, so the update runs 800 ms
            // after the last call. Without delay, the update runs at once and the flag and timer
            // are left as they are.
            if (delay)
            {
                if (_timer != null)
                {
                    _timer.Stop();
                }
                IsWaitingHighResolution = true;

                _timer = new DispatcherTimer();
                _timer.Interval = new TimeSpan(0, 0, 0, 0, INTERVAL_MSEC);
                _timer.Tick += delegate
                {
                    _timer.Stop();
                    _updateToHighResolutionThumbnail();
                    this.IsWaitingHighResolution = false;
                };
                _timer.Start();
            }
            else
            {
                _updateToHighResolutionThumbnail();
            }
        }
        public void _updateToHighResolutionThumbnail()
        {
            ScrollViewer scv = GetScrollViewer();
            if (scv == null)
            {
                return;
            }
            VirtualizingWrapPanel vwp = lb.FindChild<VirtualizingWrapPanel>();

            if (vwp == null)
            {
                return;
            }
			
            // Records the position here, so ScrollChanged's threshold counts from the last real
            // update and not from when it was scheduled.
            this._currentScrollPosition = scv.VerticalOffset;
			
            // The window starts one row above the first visible row and covers the visible rows
            // plus two. With panel offset 300, ItemHeight 100 and 4 per row, from = 3*4-4 = 8 and
            // to = 8+(3+2)*4 = 28.
            int from = (int)((vwp.VerticalOffset / vwp.ItemHeight) * this.HorizontalItemCount) - this.HorizontalItemCount;
            int to = from + ((this.VerticalItemCount + 2) * this.HorizontalItemCount);

            from = from < 0 ? 0 : from;
            // Clamped to valid indices. With 20 items, 28 becomes 19, and a negative start becomes
            // 0.
            to = to < lb.Items.Count ? to : (lb.Items.Count - 1);

            // The last argument is one less than the number of items per row.
            CurrentVM.UpdateToHighResolutionThumbnail(from, to, this.HorizontalItemCount - 1);
			
        }
        private void ImpositionPreviewView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Marks the arrow keys handled so the list box's own navigation doesn't also move the
            // selection. Other keys, Ctrl+A and Ctrl+G among them, go on to default handling.
            e.Handled = (e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Up || e.Key == Key.Down);

            // Ctrl+Page Up and Ctrl+Page Down step the zoom by 10 and apply it at once. Ctrl+A and
            // Ctrl+G are left unhandled and skip the selection move.
            if ((Keyboard.Modifiers & ModifierKeys.Control) != 0)
            {
                if (e.Key == Key.Prior)
                {
                    this.ZoomSlider.Value += 10;
                    e.Handled = true;
                    this.ZoomSlider_ValueChanged();
                    return;
                }
                else if (e.Key == Key.Next)
                {
                    this.ZoomSlider.Value -= 10;
                    e.Handled = true;
                    this.ZoomSlider_ValueChanged();
                    return;
                }
                else if (e.Key == Key.A || e.Key == Key.G)
                {
                    e.Handled = false;
                    return;
                }
            }

            // Arrow moves need a current selection. With none, the key is still marked handled but
            // nothing moves.
            if (lb.Items.Count == 0 || lb.SelectedIndex == -1)
            {
                return;
            }

            int offset = 0;

            // Left and right move one cell. Up and down move a whole row, using the panel's
            // per-row count. Any other key leaves the offset at 0, which SetSelectedIndex treats
            // as no change.
            switch (e.Key)
            {
                case Key.Right:
                    offset = 1;
                    break;
                case Key.Left:
                    offset = -1;
                    break;
                case Key.Down:
                    offset = this.HorizontalItemCount;
                    break;
                case Key.Up:
                    offset = (0 - this.HorizontalItemCount);
                    break;
            }

            int idx = lb.SelectedIndex + offset;

            SetSelectedIndex(idx);
            
        }

        /// <summary>
        /// Clamps the index into the list, so Up from index 2 with 4 per row gives -2, which
        /// becomes 0. Only a real change sets the selection and scrolls the panel to the row of the
        /// new item.
        /// </summary>
        private void SetSelectedIndex(int idx)
        {
            if (idx < 0)
            {
                idx = 0;
            }
            else if (idx > lb.Items.Count - 1)
            {
                idx = lb.Items.Count - 1;
            }

            if (lb.SelectedIndex != idx)
            {
                lb.SelectedIndex = idx;

                VirtualizingWrapPanel panel = lb.FindChild<VirtualizingWrapPanel>();
                if (panel != null)
                {
                    double extent = panel.ExtentWidth;
                    // Row of the item: index 9 with 4 per row gives row 2.
                    int ver = (int)(idx / extent);

                    panel.SetVerticalOffset(ver);                    
                }
            }
        }
        /// <summary>
        /// Reads the panel's ExtentWidth, truncated to an int, as the number of items per row.
        /// Without a panel it falls back to 1.
        /// </summary>
        private int HorizontalItemCount
        {
            get
            {
                VirtualizingWrapPanel panel = lb.FindChild<VirtualizingWrapPanel>();
                if (panel != null)
                {
                    return (int)(panel.ExtentWidth);
                }
                return 1;
            }
        }
        private int VerticalItemCount
        {
            get
            {
                VirtualizingWrapPanel panel = lb.FindChild<VirtualizingWrapPanel>();
                if (panel != null)
                {
                    return panel.VerticalItemCount ;
                }
                return 1;
            }
        }
        private void ListBox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var listbox = sender as ListBox;

            if (listbox == null) return;

            // A click that hits no ListBoxItem, such as in empty space, clears the selection.
            var sel = e.HitTest<ListBoxItem>(listbox);

            if (sel == null)
            {
                listbox.SelectedItem = null;
                return;
            }
        }

        private void lb_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Ctrl+wheel zooms by 10 per event, in the direction of the wheel, and applies it at
            // once. Without Ctrl, the wheel is passed to the base handler.
            if ((Keyboard.Modifiers & ModifierKeys.Control) != 0)
            {
                if (e.Delta > 0)
                {
                    this.ZoomSlider.Value += 10;
                }
                else
                {
                    this.ZoomSlider.Value -= 10;
                }
				e.Handled = true;
                this.ZoomSlider_ValueChanged();
			}
			else
			{
                base.OnMouseWheel(e);
			}
        }

        public ListBox PageListBox
        {
            get
            {
                return lb;
            }
        }

        /// <summary>
        /// The sender carries the target index as a boxed int. The container is focused only if it
        /// has been generated after ScrollIntoView.
        /// </summary>
        public void JumpPage(object sender, EventArgs e)
        {
            lb.SelectedIndex = (int)sender;
            lb.ScrollIntoView(lb.SelectedItem);
            var listBoxItem = lb.ItemContainerGenerator.ContainerFromItem(lb.SelectedItem) as ListBoxItem;
            if (listBoxItem != null)
            {
                listBoxItem.Focus();
            }
        }

        private void ScrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            this.ScrollChanged();
            // After any scroll, keyboard focus goes back to the selected item's container, when
            // that container exists.
            var listBoxItem = lb.ItemContainerGenerator.ContainerFromItem(lb.SelectedItem) as ListBoxItem;
            if (listBoxItem != null)
            {
                listBoxItem.Focus();
            }
        }

        /// <summary>
        /// Hit-tests the ScrollViewer under the pointer and pins its current offset. Removing the
        /// handler before adding it keeps only one subscription when presses repeat.
        /// </summary>
        private void ListBoxItem_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            var sv = GetScrollViewer(e);
            if (sv != null)
            {
                this.preVerticalOffset = sv.VerticalOffset;
                sv.ScrollChanged -= Scv_ScrollChanged;
                sv.ScrollChanged += Scv_ScrollChanged;
            }
        }

        /// <summary>
        /// Undoes any scroll on the viewer while pinned by putting it back to the saved offset.
        /// </summary>
        private void Scv_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            var scv = sender as ScrollViewer;
            if (scv != null)
            {
                scv.ScrollToVerticalOffset(this.preVerticalOffset);
            }
        }

        private void ListBox_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            var scv = GetScrollViewer();
            if (scv != null)
            {
                scv.ScrollChanged -= Scv_ScrollChanged;
            }
        }
        /// <summary>
        /// Moving with the right button held releases the pin, so scrolling during a right-drag is
        /// not undone.
        /// </summary>
        private void ListBox_MouseMove(object sender, MouseEventArgs e)
        {
            if ((System.Windows.Forms.Control.MouseButtons & System.Windows.Forms.MouseButtons.Right) != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            var scv = GetScrollViewer();
            if (scv != null)
            {
                scv.ScrollChanged -= Scv_ScrollChanged;
            }
        }

        /// <summary>
        /// Unlike the cached GetScrollViewer, this finds the ScrollViewer under the mouse position
        /// within the list box.
        /// </summary>
        private ScrollViewer GetScrollViewer(MouseButtonEventArgs e)
        {
            return e.HitTest<ScrollViewer>(this.lb);
        }
    }
}
