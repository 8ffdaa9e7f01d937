/*
 * A list box that carries icon, label, key and resource settings and, once initialization ends,
 * hands itself to a ControlBuilder to build its content. ValueSelect picks an item by its value.
 * The static GetStringFromValue turns a raw value into display text through a
 * DataGridTextColumnConverter, using the shared converter when one is set.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls.Helper;
using VELDEVAN.Controls.Converter;
using System.ComponentModel;
using System.Windows.Markup;
using Telerik.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class ListBox : VELDEVAN.Portability.Controls.ListBox, ISupportInitialize, IControl
    {
        #region Properties
        public String KeyName { get; set; }

        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ListBox), null);
        public Thickness IconMargin
        {
            get { return (Thickness)this.GetValue(IconMarginProperty); }
            set { this.SetValue(IconMarginProperty, value); }
        }

        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ListBox), null);
        public Thickness LabelMargin
        {
            get { return (Thickness)this.GetValue(LabelMarginProperty); }
            set { this.SetValue(LabelMarginProperty, value); }
        }

        public string Icon { get; set; }

        public string ShortCutKey { get; set; }

        public string Accelarator { get; set; }

        public String ItemsKey { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        public String StyleResource { get; set; }

        public String Resource { get; set; }

        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register("IsActive", typeof(Boolean), typeof(ListBox), new PropertyMetadata(false));
        public Boolean IsActive
        {
            get { return (Boolean)this.GetValue(IsActiveProperty); }
            set { this.SetValue(IsActiveProperty, value); }
        }

        #endregion

        #region Constructors

        public ListBox()
        {
            this.ControlBuilder = new ControlBuilder(this);
        }

        #endregion

        #region Event Handlers

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        #endregion

        public override void BeginInit()
        {
        }

        /// <summary>
        /// Building waits until EndInit so that properties assigned between BeginInit and EndInit,
        /// as in markup, are already set; BeginInit does nothing.
        /// </summary>
        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
        }

        #region Methods
        /// <summary>
        /// Scans items in order and selects the first whose Value equals val, returning true; with
        /// no match or no items it returns false and leaves the selection alone. An item that isn't
        /// a ListBoxItem makes the cast throw.
        /// </summary>
        public Boolean ValueSelect(String val)
        {
            Int32 _count = this.Items.Count;
            for (Int32 _index = 0; _index < _count; _index++)
            {
                ListBoxItem _item = (ListBoxItem)this.Items[_index];
                if (_item.Value.Equals(val))
                {
                    this.SelectedIndex = _index;
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Methods Static
        /// <summary>
        /// When set, this one converter serves every GetStringFromValue call; while it is null,
        /// each call makes a new converter.
        /// </summary>
        public static DataGridTextColumnConverter convarter = null;
        /// <summary>
        /// keyName goes in as the converter parameter, with no target type or culture, and the
        /// result is cast to String.
        /// </summary>
        public static String GetStringFromValue(String keyName, String value)
        {
            DataGridTextColumnConverter _converter = convarter ?? new DataGridTextColumnConverter();
            return (String)_converter.Convert(value, null, keyName, null);
        }

        #endregion
    }
}
