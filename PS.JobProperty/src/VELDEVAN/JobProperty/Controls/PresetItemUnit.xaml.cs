/*
 * A WPF grid that shows a small clickable state icon in its left column and an expander in its
 * right column. The expander's header is built from Title and its body comes from Content. Enabled
 * state, title and content are dependency properties whose change callbacks push their values into
 * the expander and its header label. PreIcon, PreIconType and IsPreIconEnabled share one callback
 * that turns their combination into a string key for the icon control, and a left click on the
 * icon flips PreIcon, which runs that callback again. The child elements are created by field
 * initializers, so they exist before the constructor body sets any property.
 */
using VELDEVAN.Controls;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TextBlock = System.Windows.Controls.TextBlock;

namespace VELDEVAN.JobProperty.Controls
{
    public class PresetItemUnit : VELDEVAN.Controls.Grid, INotifyPropertyChanged
    {
        /// <summary>
        /// Setting IsPreIconEnabled and IsEnabled to true changes them from their registered
        /// default of false, so both callbacks fire once here. The icon key is computed for
        /// PreIconType 0, and the expander and label start enabled.
        /// </summary>
        public PresetItemUnit()
        {
            IsPreIconEnabled = true;
            IsEnabled = true;

            // Row 0 and column 0 size to the icon, while row 1 and column 1 take the remaining
            // space. The icon stays in row 0, column 0 by default, and the expander spans both
            // rows of column 1.
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            overwriteIcons.VerticalAlignment = VerticalAlignment.Center;
            overwriteIcons.MinWidth = 24;
            overwriteIcons.MinHeight = 24;
            overwriteIcons.MouseLeftButtonDown += new MouseButtonEventHandler(myImage_MouseLeftButtonDown);
            Children.Add(overwriteIcons);

            // The style is read from Application.Current's resources during construction, so an
            // Application instance must already exist when this control is created.
            _expander.Style = (Style)Application.Current.Resources["FxExpanderStyle_Default"];
            _expander.IsExpanded = true;

            SetColumn(_expander, 1);
            SetRowSpan(_expander, 2);
            Children.Add(_expander);
        }

        #region dependency properties.

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(PresetItemUnit), new PropertyMetadata(OnTitlePropertyChanged));
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        /// <summary>
        /// Rebuilds the header on every Title change: a fresh TextBlock becomes the label's
        /// content, and the label takes the current KeyName and IsEnabled before being set as the
        /// expander header. Until Title is first set, this class gives the expander no header.
        /// </summary>
        private static void OnTitlePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PresetItemUnit puc = d as PresetItemUnit;

            string title = (string)d.GetValue(TitleProperty);
            TextBlock tb = new TextBlock()
            {
                Text = title
            };
            
