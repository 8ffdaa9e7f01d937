/*
 * Declares a templated content item that keeps its own selection and focus state and reports
 * selection to a parent ISelector. Setting IsSelected to true, by left-button release, the Return
 * key or code, makes the previously selected item of the parent false and records this item as the
 * parent's SelectedItem. Focus and mouse-over flags, together with IsSelected, drive
 * ChangeVisualState, which moves the template between the declared visual states. As in the other
 * IControl items, a ControlBuilder created in the constructor builds the Content title once
 * EndInit runs.
 */
using PortabilityControls = TalviTec.PPSP.Portability.Controls;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using System.Windows.Input;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// The listBoxEx item
    /// </summary>
    [TemplateVisualState(Name = "Unfocused", GroupName = "FocusStates"), TemplateVisualState(Name = "Normal", GroupName = "CommonStates"), TemplateVisualState(Name = "MouseOver", GroupName = "CommonStates"), TemplateVisualState(Name = "Unselected", GroupName = "SelectionStates"), TemplateVisualState(Name = "Selected", GroupName = "SelectionStates"), TemplateVisualState(Name = "SelectedUnfocused", GroupName = "SelectionStates"), TemplateVisualState(Name = "Focused", GroupName = "FocusStates")]
    public class ListBoxExItem : PortabilityControls.ContentControl, ISupportInitialize, IControl, IItemControl
    {

        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ListBoxExItem), (PropertyMetadata)null);

        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ListBoxExItem), (PropertyMetadata)null);

        /// <summary>
        /// Every change, in either direction, runs OnIsSelectedPropertyChanged. WPF skips the
        /// callback when the same value is set again.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(ListBoxExItem),
                new PropertyMetadata(OnIsSelectedPropertyChanged));

        #region IControl interface hundler
        public string KeyName
        {
            get;
            set;
        }

        internal TalviTec.PPSP.Controls.Helper.ControlBuilder ControlBuilder
        {
            get;
            set;
        }

        public string StyleResource
        {
            get;
            set;
        }

        public string Resource
        {
            get;
            set;
        }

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

        public string Value
        {
            get;
            set;
        }

        public string Icon
        {
            get;
            set;
        }

        public string ShortCutKey
        {
            get;
            set;
        }

        public string Accelarator
        {
            get;
            set;
        }

        public string ItemsKey
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Selecting an item makes the parent single-select: the old item is set to false, which
        /// re-enters this callback and only refreshes its visual state, and then this item becomes
        /// SelectedItem. Setting false leaves the parent's SelectedItem as it is, and when there is
        /// no ParentControl only the visual state changes.
        /// </summary>
        private static void OnIsSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var current = d as ListBoxExItem;
            if ((bool)(d.GetValue(ListBoxExItem.IsSelectedProperty)) && (current.ParentControl != null))
            {
                var old = current.ParentControl.SelectedItem as ListBoxExItem;
                if (old != null && old != current)
                {
                    old.IsSelected = false;
                }
                current.ParentControl.SelectedItem = current;
            }
            current.ChangeVisualState(true);
        }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        /// <summary>
        /// Set from outside this class. While it is null, selection stays local to the item.
        /// </summary>
        public ISelector ParentControl
        {
            get;
            set;
        }

        public ListBoxExItem()
        {
            // Makes WPF look up the default template by this item type, so the template must
            // supply the declared visual states.
            DefaultStyleKey = typeof(ListBoxExItem);
            this.ControlBuilder = new Helper.ControlBuilder(this)
            {
                TitlePropertyName = "Content",
            };
        }

        public override void BeginInit()
        {
        }

        /// <summary>
        /// Builds the title after XAML has set every property on the item.
        /// </summary>
        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
        }

        /// <summary>
        /// Focus and pointer flags kept by the event overrides below, since ChangeVisualState reads
        /// these fields rather than querying input state.
        /// </summary>
        private bool _isFocused;
        private bool _isMouseEnter;

        /// <summary>
        /// Delegates to the builder, so the result depends on the title built during EndInit.
        /// </summary>
        public UIElement CloneItemTitle()
        {
            return this.ControlBuilder.CloneItemTitle();
        }

        /// <summary>
        /// Called when the object receive focus.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            _isFocused = true;
            ChangeVisualState(true);
        }

        /// <summary>
        /// Called when the object loose focus.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            _isFocused = false;
            ChangeVisualState(true);
        }

        /// <summary>
        /// Called when the object receive mouse enter.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            _isMouseEnter = true;
            ChangeVisualState(true);
        }

        /// <summary>
        /// Called when the object loose mouse leave.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            _isMouseEnter = false;
            ChangeVisualState(true);
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            // Selects on button release rather than press. A release on an item that is already
            // selected changes nothing.
            IsSelected = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Return)
            {
                IsSelected = true;
            }
        }

        /// <summary>
        /// Change visual state
        /// </summary>
        /// <param name="useTransitions">Use animation</param>
        protected virtual void ChangeVisualState(bool useTransitions)
        {
            // if Mouse is over the control
            if (_isMouseEnter && IsEnabled)
            {
                VisualStateManager.GoToState(this, "MouseOver", useTransitions);
            }
            else
            {
                VisualStateManager.GoToState(this, "Normal", useTransitions);
            }
            // if item is focused
            if (_isFocused && IsEnabled)
            {
                VisualStateManager.GoToState(this, "Focused", useTransitions);
            }
            else if (!_isFocused && IsEnabled)
            {
                VisualStateManager.GoToState(this, "Unfocused", useTransitions);
            }

            // if item is selected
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
