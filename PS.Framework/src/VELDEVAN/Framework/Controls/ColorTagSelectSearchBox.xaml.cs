/*
 * A WPF control that shows a text field with a watermark and a drop-down popup for picking
 * coloured tags through checkboxes. Each time the popup opens, it rebuilds its item grid from
 * ItemsSource, with one checkbox and one colour swatch per tag, and pre-checks the tags named in
 * SelectedItems. Every close that goes through ClosePopup records a PopupResult, raises Closed and
 * then empties the grid, so checkbox states can be read only while the popup is open or inside a
 * Closed handler. Checkbox clicks keep the select-all box and the optional selection limit in
 * step. Most dependency properties simply push their value into a named element of the control's
 * XAML.
 */
using VELDEVAN.Framework.Job.Models;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Input;
using System.Windows.Media;

namespace VELDEVAN.Framework.Controls
{
    public partial class ColorTagSelectSearchBox : UserControl
    {
        /// <summary>
        /// How the popup was last closed: OK and Cancel come from their buttons, and None comes
        /// from the close button, the toggle button or a light-dismiss close.
        /// </summary>
        public enum PopupResult
        {
            OK,
            Cancel,
            None
        }
        public event EventHandler Closed;

        /// <summary>
        /// Set by ClosePopup before Closed is raised, so Closed handlers can read it. OpenPopup
        /// resets it to None.
        /// </summary>
        public PopupResult PopResult = PopupResult.None;


        /// <summary>
        /// Read only when the popup opens. The change callback is empty, so replacing or editing
        /// the collection while the popup is open does not affect the shown items.
        /// </summary>
        public ObservableCollection<JobTagListItemModel> ItemsSource
        {
            get { return (ObservableCollection<JobTagListItemModel>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        public static readonly DependencyProperty ItemsSourceProperty =
             DependencyProperty.Register("ItemsSource",
                 typeof(ObservableCollection<JobTagListItemModel>),
                 typeof(ColorTagSelectSearchBox),
                 new PropertyMetadata(new PropertyChangedCallback(OnItemsSourcePropertyChanged)));
        private static void OnItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }


        /// <summary>
        /// OpenPopup calls Contains on this for each item, so it must hold a collection whenever
        /// ItemsSource has items. Within this class the control only reads it and never writes it.
        /// </summary>
        public ObservableCollection<string> SelectedItems
        {
            get { return (ObservableCollection<string>)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }
        public static readonly DependencyProperty SelectedItemsProperty =
             DependencyProperty.Register("SelectedItems",
                 typeof(ObservableCollection<string>),
                 typeof(ColorTagSelectSearchBox),
                 new PropertyMetadata(new PropertyChangedCallback(OnSelectedItemsPropertyChanged)));
        private static void OnSelectedItemsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }


        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        public static readonly DependencyProperty TextProperty =
             DependencyProperty.Register("Text",
                 typeof(string),
                 typeof(ColorTagSelectSearchBox),
                 new PropertyMetadata(new PropertyChangedCallback(OnTextPropertyChanged)));
        /// <summary>
        /// Copies the value one way into the inner textbox. The watermark shows only when the text
        /// is null or empty.
        /// </summary>
        private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ColorTagSelectSearchBox ctcb = d as ColorTagSelectSearchBox;
            ctcb.textbox.Text = ctcb.Text;
            if (string.IsNullOrEmpty(ctcb.Text))
            {
                ctcb.watermark.Visibility = Visibility.Visible;
            }
            else
            {
                ctcb.watermark.Visibility = Visibility.Collapsed;
            }
        }

        public string WatermarkText
        {
            get { return (string)GetValue(WatermarkTextProperty); }
            set { SetValue(WatermarkTextProperty, value); }
        }
        public static readonly DependencyProperty WatermarkTextProperty =
             DependencyProperty.Register("WatermarkText",
                 typeof(string),
                 typeof(ColorTagSelectSearchBox),
                 new PropertyMetadata(new PropertyChangedCallback(OnWatermarkTextPropertyChanged)));
        private static void OnWatermarkTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ColorTagSelectSearchBox ctcb = d as ColorTagSelectSearchBox;
            ctcb.watermark.Text = ctcb.WatermarkText;
        }


