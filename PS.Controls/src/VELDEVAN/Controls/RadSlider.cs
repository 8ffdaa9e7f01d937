/*
 * Extends the Telerik slider with theme properties, a thumb-centred tooltip that follows the
 * value, and ProxyValue, a two-way-bound mirror of Value. On Loaded, if the
 * FxRadSliderStyle_Standard resource exists, it walks the visual tree to find the tick bar and
 * Thumb and wires tooltip, drag and touch handlers. If ProxyValue is bound, Loaded also copies
 * ProxyValue into Value and hooks ValueChanged. From then on, Value changes are pushed to
 * ProxyValue and its source under the IsDragThumb guard. Source-side ProxyValue changes set Value
 * under IsNotDragThumbProxyValueChanged, which starts a 100 ms timer that closes the tooltip.
 */
using VELDEVAN.Portability;
using System;
using System.IO.Packaging;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace VELDEVAN.Controls
{
    public class RadSlider : Telerik.Windows.Controls.RadSlider
    {
        /// <summary>
        /// Nullable, so unset theme values read as null.
        /// </summary>
        public static readonly DependencyProperty ThemeColorProperty = DependencyProperty.Register("ThemeColor", typeof(Theme.ThemeColor?), typeof(RadSlider));
        public static readonly DependencyProperty OnBackgroundProperty = DependencyProperty.Register("OnBackground", typeof(Theme.Background?), typeof(RadSlider));

        public static readonly DependencyProperty ThumbWidthProperty = DependencyProperty.Register("ThumbWidth", typeof(double), typeof(RadSlider));
        public static readonly DependencyProperty ThumbHeightProperty = DependencyProperty.Register("ThumbHeight", typeof(double), typeof(RadSlider));
        public static readonly DependencyProperty ThumbSepaLineLengthProperty = DependencyProperty.Register("ThumbSepaLineLength", typeof(double), typeof(RadSlider));

        /// <summary>
        /// Defaults to false, so the tooltip wiring done during the tree walk stays off unless this
        /// is set before loading.
        /// </summary>
        public static readonly DependencyProperty IsEnabledToolTipProperty = DependencyProperty.Register("IsEnabledToolTip", typeof(bool), typeof(RadSlider), new PropertyMetadata(false));
        public static readonly DependencyProperty ToolTipContentProperty = DependencyProperty.Register("ToolTipContent", typeof(object), typeof(RadSlider));

        /// <summary>
        /// Binds two-way by default, so writing ProxyValue from Value can flow back to the source;
        /// the callback is the path for changes arriving from the source side.
        /// </summary>
        public static readonly DependencyProperty ProxyValueProperty = DependencyProperty.Register("ProxyValue", typeof(double), typeof(RadSlider), new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(ProxyValueChanged)));

        #region Property

        public Theme.ThemeColor? ThemeColor
        {
            get { return (Theme.ThemeColor?)this.GetValue(ThemeColorProperty); }
            set { this.SetValue(ThemeColorProperty, value); }
        }
        public Theme.Background? OnBackground
        {
            get { return (Theme.Background?)this.GetValue(OnBackgroundProperty); }
            set { this.SetValue(OnBackgroundProperty, value); }
        }

        public double ThumbWidth
        {
            get { return (double)this.GetValue(ThumbWidthProperty); }
            set { this.SetValue(ThumbWidthProperty, value); }
        }
        public double ThumbHeight
        {
            get { return (double)this.GetValue(ThumbHeightProperty); }
            set { this.SetValue(ThumbHeightProperty, value); }
        }
        public double ThumbSepaLineLength
        {
            get { return (double)this.GetValue(ThumbSepaLineLengthProperty); }
            set { this.SetValue(ThumbSepaLineLengthProperty, value); }
        }
        /// <summary>
        /// Five units taller than the thumb, e.g. ThumbHeight 20 gives 25.
        /// </summary>
        public double SliderMinHeight { get { return (this.ThumbHeight + 5); } }
        /// <summary>
        /// Insets the track by half the thumb width minus 7 on each side; ThumbWidth 30 gives 15 -
        /// 7 = 8, and widths under 14 give negative margins.
        /// </summary>
        public Thickness TrackMargin { get { return new Thickness((this.ThumbWidth / 2) - 7, 0, (this.ThumbWidth / 2) - 7, 0); } }
        /// <summary>
        /// Plain property read only during the Loaded tree walk, so changing it after loading does
        /// not hide or show the end ticks.
        /// </summary>
        public bool SideTicksCollapse { get; set; }
        public bool IsEnabledToolTip
        {
            get { return (bool)this.GetValue(IsEnabledToolTipProperty); }
            set { this.SetValue(IsEnabledToolTipProperty, value); }
        }
        public object ToolTipContent
        {
            get { return this.GetValue(ToolTipContentProperty); }
            set { this.SetValue(ToolTipContentProperty, value); }
        }

        public double ProxyValue
        {
            get { return (double)this.GetValue(ProxyValueProperty); }
            set { this.SetValue(ProxyValueProperty, value); }
        }

        /// <summary>
        /// Set only in the Loaded handler when ProxyValue has a binding; non-null turns on the
        /// proxy mirroring and the UpdateSource calls.
        /// </summary>
        private BindingExpression ProxyValueBinding { get; set; }
        /// <summary>
        /// Fires 100 ms after a source-driven value change to close the tooltip; Tick is removed
        /// and re-added before each start so only one handler is attached.
        /// </summary>
        private DispatcherTimer _timer = new DispatcherTimer() { Interval = new TimeSpan(0, 0, 0, 0, 100) };
        /// <summary>
        /// Last Thumb found by the tree walk; it stays null unless Loaded runs with the standard
        /// style resource present, and in that case every tooltip handler does nothing.
        /// </summary>
        private Thumb _thumb;
        /// <summary>
        /// Direction of the latest value change, set in the ValueChanged handler and used to shift
        /// the tooltip left when decreasing.
        /// </summary>
        private bool _isDecrease = false;

        private bool CanUseToolTip
        {
            get
            {
                // Every tooltip handler checks this because the thumb's ToolTip may be plain
                // content rather than a ToolTip control.
                return _thumb != null && _thumb.ToolTip is ToolTip;
            }
        }
        #endregion

        #region 생성자
        public RadSlider()
        {
            this.Loaded += new RoutedEventHandler(RadSlider_Loaded);
        }
        #endregion

        private void RadSlider_Loaded(object sender, RoutedEventArgs e)
        {
            // The tree walk runs only when the application defines this resource; otherwise _thumb
            // stays null and no tooltip events are wired.
            if (System.Windows.Application.Current.TryFindResource("FxRadSliderStyle_Standard") != null)
            {
                FindItems(this);
            }

            BindingExpression expression = this.GetBindingExpression(RadSlider.ProxyValueProperty);
            if (expression != null)
            {
                ProxyValueBinding = expression;
                // Copies the bound value in before the handler is attached, so the slider starts
                // at the source value; the remove-then-add below keeps a single handler across
                // repeated Loaded events.
                this.Value = ProxyValue;

                ValueChanged -= new RoutedPropertyChangedEventHandler<double>(RadSlider_ValueChanged);
                ValueChanged += new RoutedPropertyChangedEventHandler<double>(RadSlider_ValueChanged);
            }
        }

        private void FindItems(DependencyObject obj)
        {
            if (obj == null) return;

            int count = VisualTreeHelper.GetChildrenCount(obj);

            // Leaves have no children to walk, and the tick panel code below needs at least one
            // child to index.
            if (count == 0) return;

            if (obj is Telerik.Windows.Controls.TickBarPanel)
            {
                if (SideTicksCollapse)
                {
                    var panel = (obj as Telerik.Windows.Controls.TickBarPanel) as Panel;

                    // Hides the first and last tick presenters at indexes 0 and count - 1; with a
                    // single child both refer to the same element.
                    ContentPresenter first = panel.Children[0] as ContentPresenter;
                    if (first != null) first.Visibility = Visibility.Collapsed;

                    ContentPresenter last = panel.Children[count - 1] as ContentPresenter;
                    if (last != null) last.Visibility = Visibility.Collapsed;
                }
            }

            if (obj is Thumb)
            {
                _thumb = obj as Thumb;

                // Tooltip wiring happens only if IsEnabledToolTip is already true when Loaded
                // fires and the thumb's tooltip is a ToolTip control.
                if (IsEnabledToolTip && _thumb.ToolTip is ToolTip)
                {
                    // Popup이 생기는 기준 지정.
                    (_thumb.ToolTip as ToolTip).PlacementTarget = _thumb;

                    AddToolTipEvents();
                }
            }

            // Recurses into every child, so a tree holding several Thumb instances leaves _thumb
            // pointing at the last one visited.
            for (int i = 0; i < count; i++)
            {
                var parent = VisualTreeHelper.GetChild(obj, i);
                FindItems(parent);
            }
        }

        // ToolTip 보여질 popup크기 이벤트 변경
        private void AddToolTipEvents()
        {
            ToolTip tip = _thumb.ToolTip as ToolTip;

            // Each handler is removed before it is added, so a later Loaded walk does not attach
            // duplicates.
            tip.SizeChanged -= new SizeChangedEventHandler(Tip_SizeChanged);
            tip.SizeChanged += new SizeChangedEventHandler(Tip_SizeChanged);

            // Slider 드래그(마우스 혹은 터치) 시장
            this.DragDelta -= new EventHandler<RadDragDeltaEventArgs>(RadSlider_DragDelta);
            this.DragDelta += new EventHandler<RadDragDeltaEventArgs>(RadSlider_DragDelta);

            // Slider 드래그(마우스 혹은 터치) 갑자기 멈추었을때
            this.DragCompleted -= new EventHandler<RadDragCompletedEventArgs>(RadSlider_DragCompleted);
            this.DragCompleted += new EventHandler<RadDragCompletedEventArgs>(RadSlider_DragCompleted);

            // Thumb를 마치 드래그 or 마우스 Hover로 ToolTip을 끝까지 가도록 할 이벤트.
            this.TouchDown -= new EventHandler<TouchEventArgs>(RadSlider_TouchDown);
            this.TouchDown += new EventHandler<TouchEventArgs>(RadSlider_TouchDown);

            this.TouchLeave -= new EventHandler<TouchEventArgs>(RadSlider_TouchLeave);
            this.TouchLeave += new EventHandler<TouchEventArgs>(RadSlider_TouchLeave);

            this.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(RadSlider_ValueChanged);
            this.ValueChanged += new RoutedPropertyChangedEventHandler<double>(RadSlider_ValueChanged);
        }

        private void Tip_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            ToolTip tip = sender as ToolTip;

            if (CanUseToolTip && tip != null)
            {
                // Centres the tip over the thumb: thumb width 20 and tip width 60 give 10 - 30 =
                // -20.
                double offset = _thumb.ActualWidth / 2 - tip.ActualWidth / 2;
                tip.HorizontalOffset = offset;
            }
        }

        /// <summary>
        /// Repositions the tip during a drag only while Value sits at Minimum or Maximum; elsewhere
        /// the ValueChanged handler positions it.
        /// </summary>
        private void RadSlider_DragDelta(object sender, RadDragDeltaEventArgs e)
        {
            // Value가 최소값 or 최대값일 때 이벤트
            if (CanUseToolTip && (this.Value == this.Minimum || this.Value == this.Maximum)) UpdateToolTipPosition(_thumb.ToolTip as ToolTip);
        }

        private void RadSlider_DragCompleted(object sender, RadDragCompletedEventArgs e)
        {
            // 마우스 드래그 및 터치 상관없이 드래그 멈췄을 때 toolTip 가리기.
            if (CanUseToolTip) (_thumb.ToolTip as ToolTip).IsOpen = false;
        }

        /// <summary>
        /// Opens the tip on touch and writes the current ProxyValue to its source. When the pointer
        /// is over the thumb, the tip is opened hidden, centred using its current width, and then
        /// shown.
        /// </summary>
        private void RadSlider_TouchDown(object sender, TouchEventArgs e)
        {
            if (CanUseToolTip)
            {
                ToolTip tip = _thumb.ToolTip as ToolTip;

                if (_thumb.IsMouseOver)
                {
                    tip.Visibility = System.Windows.Visibility.Hidden;
                    tip.IsOpen = true;

                    if (ProxyValueBinding != null)
                    {
                        ProxyValueBinding.UpdateSource();
                    }

                    // Popup SizeChanged 이벤트가 있으므로 popup의 너비값이 정상 적용되지 않는 문제.
                    tip.HorizontalOffset = (_thumb.ActualWidth / 2) - (tip.ActualWidth / 2);
                    tip.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    tip.IsOpen = true;

                    if (ProxyValueBinding != null)
                    {
                        ProxyValueBinding.UpdateSource();
                    }
                }
            }
        }

        /// <summary>
        /// True only while ProxyValueChanged is setting Value, so ValueChanged can tell a
        /// source-driven change from a drag and schedule the tooltip to close.
        /// </summary>
        protected bool IsNotDragThumbProxyValueChanged = false;
        private void RadSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // ProxyValue 바인딩되면 알맞게 바인딩되도록 설정
            if (ProxyValueBinding != null)
            {
                // Setting ProxyValue fires ProxyValueChanged, which skips writing Value back while
                // this flag is true.
                IsDragThumb = true;

                ProxyValue = this.Value;
                ProxyValueBinding.UpdateSource();

                IsDragThumb = false;
            }

            // Thumb 값 변함에 따라 ToolTip의 위치 계산.
            if (CanUseToolTip)
            {
                ToolTip tip = _thumb.ToolTip as ToolTip;
                // Recorded before positioning because UpdateToolTipPosition shifts the tip
                // according to direction.
                this._isDecrease = e.NewValue < e.OldValue;
                
                UpdateToolTipPosition(tip);
                
                if(IsNotDragThumbProxyValueChanged)
                {
                    _timer.Tick -= new EventHandler(_timer_Tick);
                    _timer.Tick += new EventHandler(_timer_Tick);

                    _timer.Start();
                }
            }
        }

        /// <summary>
        /// Closes the tip, then stops the timer and detaches the handler, so the next source-driven
        /// change starts a fresh 100 ms countdown.
        /// </summary>
        void _timer_Tick(object sender, EventArgs e)
        {
            if (CanUseToolTip) (_thumb.ToolTip as ToolTip).IsOpen = false;
            _timer.Stop();
            _timer.Tick -= new EventHandler(_timer_Tick);
        }
        /// <summary>
        /// Closes the tip when touch leaves the slider, unless the thumb is still being dragged.
        /// </summary>
        private void RadSlider_TouchLeave(object sender, TouchEventArgs e)
        {
            // thumb 터치드래그 중. thumb Leave 이벤트 발생 시 ToolTip 지우기.
            if (CanUseToolTip && !_thumb.IsDragging) (_thumb.ToolTip as ToolTip).IsOpen = false;
        }

        private void UpdateToolTipPosition(ToolTip tip)
        {
            // A tiny nudge first, so the final assignment always changes HorizontalOffset even
            // when the computed offset equals the current one.
            tip.HorizontalOffset += 0.000001;

            double offset = _thumb.ActualWidth / 2 - tip.ActualWidth / 2;
            bool isDecimal = DecimalCheck();

            // When the thumb is not hovered, the tip shifts 12 units in the direction of change,
            // or 24 when ProxyValue is bound, when snapping with whole-number ticks, or when Value
            // is bound to a fractional property; e.g. a centred offset of -20, decreasing, with
            // ProxyValue bound gives -44.
            if (!_thumb.IsMouseOver)
            {
                int offsetValue = 12;

                if (ProxyValueBinding != null)
                {
                    offsetValue = 24;
                }
                else
                {
                    BindingExpression bind = this.GetBindingExpression(RadSlider.ValueProperty);

                    if ((this.IsSnapToTickEnabled && !isDecimal) || (bind != null && isDecimal)) offsetValue = 24;
                }

                offset = _isDecrease ? offset - offsetValue : offset + offsetValue;
            }
            else
            {
                // When the thumb is hovered, the tip shifts only while snapping and away from both
                // ends: 12 for fractional ticks, 24 for whole ones; e.g. offset -20, increasing,
                // TickFrequency 1 gives 4.
                if (this.IsSnapToTickEnabled)
                {
                    int offsetValue = isDecimal ? 12 : 24;

                    if (this.Value != this.Minimum && this.Value != this.Maximum)
                        offset = _isDecrease ? offset - offsetValue : offset + offsetValue;
                }
            }

            tip.HorizontalOffset = offset;
        }

        /// <summary>
        /// Reports whether values can be fractional. With snapping, it checks whether
        /// TickFrequency's text contains a period (0.5 yes, 1 no). Otherwise it checks whether the
        /// property behind the ProxyValue binding, or the Value binding when ProxyValue is unbound,
        /// is double, decimal or float. The whole path is looked up as one property on the data
        /// item, so nested paths or missing properties give false.
        /// </summary>
        private bool DecimalCheck()
        {
            if (this.IsSnapToTickEnabled)
            {
                if (this.TickFrequency.ToString().IndexOf(".") != -1) return true;
            }
            else if (ProxyValueBinding != null)
            {
                if (ProxyValueBinding.DataItem != null && ProxyValueBinding.ParentBinding != null && ProxyValueBinding.ParentBinding.Path != null)
                {
                    PropertyInfo info = ProxyValueBinding.DataItem.GetType().GetProperty(ProxyValueBinding.ParentBinding.Path.Path);

                    if (info != null)
                        return (info.PropertyType == typeof(double) || info.PropertyType == typeof(decimal) || info.PropertyType == typeof(float));
                }
            }
            else
            {
                BindingExpression bindingOrig = this.GetBindingExpression(RadSlider.ValueProperty);

                if (bindingOrig != null && bindingOrig.DataItem != null && bindingOrig.ParentBinding != null && bindingOrig.ParentBinding.Path != null)
                {
                    PropertyInfo info = bindingOrig.DataItem.GetType().GetProperty(bindingOrig.ParentBinding.Path.Path);

                    if (info != null)
                        return (info.PropertyType == typeof(double) || info.PropertyType == typeof(decimal) || info.PropertyType == typeof(float));
                }
            }

            return false;
        }

        /// <summary>
        /// Set around the ValueChanged mirror of Value into ProxyValue, so ProxyValueChanged does
        /// not write the same value back.
        /// </summary>
        protected bool IsDragThumb = false;
        /// <summary>
        /// Applies source-side ProxyValue changes to Value unless they come from the ValueChanged
        /// mirror. The flag set around the assignment lets ValueChanged start the tooltip close
        /// timer.
        /// </summary>
        private static void ProxyValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var control = obj as RadSlider;

            if (control != null && control.IsDragThumb == false)
            {
                control.IsNotDragThumbProxyValueChanged = true;
                control.Value = control.ProxyValue;
                control.IsNotDragThumbProxyValueChanged = false;
            }
        }
    }
}
