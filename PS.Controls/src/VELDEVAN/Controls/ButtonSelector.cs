/*
 * Shows a horizontal row of toggle items that allows one selection at a time. Items are added
 * through AddItem, which wires their Checked and Unchecked events. Checking an item sets
 * SelectedValue, and its change callback finds the matching item, stores it as SelectedItem,
 * unchecks the previous item and raises SelectedItemChanged. Unchecked re-checks the sender when
 * no child is left checked, so clicking the selected item does not clear the selection. Each
 * ButtonSelectorItem maps IsSelected onto IsChecked and stores a UIElement child as ViewContent
 * instead of showing it.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls.Helper;
using VELDEVAN.Portability.Controls;

namespace VELDEVAN.Controls
{
    public class ButtonSelector : StackPanel, ISupportInitialize,IControl
    {
		#region IControl Meber
		/// <summary>
		/// Created in the constructor; EndInit runs its ConstructControl.
		/// </summary>
		internal ControlBuilder ControlBuilder {get; set;}
	
		#endregion
        #region Properties

        public string SelectedValue
        {
            get { return (string)this.GetValue(ButtonSelector.SelectedValueProperty); }
            set { this.SetValue(ButtonSelector.SelectedValueProperty, value); }
        }
        /// <summary>
        /// The callback runs only when the value actually changes, so setting the same value again
        /// selects nothing and raises nothing.
        /// </summary>
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register("SelectedValue", typeof(string), typeof(ButtonSelector), new PropertyMetadata(OnSelectedValuePropertyChanged));

        private static void OnSelectedValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ButtonSelector).ChangeSelectItem((string)d.GetValue(SelectedValueProperty));
        }

        /// <summary>
        /// Raised from ChangeSelectItem(object, object) with the old and new SelectedItem, even
        /// when both are the same item.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged;

        /// <summary>
        /// A plain property: assigning it directly changes no check state and raises no
        /// SelectedItemChanged.
        /// </summary>
        public object SelectedItem { get; set; }
        #endregion Properties

        #region Constructors
        public ButtonSelector()
            : base()
        {
            this.Orientation = Orientation.Horizontal;
            this.ControlBuilder = new ControlBuilder(this);
        }
        #endregion

        #region Methods
        public override void BeginInit()
        {}

        public override void EndInit()
        {
			this.ControlBuilder.ConstructControl();
        }
        private void ButtonSelector_SelectedValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            ChangeSelectItem(this.SelectedValue);

        }
        /// <summary>
        /// Every child is cast to ButtonSelectorItem, so any other child type throws. The first
        /// item with a matching Value wins. No match leaves SelectedItem unchanged and raises
        /// nothing. The matched item is checked before the previous one is unchecked.
        /// </summary>
        public virtual void ChangeSelectItem(string value)
        {
            foreach (ButtonSelectorItem item in this.Children)
            {
                if (item.Value == value)
                {
                    object oldSelectedItem = this.SelectedItem;
                    this.SelectedItem = item;
                    item.IsSelected = true;
                    // Unchecking the old item fires its Unchecked handler, which finds the new
                    // item already checked and returns.
                    ChangeSelectItem(oldSelectedItem, this.SelectedItem);
                    break;
                }
            }
        }

        /// <summary>
        /// Unchecks the old item only when it is an ISelectorItem other than the new one, then
        /// raises SelectedItemChanged in every case.
        /// </summary>
        public void ChangeSelectItem(object oldSelectedItem, object SelectedItem)
        {
            ISelectorItem selectorItem = oldSelectedItem as ISelectorItem;


            if (selectorItem != null && !oldSelectedItem.Equals(SelectedItem))
            {
                selectorItem.IsSelected = false;
            }

            if (this.SelectedItemChanged != null)
            {
                this.SelectedItemChanged(this, new RoutedPropertyChangedEventArgs<object>(oldSelectedItem, SelectedItem));
            }
        }
        #endregion

        #region Interface Methods
        /// <summary>
        /// Accepts only a ButtonSelectorItem and returns true, boxed as object. Anything else is
        /// not added and gets null back.
        /// </summary>
        public object AddItem(object item)
        {
            if (item is ButtonSelectorItem)
            {
                ButtonSelectorItem btnSelectorItem = item as ButtonSelectorItem;
				btnSelectorItem.Checked += new RoutedEventHandler (buttonSelectorItem_Checked);
                btnSelectorItem.Unchecked += new RoutedEventHandler(buttonSelectorItem_Unchecked);
                this.Children.Add(btnSelectorItem);

                return true;
            }
            return null;
        }

        /// <summary>
        /// Keeps at least one item checked: if no child reports IsSelected, the sender is checked
        /// again. Every child is read as an ISelectorItem.
        /// </summary>
        private void buttonSelectorItem_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (var item in this.Children)
            {
                if ((item as ISelectorItem).IsSelected)
                {
                    return;
                }
            }

            (sender as ISelectorItem).IsSelected = true;
        }

		/// <summary>
		/// Trace: with A selected, checking B sets SelectedValue to B's Value, and the callback
		/// selects B and unchecks A. With a null Value the callback may not fire, so the null
		/// branch selects the sender directly and unchecks the old item.
		/// </summary>
		protected virtual void buttonSelectorItem_Checked(object sender, RoutedEventArgs e) {
			if (sender is ButtonSelectorItem) {
				ButtonSelectorItem item = sender as ButtonSelectorItem;

				this.SelectedValue = item.Value;
			}
			if (this.SelectedValue == null) {
				ButtonSelectorItem oldSelectedItem = this.SelectedItem as ButtonSelectorItem;
				this.SelectedItem = sender;
				ChangeSelectItem (oldSelectedItem, this.SelectedItem);
			}
		}

        #endregion
    }

    public class ButtonSelectorItem : VELDEVAN.Portability.Controls.ToggleButton, ISupportInitialize,IControl,ISelectorItem
    {
        #region Properties
        #region IControl Meber
        public string KeyName { get; set; }
        internal ControlBuilder ControlBuilder { get; set; }

        public string StyleResource { get; set; }

        public string Resource { get; set; }


       

        public new Thickness IconMargin
        {
            get { return (Thickness)this.GetValue(ButtonSelectorItem.IconMarginProperty); }
            set { this.SetValue(ButtonSelectorItem.IconMarginProperty, value); }
        }
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ButtonSelectorItem), null);

        public new Thickness LabelMargin {
            get { return (Thickness)this.GetValue(ButtonSelectorItem.LabelMarginProperty); }
            set { this.SetValue(ButtonSelectorItem.LabelMarginProperty, value); }
        }
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ButtonSelectorItem), null);


        public string Icon { get; set; }

        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string Value { get; set; }
        public string ItemsKey { get; set; }
        public bool IsSelected
        {
            get 
			{
				// A null, indeterminate IsChecked reads as not selected. The setter writes true or
				// false directly.
				return this.IsChecked == null ? false : (bool)this.IsChecked ? true : false ;
			}
            set 
			{
				this.IsChecked = value;
			}
        }

        /// <summary>
        /// Set by AddItem; this item does not add it to the visual tree.
        /// </summary>
        public object ViewContent { get; set; }
        public bool SelectWhenOpened { get; set; }
        #endregion
        #endregion Properties

        #region Constructors
        public ButtonSelectorItem()
            : base()
        {
            this.ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Content" };
        }
        #endregion

        #region Methods
        public override void BeginInit()
        {}

        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
            // With SelectWhenOpened, the item's click handling runs once, as if it were clicked,
            // after construction finishes.
            if (this.SelectWhenOpened)
            {
                this.OnClick();
            }
        }
        #endregion
        #region Interace Methods
        /// <summary>
        /// Accepts any UIElement, replacing an earlier ViewContent, and returns true. Any other
        /// item is ignored and gets null back.
        /// </summary>
        public object AddItem(object item)
        {
            if (item is UIElement)
            {
                this.ViewContent = item;
                return true;
            }
            return null;
        }
        #endregion
    }
}
