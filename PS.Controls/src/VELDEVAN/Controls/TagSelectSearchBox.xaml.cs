/*
 * Shows a drop-down popup of check boxes, one per string in ItemsSource, each pre-checked when
 * SelectedItems contains its string, plus optional select-all, OK/Cancel and and/or panels. The
 * check boxes are rebuilt on each open and cleared on each close. ClosePopup sets PopResult and
 * raises Closed before clearing, so Closed handlers can read the boxes' states through Children.
 * Clicking a box refreshes the select-all check and, once SelectableMax has been set, disables
 * unchecked boxes when the limit is reached. Text and WatermarkText are copied one way into the
 * inner text box and watermark.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
	public partial class TagSelectSearchBox : System.Windows.Controls.UserControl
	{
		/// <summary>
		/// Set when the popup closes while btnOpen has focus. The next OpenPopup then builds the
		/// items but keeps the popup closed, so the click that dismissed it does not reopen it.
		/// </summary>
		bool _nextNoOpen {get; set;} = false;
        /// <summary>
        /// Set when ClosePopup hides an open popup, so popup_Closed does not run ClosePopup again.
        /// </summary>
        bool _closeRequested = false;
        /// <summary>
        /// Becomes true on the first change of SelectableMax. Until then UpdateSelectableMax does
        /// nothing, so the default of 0 does not disable every unchecked box.
        /// </summary>
        public bool _enableSelectableMax = false;
        public enum PopupResult { OK, Cancel, None }
        /// <summary>
        /// Outcome of the last close: reset to None on open, and set by ClosePopup before Closed is
        /// raised.
        /// </summary>
        public PopupResult PopResult = PopupResult.None;
        public TagSelectSearchBox()
        {
            InitializeComponent();

            // Sizes are read once, at load. The popup is placed directly below textBorder, with a
            // vertical offset equal to its height under relative placement, and at the same width.
            // StaysOpen false lets clicks outside close it.
            this.Loaded += (s, e) =>
            {
                this.btnOpen.Focusable = true;
                popup.PopupAnimation = System.Windows.Controls.Primitives.PopupAnimation.Slide;
                popup.AllowsTransparency = true;
                popup.PlacementTarget = textBorder;
                popup.Placement = System.Windows.Controls.Primitives.PlacementMode.Relative;
                popup.VerticalOffset = textBorder.ActualHeight;
                popup.HorizontalOffset = 0;
                popup.StaysOpen = false;
                popup.Width = textBorder.ActualWidth;
                popupPanel.Width = textBorder.ActualWidth;
            };

        }

        public event EventHandler Closed;

        #region ItemsSource DependencyProperty
        public static readonly DependencyProperty ItemsSourceProperty
            = DependencyProperty.Register("ItemsSource", typeof(ObservableCollection<string>), typeof(TagSelectSearchBox),
               new PropertyMetadata(new PropertyChangedCallback(OnItemsSourcePropertyChanged)));

        public System.Collections.ObjectModel.ObservableCollection<string> ItemsSource
        {
            get { return (System.Collections.ObjectModel.ObservableCollection<string>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        private static void OnItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }
        #endregion

        #region SelectedItems DependencyProperty
        public static readonly DependencyProperty SelectedItemsProperty
            = DependencyProperty.Register("SelectedItems", typeof(ObservableCollection<string>), typeof(TagSelectSearchBox),
            new PropertyMetadata(new PropertyChangedCallback(OnSelectedItemsPropertyChanged)));

        public System.Collections.ObjectModel.ObservableCollection<string> SelectedItems
        {
            get { return (System.Collections.ObjectModel.ObservableCollection<string>)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }

        private static void OnSelectedItemsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }
        #endregion

        #region Text DependencyProperty
        public static readonly DependencyProperty TextProperty
            = DependencyProperty.Register("Text", typeof(string), typeof(TagSelectSearchBox),
            new PropertyMetadata(new PropertyChangedCallback(OnTextPropertyChanged)));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// Writes the text into the inner text box and shows the watermark only when the text is
        /// null or empty. Nothing in this class copies text back from the box.
        /// </summary>
        private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectSearchBox control = d as TagSelectSearchBox;
            control.textbox.Text = control.Text;
            if (string.IsNullOrEmpty(control.Text))
                control.watermark.Visibility = System.Windows.Visibility.Visible;
            else
                control.watermark.Visibility = System.Windows.Visibility.Collapsed;
        }

        #endregion

        #region WatermarkText DependencyProperty
        public static readonly DependencyProperty WatermarkTextProperty
            = DependencyProperty.Register("WatermarkText", typeof(string), typeof(TagSelectSearchBox),
            new PropertyMetadata(new PropertyChangedCallback(OnWatermarkTextPropertyChanged)));

        public string WatermarkText
        {
            get { return (string)GetValue(WatermarkTextProperty); }
            set { SetValue(WatermarkTextProperty, value); }
        }

        private static void OnWatermarkTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectSearchBox control = d as TagSelectSearchBox;
            control.watermark.Text = control.WatermarkText;
        }
        #endregion

        #region AndOrVisibility DependencyProptery
        public static readonly DependencyProperty AndOrVisibilityProperty
            = DependencyProperty.Register("AndOrVisibility", typeof(Visibility), typeof(TagSelectSearchBox),
            new PropertyMetadata(Visibility.Visible, new PropertyChangedCallback(OnAndOrVisibilityPropertyChanged)));

        public Visibility AndOrVisibility
        {
            get { return (Visibility)GetValue(AndOrVisibilityProperty); }
            set { SetValue(AndOrVisibilityProperty, value); }
        }

        private static void OnAndOrVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectSearchBox control = d as TagSelectSearchBox;
            control.AndOrPanel.Visibility = control.AndOrVisibility;
        }
        #endregion

        #region OkCancelVisibility Dependency Property

        public static readonly DependencyProperty OkCancelVisibilityProperty
            = DependencyProperty.Register("OkCancelVisibility", typeof(System.Windows.Visibility), typeof(TagSelectSearchBox),
            new PropertyMetadata(new PropertyChangedCallback(OnOkCancelVisibilityPropertyChanged)));

        public System.Windows.Visibility OkCancelVisibility
        {
            get { return (System.Windows.Visibility)GetValue(OkCancelVisibilityProperty); }
            set { SetValue(OkCancelVisibilityProperty, value); }
        }

        private static void OnOkCancelVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectSearchBox control = d as TagSelectSearchBox;
            control.OkCancelPanel.Visibility = control.OkCancelVisibility;
        }
        #endregion

        #region SelectAllVisibility DependencyProterty

        public static readonly DependencyProperty SelectAllVisibilityProperty
            = DependencyProperty.Register("SelectAllVisibility", typeof(System.Windows.Visibility), typeof(TagSelectSearchBox),
            new PropertyMetadata(new PropertyChangedCallback(OnSelectAllVisibilityPropertyChanged)));

        public System.Windows.Visibility SelectAllVisibility
        {
            get { return (System.Windows.Visibility)GetValue(SelectAllVisibilityProperty); }
            set { SetValue(SelectAllVisibilityProperty, value); }
        }

        private static void OnSelectAllVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectSearchBox control = d as TagSelectSearchBox;
            control.chkSelectAll.Visibility = control.SelectAllVisibility;
        }
        #endregion

        #region SelectableMax DependencyProperty

        /// <summary>
        /// Maximum number of checked boxes. Checked boxes are never disabled, so the user can
        /// always uncheck down below the limit.
        /// </summary>
        public static readonly DependencyProperty SelectableMaxProperty =
            DependencyProperty.Register("SelectableMax", typeof(int), typeof(TagSelectSearchBox),
            new PropertyMetadata(0, OnSelectableMaxPropertyChanged));

        public int SelectableMax
        {
            get { return (int)GetValue(SelectableMaxProperty); }
            set { SetValue(SelectableMaxProperty, value); }
        }

        private static void OnSelectableMaxPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectSearchBox control = d as TagSelectSearchBox;
            control._enableSelectableMax = true;
            control.UpdateSelectableMax();
        }
        #endregion

        #region PopUPScrollBarHeight DependencyProterty

        /// <summary>
        /// Applied as MaxHeight of the popup's scroll area. The default 0 raises no change
        /// callback, so the value set in XAML holds until this property is set.
        /// </summary>
        public static readonly DependencyProperty PopUpScrollBarHeightProperty
            = DependencyProperty.Register("PopUpScrollBarHeight", typeof(int), typeof(TagSelectSearchBox),
            new PropertyMetadata(0, new PropertyChangedCallback(OnPopUpScrollBarHeightPropertyChanged)));

        public int PopUpScrollBarHeight
        {
            get { return (int)GetValue(PopUpScrollBarHeightProperty); }
            set { SetValue(PopUpScrollBarHeightProperty, value); }
        }

        private static void OnPopUpScrollBarHeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectSearchBox control = d as TagSelectSearchBox;
            control.popupScrollBar.MaxHeight = control.PopUpScrollBarHeight;
        }
        #endregion

        /// <summary>
        /// Live children of the popup's item panel: check boxes, or a placeholder Border, while
        /// open, and empty after ClosePopup.
        /// </summary>
        public System.Windows.Controls.UIElementCollection Children
        {
            get { return this.itemsPanel.Children; }
        }

        /// <summary>
        /// Closing through this toggle gives PopResult None.
        /// </summary>
        public void RadButton_Click(object sender, RoutedEventArgs e)
        {
            if (popup.IsOpen == true)
            ClosePopup(PopupResult.None);
            else
            OpenPopup();
        }

        /// <summary>
        /// Raised for every close, both from ClosePopup and when a click outside dismisses the
        /// popup. Only in the latter case, and only when the OK/Cancel panel is hidden, does it
        /// call ClosePopup, so that Closed is raised and the items are cleared. With OK/Cancel
        /// visible, a dismissal leaves PopResult at None and the items in place.
        /// </summary>
        private void popup_Closed(object sender, EventArgs e)
        {
            if (btnOpen.IsFocused)
            { //foucs on toggle button let it toggle by mouse or space
                _nextNoOpen = true;
            }
            if (OkCancelVisibility != Visibility.Visible && !_closeRequested)
            {
                ClosePopup(PopupResult.None);
            }
            _closeRequested = false;
            btnOpen.IsEnabled = true;
        }

        /// <summary>
        /// btnOpen stays disabled while the popup is open; popup_Closed re-enables it.
        /// </summary>
        private void popup_Opened(object sender, EventArgs e)
        {
            btnOpen.IsEnabled = false;
            btnOk.Focus();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup(PopupResult.None);
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup(PopupResult.OK);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup(PopupResult.Cancel);
        }

        /// <summary>
        /// Copies the select-all box's state to every check box in the panel, skipping the
        /// placeholder Border.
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
        /// Select-all ends up checked only when every check box is checked; one null or false state
        /// unchecks it. With no check boxes at all it is set checked, though OpenPopup collapses it
        /// in that case.
        /// </summary>
        private void UpdateSelectAllCheck()
        {
            if (SelectAllVisibility != Visibility.Visible)
                return;

            foreach (var child in itemsPanel.Children)
            {
                if (child is CheckBox
                    && !(child as CheckBox).IsChecked.HasValue)
                {
                    this.chkSelectAll.IsChecked = false;
                    return;
                }
                else if (child is CheckBox
                    && !(child as CheckBox).IsChecked.Value)
                {
                    this.chkSelectAll.IsChecked = false;
                    return;
                }
            }
            this.chkSelectAll.IsChecked = true;
        }

        /// <summary>
        /// Works in two passes: it counts the checked boxes, then enables each unchecked box only
        /// while that count is below SelectableMax. With a limit of 3, checking a third box
        /// disables the rest; unchecking one gives 2 &lt; 3 and re-enables them.
        /// </summary>
        public void UpdateSelectableMax()
        {
            uint selectedCount = 0;
            long max = SelectableMax;

            if (!_enableSelectableMax)
                return;

            foreach (var child in itemsPanel.Children)
            {
                if (child is CheckBox
                    && (child as CheckBox).IsChecked != null
                    && (child as CheckBox).IsChecked == true)
                {
                    selectedCount++;
                }

            }

            foreach (var child in itemsPanel.Children)
            {
                if (child is CheckBox
                && (child as CheckBox).IsChecked != null
                && (child as CheckBox).IsChecked == false)
                {
                    (child as CheckBox).IsEnabled = selectedCount < max;
                }
            }
        }

        /// <summary>
        /// Closed is raised before the panel is cleared so handlers see the final check states.
        /// _closeRequested is true only when the popup was still open, so the popup_Closed run
        /// triggered by hiding it skips its own ClosePopup call. When called from popup_Closed, the
        /// popup is already closed and no second Closed event follows.
        /// </summary>
        private void ClosePopup(PopupResult result)
        {
            this.PopResult = result;

            this.Closed?.Invoke(this, EventArgs.Empty);

            _closeRequested = popup.IsOpen;
            popup.IsOpen = false;

            itemsPanel.Children.Clear();
        }

        /// <summary>
        /// PopResult is reset so a dismissal without OK or Cancel reads None.
        /// </summary>
        private void OpenPopup()
        {
            this.PopResult = PopupResult.None;

            itemsPanel.Children.Clear();

            // With no items, an empty Border 200 units high keeps the popup from collapsing to
            // nothing.
            if (this.ItemsSource == null || this.ItemsSource.Count == 0)
            {
                Border dummyHieghtBorder = new Border() { Height = 200 };
                itemsPanel.Children.Add(dummyHieghtBorder);
            }

            else
            {
                foreach (var item in this.ItemsSource)
                {
                    // SelectedItems must be non-null here whenever ItemsSource has items. It only
                    // sets the initial state and is not updated by the check boxes in this class.
                    var checkbox = new CheckBox()
                    {
                        Content = item,
                        IsChecked = this.SelectedItems.Contains(item)
                    };

                    // Each click refreshes the select-all state and the selection limit.
                    checkbox.Click += (_s, _e) =>
                    {
                        UpdateSelectAllCheck();

                        UpdateSelectableMax();
                    };

                    itemsPanel.Children.Add(checkbox);
                }

                // Runs once after building so that select-all and the disabled boxes match the
                // initial states.
                UpdateSelectAllCheck();

                UpdateSelectableMax();

            }

            if (_nextNoOpen)
            {
                popup.IsOpen = false;
                _nextNoOpen = false;
            }
            else
            {
                // When reached through RadButton_Click the popup is closed here, so this toggle
                // opens it.
                popup.IsOpen = !popup.IsOpen;
            }
            // Select-all is hidden when there are no items; otherwise it follows
            // SelectAllVisibility.
            chkSelectAll.Visibility = (this.ItemsSource != null && this.ItemsSource.Count > 0) ? this.SelectAllVisibility : Visibility.Collapsed;
        }

        private void Image_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Raised with null event args.
            ClearIconClick?.Invoke(this, null);
        }

        public event EventHandler ClearIconClick;

        /// <summary>
        /// Unchecks every check box; it does not call UpdateSelectAllCheck or UpdateSelectableMax.
        /// </summary>
        public void SelecClearAll()
        {
            foreach (var child in itemsPanel.Children)
            {
                if (child is CheckBox)
                    (child as CheckBox).IsChecked = false;
            }
        }
    }
}
