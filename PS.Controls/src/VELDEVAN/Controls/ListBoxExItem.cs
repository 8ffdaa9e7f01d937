/*
 * A content control that acts as a selectable list row. It tracks keyboard focus and mouse hover
 * in two private flags. It also has an IsSelected dependency property whose change callback
 * unselects the item held as SelectedItem by the ISelector in ParentControl. Releasing the left
 * mouse button or pressing Return sets IsSelected, and every focus, hover or selection change ends
 * in ChangeVisualState, which moves the template between its visual states. The ControlBuilder
 * created in the constructor builds the control in EndInit and also supplies clones of the item
 * title.
 */
using VELDEVAN.Controls.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// 公共ListBoxItem控件
    /// </summary>
    [TemplateVisualState(Name = "Unfocused", GroupName = "FocusStates")]
    [TemplateVisualState(Name = "Normal", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "MouseOver", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "Unselected", GroupName = "SelectionStates")]
    [TemplateVisualState(Name = "Selected", GroupName = "SelectionStates")]
    [TemplateVisualState(Name = "SelectedUnfocused", GroupName = "SelectionStates")]
    [TemplateVisualState(Name = "Focused", GroupName = "FocusStates")]
    public class ListBoxExItem : Portability.Controls.ContentControl, ISupportInitialize, IControl, IItemControl
    {
        /// <summary>
        /// Set in OnGotFocus and cleared in OnLostFocus; ChangeVisualState reads it to choose
        /// between the Focused and Unfocused states.
        /// </summary>
        private bool _isFocused;
        /// <summary>
        /// Set in OnMouseEnter and cleared in OnMouseLeave; ChangeVisualState reads it to choose
        /// between the MouseOver and Normal states.
        /// </summary>
        private bool _isMouseEnter;

        /// <summary>
        /// Registered without metadata, so there is no change callback, and setting a margin does
        /// not refresh the visual states.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ListBoxExItem), null);
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ListBoxExItem), null);

        /// <summary>
        /// Gets or sets the name of the key.
        /// </summary>
        /// <value>The name of the key.</value>
        public string KeyName { get; set; }

        /// <summary>
        /// Construct Control
        /// </summary>
        internal ControlBuilder ControlBuilder { get; set; }

        /// <summary>
        /// Gets or sets the style key.
        /// </summary>
        /// <value>The style key.</value>
        public string StyleResource { get; set; }

        /// <summary>
        /// Gets or sets the resource.
        /// </summary>
        /// <value>The resource.</value>
        public string Resource { get; set; }

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        #region IApplicationShortcutKey Members

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        /// <value>The icon.</value>
        public string Icon { get; set; }

        /// <summary>
        /// Gets or sets the short cut key.
        /// </summary>
        /// <value>The short cut key.</value>
        public string ShortCutKey { get; set; }

        /// <summary>
        /// Gets or sets the accelarator.
        /// </summary>
        /// <value>The accelarator.</value>
        public string Accelarator { get; set; }

        /// <summary>
        /// Item List Key
        /// </summary>
        public string ItemsKey { get; set; }
        #endregion

        /// <summary>
        /// The metadata supplies only a change callback, so the default is false and every real
        /// change of value runs OnIsSelectedPropertyChanged.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(Boolean), typeof(ListBoxExItem),
              new PropertyMetadata(new PropertyChangedCallback(OnIsSelectedPropertyChanged)));

        /// <summary>
        /// When the new value is true and ParentControl is set, the parent's current SelectedItem
        /// is unselected first and this item takes its place. A false value, or an item with no
        /// parent, only refreshes the visual states.
        /// </summary>
        private static void OnIsSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ListBoxExItem item = d as ListBoxExItem;
            if ((Boolean)d.GetValue(IsSelectedProperty) == true && item.ParentControl != null)
            {
                ListBoxExItem current = item.ParentControl.SelectedItem as ListBoxExItem;
                if (current != null && current != item)
                {
                    // Setting false on the previous item re-enters this callback for that item;
                    // because the value is false, that nested call only refreshes its visual
                    // states, and the parent's SelectedItem is replaced on the next line.
                    current.IsSelected = false;
                }
                item.ParentControl.SelectedItem = item;
            }
            // Runs for both true and false, so the selection states follow the property whichever
            // way it changes.
            item.ChangeVisualState(true);
        }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        /// <summary>
        /// 配合SelectedItem绑定，由外部赋值
        /// </summary>
        public ISelector ParentControl { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListBoxExItem"/> class.
        /// </summary>
        public ListBoxExItem()
        {
            // Default template lookup uses this exact type as its key, not a key inherited from
            // the base control.
            DefaultStyleKey = typeof(ListBoxExItem);
            ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Content" };
        }

        /// <summary>
        /// Signals the object that initialization is starting.
        /// </summary>
        public override void BeginInit()
        {
        }

        /// <summary>
        /// Signals the object that initialization is complete.
        /// </summary>
        public override void EndInit()
        {
            // XAML calls EndInit after it has assigned the attributes, so the builder sees
            // KeyName, Resource and the other strings already set; BeginInit is empty, so all
            // building happens here.
            ControlBuilder.ConstructControl();
        }

        public UIElement CloneItemTitle()
        {
            return ControlBuilder.CloneItemTitle();
        }

         /// <summary>
         /// The flag changes after the base call, and the states are refreshed with transitions so
         /// that the Focused and Unfocused change can animate.
         /// </summary>
         protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            _isFocused = true;
            ChangeVisualState(true);
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            _isFocused = false;
            ChangeVisualState(true);
        }

        /// <summary>
        /// The hover flag works like the focus flag, and with transitions on, the MouseOver and
        /// Normal switch can animate.
        /// </summary>
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            _isMouseEnter = true;
            ChangeVisualState(true);
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            _isMouseEnter = false;
            ChangeVisualState(true);
        }

        /// <summary>
        /// Selection happens when the button is released. If the item is already selected, SetValue
        /// sees no change, so the change callback and its parent update do not run again.
        /// </summary>
        protected override void OnMouseLeftButtonUp(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            IsSelected = true;
        }

        /// <summary>
        /// Only Return selects. Every other key does nothing here, and the event is not marked
        /// handled.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.Key)
            {
                case Key.Return:
                    IsSelected = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Moves the template into one state in each of three groups, in the order CommonStates,
        /// FocusStates, SelectionStates. Example: enabled, hovered, focused and selected gives
        /// MouseOver, Focused, Selected. A disabled item only gets Normal, and its focus and
        /// selection groups keep whatever state they last had.
        /// </summary>
        protected virtual void ChangeVisualState(bool useTransitions)
        {
            if (_isMouseEnter && IsEnabled)
            {
                VisualStateManager.GoToState(this, "MouseOver", useTransitions);
            }
            else
            {
                VisualStateManager.GoToState(this, "Normal", useTransitions);
            }

            if (_isFocused && IsEnabled)
            {
                VisualStateManager.GoToState(this, "Focused", useTransitions);
            }
            else if (!_isFocused && IsEnabled)
            {
                VisualStateManager.GoToState(this, "Unfocused", useTransitions);
            }

            if (IsSelected && IsEnabled)
            {
                VisualStateManager.GoToState(this, "Selected", useTransitions);
            }
            else if (IsSelected && !_isFocused && IsEnabled)
            {
                VisualStateManager.GoToState(this, "SelectedUnfocused", useTransitions);
            }
            else if (!IsSelected && IsEnabled)
            {
                VisualStateManager.GoToState(this, "Unselected", useTransitions);
            }
        }
    }
}
