/*
 * Builds a settings row: a grid with a clickable state icon in the first column, effect icons in
 * the second, and a title above the main editing content in the third. Title and Content are
 * dependency properties whose change callbacks place elements into TitleContent and MainContent.
 * PreIcon, PreIconType and IsPreIconEnabled together choose which icon key the state icon shows.
 * Summary reads the title or content controls, walking nested panels depth-first, to produce a
 * short text of the current value, cached in _summary until CallSummaryPropertyChanged recomputes
 * it and raises change notifications. DisplayName and DisplayContent expose that text with
 * fallbacks.
 */
using VELDEVAN.Controls;
using VELDEVAN.Controls.Helper.Reflection;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PasswordBox = System.Windows.Controls.PasswordBox;
using StackPanel = System.Windows.Controls.StackPanel;
using TextBlock = System.Windows.Controls.TextBlock;

namespace VELDEVAN.JobProperty.Controls
{
    /// <summary>
    /// Grid-derived row that raises INotifyPropertyChanged events for its summary values and can be
    /// shallow-copied with CopySelf.
    /// </summary>
    public class PropertyItemUnit : VELDEVAN.Controls.Grid, INotifyPropertyChanged, ISummaryContents
    {
        /// <summary>
        /// Keys assigned to overwriteIcons.SelectedValue by OnPreIconTypePropertyChanged: the
        /// prefix follows PreIconType (1, 2 or 3), ON or OFF follows PreIcon, and the _DISABLED
        /// variants are used when IsPreIconEnabled is false.
        /// </summary>
        const string OVERWRITE_ON = "OVERWRITE_ON";
        const string OVERWRITE_OFF = "OVERWRITE_OFF";
        const string MULTIEDIT_ON = "MULTIEDIT_ON";
        const string MULTIEDIT_OFF = "MULTIEDIT_OFF";
        const string JOINTJOB_ON = "JOINTJOB_ON";
        const string JOINTJOB_OFF = "JOINTJOB_OFF";
        const string OVERWRITE_ON_DISABLED = "OVERWRITE_ON_DISABLED";
        const string OVERWRITE_OFF_DISABLED = "OVERWRITE_OFF_DISABLED";
        const string MULTIEDIT_ON_DISABLED = "MULTIEDIT_ON_DISABLED";
        const string MULTIEDIT_OFF_DISABLED = "MULTIEDIT_OFF_DISABLED";
        const string JOINTJOB_ON_DISABLED = "JOINTJOB_ON_DISABLED";
        const string JOINTJOB_OFF_DISABLED = "JOINTJOB_OFF_DISABLED";

        /// <summary>
        /// Exposes the collection held by effectIcons, so callers add icons straight into the
        /// column 1 control.
        /// </summary>
        public Collection<EffectIcon> EffectIcons
        {
            get { return effectIcons.Contents; }
        }


        /// <summary>
        /// Column 2, row 0 host for the title; OnTitlePropertyChanged fills it and AddExtraLabel
        /// reads its first child.
        /// </summary>
        internal VELDEVAN.Controls.Grid TitleContent = new VELDEVAN.Controls.Grid();
        /// <summary>
        /// Column 2, row 1 host that receives each Content value.
        /// </summary>
        internal VELDEVAN.Controls.Grid MainContent = new VELDEVAN.Controls.Grid();
        /// <summary>
        /// Column 0 icon whose SelectedValue is one of the key constants above; a left click on it
        /// toggles PreIcon.
        /// </summary>
        public OverwriteIcons overwriteIcons = new OverwriteIcons();
        public EffectIcons effectIcons = new EffectIcons();
        internal VELDEVAN.Controls.Grid CheckGrid = new VELDEVAN.Controls.Grid();
        internal VELDEVAN.Controls.CheckBox checkboxForMulti = new VELDEVAN.Controls.CheckBox();
        /// <summary>
        /// Reused for every string title, so setting Title to another string replaces this label's
        /// text rather than adding a second label.
        /// </summary>
        internal VELDEVAN.Controls.Label titleLabel = new LabelEx();
        public OverwriteButton overwriteBtn;
        /// <summary>
        /// Cached summary text; null means not yet computed or no summary, and FindControl treats
        /// null as nothing found yet.
        /// </summary>
        private string _summary;
        /// <summary>
        /// Set when FindControl meets a radio button before any other control has filled _summary,
        /// which lets a checked radio button found later override the text.
        /// </summary>
        private bool _firstItemIsRadioButton;

