/*
 * Extends the portability ComboBox with construction through ControlBuilder, a selection rollback
 * tied to a NotificationObject data context, swapping of item content templates between selected
 * and unselected looks, custom popup placement with an arrow that points back at the control, and
 * width limits that let long item text trim. Construction happens in EndInit. The rollback works
 * in order: the data context is hooked on Loaded or DataContextChanged, a snapshot is taken when
 * the drop-down opens, and the snapshot is checked when the bound property changes. Popup
 * MaxHeight is capped in the placement callback, stored in _prevPopupMaxHeight and restored when
 * the popup closes. Template swaps and trimming run on selection changes and on drop-down open and
 * close.
 */
using VELDEVAN.Controls.Converter;
using VELDEVAN.Controls.Helper;
using VELDEVAN.Controls.Helper.Reflection;
using VELDEVAN.Portability.Helper;
using VELDEVAN.Foundation;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;
using Theme = VELDEVAN.Controls.Theme;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// Items are expected to be the ComboBoxItem of this namespace: ValueSelect casts every item to
    /// it, and the trimming helpers read its ControlBuilder.
    /// </summary>
    public class ComboBox : VELDEVAN.Portability.Controls.ComboBox, ISupportInitialize, IControl
    {
        #region property
        private bool _IsWidthAdjustEventHandlerApplied;
        public bool IsWidthAdjustEventHandlerApplied
        {
            get
            {
                return _IsWidthAdjustEventHandlerApplied;
            }
            set
            {
                _IsWidthAdjustEventHandlerApplied = value;
            }
        }

        #endregion
        #region Public Properties
        public string KeyName { get; set; }
        /// <summary>
        /// Set the value
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ComboBox), null);
        /// <summary>
        /// Get/SetThe value
        /// </summary>
        public Thickness IconMargin
        {
            get
            {
                return (Thickness)GetValue(IconMarginProperty);
            }
            set
            {
                SetValue(IconMarginProperty, value);
            }
        }

        /// <summary>
        /// Set the value
        /// </summary>
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ComboBox), null);
        /// <summary>
        /// Get/Set The value
        /// </summary>
        public Thickness LabelMargin
        {
            get
            {
                return (Thickness)GetValue(LabelMarginProperty);
            }
            set
            {
                SetValue(LabelMarginProperty, value);
            }
        }
        internal ControlBuilder ControlBuilder { get; set; }
        /// <summary>
        /// Get/Set The Resource of the style to be applied
        /// </summary>
        public string StyleResource { get; set; }
        /// <summary>
        /// Get/Set resource
        /// </summary>
        public string Resource { get; set; }
        /// <summary>
        /// Get/Set Icon
        /// </summary>
        public string Icon { get; set; }
        /// <summary>
        /// Get/Set ShortCutKey
        /// </summary>
        public string ShortCutKey { get; set; }
        /// <summary>
        /// Get/Set Accelarator
        /// </summary>
        public string Accelarator { get; set; }
        /// <summary>
        /// Gets/Sets the Items
        /// </summary>
        public string ItemsKey { get; set; }

        /// <summary>
        /// Nullable with a null default, so an unset theme color is told apart from any real
        /// ThemeColor value.
        /// </summary>
        public static readonly DependencyProperty ThemeColorProperty = DependencyProperty.Register("ThemeColor", typeof(Theme.ThemeColor?), typeof(ComboBox), new PropertyMetadata(null));
        /// <summary>
        /// The Theme color of the resource
        /// </summary>
        public Theme.ThemeColor? ThemeColor
        {
            get
            {
                return (Theme.ThemeColor?)GetValue(ThemeColorProperty);
            }
            set
            {
                SetValue(ThemeColorProperty, value);
            }
        }

        public static readonly DependencyProperty OnBackgroundProperty = DependencyProperty.Register("OnBackground", typeof(Theme.Background?), typeof(ComboBox), new PropertyMetadata(null));
        /// <summary>
        /// Registered with a null default, so an unset background stays null rather than taking the
        /// first enum value.
        /// </summary>
        public Theme.Background? OnBackground
        {
            get
            {
                return (Theme.Background?)GetValue(OnBackgroundProperty);
            }
            set
            {
                SetValue(OnBackgroundProperty, value);
            }
        }

        /// <summary>
        /// Type of Arrow. Can be Down or Up.
        /// </summary>
        public enum ArrowDirectionType
        {
            Default,
            Up,
            Down
        }
        private ArrowDirectionType _arrowType;
        /// <summary>
        /// A plain CLR property backed by a field, not a dependency property, so it cannot be the
        /// target of a binding or a style setter. Default lets Popup_Opened choose the arrow side
        /// from the popup's position; Up and Down force a side.
        /// </summary>
        public ArrowDirectionType ArrowDirection
        {
            get
            {
                return _arrowType;
            }
            set
            {
                _arrowType = value;
            }
        }

        public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.Register("IsPopupOpen", typeof(bool), typeof(ComboBox), new PropertyMetadata(false));
        public bool IsPopupOpen
        {
            get
            {
                return (bool)GetValue(IsPopupOpenProperty);
            }
            set
            {
                SetValue(IsPopupOpenProperty, value);
            }
        }

        #endregion

        #region PublicMethods
        #region Constructors
        public ComboBox()
        {
            // Created before anything else because EndInit calls ConstructControl on it.
            this.ControlBuilder = new ControlBuilder(this);
            SelectionChanged += new SelectionChangedEventHandler(this.ComboBox_SelectionChanged);

            // The four templates are loaded only when all four resources exist. Otherwise every
            // field stays null, and the null checks in OnDropDownOpened and
            // ComboBox_SelectionChanged skip the template swapping completely.
            if (Application.Current.TryFindResource("FxComboBoxItem_SelectTextContentTemplate") != null
                && Application.Current.TryFindResource("FxComboBoxItem_TextContentTemplate") != null
                && Application.Current.TryFindResource("ComboBoxItem_SelectTextContentTemplate") != null
                && Application.Current.TryFindResource("ComboBoxItem_TextContentTemplate") != null)
            {
                _Fx_SelectTextContentTemplate = (DataTemplate)Application.Current.Resources["FxComboBoxItem_SelectTextContentTemplate"];
                _Fx_TextContentTemplate = (DataTemplate)Application.Current.Resources["FxComboBoxItem_TextContentTemplate"];
                _SelectTextContentTemplate = (DataTemplate)Application.Current.Resources["ComboBoxItem_SelectTextContentTemplate"];
                _TextContentTemplate = (DataTemplate)Application.Current.Resources["ComboBoxItem_TextContentTemplate"];
            }
            // Both Loaded and DataContextChanged lead to AddUndoDisplayEvent, because the binding
            // or the data context may not be there yet on the first of them.
            this.Loaded += new RoutedEventHandler(this.ComboBox_Loaded);
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(this.ComboBox_DataContextChanged);
        }

        #endregion Constructors
        #region Undo/Redo Operation
        private void ComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            AddUndoDisplayEvent();
        }

        private void ComboBox_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The handler is taken off the old context so it no longer drives this control.
            // AddUndoDisplayEvent then hooks the new context if it qualifies.
            NotificationObject oldNotification = e.OldValue as NotificationObject;
            if (oldNotification != null)
            {
                oldNotification.PropertyChanged -= new PropertyChangedEventHandler(Notification_PropertyChanged);
            }
            AddUndoDisplayEvent();
        }

        /// <summary>
        /// Shared state of the selection rollback. propertyInfo is the data-context property bound
        /// to SelectedValue. The pre* fields are a snapshot taken when the drop-down opens.
        /// isOpened marks that a snapshot is pending.
        /// </summary>
        PropertyInfo propertyInfo = null;
        object preSelectedValue = null;
        int preSelectedIndex = -1;
        bool isOpened = false;

        private void AddUndoDisplayEvent()
        {
            // Hooks only when SelectedValue is bound with a path and a DataContext is present.
            Binding binding = BindingOperations.GetBinding(this, SelectedValueProperty);
            if (binding != null && binding.Path != null && this.DataContext != null)
            {
                // The path is looked up as a single property name on the context's runtime type. A
                // nested path such as A.B finds no property, and nothing is hooked.
                propertyInfo = this.DataContext.GetType().GetProperty(binding.Path.Path);
                // Only string properties on a NotificationObject context take part in the
                // rollback.
                if (propertyInfo != null && propertyInfo.PropertyType == typeof(string))
                {
                    NotificationObject notification = this.DataContext as NotificationObject;
                    if (notification != null)
                    {
                        // Removing before adding keeps one subscription each, since this method
                        // can run several times for the same context.
                        this.DropDownOpened -= new EventHandler(ComboBox_DropDownOpened);
                        notification.PropertyChanged -= new PropertyChangedEventHandler(Notification_PropertyChanged);

                        this.DropDownOpened += new EventHandler(ComboBox_DropDownOpened);
                        notification.PropertyChanged += new PropertyChangedEventHandler(Notification_PropertyChanged);
                    }
                }
            }
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            this.preSelectedValue = this.SelectedValue;
            this.preSelectedIndex = this.SelectedIndex;
            // The snapshot counts only while the control is loaded and visible, so an open while
            // hidden leaves isOpened false.
            this.isOpened = this.IsLoaded && this.IsVisible;
        }

        private void Notification_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Compares only against the property name found by AddUndoDisplayEvent. Changes to
            // other properties are ignored.
            if (e.PropertyName == propertyInfo.Name && this.DataContext != null)
            {
                // Acts only once per drop-down opening, and only while the control is loaded and
                // visible.
                if (!(this.IsLoaded && this.IsVisible && this.isOpened)) return;

                // Example: before opening, SelectedValue is "A" at index 2. The user picks index
                // 4, and the model's setter keeps "A". The property changes to a value that still
                // equals the snapshot while the index differs, so index 2 is selected again. If
                // the model accepts the new value, nothing is reset.
                if (object.Equals(this.preSelectedValue, propertyInfo.GetValue(this.DataContext))
                    && this.preSelectedIndex != this.SelectedIndex)
                {
                    this.SelectedIndex = this.preSelectedIndex;
                }
                // Cleared so that later property changes, made without the drop-down being opened
                // again, never roll the selection back.
                this.isOpened = false;
            }
        }
        #endregion Undo/Redo Operation

        #region Textcontent template changing

        /// <summary>The template of selected ComboBoxItem.</summary>
        protected DataTemplate _Fx_SelectTextContentTemplate;
        /// <summary>The template of not selected ComboBoxItem.</summary>
        protected DataTemplate _Fx_TextContentTemplate;
        /// <summary>The template of selected ComboBoxItem.</summary>
        protected DataTemplate _SelectTextContentTemplate;
        /// <summary>The template of not selected ComboBoxItem.</summary>
        protected DataTemplate _TextContentTemplate;

        /// <summary>
        /// The base is called first, then the item templates are refreshed for the current
        /// selection each time the list opens.
        /// </summary>
        protected override void OnDropDownOpened(EventArgs e)
        {
            base.OnDropDownOpened(e);

            if (_Fx_SelectTextContentTemplate != null && _Fx_TextContentTemplate != null && _SelectTextContentTemplate != null && _TextContentTemplate != null)
            {
                OnApplyTextContentTemplate();
            }
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Logs only when an item was deselected, so a first selection made from nothing is not
            // logged.
            if (e.RemovedItems.Count != 0)
            {
                OperationLogger.OnComboBoxSelected(this);
            }

            if (_Fx_SelectTextContentTemplate != null && _Fx_TextContentTemplate != null && _SelectTextContentTemplate != null && _TextContentTemplate != null)
            {
                OnApplyTextContentTemplate();
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Empty override: no work happens at the start of initialization.
        /// </summary>
        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            // Construction is deferred until initialization ends, once XAML has set all the
            // properties ControlBuilder reads.
            this.ControlBuilder.ConstructControl();
        }

        #endregion Overrides

        #region BindingControl
        /// <summary>
        /// Selects the first item whose Value equals val and returns true. If no item matches, or
        /// there are no items, SelectedIndex is left unchanged and false is returned.
        /// </summary>
        public bool ValueSelect(string val)
        {
            int itemscount = 0;
            bool succeededSelection = false;
            for (itemscount = 0; itemscount < this.Items.Count; itemscount++)
            {
                // Every item is cast to ComboBoxItem and its Value is called on, so each item must
                // be of that type with a non-null Value.
                if (((ComboBoxItem)this.Items[itemscount]).Value.Equals(val))
                {
                    this.SelectedIndex = itemscount;
                    succeededSelection = true;
                    break;
                }
            }
            return succeededSelection;
        }

        /// <summary>
        /// Static, so one converter set here is used by every instance. While it is null, each call
        /// creates a fresh converter.
        /// </summary>
        public static DataGridTextColumnConverter convarter = null;
        public static string GetStringFromValue(string keyName, string value)
        {
            // keyName travels as the converter parameter, and the converted object is cast back to
            // string.
            return (string)(convarter ?? new DataGridTextColumnConverter()).Convert(value, null, keyName, null);
        }
        #endregion BindingControl

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // All three template parts may be missing. The popup and arrow handlers are wired only
            // when both PART_Popup and PART_Arrow exist.
            popUp = (Popup)GetTemplateChild("PART_Popup");
            arrow = (Path)GetTemplateChild("PART_Arrow");
            dropDownBorder = (Border)GetTemplateChild("DropDownBorder");
            if (popUp != null && arrow != null)
            {
                // Only a template that asks for Bottom placement is switched to the custom
                // callback. Any other placement is left as the template set it.
                if (popUp.Placement == PlacementMode.Bottom)
                {
                    popUp.Placement = PlacementMode.Custom;
                    popUp.CustomPopupPlacementCallback += this._CustomPopupPlacementCallback;
                }
                popUp.Opened += this.Popup_Opened;
                popUp.Closed += this.popUp_Closed;
            }

            // Trimming is reapplied after load and resize, and after a selection change made while
            // the list is closed. The closed-list case also sets _clearAllTextMaxWidth, so that
            // the next open clears every item's limit.
            this.Loaded += (s, e) => { this.SetItemsTextBlockMaxWidthforTrimming(); };
            this.SizeChanged += (s2, e2) => { this.SetItemsTextBlockMaxWidthforTrimming(); };
            this.SelectionChanged += (s2, e2) => { if (!this.IsDropDownOpen) { _clearAllTextMaxWidth = true; this.SetItemsTextBlockMaxWidthforTrimming(); } };
        }

        /// <summary>
        /// Returns placements in order of preference. defaultPlace puts the popup above the control
        /// and customPlace below it.
        /// </summary>
        private CustomPopupPlacement[] _CustomPopupPlacementCallback(Size popupSize, Size targetSize, Point offset)
        {
            var defaultPlace = new CustomPopupPlacement(new Point(0, -popupSize.Height), PopupPrimaryAxis.Vertical);
            var customPlace = new CustomPopupPlacement(new Point(0, targetSize.Height), PopupPrimaryAxis.Vertical);
            Point dropdownPointScreen = this.PointToScreen(new Point(0, targetSize.Height));
            Point controlPointScreen = this.PointToScreen(new Point(0, 0));
            double popupHeight = popupSize.Height;
            // How many pixels of the popup would stick out below and above the work area. Example:
            // popup 300 high, 200 free below and 500 free above give outOfScreenDown 100 and
            // outOfScreenTop -200.
            double outOfScreenDown = popupHeight - (SystemParameters.WorkArea.Bottom - dropdownPointScreen.Y);
            double outOfScreenTop = popupHeight - (controlPointScreen.Y - SystemParameters.WorkArea.Top);
            // When the popup would overflow below by more than it would overflow above, it opens
            // above, capped to the room above. With the example numbers it opens above with
            // MaxHeight 500. If it would overflow both ways, the side with less overflow wins.
            if (outOfScreenDown > outOfScreenTop && outOfScreenDown > 0)
            {
                // The MaxHeight in effect before this placement is kept so popUp_Closed can
                // restore it. A second placement before closing keeps the value stored first.
                if (double.IsNaN(_prevPopupMaxHeight))
                    _prevPopupMaxHeight = popUp.MaxHeight;
                // Math.Abs keeps the height non-negative when the control's top lies above the
                // work area.
                popUp.MaxHeight = Math.Abs(controlPointScreen.Y - SystemParameters.WorkArea.Top);
                return new CustomPopupPlacement[] { defaultPlace };
            }
            else if (outOfScreenTop > 0)
            {
                if (double.IsNaN(_prevPopupMaxHeight))
                    _prevPopupMaxHeight = popUp.MaxHeight;
                // The popup overflows only above, so it opens below, capped to the room left
                // between the control's bottom and the work area bottom.
                popUp.MaxHeight = Math.Abs(SystemParameters.WorkArea.Bottom - dropdownPointScreen.Y);
                return new CustomPopupPlacement[] { customPlace };
            }
            else
                return new CustomPopupPlacement[] { customPlace, defaultPlace };
        }

        #region Popup Arrow Setting
        Popup popUp;
        Path arrow;
        Border dropDownBorder;
        /// <summary>
        /// NaN means no MaxHeight is stored. Otherwise it holds the value to restore when the popup
        /// closes.
        /// </summary>
        private double _prevPopupMaxHeight = double.NaN;
        private void Popup_Opened(object sender, EventArgs e)
        {
            // Lifts the trimming limit so the item text can use the full popup width while the
            // list is open.
            ResetTextBlockMaxWidth();
            (sender as Popup).HorizontalOffset = 0;
            // Starts from a zero offset and a centered arrow, so the screen positions read below
            // are not affected by an earlier opening.
            arrow.HorizontalAlignment = HorizontalAlignment.Center;
            Point popupPoint = (sender as Popup).PointToScreen(new Point(0, 0));
            Point showPoint = dropDownBorder.PointToScreen(new Point(0, 0));
            double marginTop = 0;
            double marginBottom = 0;
            // && binds before ||, so Down always puts the arrow at the bottom. Default does so
            // only when the border's screen top is above the popup origin, and Up always takes the
            // top branch.
            if (showPoint.Y < popupPoint.Y && ArrowDirection == ArrowDirectionType.Default || ArrowDirection == ArrowDirectionType.Down)
            {
                arrow.VerticalAlignment = VerticalAlignment.Bottom;
                marginBottom = -7;
                // Rotating 180 degrees turns the arrow so it points down. The -7 bottom margin
                // lets it overhang the border.
                arrow.RenderTransform = new RotateTransform(180, 9, 0);
            }
            else
            {
                arrow.VerticalAlignment = VerticalAlignment.Top;
                marginTop = 2;
                arrow.RenderTransform = new RotateTransform();
            }
            // Top and bottom margins are set here because VerticalPopupAdjustment reads them back
            // and keeps them while it sets left and right.
            arrow.Margin = new Thickness(0, marginTop, 0, marginBottom);
            (sender as Popup).HorizontalOffset = VerticalPopupAdjustment(dropDownBorder, (FrameworkElement)(sender as Popup).PlacementTarget, ref arrow);
        }

        /// <summary>
        /// Returns the horizontal offset that lines the popup border up with the part of the target
        /// visible inside its window. It also moves the arrow, through its alignment and left or
        /// right margin, so it points at that part.
        /// </summary>
        public static double VerticalPopupAdjustment(FrameworkElement popupBd, FrameworkElement target, ref Path arrow)
        {
            double leftMargin = popupBd.Margin.Left;
            double topMargin = arrow.Margin.Top;
            double rightMargin = popupBd.Margin.Right;
            double bottomMargin = arrow.Margin.Bottom;

            double span = 0.0;
            double leftOffset = 0;
            double offset = 3;
            // Falls back to Window.GetWindow when no Window is found by walking the parents.
            var parentWindow = VELDEVAN.Portability.Helper.VisualTreeHelper.FindParent<Window>(target);
            if (parentWindow == null)
            {
                parentWindow = Window.GetWindow(target);
            }
            Point windowPoint = parentWindow.PointToScreen(new Point(0, 0));
            Point popupPoint = popupBd.PointToScreen(new Point(0, 0));
            Point targetPoint = target.PointToScreen(new Point(0, 0));

            // Positive when the target's right edge passes the window's right edge, and then by
            // that many pixels.
            double rightOut = (targetPoint.X + target.ActualWidth) - (windowPoint.X + parentWindow.ActualWidth);
            if (targetPoint.X < windowPoint.X)
            {
                // For a target starting left of the window, leftOffset is the width of the target
                // that lies inside the window.
                leftOffset = (targetPoint.X + target.ActualWidth) - windowPoint.X - (rightOut > 0 ? rightOut : 0);
            }
            else
            {
                // Otherwise it is the target width, cut at the window's right edge when the target
                // overflows there.
                leftOffset = rightOut > 0 ? windowPoint.X + parentWindow.ActualWidth - targetPoint.X : target.ActualWidth;
            }
            // The base offset centers the border on that visible width. Example: a visible width
            // of 100 and a border 200 wide give span -50, moving the popup 50 pixels left.
            span = (leftOffset - popupBd.ActualWidth) / 2;

            // The popup sits right of the target, for example after being pushed away from a
            // screen edge. When the visible width exceeds the border width, span is recomputed.
            // Otherwise the arrow is pinned left, near the middle of the visible part.
            if (popupPoint.X > targetPoint.X)
            {
                if (targetPoint.X > windowPoint.X)
                    leftOffset = target.ActualWidth + targetPoint.X - (rightOut > 0 ? rightOut : 0);

                if (leftOffset > popupBd.ActualWidth)
                {
                    span = target.ActualWidth - (rightOut > 0 ? rightOut : 0) - leftOffset / 2 - popupBd.ActualWidth / 2;
                }
                else
                {
                    arrow.HorizontalAlignment = HorizontalAlignment.Left;
                    // Half of the space left beside the arrow, but never less than the 3-pixel
                    // minimum held in offset.
                    leftMargin = (leftOffset - arrow.ActualWidth) / 2 > offset ? (leftOffset - arrow.ActualWidth) / 2 : offset;
                    leftMargin += popupBd.Margin.Left;
                    rightMargin -= popupBd.Margin.Left;
                }

            }
            else if (popupPoint.X < targetPoint.X)
            {
                if (targetPoint.X + leftOffset > popupPoint.X + popupBd.ActualWidth)
                {
                    // leftOffset is narrowed to the part of the target that lies under the border.
                    leftOffset = popupPoint.X + popupBd.ActualWidth - targetPoint.X;
                    if (leftOffset < popupBd.ActualWidth)
                    {
                        arrow.HorizontalAlignment = HorizontalAlignment.Right;
                        rightMargin = (leftOffset - arrow.ActualWidth) / 2 > offset ? (leftOffset - arrow.ActualWidth) / 2 : offset;
                        rightMargin += popupBd.Margin.Right;
                        leftMargin -= popupBd.Margin.Right;
                    }
                }
                else if ((popupPoint.X + popupBd.ActualWidth - (targetPoint.X + leftOffset)) < ((popupBd.ActualWidth - leftOffset) / 2))
                {
                    arrow.HorizontalAlignment = HorizontalAlignment.Right;
                    rightMargin = popupPoint.X + popupBd.ActualWidth - (targetPoint.X + leftOffset) + leftOffset / 2 - arrow.ActualWidth / 2;
                    rightMargin = rightMargin > offset ? rightMargin : offset;
                    rightMargin += popupBd.Margin.Right;
                    leftMargin -= popupBd.Margin.Right;
                }
            }
            else
            {
                // The left edges line up. The arrow moves left only when the negative centering
                // offset would be larger than the target's screen X.
                if (span < 0 && Math.Abs(span) > targetPoint.X)
                {
                    arrow.HorizontalAlignment = HorizontalAlignment.Left;
                    leftMargin = targetPoint.X + (leftOffset - arrow.ActualWidth) / 2 > offset ? targetPoint.X + (leftOffset - arrow.ActualWidth) / 2 : offset;
                    leftMargin += popupBd.Margin.Left;
                    rightMargin -= popupBd.Margin.Left;
                }
            }
            arrow.Margin = new Thickness(leftMargin, topMargin, rightMargin, bottomMargin);
            return span;
        }

        /// <summary>
        /// Recover the original attr that was set.
        /// </summary>
        private void popUp_Closed(object sender, EventArgs e)
        {
            // Uses Equals because NaN == NaN is false, while double.NaN.Equals(double.NaN) is
            // true.
            if (!_prevPopupMaxHeight.Equals(double.NaN))
            {
                popUp.MaxHeight = _prevPopupMaxHeight;
                _prevPopupMaxHeight = double.NaN;
            }
            // Puts the trimming limit back on the selected item now that the list is closed.
            SetItemsTextBlockMaxWidthforTrimming();
        }
        #endregion Popup Arrow Setting

        #region Long Text Trimming

        private void SetItemsTextBlockMaxWidthforTrimming()
        {
            //skip when ItemsKey == null because DisplayMemberPath won't be trimmed.
            if (this.ItemsKey != null && this.SelectedItem != null)
            {
                TextBlock txb;
                Image img;
                // Only items that have a horizontal StackPanel holding a TextBlock are trimmed.
                if (getInnerTextBlockAndImage(this.SelectedItem as ComboBoxItem, out txb, out img))
                {
                    if (txb != null)
                    {
                        // Width left for the text: the control width minus _caretAreaSize, minus
                        // the image and its horizontal IconMargin when an image is present.
                        // Example: a width of 200, an image 16 wide and an IconMargin of 2 left
                        // and 4 right give 200 - 36 - 22 = 142.
                        double txbMaxWidth = this.ActualWidth - _caretAreaSize;
                        if (img != null)
                            txbMaxWidth -= img.ActualWidth + IconMargin.Left + IconMargin.Right;

                        // Math.Abs turns a negative result, from a very narrow control, into a
                        // positive limit. For example -10 becomes 10.
                        txb.MaxWidth = Math.Abs(txbMaxWidth);
                    }
                }
            }
        }

        /// <summary>if the item is defined as a StackPanel with the name in ControlBuilder.TitlePropertyName under the item </summary>
        private void ResetTextBlockMaxWidth()
        {
            // With no selection, no item's limit is touched, not even when _clearAllTextMaxWidth
            // is set.
            if (this.SelectedItem == null) return;
            // Set after a selection change made while the list was closed. Every item is cleared,
            // so an item trimmed while it was selected earlier also shows in full, and the flag is
            // then reset.
            if (_clearAllTextMaxWidth)
            {
                foreach (var item in this.Items)
                {
                    TextBlock txb;
                    Image img;
                    if (getInnerTextBlockAndImage(item as ComboBoxItem, out txb, out img))
                    {
                        txb.MaxWidth = double.PositiveInfinity;
                    }
                }
                _clearAllTextMaxWidth = false;
            }
            else
            {
                TextBlock txb;
                Image img;
                if (getInnerTextBlockAndImage(this.SelectedItem as ComboBoxItem, out txb, out img))
                {
                    if (txb != null)
                    {
                        txb.MaxWidth = double.PositiveInfinity;
                    }
                }
            }
        }
        /// <summary>
        /// Pixels subtracted from ActualWidth when SetItemsTextBlockMaxWidthforTrimming computes
        /// the text limit.
        /// </summary>
        private const int _caretAreaSize = 36;

        /// <summary>
        /// Reads, by reflection, the item property named by the item's
        /// ControlBuilder.TitlePropertyName. When that property is a horizontal StackPanel, the
        /// last TextBlock and the last Image among its children are returned. The result is true
        /// only when a TextBlock was found. img may stay null even when the result is true.
        /// </summary>
        private bool getInnerTextBlockAndImage(ComboBoxItem item, out TextBlock txb, out Image img)
        {
            bool succeed = false;
            txb = null;
            img = null;
            if (item != null)
            {
                var panel = ObjectExproler.GetProperty(item, item.ControlBuilder.TitlePropertyName) as StackPanel;
                if (panel != null && panel.Orientation == Orientation.Horizontal)
                {
                    foreach (var child in panel.Children)
                    {
                        if (child is TextBlock)
                        {
                            txb = child as TextBlock;
                            succeed = true;
                        }
                        else if (child is Image)
                        {
                            img = child as Image;
                        }
                    }
                }
            }
            return succeed;
        }

        private bool _clearAllTextMaxWidth = false;
        #endregion Long Text Trimming

        #region HighLight the dropdown item while selected the item

        protected void OnApplyTextContentTemplate()
        {
            // Containers do not exist yet, so the work is deferred to StatusChanged. Removing
            // before adding keeps one pending handler however often this is called.
            if (this.ItemContainerGenerator.Status != GeneratorStatus.ContainersGenerated)
            {
                this.ItemContainerGenerator.StatusChanged -= new EventHandler(ItemContainerGenerator_StatusChanged);
                this.ItemContainerGenerator.StatusChanged += new EventHandler(ItemContainerGenerator_StatusChanged);
                return;
            }

            ApplyTextContentTemplate();
        }

        private void ItemContainerGenerator_StatusChanged(object sender, EventArgs e)
        {
            ItemContainerGenerator generator = sender as ItemContainerGenerator;
            if (generator != null && generator.Status == GeneratorStatus.ContainersGenerated)
            {
                ApplyTextContentTemplate();
                // Unsubscribes once the templates are applied, so later generator status changes
                // do not reapply them.
                this.ItemContainerGenerator.StatusChanged -= new EventHandler(ItemContainerGenerator_StatusChanged);
            }
        }

        private void ApplyTextContentTemplate()
        {
            // Three cases in order: a data-bound list using DisplayMemberPath, an item list that
            // has a selection, and an item list with no selection.
            if (this.Items != null && this.Items.Count != 0)
            {
                // allow the one bound to datasource to refresh when user change the language.
                // NOTE: this branch only for databinding, use DisplayMemberPath of combobox to set the content
                if (this.ItemsSource != null && !string.IsNullOrEmpty(this.DisplayMemberPath))
                {
                    foreach (var item in this.Items)
                    {
                        // Containers are found by index. An item whose container is not generated
                        // yet is skipped.
                        var container = this.ItemContainerGenerator.ContainerFromIndex(this.Items.IndexOf(item)) as System.Windows.Controls.ComboBoxItem;
                        if (container != null)
                        {
                            // The exact type check means a DropDownMenuButton never gets the
                            // selected template. A subclass of DropDownMenuButton is not matched
                            // by this test.
                            container.ContentTemplate = container.IsSelected && this.GetType() != typeof(DropDownMenuButton) ? _SelectTextContentTemplate : _TextContentTemplate;
                            // A container that is not loaded yet gets its DisplayMemberPath
                            // binding when it loads. A loaded one gets it the next time it becomes
                            // visible.
                            if (!container.IsLoaded)
                            {
                                container.Loaded -= new RoutedEventHandler(cmbxItem_Loaded);
                                container.Loaded += new RoutedEventHandler(cmbxItem_Loaded);
                            }
                            else
                            {
                                container.IsVisibleChanged -= new DependencyPropertyChangedEventHandler(cmbxItem_IsVisibleChanged);
                                container.IsVisibleChanged += new DependencyPropertyChangedEventHandler(cmbxItem_IsVisibleChanged);
                            }
                        }
                    }
                    return;
                }

                // this branch is only for user, use ComboBoxItem's Value property.
                // SelectedIndex > -1 meant the user selected item on Combobox.
                if (this.SelectedIndex > -1)
                {
                    foreach (var item in this.Items)
                    {
                        var container = this.ItemContainerGenerator.ContainerFromIndex(this.Items.IndexOf(item)) as ComboBoxItem;
                        if (container != null && container.ContentTemplate != null)
                        {
                            // Only containers already using one of the two Fx templates are
                            // switched, and any other ContentTemplate is left as it is. Assigning
                            // only on a change avoids rebuilding content that already shows the
                            // right template.
                            if (container.ContentTemplate == _Fx_TextContentTemplate || container.ContentTemplate == _Fx_SelectTextContentTemplate)
                            {
                                if (container.IsSelected && this.GetType() != typeof(DropDownMenuButton))
                                {
                                    if (container.ContentTemplate != _Fx_SelectTextContentTemplate)
                                        container.ContentTemplate = _Fx_SelectTextContentTemplate;
                                }
                                else
                                {
                                    if (container.ContentTemplate != _Fx_TextContentTemplate)
                                        container.ContentTemplate = _Fx_TextContentTemplate;
                                }
                            }
                        }
                    }
                    return;
                }

                // this branch is js reset the template.
                foreach (var item in this.Items)
                {
                    var container = this.ItemContainerGenerator.ContainerFromIndex(this.Items.IndexOf(item)) as ComboBoxItem;
                    if (container != null && container.ContentTemplate != null)
                    {
                        if (container.ContentTemplate == _Fx_SelectTextContentTemplate && container.ContentTemplate != _Fx_TextContentTemplate)
                            container.ContentTemplate = _Fx_TextContentTemplate;
                    }
                }
            }
        }

        private void cmbxItem_Loaded(object sender, RoutedEventArgs e)
        {
            BindingDisplayMember(sender);
        }

        private void cmbxItem_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Acts only on a hidden-to-visible change. The handler is removed only after the
            // binding succeeded, so a failed attempt is retried the next time the item becomes
            // visible.
            if (!((bool)e.OldValue) && (bool)e.NewValue)
            {
                FrameworkElement item = sender as FrameworkElement;
                if (item != null & this.BindingDisplayMember(sender))
                {
                    item.IsVisibleChanged -= new DependencyPropertyChangedEventHandler(cmbxItem_IsVisibleChanged);
                }
            }
        }

        /// <summary>
        /// Rebinds the TextBlock named text in the item's content template to DisplayMemberPath.
        /// With no source set, the binding resolves against that TextBlock's DataContext. The
        /// result is true only when the binding was set.
        /// </summary>
        private bool BindingDisplayMember(object sender)
        {
            var comboBoxItem = sender as System.Windows.Controls.ComboBoxItem;
            // The item template must hold a ContentPresenter named Content, and it must be loaded.
            var contentPresenter = comboBoxItem.Template.FindName("Content", comboBoxItem) as ContentPresenter;
            if (contentPresenter != null && contentPresenter.IsLoaded)
            {
                // TemplateIsCurrent is read by name through reflection and cast to bool. The
                // TextBlock is searched for only once the presenter reports its template as
                // current.
                if ((bool)ObjectExproler.GetProperty(contentPresenter, "TemplateIsCurrent"))
                {
                    var target = contentPresenter.ContentTemplate.FindName("text", contentPresenter) as TextBlock;
                    if (target != null)
                    {
                        var binding = new Binding();
                        binding.Path = new PropertyPath(this.DisplayMemberPath);

                        // Clearing first removes the binding left by an earlier pass, so the path
                        // is taken fresh from the current DisplayMemberPath.
                        BindingOperations.ClearBinding(target, TextBlock.TextProperty);
                        target.SetBinding(TextBlock.TextProperty, binding);
                        return true;
                    }
                }
                return false;
            }
            return false;
        }
        #endregion
        #endregion
    }
}