        /// <summary>
        /// Its default is Visible. Like the other visibility properties, the callback runs only
        /// when the value changes, so the panel's starting state comes from the XAML.
        /// </summary>
        public Visibility AndOrVisibility
        {
            get { return (Visibility)GetValue(AndOrVisibilityProperty); }
            set { SetValue(AndOrVisibilityProperty, value); }
        }
        public static readonly DependencyProperty AndOrVisibilityProperty =
             DependencyProperty.Register("AndOrVisibility",
                 typeof(Visibility),
                 typeof(ColorTagSelectSearchBox),
                 new PropertyMetadata(Visibility.Visible, new PropertyChangedCallback(OnAndOrVisibilityPropertyChanged)));
        private static void OnAndOrVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ColorTagSelectSearchBox ctcb = d as ColorTagSelectSearchBox;
            ctcb.AndOrPanel.Visibility = ctcb.AndOrVisibility;
        }

        /// <summary>
        /// popup_Closed also reads this value: when the OK/Cancel panel is not Visible, a
        /// light-dismiss close is routed through ClosePopup.
        /// </summary>
        public Visibility OkCancelVisibility
        {
            get { return (Visibility)GetValue(OkCancelVisibilityProperty); }
            set { SetValue(OkCancelVisibilityProperty, value); }
        }
        public static readonly DependencyProperty OkCancelVisibilityProperty =
             DependencyProperty.Register("OkCancelVisibility",
                 typeof(Visibility),
                 typeof(ColorTagSelectSearchBox),
                 new PropertyMetadata(new PropertyChangedCallback(OnOkCancelVisibilityPropertyChanged)));
        private static void OnOkCancelVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ColorTagSelectSearchBox ctcb = d as ColorTagSelectSearchBox;
            ctcb.OkCancelPanel.Visibility = ctcb.OkCancelVisibility;
        }

        public Visibility SelectAllVisibility
        {
            get { return (Visibility)GetValue(SelectAllVisibilityProperty); }
            set { SetValue(SelectAllVisibilityProperty, value); }
        }
        public static readonly DependencyProperty SelectAllVisibilityProperty =
             DependencyProperty.Register("SelectAllVisibility",
                 typeof(Visibility),
                 typeof(ColorTagSelectSearchBox),
                 new PropertyMetadata(new PropertyChangedCallback(OnSelectAllVisibilityPropertyChanged)));
        private static void OnSelectAllVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ColorTagSelectSearchBox ctcb = d as ColorTagSelectSearchBox;
            ctcb.chkSelectAll.Visibility = ctcb.SelectAllVisibility;
        }


        /// <summary>
        /// The maximum number of item checkboxes that can be checked at once. It takes effect only
        /// after _enableSelectableMax has been switched on.
        /// </summary>
        public int SelectableMax
        {
            get { return (int)GetValue(SelectableMaxProperty); }
            set { SetValue(SelectableMaxProperty, value); }
        }

        public static readonly DependencyProperty SelectableMaxProperty =
             DependencyProperty.Register("SelectableMax",
                 typeof(int),
                 typeof(ColorTagSelectSearchBox),
                 new PropertyMetadata(0, new PropertyChangedCallback(OnSelectableMaxPropertyChanged)));

        /// <summary>
        /// Becomes true on the first change of SelectableMax and is never reset. Setting
        /// SelectableMax back to 0 afterwards therefore leaves every unchecked box disabled.
        /// </summary>
        public bool _enableSelectableMax = false;
        private static void OnSelectableMaxPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ColorTagSelectSearchBox ctsb = d as ColorTagSelectSearchBox;
            ctsb._enableSelectableMax = true;
            ctsb.UpdateSelectableMax();
        }

        /// <summary>
        /// Applied as the MaxHeight of the popup's scroll area. The default of 0 is never pushed,
        /// because the callback runs only on a change.
        /// </summary>
        public int PopUpScrollBarHeight
        {
            get { return (int)GetValue(PopUpScrollBarHeightProperty); }
            set { SetValue(PopUpScrollBarHeightProperty, value); }
        }
        public static readonly DependencyProperty PopUpScrollBarHeightProperty =
             DependencyProperty.Register("PopUpScrollBarHeight",
                 typeof(int),
                 typeof(ColorTagSelectSearchBox),
                 new PropertyMetadata(0, new PropertyChangedCallback(OnPopUpScrollBarHeightPropertyChanged)));
        private static void OnPopUpScrollBarHeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ColorTagSelectSearchBox ctsb = d as ColorTagSelectSearchBox;
            ctsb.popupScrollBar.MaxHeight =  ctsb.PopUpScrollBarHeight;
        }


        public Visibility TagNonExistVisibility
        {
            get { return (Visibility)GetValue(TagNonExistVisibilityProperty); }
            set { SetValue(TagNonExistVisibilityProperty, value); }
        }
        public static readonly DependencyProperty TagNonExistVisibilityProperty =
             DependencyProperty.Register("TagNonExistVisibility",
                 typeof(Visibility),
                 typeof(ColorTagSelectSearchBox),
                 new PropertyMetadata(new PropertyChangedCallback(OnTagNonExistVisibilityPropertyChanged)));
        /// <summary>
        /// Collapsing the checkbox also removes the item grid's margin. Making it visible again
        /// does not restore that margin.
        /// </summary>
        private static void OnTagNonExistVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ColorTagSelectSearchBox ctcb = d as ColorTagSelectSearchBox;
            ctcb.chkTagNonExist.Visibility = ctcb.TagNonExistVisibility;
            if (ctcb.chkTagNonExist.Visibility == Visibility.Collapsed)
                ctcb.itemGrid.Margin = new Thickness(0, 0, 0, 0);
        }

        /// <summary>
        /// Outside code can read it but cannot set it. It changes only through TagNonExist_Click
        /// and SelecClearAll.
        /// </summary>
        public bool isTagNonExist { get { return (bool)GetValue(isTagNonExistProperty); } private set { this.SetValue(isTagNonExistProperty, value); } }
        public static readonly DependencyProperty isTagNonExistProperty = DependencyProperty.Register("isTagNonExist", typeof(bool), typeof(ColorTagSelectSearchBox), new PropertyMetadata(false));


        /// <summary>
        /// Holds the generated checkboxes and swatches only while the popup is open, because
        /// ClosePopup clears them.
        /// </summary>
        public UIElementCollection Children
        {
            get { return itemGrid.Children; }
        }

        /// <summary>
        /// The Loaded handler places the popup directly below textBorder, with the same width.
        /// These sizes are read once at load, so a later resize of the control is not followed.
        /// StaysOpen is false, so a click outside the popup closes it and raises popup_Closed.
        /// </summary>
        public ColorTagSelectSearchBox()
        {
            InitializeComponent();

            this.Loaded += (s, e) =>
            {
                this.btnOpen.Focusable = true;
                popup.PopupAnimation = System.Windows.Controls.Primitives.PopupAnimation.Slide;
                popup.AllowsTransparency = true;
                popup.PlacementTarget = this.textBorder;
                popup.Placement = System.Windows.Controls.Primitives.PlacementMode.Relative;
                popup.VerticalOffset = this.textBorder.ActualHeight;
                popup.HorizontalOffset = 0;
                popup.StaysOpen = false;
                popup.Width = this.textBorder.ActualWidth;
                this.popupPanel.Width = this.textBorder.ActualWidth;
            };
        }

        /// <summary>
        /// The toggle button's handler: it closes with result None when the popup is open, and
        /// opens it otherwise.
        /// </summary>
        public void RadButton_Click(object sender, RoutedEventArgs e)
        {
            if (popup.IsOpen)
                ClosePopup(PopupResult.None);
            else
                OpenPopup();
        }

        /// <summary>
        /// Set when the popup closes while the open button has focus. The next OpenPopup then
        /// rebuilds the grid but leaves the popup closed, and clears the flag.
        /// </summary>
        bool _nextNoOpen;
        private void popup_Closed(object sender, EventArgs e)
        {
            if (this.btnOpen.IsFocused)
                _nextNoOpen = true;

            // _closingPopup is true only while ClosePopup itself sets IsOpen to false, so a close
            // started there is not handled a second time. When the OK/Cancel panel is visible, a
            // light-dismiss close skips ClosePopup, so Closed is not raised.
            if (this.OkCancelVisibility != System.Windows.Visibility.Visible && !_closingPopup)
                ClosePopup(PopupResult.None);
            this.btnOpen.IsEnabled = true;
        }

        /// <summary>
        /// The open button stays disabled while the popup is open, and popup_Closed enables it
        /// again. Focus moves to the OK button.
        /// </summary>
        private void popup_Opened(object sender, EventArgs e)
        {
            this.btnOpen.IsEnabled = false;
            this.btnOk.Focus();

        }

        public event EventHandler ClearIconClick;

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
        /// Copies the select-all state onto each enabled item checkbox. UpdateSelectableMax runs
        /// after each box, so the limit can disable later boxes partway through the loop. Example:
        /// with a max of 2 and four unchecked boxes, boxes 1 and 2 are checked, boxes 3 and 4
        /// become disabled and are skipped. UpdateSelectAllCheck then turns select-all back off.
        /// </summary>
        private void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (var i in this.itemGrid.Children)
            {
                var a = i as CheckBox;
                if (a != null)
                {
                    if (a.IsEnabled)
                        a.IsChecked = (sender as CheckBox).IsChecked;
                    UpdateSelectableMax();
                }
            }
            UpdateSelectAllCheck();
        }

        /// <summary>
        /// Does nothing unless select-all is visible. Select-all becomes false at the first
        /// checkbox that is unchecked or indeterminate, and true only if every checkbox is checked.
        /// </summary>
        private void UpdateSelectAllCheck()
        {
            if (this.SelectAllVisibility != Visibility.Visible)
                return;
            foreach (var i in this.itemGrid.Children)
            {
                var a = i as CheckBox;
                if (a != null)
                {
                    if (a.IsChecked.HasValue)
                        if (a.IsChecked.Value)
                            continue;

                    this.chkSelectAll.IsChecked = false;
                    return;
                }
            }
            this.chkSelectAll.IsChecked = true;
        }


        /// <summary>
        /// The first pass counts checked boxes. The second pass enables an unchecked box only while
        /// that count is below the max, and leaves checked boxes alone so they can always be
        /// unchecked. Example: with a max of 3 and 3 boxes checked, the rest are disabled.
        /// Unchecking one brings the count to 2, which enables them again. Indeterminate boxes are
        /// neither counted nor changed.
        /// </summary>
        public void UpdateSelectableMax()
        {
            uint c = 0;
            int max = this.SelectableMax;

            if (!_enableSelectableMax)
                return;

            foreach (var i in this.itemGrid.Children)
            {
                var a = i as CheckBox;
                if (a != null)
                {
                    if (a.IsChecked.HasValue)
                        if (a.IsChecked.Value)
                            c++;
                }
            }

            foreach (var i in this.itemGrid.Children)
            {
                var a = i as CheckBox;
                if (a != null)
                {
                    if (a.IsChecked == false)
                        a.IsEnabled = c < max ? true : false;
                }
            }
        }

        /// <summary>
        /// Click handler attached to every generated item checkbox.
        /// </summary>
        private void hn(object _s, RoutedEventArgs _e)
        {
            UpdateSelectAllCheck();
            UpdateSelectableMax();
        }

        private bool _closingPopup;
        /// <summary>
        /// The order matters: PopResult is set first, then Closed is raised while the grid is still
        /// filled, then the popup is closed under the re-entry guard, and only then are the items
        /// cleared.
        /// </summary>
        private void ClosePopup(PopupResult result)
        {
            this.PopResult = result;

            if (Closed != null)
                Closed(this, EventArgs.Empty);
            _closingPopup = true;
            this.popup.IsOpen = false;
            _closingPopup = false;
            this.itemGrid.Children.Clear();
        }

        /// <summary>
        /// Clears old items before building new ones. With no items, a 200-pixel placeholder border
        /// is added instead, so the popup keeps a height.
        /// </summary>
        private void OpenPopup()
        {
            this.PopResult = PopupResult.None;
            this.itemGrid.Children.Clear();
            if (this.ItemsSource == null || this.ItemsSource.Count == 0)
            {
                Border n = new Border() { Height = 200 };
                this.itemGrid.Children.Add(n);
            }
            else
            {
                for (int i = 0; i < this.ItemsSource.Count; i++)
                {
                    var o = this.ItemsSource[i];
                    // Row i holds the checkbox in column 0 and the tag's colour swatch in column
                    // 1.
                    var c = new VELDEVAN.Controls.CheckBox() { Content = o.TagName, IsChecked = this.SelectedItems.Contains(o.TagName) };
                    c.Click += hn;
                    this.itemGrid.Children.Add(c);
                    Grid.SetRow(c, i);
                    Grid.SetColumn(c, 0);
                    var _rec = o.Color;
                    Border b = new Border()
                    { 
                        Width = 50, 
                        Height = 18, 
                        Background = _rec, 
                        CornerRadius = new CornerRadius(4), 
                        Margin = new Thickness(8, 0, 0, 0), 
                        Padding = new Thickness(0, 0, 30, 0),
                        VerticalAlignment = System.Windows.VerticalAlignment.Center,
                    };
                    this.itemGrid.Children.Add(b);
                    Grid.SetRow(b, i);
                    Grid.SetColumn(b, 1);

                    // Adds one grid row per item, so that Grid.SetRow(i) places each pair on its
                    // own line.
                    this.itemGrid.RowDefinitions.Add(new RowDefinition());
                }

                UpdateSelectAllCheck();
                UpdateSelectableMax();
            }
            if (_nextNoOpen)
            {
                this.popup.IsOpen = false;
                _nextNoOpen = false;
            }
            else
            {
                // OpenPopup is called only from RadButton_Click when the popup is closed, so this
                // toggle opens it.
                this.popup.IsOpen = !this.popup.IsOpen;
            }
            // Select-all is shown only when there are items, and even then only if
            // SelectAllVisibility allows it.
            chkSelectAll.Visibility = ItemsSource != null && ItemsSource.Count > 0 ? SelectAllVisibility : Visibility.Collapsed;
        }

        /// <summary>
        /// Raises ClearIconClick with null event args and clears nothing itself, leaving that to
        /// the handler.
        /// </summary>
        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.ClearIconClick != null)
                this.ClearIconClick(this, null);
        }

        /// <summary>
        /// Unchecks the item checkboxes, which exist only while the popup is open, and resets the
        /// tag-nonexist state. It does not change SelectedItems.
        /// </summary>
        public void SelecClearAll()
        {
            foreach (var i in this.itemGrid.Children)
            {
                var a = i as CheckBox;
                if (a != null)
                {
                    a.IsChecked = false;
                }
            }

            this.chkTagNonExist.IsChecked = false;
            this.isTagNonExist = false;
        }

        /// <summary>
        /// A null sender or a null or false checked state both count as false.
        /// </summary>
        private void TagNonExist_Click(object sender, RoutedEventArgs e)
        {
            bool b = false;
            bool? _b = (sender as CheckBox)?.IsChecked;
            if(_b != null)
            {
                if((bool)_b)
                {
                    b = true;
                }
            }

            this.isTagNonExist = b;
        }
    }
}