        public PropertyItemUnit()
            : base()
        {

            // These setters run the dependency property callbacks: IsPreIconEnabled becoming true
            // refreshes the icon key (PreIconType is still 0, so an empty string is set), and
            // IsEnabled pushes true into titleLabel.
            this.IsPreIconEnabled = true;
            this.IsNotDefault = false;
            this.IsEnabled = true;
            this.Changed = false;
            this.Overwrite = false;

            // Two rows (title sized to its content, main content taking the rest) and three
            // columns (two auto-width icon columns, then a star column for title and content).
            this.RowDefinitions.Add(new System.Windows.Controls.RowDefinition() { Height = new System.Windows.GridLength(1.0, System.Windows.GridUnitType.Auto) });
            this.RowDefinitions.Add(new System.Windows.Controls.RowDefinition() { Height = new System.Windows.GridLength(1.0, System.Windows.GridUnitType.Star) });

            this.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition() { Width = new System.Windows.GridLength(1.0, System.Windows.GridUnitType.Auto) });
            this.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition() { Width = new System.Windows.GridLength(1.0, System.Windows.GridUnitType.Auto) });
            this.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition() { Width = new System.Windows.GridLength(1.0, System.Windows.GridUnitType.Star) });

            this.overwriteIcons.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            this.overwriteIcons.MinWidth = 24;
            this.overwriteIcons.MinHeight = 24;
            this.overwriteIcons.MouseLeftButtonDown += myImage_MouseLeftButtonDown;
            this.Children.Add(this.overwriteIcons);

            this.effectIcons.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            this.effectIcons.MinHeight = 24;
            this.effectIcons.MinWidth = 24;
            this.effectIcons.Margin = new System.Windows.Thickness(6, 0, 6, 0);
            // Both icon controls stay in row 0, beside the title.
            System.Windows.Controls.Grid.SetColumn(this.effectIcons, 1);
            this.Children.Add(this.effectIcons);

            System.Windows.Controls.Grid.SetColumn(this.TitleContent, 2);
            this.Children.Add(this.TitleContent);

            // Main content sits under the title in the same wide column.
            System.Windows.Controls.Grid.SetColumn(this.MainContent, 2);
            System.Windows.Controls.Grid.SetRow(this.MainContent, 1);
            this.Children.Add(this.MainContent);
        }

        /// <summary>
        /// ListItemのタイトル
        /// </summary>
        public object Title
        {
            get { return GetValue(TitleProperty); }
            set
            {
                SetValue(TitleProperty, value);
            }
        }
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(object), typeof(PropertyItemUnit), new PropertyMetadata(OnTitlePropertyChanged));

        /// <summary>
        /// A string title becomes wrapping text inside the shared titleLabel, which takes this
        /// item's KeyName and IsEnabled as they are at that moment. A null title or any type other
        /// than string and UIElement changes nothing.
        /// </summary>
        private static void OnTitlePropertyChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            PropertyItemUnit element = d as PropertyItemUnit;
            object title = d.GetValue(PropertyItemUnit.TitleProperty);

            if (title is String)
            {
                string str = (string)title;

                System.Windows.Controls.TextBlock titletxt = new TextBlock() { Text = str, TextWrapping = TextWrapping.Wrap };
                element.titleLabel.Content = titletxt;
                element.titleLabel.KeyName = element.KeyName;
                element.titleLabel.IsEnabled = element.IsEnabled;
                element.titleLabel.VerticalAlignment = System.Windows.VerticalAlignment.Center;

                // Removing index 0 replaces the previous title, whether it was this same label or
                // an element title; on first use the grid is empty and the label is simply added.
                if (element.TitleContent.Children.Count > 0)
                {
                    element.TitleContent.Children.RemoveAt(0);
                }

                element.TitleContent.Children.Add(element.titleLabel);
            }
            else if (title is UIElement)
            {
                // A UIElement title is appended as it is; earlier children of TitleContent are not
                // removed.
                element.TitleContent.Children.Add((UIElement)title);
            }
        }

        /// <summary>
        /// Appends exTitle to the first title child when it is a Label or CheckBox whose content is
        /// a TextBlock or string; e.g. a Label showing "Copies" with exTitle " *" then shows
        /// "Copies *". A title must already be set, because indexing an empty Children collection
        /// throws. Other element or content types are left unchanged.
        /// </summary>
        public void AddExtraLabel(string exTitle)
        {
            UIElement element = this.TitleContent.Children[0];

            if (element is System.Windows.Controls.Label)
            {
                System.Windows.Controls.Label tmp = element as System.Windows.Controls.Label;

                // A TextBlock is edited in place, while string content is replaced by a new
                // concatenated string.
                if (tmp.Content is TextBlock)
                {
                    (tmp.Content as TextBlock).Text += exTitle;
                }
                else if (tmp.Content is string)
                {
                    tmp.Content = tmp.Content?.ToString() + exTitle;
                }
            }
            else if (element is System.Windows.Controls.CheckBox)
            {
                System.Windows.Controls.CheckBox tmp = element as System.Windows.Controls.CheckBox;

                if (tmp.Content is TextBlock)
                {
                    (tmp.Content as TextBlock).Text += exTitle;
                }
                else if (tmp.Content is string)
                {
                    tmp.Content = tmp.Content?.ToString() + exTitle;
                }
            }
        }

        /// <summary>
        /// ListItemが使用可能な状態かを取得・設定します。
        /// </summary>
        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set
            {
                SetValue(IsEnabledProperty, value);
            }
        }
        /// <summary>
        /// Registered on this type under the same name as UIElement.IsEnabled, so reads and writes
        /// through a PropertyItemUnit reference use this property; its callback only mirrors the
        /// value onto titleLabel.
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.Register("IsEnabled", typeof(bool), typeof(PropertyItemUnit), new PropertyMetadata(OnIsEnabledPropertyChanged));
        private static void OnIsEnabledPropertyChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            (d as PropertyItemUnit).titleLabel.IsEnabled = (bool)d.GetValue(PropertyItemUnit.IsEnabledProperty);
        }


        /// <summary>
        /// ListItemのメインのコンテントを取得・設定します。
        /// </summary>
        public FrameworkElement Content
        {
            get { return (FrameworkElement)GetValue(ContentProperty); }
            set
            {
                SetValue(ContentProperty, value);
            }
        }
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register("Content", typeof(FrameworkElement), typeof(PropertyItemUnit), new PropertyMetadata(OnContentPropertyChanged));

        /// <summary>
        /// Each new Content value is appended to MainContent; earlier values stay there.
        /// </summary>
        private static void OnContentPropertyChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            PropertyItemUnit element = d as PropertyItemUnit;
            FrameworkElement elementContent = (FrameworkElement)d.GetValue(PropertyItemUnit.ContentProperty);
            element.MainContent.Children.Add(elementContent);
        }

        public bool PreIcon
        {
            get { return (bool)GetValue(PreIconProperty); }
            set
            {
                SetValue(PreIconProperty, value);
            }
        }
        /// <summary>
        /// PreIcon, PreIconType and IsPreIconEnabled share OnPreIconTypePropertyChanged, so
        /// changing any one of them recomputes the icon key from all three.
        /// </summary>
        public static readonly DependencyProperty PreIconProperty =
            DependencyProperty.Register("PreIcon", typeof(bool), typeof(PropertyItemUnit), new PropertyMetadata(OnPreIconTypePropertyChanged));

        public int PreIconType
        {
            get { return (int)GetValue(PreIconTypeProperty); }
            set
            {
                SetValue(PreIconTypeProperty, value);
            }
        }
        public static readonly DependencyProperty PreIconTypeProperty =
            DependencyProperty.Register("PreIconType", typeof(int), typeof(PropertyItemUnit), new PropertyMetadata(OnPreIconTypePropertyChanged));
        /// <summary>
        /// Chooses the icon key: PreIconType 1, 2 or 3 picks OVERWRITE, MULTIEDIT or JOINTJOB,
        /// PreIcon picks ON or OFF, and IsPreIconEnabled false selects the _DISABLED variant; e.g.
        /// type 2, PreIcon true and enabled false give MULTIEDIT_ON_DISABLED. Any other type,
        /// including the default 0, sets an empty string.
        /// </summary>
        private static void OnPreIconTypePropertyChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            PropertyItemUnit element = d as PropertyItemUnit;

            if ((bool)d.GetValue(PropertyItemUnit.IsPreIconEnabledProperty) == true)
            {
                if (element.PreIconType == 1)
                {
                    element.overwriteIcons.SelectedValue = (bool)d.GetValue(PropertyItemUnit.PreIconProperty) ? OVERWRITE_ON : OVERWRITE_OFF;
                }
                else if (element.PreIconType == 2)
                {
                    element.overwriteIcons.SelectedValue = (bool)d.GetValue(PropertyItemUnit.PreIconProperty) ? MULTIEDIT_ON : MULTIEDIT_OFF;
                }
                else if (element.PreIconType == 3)
                {
                    element.overwriteIcons.SelectedValue = (bool)d.GetValue(PropertyItemUnit.PreIconProperty) ? JOINTJOB_ON : JOINTJOB_OFF;
                }
                else
                {
                    element.overwriteIcons.SelectedValue = "";
                }
            }
            else
            {
                if (element.PreIconType == 1)
                {
                    element.overwriteIcons.SelectedValue = (bool)d.GetValue(PropertyItemUnit.PreIconProperty) ? OVERWRITE_ON_DISABLED : OVERWRITE_OFF_DISABLED;
                }
                else if (element.PreIconType == 2)
                {
                    element.overwriteIcons.SelectedValue = (bool)d.GetValue(PropertyItemUnit.PreIconProperty) ? MULTIEDIT_ON_DISABLED : MULTIEDIT_OFF_DISABLED;
                }
                else if (element.PreIconType == 3)
                {
                    element.overwriteIcons.SelectedValue = (bool)d.GetValue(PropertyItemUnit.PreIconProperty) ? JOINTJOB_ON_DISABLED : JOINTJOB_OFF_DISABLED;
                }
                else
                {
                    element.overwriteIcons.SelectedValue = "";
                }
            }
        }

        /// <summary>
        /// Toggling PreIcon re-enters OnPreIconTypePropertyChanged, which updates the icon; clicks
        /// do nothing while IsPreIconEnabled is false or PreIconType is outside 1 to 3.
        /// </summary>
        private void myImage_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (this.IsPreIconEnabled == true)
            {
                if (this.PreIconType == 1 || this.PreIconType == 2 || this.PreIconType == 3)
                {
                    this.PreIcon = !this.PreIcon;
                }
            }
        }

        public bool IsPreIconEnabled
        {
            get { return (bool)GetValue(IsPreIconEnabledProperty); }
            set
            {
                SetValue(IsPreIconEnabledProperty, value);
            }
        }
        /// <summary>
        /// Shares PreIcon's callback, so disabling switches the current icon to its _DISABLED key
        /// at once.
        /// </summary>
        public static readonly DependencyProperty IsPreIconEnabledProperty =
            DependencyProperty.Register("IsPreIconEnabled", typeof(bool), typeof(PropertyItemUnit), new PropertyMetadata(OnPreIconTypePropertyChanged));

        public string EffectIconsSelectedValue
        {
            get { return (string)GetValue(EffectIconsSelectedValueProperty); }
            set
            {
                SetValue(EffectIconsSelectedValueProperty, value);
            }
        }
        public static readonly DependencyProperty EffectIconsSelectedValueProperty =
            DependencyProperty.Register("EffectIconsSelectedValue", typeof(string), typeof(PropertyItemUnit), new PropertyMetadata(OnEffectIconsSelectedValuePropertyChanged));
        /// <summary>
        /// Forwards each new value to effectIcons.SelectedValue.
        /// </summary>
        private static void OnEffectIconsSelectedValuePropertyChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            PropertyItemUnit element = d as PropertyItemUnit;
            element.effectIcons.SelectedValue = (string)d.GetValue(PropertyItemUnit.EffectIconsSelectedValueProperty);
        }

        //INotifyPropertyChangedより。
        //INotifyPropertyChangedは、プロパティの値に変更があった時点で通知するインターフェースです。
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// The handler is copied to a local first so a subscriber removed on another thread between
        /// the null check and the call cannot cause a null invocation.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public int SummaryId { get; set; }
        public string Category { get; set; }
        public string CategoryKey { get; set; }
        public Type ItemClassType { get; set; }

        /// <summary>
        /// Plain auto-properties with no change notification; CallSummaryPropertyChanged raises the
        /// events after they are changed.
        /// </summary>
        public bool Changed { get; set; }
        public bool IsNotDefault { get; set; }
        public bool Overwrite { get; set; }

        /// <summary>
        /// Returns the check mark string when Changed is true and an empty string otherwise;
        /// IsNotDefaultText and OverwriteText follow the same pattern for their flags.
        /// </summary>
        public string ChangedText
        {
            get
            {
                if (Changed == true)
                {
                    return ApplicationStrings.common_checkMark_string;
                }
                else
                {
                    return "";
                }
            }
        }
        public string IsNotDefaultText
        {
            get
            {
                if (IsNotDefault == true)
                {
                    return ApplicationStrings.common_checkMark_string;
                }
                else
                {
                    return "";
                }
            }
        }
        public string OverwriteText
        {
            get
            {
                if (Overwrite == true)
                {
                    return ApplicationStrings.common_checkMark_string;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Returns the cached text when it is non-empty; otherwise UpdateSummary runs again on
        /// every read. So an empty or null result (an empty text box, or a KeyName in the excluded
        /// list) is recomputed each time, while a non-empty value stays until
        /// CallSummaryPropertyChanged refreshes it.
        /// </summary>
        public string Summary
        {
            get
            {
                if (!string.IsNullOrEmpty(_summary))
                {
                    return _summary;
                }
                UpdateSummary();
                return _summary;
            }
        }

        /// <summary>
        /// Resets both fields first because FindControl uses a null _summary to mean nothing found
        /// yet and uses the radio flag to decide whether radio buttons may override.
        /// </summary>
        private void UpdateSummary()
        {
            _summary = null;
            _firstItemIsRadioButton = false;

            // These KeyName values get no summary: _summary stays null, so DisplayContent shows
            // its fallback text.
            if (this.KeyName == "JobProp_ColorText_Unit" ||
                this.KeyName == "JobProp_ColorPhoto_Unit" ||
                this.KeyName == "JobProp_ImageText_Unit" ||
                this.KeyName == "JobProp_ImagePhoto_Unit" ||
                this.KeyName == "JobProp_FormPrintPosition_Unit" ||
                this.KeyName == "JobProp_AutoSelectTray_Unit" ||
                this.KeyName == "JobProp_BypassTray_Unit" ||
                this.KeyName == "JobProp_CreaseTopTailTrim_Unit" ||
                this.KeyName == "JobProp_MinimumLineWidth_Unit" ||
                this.KeyName == "JobProp_ColorProfileSetting_Unit" ||
                this.KeyName == "JobProp_AfpAbortMask_Unit" ||
                this.KeyName == "JobProp_PclCustomPaperSize_Unit"
                )
            {
                return;
            }

            // Title is checked before Content, so a CheckBox or Grid title decides the summary
            // even when Content holds an editor.
            if (this.Title is System.Windows.Controls.CheckBox)
            {
                var titleContent = this.Title as System.Windows.Controls.CheckBox;
                _summary = (titleContent.IsChecked == true) ? JobPropertyStrings.SummaryListItem_CheckBox_On : JobPropertyStrings.SummaryListItem_CheckBox_Off;
            }
            else if (this.Title is System.Windows.Controls.Grid)
            {
                var titleContent = this.Title as System.Windows.Controls.Grid;
                FindControl(titleContent);
            }
            else if (this.Content is System.Windows.Controls.TextBox)
            {
                System.Windows.Controls.TextBox textBox = this.Content as System.Windows.Controls.TextBox;

                _summary = textBox.Text;
            }

            else if (this.Content is VELDEVAN.Controls.ComboBox)
            {
                var comboBox = this.Content as VELDEVAN.Controls.ComboBox;
                if (comboBox.SelectedItem != null)
                {
                    if (comboBox.SelectedItem is VELDEVAN.Controls.ComboBoxItem)
                    {
                        var stdto = comboBox.SelectedItem as VELDEVAN.Controls.ComboBoxItem;
                        if (stdto != null)
                        {
                            // The selected item's Resource is bound onto a throwaway TextBlock
                            // that shares this DataContext, and the resulting Text is read back as
                            // the summary.
                            var sb = new TextBlock();
                            sb.DataContext = this.DataContext;
                            ObjectBinder.BindStringResource(sb, "Text", stdto.Resource, stdto);
                            _summary = sb.Text;
                        }
                    }
                    else
                    {
                        _summary = comboBox.SelectedItem.ToString();
                    }
                }
                else
                {
                    // A combo box with no selection gives Summary_Unknown.
                    _summary = JobPropertyStrings.Summary_Unknown;
                }
            }
            else if (this.Content is VELDEVAN.Controls.CheckBox)
            {
                var checkBox = this.Content as VELDEVAN.Controls.CheckBox;
                _summary = (checkBox.IsChecked == true) ? JobPropertyStrings.SummaryListItem_CheckBox_On : JobPropertyStrings.SummaryListItem_CheckBox_Off;
            }

            else if (this.Content is PasswordBox)
            {
                PasswordBox passwordBox = this.Content as PasswordBox;

                // One dot per character hides the password; e.g. a 5-character password gives five
                // dots, and an empty one gives an empty string, which Summary recomputes on the
                // next read.
                _summary = "";
                for (int i = passwordBox.Password.Length; i != 0; i--)
                    _summary += "●";
            }
            else if (this.Content is Framework.Controls.ColorTagSelectSearchBox)
            {
                var comboBox = this.Content as Framework.Controls.ColorTagSelectSearchBox;

                _summary = comboBox.Text;
            }

            else if (this.Content is System.Windows.Controls.Grid || this.Content is VELDEVAN.Controls.GroupBox || this.Content is StackPanel)
            {
                // Container content is searched depth-first for the first recognised editor.
                FindControl(Content);
            }
            else
            {
                // Any other content type gives Summary_Unknown.
                _summary = JobPropertyStrings.Summary_Unknown;
            }
        }

        /// <summary>
        /// Walks logical children depth-first. A return ends only the current level, and the
        /// caller's loop then visits later siblings, so most branches write _summary only while it
        /// is still null and the first control found wins; radio buttons follow their own rule.
        /// Children that are not DependencyObjects, such as plain strings, reach the last branch as
        /// null and stop at the first check.
        /// </summary>
        private void FindControl(DependencyObject current)
        {
            if (current == null) { return; }
            if (LogicalTreeHelper.GetChildren(current) == null) { return; }
            foreach (var item in LogicalTreeHelper.GetChildren(current))
            {
                // A null child stops the scan of this level.
                if (item == null) { return; }
                if (item is VELDEVAN.Controls.RadioButton)
                {
                    var radioBtn = item as VELDEVAN.Controls.RadioButton;
                    // If another control filled _summary before any radio button was seen, radio
                    // buttons are skipped. Once a radio button is seen first, the flag stays set
                    // and a checked radio button replaces any existing text; unchecked ones are
                    // passed over so the loop reaches the checked sibling.
                    if (_summary != null && _firstItemIsRadioButton == false) { continue; }
                    _firstItemIsRadioButton = true;
                    if (radioBtn.IsChecked == false) { continue; }
                    if (radioBtn.Content is TextBlock)
                    {
                        _summary = (radioBtn.Content as TextBlock).Text;
                    }
                    else
                    {
                        // Content that is neither a TextBlock nor a string gives null here.
                        _summary = radioBtn.Content as String;
                    }
                    return;
                }
                else if (item is VELDEVAN.Controls.ComboBox)
                {
                    var comboBox = item as VELDEVAN.Controls.ComboBox;
                    if (comboBox.SelectedItem != null)
                    {
                        if (comboBox.SelectedItem is VELDEVAN.Controls.ComboBoxItem)
                        {
                            var stdto = comboBox.SelectedItem as VELDEVAN.Controls.ComboBoxItem;

                            if (stdto != null)
                            {
                                var sb = new TextBlock();
                                sb.DataContext = this.DataContext;
                                ObjectBinder.BindStringResource(sb, "Text", stdto.Resource, stdto);
                                if (_summary == null)
                                {
                                    _summary = sb.Text;
                                }
                            }
                        }
                        else if(_summary == null)
                        {
                            _summary = comboBox.SelectedItem.ToString();
                        }
                    }
                    else if (item is VELDEVAN.Controls.SelectBox)
                    {
                        // With no selected item, the text comes from SelectionText when the
                        // control is also a SelectBox, and is Summary_Unknown otherwise.
                        if (_summary == null)
                        {
                            _summary = (item as VELDEVAN.Controls.SelectBox).SelectionText;
                        }
                    }
                    else
                    {
                        if (_summary == null)
                        {
                            _summary = JobPropertyStrings.Summary_Unknown;
                        }
                    }
                    return;
                }
                else if (item is VELDEVAN.Controls.CheckBox)
                {
                    var checkBox = item as VELDEVAN.Controls.CheckBox;
                    if (_summary == null)
                    {
                        _summary = (checkBox.IsChecked == true) ? JobPropertyStrings.SummaryListItem_CheckBox_On : JobPropertyStrings.SummaryListItem_CheckBox_Off;

                    }
                    return;
                }
                else if (item is VELDEVAN.Controls.NumericUpDown)
                {
                    var numeric = item as VELDEVAN.Controls.NumericUpDown;
                    if (_summary == null)
                    {
                        // DecimalPlaces sets the digits of the N format under the current culture;
                        // e.g. 2 places and 1234.5 give "1,234.50" in en-US.
                        var format = String.Format("N{0}", numeric.DecimalPlaces);
                        _summary = numeric.Value.ToString(format);
                    }
                    return;
                }

                else if (item is PasswordBox)
                {
                    PasswordBox passwordBox = item as PasswordBox;
                    if (_summary == null)
                    {
                        _summary = "";
                        for (int i = passwordBox.Password.Length; i != 0; i--)
                            _summary += "●";
                    }
                    return;
                }
                else if (item is Telerik.Windows.Controls.RadSlider)
                {
                    var slider = item as Telerik.Windows.Controls.RadSlider;
                    if (_summary == null)
                    {
                        // Uses the default ToString of the slider value, with no fixed number of
                        // decimals.
                        _summary = slider.Value.ToString();
                    }
                    return;
                }
                else if (item is VELDEVAN.Controls.TextBox)
                {
                    var textBox = item as VELDEVAN.Controls.TextBox;
                    if (_summary == null)
                    {
                        _summary = textBox.Text;
                    }
                    return;
                }
                else
                {
                    // Any other child is treated as a container and searched recursively.
                    FindControl(item as DependencyObject);
                }
            }
        }
        /// <summary>
        /// Recomputes the summary and raises notifications for Changed, IsNotDefault, Overwrite and
        /// DisplayContent; because Summary keeps a non-empty cache, calling this refreshes the text
        /// after an editor changes.
        /// </summary>
        public void CallSummaryPropertyChanged()
        {
            UpdateSummary();
            this.OnPropertyChanged("Changed");
            this.OnPropertyChanged("IsNotDefault");
            this.OnPropertyChanged("Overwrite");
            this.OnPropertyChanged("DisplayContent");
        }


        /// <summary>
        /// Fallbacks: DisplayName uses _displayName only when Title is not a string, and
        /// DisplayContent uses _displayContent only when Summary is null.
        /// </summary>
        private string _displayName = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.Summary_Unknown;
        private string _displayContent = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemValue_Default;


        public string DisplayName
        {
            get
            {
                if (this.Title is string)
                {
                    return (string)this.Title;
                }
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }
        public string DisplayContent
        {
            get
            {
                // Reading Summary here may run UpdateSummary.
                if (this.Summary == null)
                {
                    return _displayContent;
                }
                return this.Summary;
            }
            set
            {
                _displayContent = value;
            }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy without running the constructor, so the copy shares
        /// this instance's child grids, icons, title label and PropertyChanged subscribers.
        /// </summary>
        public PropertyItemUnit CopySelf() {
            return (PropertyItemUnit)MemberwiseClone();
        }
    }
}
