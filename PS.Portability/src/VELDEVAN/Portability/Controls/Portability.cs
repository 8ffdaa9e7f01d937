/*
 * Provides two templated WPF controls: PageIndicator steps a page index from 1 to Maximum with
 * four navigation buttons and an editable index box, and DecimalUpDown edits a double through
 * separate integer and decimal text boxes with up and down buttons. In PageIndicator, each button
 * either carries an assigned ICommand or changes SelectedIndex in its own Click handler, and
 * ButtonStateUpdate recomputes all four enabled states after template application, index or
 * Maximum changes and CanExecuteChanged events. In DecimalUpDown, typing is filtered to digits,
 * the text is committed to Value when a box loses focus or touch capture, and each Value change
 * re-renders the text clamped to Minimum and Maximum. Both controls find their parts in
 * OnApplyTemplate, so work on buttons or boxes does nothing or is deferred until a template is
 * applied. Page, PanelBarItem and PanelBar add only empty constructors to their base classes.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls;

namespace VELDEVAN.Portability.Controls
{
    /// <summary>
    /// 頁面索引器
    /// </summary>
    [TemplatePart(Name = "TopBtn", Type = typeof(Button))]
    [TemplatePart(Name = "PrevBtn", Type = typeof(Button))]
    [TemplatePart(Name = "NextBtn", Type = typeof(Button))]
    [TemplatePart(Name = "EndBtn", Type = typeof(Button))]
    public class PageIndicator : Control, INotifyPropertyChanged
    {
        /// <summary>
        /// 回到第一頁
        /// </summary>
        private System.Windows.Controls.Primitives.ButtonBase TopBtn;
        /// <summary>
        /// 上一頁
        /// </summary>
        private System.Windows.Controls.Primitives.ButtonBase PrevBtn;
        /// <summary>
        /// 下一頁
        /// </summary>
        private System.Windows.Controls.Primitives.ButtonBase NextBtn;
        /// <summary>
        /// 最後一頁
        /// </summary>
        private System.Windows.Controls.Primitives.ButtonBase EndBtn;

        /// <summary>
        /// Template part "IndicatorBorder" that hosts the content loaded from IndicatorTemplate; a
        /// mouse-down on it switches the control into editing mode.
        /// </summary>
        private Border border;
        /// <summary>
        /// First direct TextBox child of the loaded indicator content, or null when there is none,
        /// in which case SetTextBoxFocus does nothing.
        /// </summary>
        private System.Windows.Controls.Primitives.TextBoxBase ValueText;
        /// <summary>
        /// 當出現簡易樣版時的修改
        /// </summary>
        public override void OnApplyTemplate()
        {
            // The base call runs first, so GetTemplateChild below sees the newly applied template.
            base.OnApplyTemplate();

            // Icon images for the four buttons are chosen in PageIndicator_Loaded, which searches
            // each button for an Image once the control has loaded.
            this.Loaded += PageIndicator_Loaded;
            // Each button part is optional; a missing one stays null, and ButtonStateUpdate then
            // changes no enabled state at all, because it requires all four.
            TopBtn = GetTemplateChild("TopBtn") as System.Windows.Controls.Primitives.ButtonBase;
            if (TopBtn != null)
            {
                // Click is always attached, but TopBtn_Click returns at once when TopCommand is
                // set, so with a command only the button's Command runs.
                TopBtn.Click += TopBtn_Click;
                if (TopCommand != null)
                {
                    // Commands assigned before the template exists are wired here; later
                    // assignments arrive through CommandPropertyCahnged, which ignores them while
                    // the button field is still null, so both paths are needed.
                    TopCommand.CanExecuteChanged += Command_CanExecuteChanged;
                    TopBtn.Command = TopCommand;
                }
            }
            PrevBtn = GetTemplateChild("PrevBtn") as System.Windows.Controls.Primitives.ButtonBase;
            if (PrevBtn != null)
            {
                PrevBtn.Click += PrevBtn_Click;
                if (PrevCommand != null)
                {
                    PrevCommand.CanExecuteChanged += Command_CanExecuteChanged;
                    PrevBtn.Command = PrevCommand;
                }
            }
            NextBtn = GetTemplateChild("NextBtn") as System.Windows.Controls.Primitives.ButtonBase;
            if (NextBtn != null)
            {
                NextBtn.Click += NextBtn_Click;
                if (NextCommand != null)
                {
                    NextCommand.CanExecuteChanged += Command_CanExecuteChanged;
                    NextBtn.Command = NextCommand;
                }
            }
            EndBtn = GetTemplateChild("EndBtn") as System.Windows.Controls.Primitives.ButtonBase;
            if (EndBtn != null)
            {
                EndBtn.Click += EndBtn_Click;
                if (EndCommand != null)
                {
                    EndCommand.CanExecuteChanged += Command_CanExecuteChanged;
                    EndBtn.Command = EndCommand;
                }
            }
            // Without an IndicatorTemplate the border keeps whatever child the control template
            // gave it; with one, the template's content replaces that child.
            border = this.GetTemplateChild("IndicatorBorder") as Border;
            if (border != null && IndicatorTemplate != null)
            {
                border.Child = IndicatorTemplate.LoadContent() as UIElement;
            }
            // Only the direct visual children of the border's child are scanned, so a TextBox
            // nested one level deeper (for example inside a Border within the StackPanel) is not
            // found and editing stays unwired.
            int childrenCount = (border != null && border.Child != null) ? System.Windows.Media.VisualTreeHelper.GetChildrenCount(border.Child) : 0;
            for (int i = 0; i < childrenCount; i++)
            {
                DependencyObject child = System.Windows.Media.VisualTreeHelper.GetChild(border.Child, i);
                // The first TextBox found wins and the loop stops at the break.
                if (child is TextBox)
                {
                    ValueText = child as TextBox;

                    // Editing is wired only when a TextBox exists: a click on the border enters
                    // editing, losing focus leaves it, and becoming visible re-focuses the box.
                    border.PreviewMouseDown += border_PreviewMouseDown;
                    this.LostFocus += PageIndicator_LostFocus;
                    ValueText.IsVisibleChanged += ValueText_IsVisibleChanged;
                    // The border style is picked by comparing the control's Style with two
                    // application-level styles by reference; any other Style leaves the border's
                    // style unchanged.
                    if (Style == (Style)Application.Current.Resources["FxPageIndicatorStyle"])
                    {
                        border.Style = Application.Current.Resources["borderStyle"] as Style;
                    }
                    else if (Style == (Style)Application.Current.Resources["FxPageIndicatorDarkStyle"])
                    {
                        border.Style = Application.Current.Resources["DarkborderStyle"] as Style;
                    }

                    break;
                }
                else
                {
                    continue;
                }
            }
            // Brings the enabled states in line with the current index, Maximum and commands now
            // that the buttons are known.
            ButtonStateUpdate();
        }

        private void PageIndicator_Loaded(object sender, RoutedEventArgs e)
        {
            // If any of the four lookups returns null, none of the icons is changed.
            Image imgtop = VELDEVAN.Portability.Helper.VisualTreeHelper.FindChild<Image>(TopBtn);
            Image imgprev = Helper.VisualTreeHelper.FindChild<Image>(PrevBtn);
            Image imgnext = Helper.VisualTreeHelper.FindChild<Image>(NextBtn);
            Image imgend = Helper.VisualTreeHelper.FindChild<Image>(EndBtn);
            if (imgtop != null && imgprev != null && imgnext != null && imgend != null)
            {
                // The "_BK" icon set is used only for FxPageIndicatorStyle; every other Style, the
                // dark one included, gets the "_WH" set.
                if (Style == (Style)Application.Current.Resources["FxPageIndicatorStyle"])
                {
                    imgtop.Source = (ImageSource)Application.Current.Resources["Icon_PageIndicatorTop_BK"];
                    imgprev.Source = (ImageSource)Application.Current.Resources["Icon_PageIndicatorPrev_BK"];
                    imgnext.Source = (ImageSource)Application.Current.Resources["Icon_PageIndicatorNext_BK"];
                    imgend.Source = (ImageSource)Application.Current.Resources["Icon_PageIndicatorEnd_BK"];
                }
                else
                {
                    imgtop.Source = (ImageSource)Application.Current.Resources["Icon_PageIndicatorTop_WH"];
                    imgprev.Source = (ImageSource)Application.Current.Resources["Icon_PageIndicatorPrev_WH"];
                    imgnext.Source = (ImageSource)Application.Current.Resources["Icon_PageIndicatorNext_WH"];
                    imgend.Source = (ImageSource)Application.Current.Resources["Icon_PageIndicatorEnd_WH"];
                }
            }
        }

        private void textBlock_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            ButtonStateUpdate();
        }

        /// <summary>
        /// 回到第一頁的命令(非必要)
        /// </summary>
        public ICommand TopCommand
        {
            // Setting this goes through TopCommandProperty's callback, which moves the command
            // onto TopBtn if the template is already applied.
            get { return (ICommand)GetValue(TopCommandProperty); }
            set { SetValue(TopCommandProperty, value); }
        }
        /// <summary>
        /// 上一頁的命令(非必要)
        /// </summary>
        public ICommand PrevCommand
        {
            get { return (ICommand)GetValue(PrevCommandProperty); }
            set { SetValue(PrevCommandProperty, value); }
        }
        /// <summary>
        /// 下一頁的命令(非必要)
        /// </summary>
        public ICommand NextCommand
        {
            get { return (ICommand)GetValue(NextCommandProperty); }
            set { SetValue(NextCommandProperty, value); }
        }
        /// <summary>
        /// 最後一頁的命令(非必要)
        /// </summary>
        public ICommand EndCommand
        {
            get { return (ICommand)GetValue(EndCommandProperty); }
            set { SetValue(EndCommandProperty, value); }
        }
        /// <summary>
        /// 自己修改索引器的版型
        /// <example>
        /// <p:PageIndicator.IndicatorTemplate>
        /// <DataTemplate>
        /// <DataTemplate.Resources>
        /// <Style TargetType="TextBox">
        /// <Style.Resources>
        /// <Style TargetType="Border">
        /// <Setter Property="BorderBrush" Value="Black" />
        /// </Style>
        /// </Style.Resources>
        /// </Style>
        /// </DataTemplate.Resources>
        /// <StackPanel Orientation="Horizontal" VerticalAlignment="Center">
        /// <TextBlock TextAlignment="Center" Width="25" Text="第" FontSize="14" VerticalAlignment="Center" />
        /// <TextBox Width="40" Height="26" Text="{Binding SelectedIndex, Mode=TwoWay, UpdateSourceTrigger=PropertyChanged, RelativeSource={RelativeSource AncestorType={x:Type p:PageIndicator}}}" TextAlignment="Center" />
        /// <TextBlock TextAlignment="Center" Width="30" Text="/" FontSize="14" VerticalAlignment="Center" />
        /// <TextBlock TextAlignment="Center" Width="40" Text="{Binding Maximum, UpdateSourceTrigger=PropertyChanged, RelativeSource={RelativeSource FindAncestor, AncestorType={x:Type p:PageIndicator}}}" FontSize="14" VerticalAlignment="Center" />
        /// <TextBlock TextAlignment="Center" Width="25" Text="頁" FontSize="14" VerticalAlignment="Center" />
        /// </StackPanel>
        /// </DataTemplate>
        /// </p:PageIndicator.IndicatorTemplate>
        /// </example>
        /// </summary>
        public DataTemplate IndicatorTemplate
        {
            // The template is loaded only in OnApplyTemplate; changing it afterwards reruns
            // ButtonStateUpdate but does not reload the border's content.
            get { return (DataTemplate)GetValue(IndicatorTemplateProperty); }
            set { SetValue(IndicatorTemplateProperty, value); }
        }
        /// <summary>
        /// 最大顯示的索引個數
        /// </summary>
        public uint Maximum
        {
            // Changing Maximum resets SelectedIndex through MaximumPropertyChange, regardless of
            // the previous selection.
            get { return (uint)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }
        /// <summary>
        /// 選取的索引
        /// </summary>
        public uint SelectedIndex
        {
            // Pages are numbered from 1: Top sets 1 and End sets Maximum, and 0 is the value held
            // when Maximum is 0.
            get { return (uint)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        /// <summary>
        /// 當Maximum改變時的事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void MaximumPropertyChange(DependencyPropertyChangedEventArgs e)
        {
            // Example: Maximum changing from 5 to 8 moves SelectedIndex to 1 even if page 4 was
            // selected.
            if ((uint)e.NewValue != 0)
            {
                // The new Maximum is already stored here, so SelectedIndexPropertyChanged
                // validates the 1 against it.
                SelectedIndex = 1u;
            }
            if ((uint)e.NewValue == 0)
            {
                // With no pages, 0 is the only index SelectedIndexPropertyChanged leaves in place.
                SelectedIndex = 0u;
            }
            ButtonStateUpdate();
        }

        /// <summary>
        /// 當SelectedIndex改變時的事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void SelectedIndexPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            uint newValue = (uint)e.NewValue;
            uint tempMaximum = Maximum;

            // Example: Maximum 5 and 9 typed into the box gives SelectedIndex 5; the assignment
            // re-enters this callback with 5, which passes, so ButtonStateUpdate runs in both the
            // inner and outer call.
            if (newValue > tempMaximum)
            {
                SelectedIndex = tempMaximum;
            }
            // SelectedIndex is unsigned, so this condition matches only 0.
            if (newValue <= 0)
            {
                SelectedIndex = 0u;
            }
            ButtonStateUpdate();
        }
        /// <summary>
        /// 是否開啟修改索引值的狀態
        /// </summary>
        public bool Editing
        {
            get { return (bool)GetValue(EditingProperty); }
            set { SetValue(EditingProperty, value); }
        }

        /// <summary>
        /// Focus moves as a side effect of coercion whenever Editing is set to true; the value
        /// itself passes through unchanged.
        /// </summary>
        protected object EditingCoerceValue(DependencyObject d, object baseValue)
        {
            if ((bool)baseValue == true)
            {
                // If the TextBox is not yet visible the focus attempt may not stick;
                // ValueText_IsVisibleChanged retries once it becomes visible while Editing is
                // still true.
                SetTextBoxFocus();
            }
            return baseValue;
        }
        /// <summary>
        /// 當啟用修改狀態改變時的事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void EditingPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // Editing is also announced through INotifyPropertyChanged, for listeners of that
            // event rather than of the dependency property.
            OnPropertyChanged(new PropertyChangedEventArgs("Editing"));
        }

        void border_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Marking the tunnelling event handled keeps the mouse-down from reaching the TextBox,
            // so focus arrives only through SetTextBoxFocus during coercion.
            Editing = true;
            e.Handled = true;
        }
        void PageIndicator_LostFocus(object sender, RoutedEventArgs e)
        {
            // LostFocus bubbles up from the inner parts, so editing ends only when keyboard focus
            // has left ValueText rather than on every inner focus change.
            if (Keyboard.FocusedElement != ValueText)
            {
                Editing = false;
            }
        }
        void ValueText_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only a hidden-to-visible change during editing re-focuses; other visibility changes
            // are ignored.
            if ((bool)e.OldValue == false && (bool)e.NewValue == true && Editing)
            {
                SetTextBoxFocus();
            }
        }
        public void SetTextBoxFocus()
        {
            if (ValueText != null)
            {
                // Focus() has no effect on a non-focusable element, so Focusable is forced true
                // first; SelectAll lets the next keystrokes replace the whole number.
                ValueText.Focusable = true;
                ValueText.Focus();
                ValueText.SelectAll();
            }
        }
        #region static property
        /// <summary>
        /// Each command callback passes its matching button field; before OnApplyTemplate that
        /// field is null and CommandPropertyCahnged returns, leaving OnApplyTemplate to wire the
        /// command.
        /// </summary>
        public static readonly DependencyProperty TopCommandProperty =
            DependencyProperty.Register("TopCommand", typeof(ICommand), typeof(PageIndicator), new PropertyMetadata(null, (d, e) =>
            {
                (d as PageIndicator).CommandPropertyCahnged((d as PageIndicator).TopBtn, e.NewValue as ICommand);
            }));
        public static readonly DependencyProperty PrevCommandProperty =
            DependencyProperty.Register("PrevCommand", typeof(ICommand), typeof(PageIndicator), new PropertyMetadata(null, (d, e) =>
            {
                (d as PageIndicator).CommandPropertyCahnged((d as PageIndicator).PrevBtn, e.NewValue as ICommand);
            }));
        public static readonly DependencyProperty NextCommandProperty =
            DependencyProperty.Register("NextCommand", typeof(ICommand), typeof(PageIndicator), new PropertyMetadata(null, (d, e) =>
            {
                (d as PageIndicator).CommandPropertyCahnged((d as PageIndicator).NextBtn, e.NewValue as ICommand);
            }));
        public static readonly DependencyProperty EndCommandProperty =
            DependencyProperty.Register("EndCommand", typeof(ICommand), typeof(PageIndicator), new PropertyMetadata(null, (d, e) =>
            {
                (d as PageIndicator).CommandPropertyCahnged((d as PageIndicator).EndBtn, e.NewValue as ICommand);
            }));
        public static readonly DependencyProperty IndicatorTemplateProperty =
            DependencyProperty.Register("IndicatorTemplate", typeof(DataTemplate), typeof(PageIndicator), new PropertyMetadata(null, (d, e) =>
            {
                (d as PageIndicator).IndicatorTemplatePropertyChanged(e);
            }));
        /// <summary>
        /// The default is 0u rather than 0 because WPF rejects a default whose type differs from
        /// the registered uint.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(uint), typeof(PageIndicator), new PropertyMetadata(0u, (d, e) =>
            {
                (d as PageIndicator).MaximumPropertyChange(e);
            }));
        public static readonly DependencyProperty SelectedIndexProperty =
            DependencyProperty.Register("SelectedIndex", typeof(uint), typeof(PageIndicator), new PropertyMetadata(0u, (d, e) =>
            {
                (d as PageIndicator).SelectedIndexPropertyChanged(e);
            }));
        /// <summary>
        /// Editing has both a change callback, which raises PropertyChanged, and a coerce callback,
        /// which moves focus into the index box.
        /// </summary>
        public static readonly DependencyProperty EditingProperty =
            DependencyProperty.Register("Editing", typeof(bool), typeof(PageIndicator), new PropertyMetadata(false, (d, e) =>
            {
                (d as PageIndicator).EditingPropertyChanged(e);
            }, (d, e) =>
            {
                return (d as PageIndicator).EditingCoerceValue(d, e);
            }));

        #endregion
        protected virtual void IndicatorTemplatePropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            ButtonStateUpdate();
        }
        /// <summary>
        /// The listener moves from the button's current command to the new one, so
        /// CanExecuteChanged of a replaced command no longer triggers ButtonStateUpdate; a null
        /// command only removes the listener.
        /// </summary>
        protected virtual void CommandPropertyCahnged(System.Windows.Controls.Primitives.ButtonBase target, ICommand cmd)
        {
            if (target == null)
            {
                return;
            }
            if (target.Command != null)
            {
                target.Command.CanExecuteChanged -= Command_CanExecuteChanged;
            }
            if (cmd == null)
            {
                return;
            }
            target.Command = cmd;
            // From here on, each CanExecuteChanged from the command re-evaluates all four buttons
            // through Command_CanExecuteChanged.
            cmd.CanExecuteChanged += Command_CanExecuteChanged;
            ButtonStateUpdate();
        }
        void Command_CanExecuteChanged(object sender, EventArgs e)
        {
            ButtonStateUpdate();
        }
        #region INotifyPropertyChanged 成員
        /// <summary>
        /// Raised for Editing and after button clicks that change SelectedIndex; changes to Maximum
        /// or to SelectedIndex from bindings do not raise it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }
        #endregion
        private void TopBtn_Click(object sender, RoutedEventArgs e)
        {
            // With a command assigned, that command is responsible for changing the page and this
            // handler leaves SelectedIndex alone.
            if (TopCommand != null)
            {
                return;
            }
            SelectedIndex = 1;
            OnPropertyChanged(new PropertyChangedEventArgs("SelectedIndex"));
        }
        private void PrevBtn_Click(object sender, RoutedEventArgs e)
        {
            if (PrevCommand != null)
            {
                return;
            }
            // Without commands, ButtonStateUpdate enables PrevBtn only when SelectedIndex is above
            // 1, so the result is normally at least 1.
            SelectedIndex -= 1;
            OnPropertyChanged(new PropertyChangedEventArgs("SelectedIndex"));
        }
        private void NextBtn_Click(object sender, RoutedEventArgs e)
        {
            if (NextCommand != null)
            {
                return;
            }
            // NextBtn is enabled only below Maximum, and any overshoot is clamped back by
            // SelectedIndexPropertyChanged.
            SelectedIndex += 1;
            OnPropertyChanged(new PropertyChangedEventArgs("SelectedIndex"));
        }
        private void EndBtn_Click(object sender, RoutedEventArgs e)
        {
            if (EndCommand != null)
            {
                return;
            }
            // Going to the end means selecting the index equal to Maximum.
            SelectedIndex = Maximum;
            OnPropertyChanged(new PropertyChangedEventArgs("SelectedIndex"));
        }
        /// <summary>
        /// Does nothing until all four buttons exist; otherwise all four are disabled first and
        /// then re-enabled in pairs.
        /// </summary>
        private void ButtonStateUpdate()
        {
            if (NextBtn != null && EndBtn != null && PrevBtn != null && TopBtn != null)
            {
                NextBtn.IsEnabled = false;
                EndBtn.IsEnabled = false;
                PrevBtn.IsEnabled = false;
                TopBtn.IsEnabled = false;
                // Command mode applies only when all four commands are set; if any is missing, all
                // four buttons fall back to comparing SelectedIndex with Maximum.
                if (EndCommand != null && PrevCommand != null && NextCommand != null && TopCommand != null)
                {
                    // Next and End are enabled together only when both commands report
                    // CanExecute(null); Prev and Top are paired the same way.
                    if (NextCommand.CanExecute(null) && EndCommand.CanExecute(null))
                    {
                        NextBtn.IsEnabled = true;
                        EndBtn.IsEnabled = true;
                    }
                    if (PrevCommand.CanExecute(null) && TopCommand.CanExecute(null))
                    {
                        PrevBtn.IsEnabled = true;
                        TopBtn.IsEnabled = true;
                    }
                }
                else
                {
                    // Example: Maximum 5 and SelectedIndex 1 enables Next and End but not Prev and
                    // Top; at 5 it is the reverse; with Maximum 0 all four stay off.
                    if (SelectedIndex < Maximum)
                    {
                        NextBtn.IsEnabled = true;
                        EndBtn.IsEnabled = true;
                    }

                    if (SelectedIndex > 1)
                    {
                        PrevBtn.IsEnabled = true;
                        TopBtn.IsEnabled = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 該控制項為自定義的頁面控制項, 可自行定義版型
    /// </summary>

    public class Page : System.Windows.Controls.Page
    {
        /// <summary>
        /// Adds nothing to the WPF Page beyond a public parameterless constructor.
        /// </summary>
        public Page()
        {
        }

    }
    /// <summary>
    /// Telerik的PanelBarItem版型不好看故自定義
    /// </summary>
    public class PanelBarItem : RadPanelBarItem
    {
        /// <summary>
        /// Adds nothing to RadPanelBarItem beyond a public parameterless constructor.
        /// </summary>
        public PanelBarItem()
        {
        }
    }
    /// <summary>
    /// Telerik的PanelBar版型不好看故自定義
    /// </summary>
    public class PanelBar : RadPanelBar
    {
        /// <summary>
        /// Adds nothing to RadPanelBar beyond a public parameterless constructor.
        /// </summary>
        public PanelBar()
        {
        }

    }
    /// <summary>
    /// 數字上下鍵
    /// </summary>
    [TemplatePart(Name = "upButton", Type = typeof(System.Windows.Controls.Primitives.ButtonBase))]
    [TemplatePart(Name = "downButton", Type = typeof(System.Windows.Controls.Primitives.ButtonBase))]
    [TemplatePart(Name = "IntTextBox", Type = typeof(TextBox))]
    [TemplatePart(Name = "DecTextBox", Type = typeof(TextBox))]
    public class DecimalUpDown : Control, INotifyPropertyChanged
    {
        /// <summary>
        /// 往上按鍵
        /// </summary>
        private System.Windows.Controls.Primitives.ButtonBase upButton;
        /// <summary>
        /// 往下按鍵
        /// </summary>
        private System.Windows.Controls.Primitives.ButtonBase downButton;
        /// <summary>
        /// 數字區
        /// </summary>
        private TextBox intTextBox;
        /// <summary>
        /// 小數區
        /// </summary>
        private TextBox decTextBox;
        /// <summary>
        /// 值改變
        /// </summary>
        public event RoutedPropertyChangedEventHandler<double> ValueChanged;
        /// <summary>
        /// 正在處理
        /// </summary>
        private bool _isProcessing;
        /// <summary>
        /// 值
        /// </summary>
        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set
            {
                // The equality check covers only code that uses this setter; bindings and styles
                // set ValueProperty directly.
                if (value != Value)
                {
                    SetValue(ValueProperty, value);
                }
            }
        }
        /// <summary>
        /// 值改變時的事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnValueChanged(DependencyPropertyChangedEventArgs e)
        {

            // The old value is captured here so ValueChanged can report both the old and the
            // current Value.
            var oldValue = (double)e.OldValue;
            // Only the displayed text is clamped: with Maximum 100, setting Value to 150 shows
            // 100.0 while Value itself stays 150.
            UpdateText((double)e.NewValue);

            // EnableControls reads the text boxes, so it must follow UpdateText to see the new
            // value.
            EnableControls();
            if (ValueChanged != null)
            {
                ValueChanged(this, new RoutedPropertyChangedEventArgs<double>(oldValue, Value));
            }
            OnPropertyChanged(new PropertyChangedEventArgs("Value"));
        }
        /// <summary>
        /// 每次上下增減值
        /// </summary>
        public double Increment
        {
            get { return (double)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }
        /// <summary>
        /// 最大值改變時
        /// </summary>
        /// <param name="e"></param>
        protected virtual void MaximumPropertyChange(DependencyPropertyChangedEventArgs e)
        {
            // A new limit re-renders the current Value against it without changing Value.
            UpdateText(Value);
            EnableControls();
        }
        /// <summary>
        /// 最大值
        /// </summary>
        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }
        /// <summary>
        /// 最小值改變時
        /// </summary>
        /// <param name="e"></param>
        protected virtual void MinimumPropertyChange(DependencyPropertyChangedEventArgs e)
        {
            UpdateText(Value);
            EnableControls();
        }
        /// <summary>
        /// 最小值
        /// </summary>
        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        /// <summary>
        /// 幾位小數
        /// </summary>
        public int Denominate
        {
            // Default 10. FormatValue uses it only to choose one or two decimal places, and
            // FixValue uses it as the rollover limit for the decimal digits.
            get { return (int)GetValue(DenominateProperty); }
            set
            {
                // Non-positive values are ignored when set through this property; bindings and
                // SetValue bypass this check.
                if (value > 0)
                {
                    SetValue(DenominateProperty, value);

                }
            }
        }

        /// <summary>
        /// 建構函數
        /// </summary>
        public DecimalUpDown()
        {
            // Re-renders once loaded, in case Value or the limits were set before the text boxes
            // existed.
            this.Loaded += (s, e) =>
            {
                UpdateText(Value);
                EnableControls();
            };

            // Makes WPF look up the theme style keyed by DecimalUpDown, which must supply the
            // template and its parts.
            this.DefaultStyleKey = typeof(DecimalUpDown);
            // A local value, so a Height setter in a style has no effect unless Height is set
            // again locally.
            this.Height = 26;
        }

        /// <summary>
        /// 改為需要的樣版時
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The template must supply these four parts under these exact names; the subscriptions
            // below use them without a null check.
            upButton = GetTemplateChild("upButton") as System.Windows.Controls.Primitives.ButtonBase;
            downButton = GetTemplateChild("downButton") as System.Windows.Controls.Primitives.ButtonBase;
            upButton.Click += upButton_Click;
            downButton.Click += downButton_Click;
            intTextBox = GetTemplateChild("intTextBox") as TextBox;
            decTextBox = GetTemplateChild("decTextBox") as TextBox;
            // Both boxes share one TextChanged handler, which strips non-digit characters.
            intTextBox.TextChanged += TextBox_TextChanged;
            decTextBox.TextChanged += TextBox_TextChanged;

            // Gaining capture is reported as focus gained, but OnFocusChanged acts only on losses,
            // so these matter only to an override.
            intTextBox.GotTouchCapture += (s, e) => { OnFocusChanged(s, new FocusChangedEventArgs { NewValue = true, OldValue = false }); };
            decTextBox.GotTouchCapture += (s, e) => { OnFocusChanged(s, new FocusChangedEventArgs { NewValue = true, OldValue = false }); };
            // Losing touch capture or keyboard focus commits the typed text to Value through
            // OnFocusChanged and UpdateValue.
            intTextBox.LostTouchCapture += (s, e) => { OnFocusChanged(s, new FocusChangedEventArgs { NewValue = false, OldValue = true }); };
            decTextBox.LostTouchCapture += (s, e) => { OnFocusChanged(s, new FocusChangedEventArgs { NewValue = false, OldValue = true }); };
            intTextBox.GotMouseCapture += (s, e) => { OnFocusChanged(s, new FocusChangedEventArgs { NewValue = true, OldValue = false }); };
            decTextBox.GotMouseCapture += (s, e) => { OnFocusChanged(s, new FocusChangedEventArgs { NewValue = true, OldValue = false }); };
            intTextBox.LostFocus += (s, e) => { OnFocusChanged(s, new FocusChangedEventArgs { NewValue = false, OldValue = true }); };
            decTextBox.LostFocus += (s, e) => { OnFocusChanged(s, new FocusChangedEventArgs { NewValue = false, OldValue = true }); };

            // Input method editors are turned off so typing arrives as plain keystrokes, which
            // Restract then filters.
            intTextBox.SetValue(InputMethod.IsInputMethodEnabledProperty, false);
            decTextBox.SetValue(InputMethod.IsInputMethodEnabledProperty, false);

            UpdateText(Value);

            EnableControls();
        }
        /// <summary>
        /// 往上按鍵被點時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void upButton_Click(object sender, RoutedEventArgs e)
        {
            // Example with Denominate 4: text 2.9 has decimal digit 9 at or above 4, so FixValue
            // rolls it up to 3.0; the result is then clamped to the limits.
            Value = FixValue(Value + Increment, true);
        }
        /// <summary>
        /// 往下按鍵被點時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void downButton_Click(object sender, RoutedEventArgs e)
        {
            // Example with Denominate 4: going down from 3.0 by 0.1 gives 2.9, whose digit 9 is at
            // or above 4, so FixValue turns it into 2.3.
            Value = FixValue(Value - Increment, false);
        }
        #region INotifyPropertyChanged 成員
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }
        #endregion
        void TextBox_TextChanged(object sender, RoutedEventArgs e)
        {
            // Restract assigns Text, which raises TextChanged again; the flag makes that nested
            // call return at once.
            if (_isProcessing)
            {
                return;
            }
            Restract(sender as TextBox);
            EnableControls();
        }

        protected virtual void OnFocusChanged(object sender, FocusChangedEventArgs e)
        {
            // Only a change from focused to unfocused commits, so the capture-gained events pass
            // through without effect.
            if (e.NewValue == false && e.OldValue == true)
            {
                UpdateValue();
            }
        }

        private void Restract(TextBox target)
        {
            // The flag is raised before Text is assigned, so the nested TextChanged is ignored.
            _isProcessing = true;

            // Everything except the digits 0 to 9 is removed, including '.' and '-', so each box
            // holds only an unsigned digit run; "1a2" becomes "12".
            var decimals = System.Text.RegularExpressions.Regex.Replace(target.Text, "[^0-9]", "");

            if (!decimals.Equals(target.Text))
            {
                // The caret moves back by the number of removed characters: typing 'a' after "1"
                // gives "1a" with the caret at 2, and the caret is put at 1, right after "1".
                var selectionStart = target.SelectionStart;
                var diff = target.Text.Length - decimals.Length;
                var newSelectionStart = selectionStart - diff;
                target.Text = decimals;
                target.SelectionStart = newSelectionStart;
            }

            _isProcessing = false;
        }

        /// <summary>
        /// Does nothing until both text boxes exist.
        /// </summary>
        private void EnableControls()
        {
            if (intTextBox == null || decTextBox == null)
            {
                return;
            }
            double value;
            // The buttons follow the text as currently typed, not Value, so they react to each
            // keystroke.
            var isParsed = double.TryParse(ToString(), out value);
            // Text that does not parse leaves both buttons enabled; with Maximum 100, text 100.0
            // disables the up button.
            upButton.IsEnabled = !isParsed || (value < Maximum);
            downButton.IsEnabled = !isParsed || (value > Minimum);
        }
        /// <summary>
        /// 更新值
        /// </summary>
        protected void UpdateValue()
        {
            // The text is first normalised (formatted and clamped), then turned into Value with
            // rollover, then re-rendered from Value, because FixValue may change the number and an
            // unchanged Value raises no OnValueChanged to redraw the boxes.
            UpdateText(ToString());
            // Committing typed text uses the upward rollover, so decimal digits at or above
            // Denominate carry into the next whole number.
            Value = FixValue(ToString(), true);
            UpdateText(Value);
        }
        /// <summary>
        /// 更新文字
        /// </summary>
        /// <param name="dValue">更新的文字</param>
        private void UpdateText(double dValue)
        {
            UpdateText(FormatValue(dValue));
        }
        /// <summary>
        /// 更新文字
        /// </summary>
        /// <param name="textValue">更新的文字</param>
        private void UpdateText(string textValue)
        {
            // Before the template is applied there is nothing to write to.
            if (intTextBox == null)
            {
                return;
            }
            var doubleToCheck = Minimum;
            var isDoubleParsed = double.TryParse(textValue, out doubleToCheck);
            // Empty or unparseable text shows Minimum; both boxes empty gives ".", which does not
            // parse, so Minimum is shown.
            if ("" == textValue || !isDoubleParsed)
            {
                textValue = FormatValue(Minimum);
            }
            else if (isDoubleParsed && doubleToCheck < Minimum)
            {
                textValue = FormatValue(Minimum);
            }
            else if (isDoubleParsed && doubleToCheck > Maximum)
            {
                textValue = FormatValue(Maximum);
            }
            // Assumes the formatted text contains '.', which holds when the current culture uses
            // '.' as its decimal separator; the part before it goes to the integer box and the
            // part after it to the decimal box.
            var splitText = textValue.Split('.');
            intTextBox.Text = splitText[0];
            decTextBox.Text = splitText[1];
        }
        /// <summary>
        /// 格式化小數點
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [System.Diagnostics.DebuggerStepThrough]
        private string FormatValue(double value)
        {
            // Denominate above 10 gives two decimal places, and anything else gives one: with the
            // default 10, 3 shows as "3.0", and with 100 it shows as "3.00".
            var denominate = (Denominate > 10) ? 2 : 1;
            return value.ToString("f" + denominate.ToString());
        }
        /// <summary>
        /// 格式化值
        /// </summary>
        /// <param name="newValue">要格式化的值</param>
        /// <param name="increment">增加還是減少</param>
        /// <returns></returns>
        private double FixValue(double newValue, bool increment)
        {
            // The number goes through its text form so the string overload can inspect the integer
            // and decimal digits separately.
            return FixValue(newValue.ToString(), increment);
        }
        /// <summary>
        /// 格式化值
        /// </summary>
        /// <param name="strNewValue">要格式化的字串</param>
        /// <param name="increment">增加還是減少</param>
        /// <returns></returns>
        private double FixValue(string strNewValue, bool increment)
        {
            double target = 0;
            // The parsed number is the result unless rollover or clamping replaces it; if parsing
            // fails it stays 0.
            double.TryParse(strNewValue, out target);
            var intVal = 0;
            var decV = 0;
            var values = strNewValue.Split('.');
            if (values.Length > 0)
            {
                // The decimal digits are read as a plain integer, so "2.05" gives decV 5 and
                // "2.15" gives 15.
                int.TryParse(values[0], out intVal);
            }
            if (values.Length > 1)
            {
                int.TryParse(values[1], out decV);
            }
            // A decimal digit count at or above Denominate carries over instead of being kept.
            if (decV >= Denominate)
            {
                if (increment)
                {
                    // Upward rollover goes to the next whole number: text 2.9 with Denominate 4
                    // gives 3.0.
                    target = double.Parse((intVal + 1).ToString() + ".0");
                }
                else
                {
                    // Downward rollover keeps the integer part and uses the largest allowed digit,
                    // Denominate minus 1: text 2.9 with Denominate 4 gives 2.3.
                    target = double.Parse(intVal.ToString() + "." + (Denominate - 1).ToString());
                }
            }
            // The limits are compared after rounding to one decimal, so with Maximum 100 a target
            // of 100.04 rounds to 100.0, is not above 100, and is kept as 100.04.
            if (System.Math.Round(target, 1) > Maximum)
            {
                target = Maximum;
            }
            if (System.Math.Round(target, 1) < Minimum)
            {
                target = Minimum;
            }
            return target;
        }

        /// <summary>
        /// 回傳值
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Before the template is applied the text is empty, which the callers' parsing treats
            // as no number.
            if (intTextBox == null || decTextBox == null)
            {
                return "";
            }
            // Rebuilds the "integer.decimal" form that UpdateText, FixValue and EnableControls
            // parse.
            return intTextBox.Text + "." + decTextBox.Text;
        }

        #region static property
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(double), typeof(DecimalUpDown), new PropertyMetadata(0d, (d, e) =>
            {
                (d as DecimalUpDown).OnValueChanged(e);
            }));
        /// <summary>
        /// Default step 0.1; the change callback does nothing, so a new Increment applies from the
        /// next button click.
        /// </summary>
        public static readonly DependencyProperty IncrementProperty =
            DependencyProperty.Register("Increment", typeof(double), typeof(DecimalUpDown), new PropertyMetadata(0.1, (d, e) =>
            {

            }));
        /// <summary>
        /// Default upper limit 100; changes re-render the text through MaximumPropertyChange.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(double), typeof(DecimalUpDown), new PropertyMetadata(100d, (d, e) =>
            {
                (d as DecimalUpDown).MaximumPropertyChange(e);
            }));
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum", typeof(double), typeof(DecimalUpDown), new PropertyMetadata(0d, (d, e) =>
            {
                (d as DecimalUpDown).MinimumPropertyChange(e);
            }));
        /// <summary>
        /// Default 10, which selects one decimal place in FormatValue and rollover at ten in
        /// FixValue.
        /// </summary>
        public static readonly DependencyProperty DenominateProperty =
            DependencyProperty.Register("Denominate", typeof(int), typeof(DecimalUpDown), new PropertyMetadata(10, (d, e) =>
            {
            }));
        #endregion
    }
    /// <summary>
    /// 事件
    /// </summary>
    public class FocusChangedEventArgs
    {
        /// <summary>
        /// 新值
        /// </summary>
        public bool NewValue { get; set; }
        /// <summary>
        /// 舊值
        /// </summary>
        public bool OldValue { get; set; }
    }
}