            puc.titleLabel.Content = tb;
            puc.titleLabel.KeyName = puc.KeyName;
            puc.titleLabel.IsEnabled = puc.IsEnabled;
            puc._expander.Header = puc.titleLabel;
        }

        /// <summary>
        /// Registered on this class under the same name as the inherited IsEnabled. Its callback
        /// forwards the value only to the expander and the title label; the icon's look follows
        /// IsPreIconEnabled instead.
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.Register("IsEnabled", typeof(bool), typeof(PresetItemUnit), new PropertyMetadata(OnIsEnabledPropertyChanged));
        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }

        private static void OnIsEnabledPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PresetItemUnit puc = d as PresetItemUnit;
            puc._expander.IsEnabled = (bool)d.GetValue(IsEnabledProperty);
            puc.titleLabel.IsEnabled = (bool)d.GetValue(IsEnabledProperty);
        }

        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register("Content", typeof(FrameworkElement), typeof(PresetItemUnit), new PropertyMetadata(OnContentPropertyChanged));
        public FrameworkElement Content
        {
            get { return (FrameworkElement)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        /// <summary>
        /// Places the new value inside the expander; a null value empties the expander body.
        /// </summary>
        private static void OnContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PresetItemUnit puc = d as PresetItemUnit;
            FrameworkElement content = (FrameworkElement)d.GetValue(ContentProperty);
            puc._expander.Content = content;
        }

        /// <summary>
        /// The on/off state shown by the icon. It shares its callback with PreIconType and
        /// IsPreIconEnabled, so changing any of the three recomputes the icon key.
        /// </summary>
        public static readonly DependencyProperty PreIconProperty =
            DependencyProperty.Register("PreIcon", typeof(bool), typeof(PresetItemUnit), new PropertyMetadata(OnPreIconTypePropertyChanged));
        public bool PreIcon
        {
            get { return (bool)GetValue(PreIconProperty); }
            set { SetValue(PreIconProperty, value); }
        }

        public static readonly DependencyProperty PreIconTypeProperty =
            DependencyProperty.Register("PreIconType", typeof(int), typeof(PresetItemUnit), new PropertyMetadata(OnPreIconTypePropertyChanged));
        public int PreIconType
        {
            get { return (int)GetValue(PreIconTypeProperty); }
            set { SetValue(PreIconTypeProperty, value); }
        }

        /// <summary>
        /// Picks the icon key from the three icon properties. PreIconType 2 selects the MULTIEDIT
        /// pair and 3 the JOINTJOB pair, PreIcon chooses ON or OFF, and IsPreIconEnabled false
        /// selects the _DISABLED variant. For example, type 3 with PreIcon true and
        /// IsPreIconEnabled false gives JOINTJOB_ON_DISABLED. Any other type, including the default
        /// 0 and type 1, falls to the last branch.
        /// </summary>
        private static void OnPreIconTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PresetItemUnit overlayUC = d as PresetItemUnit;

            if ((bool)d.GetValue(IsPreIconEnabledProperty))
            {
                if (overlayUC.PreIconType == 2)
                {
                    overlayUC.overwriteIcons.SelectedValue = (bool)d.GetValue(PreIconProperty) ? MULTIEDIT_ON : MULTIEDIT_OFF;
                }
                else if (overlayUC.PreIconType == 3)
                {
                    overlayUC.overwriteIcons.SelectedValue = (bool)d.GetValue(PreIconProperty) ? JOINTJOB_ON : JOINTJOB_OFF;
                }
                else
                {
                    overlayUC.overwriteIcons.SelectedValue = "";
                }
            }
            else
            {
                if (overlayUC.PreIconType == 2)
                {
                    overlayUC.overwriteIcons.SelectedValue = (bool)d.GetValue(PreIconProperty) ? MULTIEDIT_ON_DISABLED : MULTIEDIT_OFF_DISABLED;
                }
                else if (overlayUC.PreIconType == 3)
                {
                    overlayUC.overwriteIcons.SelectedValue = (bool)d.GetValue(PreIconProperty) ? JOINTJOB_ON_DISABLED : JOINTJOB_OFF_DISABLED;
                }
                else
                {
                    overlayUC.overwriteIcons.SelectedValue = "";
                }
            }
        }

        /// <summary>
        /// When false, clicks no longer toggle PreIcon and the icon uses the disabled keys. This
        /// setting is independent of IsEnabled.
        /// </summary>
        public static readonly DependencyProperty IsPreIconEnabledProperty =
            DependencyProperty.Register("IsPreIconEnabled", typeof(bool), typeof(PresetItemUnit), new PropertyMetadata(OnPreIconTypePropertyChanged));
        public bool IsPreIconEnabled
        {
            get { return (bool)GetValue(IsPreIconEnabledProperty); }
            set { SetValue(IsPreIconEnabledProperty, value); }
        }
        #endregion dependency properties.

        #region local properties and UI elements.
        /// <summary>
        /// Created once and never replaced in this class; the property callbacks always write into
        /// these same instances.
        /// </summary>
        internal VELDEVAN.Controls.Expander _expander = new VELDEVAN.Controls.Expander();

        internal VELDEVAN.Controls.Label titleLabel = new LabelEx();

        #region title image region.

        /// <summary>
        /// Keys written to overwriteIcons.SelectedValue by the icon callback: an ON/OFF pair for
        /// each icon type, each with a disabled variant.
        /// </summary>
        private const string MULTIEDIT_ON = "MULTIEDIT_ON";
        private const string MULTIEDIT_OFF = "MULTIEDIT_OFF";
        private const string JOINTJOB_ON = "JOINTJOB_ON";
        private const string JOINTJOB_OFF = "JOINTJOB_OFF";

        private const string MULTIEDIT_ON_DISABLED = "MULTIEDIT_ON_DISABLED";
        private const string MULTIEDIT_OFF_DISABLED = "MULTIEDIT_OFF_DISABLED";
        private const string JOINTJOB_ON_DISABLED = "JOINTJOB_ON_DISABLED";
        private const string JOINTJOB_OFF_DISABLED = "JOINTJOB_OFF_DISABLED";

        public OverwriteIcons overwriteIcons = new OverwriteIcons();

        /// <summary>
        /// Toggles PreIcon only while IsPreIconEnabled is true and PreIconType is 1, 2 or 3, and
        /// the toggle then triggers the icon callback. For type 1, PreIcon still flips, but the
        /// callback maps only 2 and 3, so the key stays in the last branch.
        /// </summary>
        private void myImage_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (IsPreIconEnabled == true)
            {
                if (PreIconType == 1 || PreIconType == 2 || PreIconType == 3)
                {
                    PreIcon = !PreIcon;
                }
            }
        }
        #endregion

        #endregion local properties and UI elements.
        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the copy's fields refer to the same expander,
        /// title label and icon objects as the original.
        /// </summary>
        public PresetItemUnit CopySelf()
        {
            return (PresetItemUnit)(this.MemberwiseClone());
        }

        #region Implements INotifyPropertyChanged.

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means that a subscriber removed between the
            // null check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion Implements INotifyPropertyChanged.
    }
}
