/*
 * Wraps an editable combo box with the shared IControl properties and builds itself through a
 * ControlBuilder. The builder is created in the constructor, XAML then assigns properties, and
 * EndInit runs ConstructControl once they are all set. ValueSelect picks an entry in the inner cmb
 * list by its Value. A static helper turns a value into display text through a
 * DataGridTextColumnConverter.
 */
using VELDEVAN.Controls.Converter;
using VELDEVAN.Controls.Helper;
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Portability.Helper;
using Telerik.Windows.Controls.GridView;
using portable = VELDEVAN.Portability.Controls;
using portablehelper = VELDEVAN.Portability.Helper;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System;
using Telerik.Windows.Controls;
using VELDEVAN.Portability.Controls;
using System.Windows.Automation.Peers;
using System.Windows.Media.Animation;
using Telerik.Windows.Data;
using VELDEVAN.Controls.Helper.Reflection;

namespace VELDEVAN.Controls
{
    public class EditableComboBox : VELDEVAN.Portability.Controls.EditableComboBox, IControl, System.ComponentModel.ISupportInitialize
    {
        #region IControl 메소드
        public string KeyName { get; set; }
        internal ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }

        /// <summary>
        /// Registered without metadata, so its default is a zero Thickness and no change callback
        /// runs; LabelMargin below works the same way.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(EditableComboBox), null);

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(EditableComboBox), null);

        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }

        #endregion
                
        #region Member
        #region Converter
        /// <summary>
        /// Shared by every instance; when it is null, each GetStringFromValue call makes a new
        /// converter.
        /// </summary>
        public static DataGridTextColumnConverter convarter = null;
        #endregion
        
        #endregion

        #region Constructor
        public EditableComboBox()
            : base()
        {
            // Created here so the builder already exists when EndInit calls it.
            this.ControlBuilder = new ControlBuilder(this);
        }
        #endregion

        #region Override Method

        /// <summary>
        /// Does nothing, so no building happens while XAML is still assigning properties.
        /// </summary>
        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            // Runs only after every XAML property, such as StyleResource and Resource, has been
            // set.
            ControlBuilder.ConstructControl();
        }

        #endregion

        #region Member Method

        /// <summary>
        /// Selects the first item whose Value equals val and returns false when none does. Every
        /// item in cmb must be a ComboBoxItem with a non-null Value, or this throws.
        /// </summary>
        public bool ValueSelect(string val)
        {
            // The count is read once, and the loop ends at the first match, so a later item with
            // the same Value is never selected.
            int i = 0, len = this.cmb.Items.Count;
            for (; i < len; i++)
            {
                // string.Equals is ordinal and case-sensitive, so "a" does not match "A", and a
                // null val matches nothing.
                if (((ComboBoxItem)this.cmb.Items[i]).Value.Equals(val))
                {
                    this.cmb.SelectedIndex = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// keyName is passed as the converter parameter; it picks which mapping turns the value
        /// into display text.
        /// </summary>
        public static string GetStringFromValue(string keyName, string value)
        {
            // The shared converter is used when set; culture and target type are passed as null.
            return (string)(convarter ?? new DataGridTextColumnConverter()).Convert(value, null, keyName, null);
        }
        #endregion
    }
}
