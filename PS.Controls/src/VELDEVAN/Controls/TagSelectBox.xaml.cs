/*
 * A drop-down multi-select box: a button opens a popup that lists each string from ItemsSource as
 * a check box, pre-checked when SelectedItems contains it. OK copies the checked labels back into
 * SelectedItems, while Cancel and the close button leave it unchanged. ClosePopup records a
 * PopupResult, raises Closed and discards the generated check boxes. Select-all and SelectableMax
 * state are recomputed after each check box click, and _nextNoOpen and _closeRequested coordinate
 * the popup's own Closed event with the button and ClosePopup so that one close is handled once.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;

namespace VELDEVAN.Controls
{
    public partial class TagSelectBox : System.Windows.Controls.UserControl
    {
        public enum PopupResult
        {
            OK,
            Cancel,
            None
        }

        /// <summary>
        /// Set by each ClosePopup call and reset to None on open; a Closed handler can read it to
        /// see how the popup ended.
        /// </summary>
        public PopupResult PopResult = PopupResult.None;

        /// <summary>
        /// Set when the popup closes while the open button has focus, so the OpenPopup call from
        /// that same click leaves the popup closed once.
        /// </summary>
        bool _nextNoOpen;

        /// <summary>
        /// Set when ClosePopup hides an open popup, so popup_Closed does not run ClosePopup again.
        /// </summary>
        bool _closeRequested = false;

        /// <summary>
        /// Stays false until SelectableMax changes from its default, so the default of 0 never
        /// disables a check box.
        /// </summary>
        public bool _enableSelectableMax = false;

        /// <summary>
        /// Placement and width come from textBorder on Loaded, when its actual size is known: the
        /// popup sits just below it at the same width and closes on a click outside.
        /// </summary>
        public TagSelectBox()
        {
            this.InitializeComponent();
            this.Loaded += delegate(object s, RoutedEventArgs e)
            {
                btnOpen.Focusable = true;
                popup.PopupAnimation = PopupAnimation.Slide;
                popup.AllowsTransparency = true;
                popup.PlacementTarget = textBorder;
                popup.Placement = PlacementMode.Relative;
                popup.VerticalOffset = textBorder.ActualHeight; ;
                popup.HorizontalOffset = 0;
                popup.StaysOpen = false;
                popup.Width = textBorder.ActualWidth;
                popupPanel.Width = textBorder.ActualWidth;
            };
        }

        public event EventHandler Closed;

        //ItemSource
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(ObservableCollection<string>), typeof(TagSelectBox), new PropertyMetadata(OnItemsSourcePropertyChanged));
        public ObservableCollection<string> ItemsSource
        {
            get { return (ObservableCollection<string>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        private static void OnItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        //SelectedItem
        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register("SelectedItems", typeof(ObservableCollection<string>), typeof(TagSelectBox), new PropertyMetadata(OnSelectedItemsPropertyChanged));
        public ObservableCollection<string> SelectedItems
        {
            get { return (ObservableCollection<string>)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }

        private static void OnSelectedItemsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        //Text
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TagSelectBox), new PropertyMetadata(OnTextPropertyChanged));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectBox _d = d as TagSelectBox;
            _d.textbox.Text = _d.Text;
        }

        //OkCancelVisibility
        public static readonly DependencyProperty OkCancelVisibilityProperty = DependencyProperty.Register("OkCancelVisibility", typeof(Visibility), typeof(TagSelectBox), new PropertyMetadata(OnOkCancelVisibilityPropertyChanged));
        public Visibility OkCancelVisibility
        {
            get { return (Visibility)GetValue(OkCancelVisibilityProperty); }
            set { SetValue(OkCancelVisibilityProperty, value); }
        }

        private static void OnOkCancelVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectBox _d = d as TagSelectBox;
            _d.OkCancelPanel.Visibility = _d.OkCancelVisibility;
        }

        //SelectAllVisibility
        public static readonly DependencyProperty SelectAllVisibilityProperty = DependencyProperty.Register("SelectAllVisibility", typeof(Visibility), typeof(TagSelectBox), new PropertyMetadata(OnSelectAllVisibilityPropertyChanged));
        public Visibility SelectAllVisibility
        {
            get { return (Visibility)GetValue(SelectAllVisibilityProperty); }
            set { SetValue(SelectAllVisibilityProperty, value); }
        }

        private static void OnSelectAllVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectBox _d = d as TagSelectBox;
            _d.chkSelectAll.Visibility = _d.SelectAllVisibility;
        }

        //SelectableMax
        public static readonly DependencyProperty SelectableMaxProperty = DependencyProperty.Register("SelectableMax", typeof(Int32), typeof(TagSelectBox), new PropertyMetadata(0, OnSelectableMaxPropertyChanged));
        public Int32 SelectableMax
        {
            get { return (Int32)GetValue(SelectableMaxProperty); }
            set { SetValue(SelectableMaxProperty, value); }
        }

        /// <summary>
        /// Any change switches the limit on and applies it at once to the current check boxes.
        /// </summary>
        private static void OnSelectableMaxPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as TagSelectBox)._enableSelectableMax = true;
            (d as TagSelectBox).UpdateSelectableMax();
        }

        //PopUpScrollBarHeight
        public static readonly DependencyProperty PopUpScrollBarHeightProperty = DependencyProperty.Register("PopUpScrollBarHeight", typeof(Int32), typeof(TagSelectBox), new PropertyMetadata(0, OnPopUpScrollBarHeightPropertyChanged));
        public Int32 PopUpScrollBarHeight
        {
            get { return (Int32)GetValue(PopUpScrollBarHeightProperty); }
            set { SetValue(PopUpScrollBarHeightProperty, value); }
        }

        private static void OnPopUpScrollBarHeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectBox _d = d as TagSelectBox;
            _d.popupScrollBar.MaxHeight = _d.PopUpScrollBarHeight;
        }

        /// <summary>
        /// Holds the generated check boxes, filled by OpenPopup and cleared by ClosePopup.
        /// </summary>
        public UIElementCollection Children { get { return itemsPanel.Children; } }

        /// <summary>
        /// Toggles the popup; closing it this way records PopupResult.None.
        /// </summary>
        public void RadButton_Click(object sender, RoutedEventArgs e)
        {
            if (popup.IsOpen)
                ClosePopup(PopupResult.None);
            else
                OpenPopup();
        }

        /// <summary>
        /// Runs for every close, including those started by ClosePopup. With the OK/Cancel panel
        /// hidden, a light dismiss still goes through ClosePopup so Closed is raised;
        /// _closeRequested skips this when ClosePopup itself closed the popup and is then reset.
        /// With the panel visible, a dismiss leaves PopResult and the check boxes untouched.
        /// </summary>
        private void popup_Closed(object sender, EventArgs e)
        {
            if (btnOpen.IsFocused)
            {
                _nextNoOpen = true;
            }
            if (OkCancelVisibility != System.Windows.Visibility.Visible && !_closeRequested)
            {
                ClosePopup(PopupResult.None);
            }
            _closeRequested = false;
            this.btnOpen.IsEnabled = true;
        }

        /// <summary>
        /// The open button stays disabled while the popup is up and popup_Closed enables it again;
        /// focus moves to OK.
        /// </summary>
        private void popup_Opened(object sender, EventArgs e)
        {
            this.btnOpen.IsEnabled = false;
            btnOk.Focus();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup(PopupResult.None);
        }

        /// <summary>
        /// Refills SelectedItems in panel order with the Content text of each checked box; a null
        /// SelectedItems is skipped, but the result is still OK. This must run before ClosePopup,
        /// which clears the panel.
        /// </summary>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedItems != null)
            {
                SelectedItems.Clear();
                foreach (var child in itemsPanel.Children)
                {
                    if (child is CheckBox)
                    {
                        var chk = child as CheckBox;
                        if (chk.IsChecked.HasValue && chk.IsChecked.Value)
                            SelectedItems.Add(chk.Content.ToString());
                    }
                }
            }
            ClosePopup(PopupResult.OK);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup(PopupResult.Cancel);
        }

        /// <summary>
        /// Copies the select-all box's state, null included, to every generated check box, disabled
        /// ones too.
        /// </summary>
        private void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (var child in itemsPanel.Children)
            {
                if (child is CheckBox)
                    (child as CheckBox).IsChecked = (sender as CheckBox).IsChecked;
            }
        }

        /// <summary>
        /// An unchecked or indeterminate box ends the scan with select-all false; with no check
        /// boxes it ends up checked. Nothing changes while SelectAllVisibility isn't Visible.
        /// </summary>
        private void UpdateSelectAllCheck()
        {
            if (SelectAllVisibility != System.Windows.Visibility.Visible) return;
            //update chkSelectAll status; 只有当全选时propogate为true
            foreach (var child in itemsPanel.Children)
            {
                if (child is CheckBox)
                {
                    if (!((child as CheckBox).IsChecked.HasValue && (child as CheckBox).IsChecked.Value))
                    {
                        chkSelectAll.IsChecked = false;
                        return;
                    }
                }
            }
            this.chkSelectAll.IsChecked = true;
        }

        /// <summary>
        /// Counts the checked boxes, then enables each unchecked box only while that count is below
        /// SelectableMax. Example: with SelectableMax 3 and three boxes checked, the rest are
        /// disabled; unchecking one drops the count to 2 and enables them again.
        /// </summary>
        public void UpdateSelectableMax()
        {
            UInt32 count = 0;
            if (!_enableSelectableMax) return;
            foreach (var child in itemsPanel.Children)
            {
                if (child is CheckBox)
                {
                    if ((child as CheckBox).IsChecked.HasValue && (child as CheckBox).IsChecked.Value)
                        count++;
                }
            }
            foreach (var child in itemsPanel.Children)
            {
                if (child is CheckBox)
                {
                    // An indeterminate box is left alone, because negating a null IsChecked stays
                    // null and so doesn't equal true.
                    if (!(child as CheckBox).IsChecked == true)
                    {
                        (child as CheckBox).IsEnabled = count < SelectableMax;
                    }
                }
            }
        }

        /// <summary>
        /// Closed fires before the popup shuts and before the check boxes are cleared, so handlers
        /// can still read PopResult and Children. _closeRequested is true only if the popup was
        /// open, telling popup_Closed that this close is already handled.
        /// </summary>
        private void ClosePopup(PopupResult result)
        {
            PopResult = result;
            if (Closed != null) this.Closed(this, EventArgs.Empty);
            _closeRequested = popup.IsOpen;
            popup.IsOpen = false;
            itemsPanel.Children.Clear();
        }

        /// <summary>
        /// Rebuilds the check boxes from ItemsSource on each call; a null or empty source shows a
        /// blank border 200 high instead. When there are items, SelectedItems must be non-null,
        /// because Contains is called on it.
        /// </summary>
        private void OpenPopup()
        {
            PopResult = PopupResult.None;
            itemsPanel.Children.Clear();
            if (ItemsSource == null || ItemsSource.Count == 0)
            {
                Border tempBorder = new Border();
                tempBorder.Height = 200;
                itemsPanel.Children.Add(tempBorder);
            }
            else
            {
                foreach (var item in ItemsSource)
                {
                    CheckBox chk = new CheckBox();
                    chk.Content = item;
                    chk.IsChecked = SelectedItems.Contains(item);
                    chk.Click += (_s, _e) =>
                    {
                        UpdateSelectAllCheck();
                        UpdateSelectableMax();
                    };

                    itemsPanel.Children.Add(chk);
                }
                UpdateSelectAllCheck();
                UpdateSelectableMax();
            }
            // After a close caused by clicking the open button, this call keeps the popup shut and
            // clears the flag; otherwise it toggles IsOpen.
            if (this._nextNoOpen)
            {
                this.popup.IsOpen = false;
                this._nextNoOpen = false;
            }
            else
            {
                this.popup.IsOpen = !this.popup.IsOpen;
            }
            // Select-all appears only when there are items and SelectAllVisibility allows it.
            this.chkSelectAll.Visibility = ItemsSource != null && ItemsSource.Count > 0? SelectAllVisibility : Visibility.Collapsed;
        }
    }
}
