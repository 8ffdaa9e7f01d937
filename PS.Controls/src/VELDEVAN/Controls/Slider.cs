/*
 * Extends the WPF Slider with theme and thumb-size properties, a tooltip that follows the thumb,
 * and ProxyValue, a two-way relay between a bound source and Value. Setup runs on Loaded and only
 * when the application resources contain the FxSliderStyle_Standard key: a visual-tree walk finds
 * the thumb and wires the tooltip handlers, and a bound ProxyValue is copied into Value. User
 * changes to Value are written into ProxyValue and pushed to the source with IsDragThumb set, so
 * ProxyValueChanged does not write back. Source changes set Value with
 * IsNotDragThumbProxyValueChanged set, which starts a 100 ms timer that closes the tooltip.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using static VELDEVAN.Controls.Theme;

namespace VELDEVAN.Controls
{
    public class Slider : System.Windows.Controls.Slider
    {
        #region theme
        public static readonly DependencyProperty ThemeColorProperty =
            DependencyProperty.Register(nameof(ThemeColor), typeof(ThemeColor?), typeof(Slider), new PropertyMetadata(null));

        public static readonly DependencyProperty OnBackgroundProperty =
            DependencyProperty.Register(nameof(OnBackground), typeof(Background?), typeof(Slider), new PropertyMetadata(null));


        public ThemeColor? ThemeColor
        {
            get { return (ThemeColor?)GetValue(ThemeColorProperty); }
            set { SetValue(ThemeColorProperty, value); }
        }

        public Background? OnBackground
        {
            get { return (Background?)GetValue(OnBackgroundProperty); }
            set { SetValue(OnBackgroundProperty, value); }
        }
        #endregion

        /// <summary>
        /// Thumb sizes default to 0 and feed the computed SliderMinHeight and TrackMargin below.
        /// </summary>
        public static readonly DependencyProperty ThumbWidthProperty =
            DependencyProperty.Register(nameof(ThumbWidth), typeof(double), typeof(Slider), new PropertyMetadata(0.0));

        public static readonly DependencyProperty ThumbHeightProperty =
            DependencyProperty.Register(nameof(ThumbHeight), typeof(double), typeof(Slider), new PropertyMetadata(0.0));

        public static readonly DependencyProperty ThumbSepaLineLengthProperty =
            DependencyProperty.Register(nameof(ThumbSepaLineLength), typeof(double), typeof(Slider), new PropertyMetadata(0.0));

        public double ThumbWidth
        {
            get { return (double)GetValue(ThumbWidthProperty); }
            set { SetValue(ThumbWidthProperty, value); }
        }

        public double ThumbHeight
        {
            get { return (double)GetValue(ThumbHeightProperty); }
            set { SetValue(ThumbHeightProperty, value); }
        }

        public double ThumbSepaLineLength
        {
            get { return (double)GetValue(ThumbSepaLineLengthProperty); }
            set { SetValue(ThumbSepaLineLengthProperty, value); }
        }

        /// <summary>
        /// Computed on each read with no change notification, so a binding to it does not refresh
        /// when ThumbHeight changes; ThumbHeight 20 gives 25.
        /// </summary>
        public double SliderMinHeight
        {
            get { return ThumbHeight + 5; }
        }

        /// <summary>
        /// Insets the track by half the thumb width on each side: ThumbWidth 20 gives (10, 0, 10,
        /// 0). Like SliderMinHeight, it raises no change notification.
        /// </summary>
        public Thickness TrackMargin
        {
            get { return new Thickness(ThumbWidth / 2, 0, ThumbWidth / 2, 0); }
        }

        /// <summary>
        /// Read only during the tree walk on Loaded, so changing it later neither wires nor removes
        /// the tooltip handlers.
        /// </summary>
        public static readonly DependencyProperty IsEnabledToolTipProperty =
          DependencyProperty.Register("IsEnabledToolTip", typeof(bool), typeof(Slider), new PropertyMetadata(false));
        public static readonly DependencyProperty ToolTipContentProperty =
            DependencyProperty.Register("ToolTipContent", typeof(object), typeof(Slider), new PropertyMetadata(null));

        public Slider()
        {
            Loaded += new RoutedEventHandler(Slider_Loaded);
        }

        public bool IsEnabledToolTip
        {
            get { return (bool)GetValue(IsEnabledToolTipProperty); }
            set { SetValue(IsEnabledToolTipProperty, value); }
        }

        public object ToolTipContent
        {
            get { return GetValue(ToolTipContentProperty); }
            set { SetValue(ToolTipContentProperty, value); }
        }

        /// <summary>
        /// Started only by a source-driven change while the tooltip is usable; its tick closes the
        /// tooltip and stops the timer.
        /// </summary>
        private DispatcherTimer _timer = new DispatcherTimer() { Interval = new TimeSpan(0, 0, 0, 0, 100) };
        /// <summary>
        /// Holds the last Thumb met in the tree walk; it stays null until Loaded finds one.
        /// </summary>
        private Thumb _thumb;
        /// <summary>
        /// Direction of the most recent Value change; a decrease shifts the tooltip left and an
        /// increase shifts it right.
        /// </summary>
        private bool _isDecrease;

        private void Slider_Loaded(object sender, RoutedEventArgs e)
        {
            // Without that resource the slider gets neither tooltip handling nor the ProxyValue
            // relay.
            if (Application.Current.TryFindResource("FxSliderStyle_Standard") != null)
            {
                FindItems(this);
                BindingExpression be = this.GetBindingExpression(ProxyValueProperty);
                // Only a binding on ProxyValue enables the relay; a ProxyValue set directly
                // without a binding is ignored here.
                if (be != null)
                {
                    ProxyValueBinding = be;

                    // Initial sync from the source; the base Slider coerces the copied value into
                    // the Minimum to Maximum range.
                    this.Value = ProxyValue;

                    // Removing before adding keeps one subscription when AddToolTipEvents has
                    // already attached this handler or Loaded fires again.
                    this.ValueChanged -= Slider_ValueChanged;
                    this.ValueChanged += Slider_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Depth-first walk of the visual tree. An element with no visual children returns before
        /// the Thumb check, so a Thumb is only found when it has at least one child of its own.
        /// </summary>
        private void FindItems(DependencyObject obj)
        {
            if (obj == null)
                return;

            int childrenCount = VisualTreeHelper.GetChildrenCount(obj);

            if (childrenCount == 0)
                return;

            if (obj is Thumb)
            {
                _thumb = obj as Thumb;
                // Tooltip handling applies only when the thumb's ToolTip is a ToolTip instance,
                // not plain content such as a string; the placement target makes the offsets below
                // relative to the thumb.
                if (IsEnabledToolTip && _thumb.ToolTip is ToolTip)
                {
                    (_thumb.ToolTip as ToolTip).PlacementTarget = _thumb;

                    AddToolTipEvents();
                }
            }

            for (int i = 0; i < childrenCount; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                FindItems(child);
            }
        }

        /// <summary>
        /// Set while Value is pushed into ProxyValue, so ProxyValueChanged does not copy it
        /// straight back into Value.
        /// </summary>
        protected bool IsDragThumb;
        /// <summary>
        /// Set while a source change is copied into Value, which lets Slider_ValueChanged tell it
        /// apart from a user drag and start the close timer.
        /// </summary>
        protected bool IsNotDragThumbProxyValueChanged;

        /// <summary>
        /// Each handler is removed before it is added, so repeated Loaded events leave one
        /// subscription apiece.
        /// </summary>
        private void AddToolTipEvents()
        {
            var tip = _thumb.ToolTip as ToolTip;

            tip.SizeChanged -= Tip_SizeChanged;
            tip.SizeChanged += Tip_SizeChanged;

            _thumb.DragDelta -= Thumb_DragDelta;
            _thumb.DragDelta += Thumb_DragDelta;

            _thumb.DragCompleted -= Thumb_DragCompleted;
            _thumb.DragCompleted += Thumb_DragCompleted;

            TouchDown -= Slider_TouchDown;
            TouchDown += Slider_TouchDown;

            TouchLeave -= Slider_TouchLeave;
            TouchLeave += Slider_TouchLeave;

            ValueChanged -= Slider_ValueChanged;
            ValueChanged += Slider_ValueChanged;
        }

        private BindingExpression _proxyValueBinding;
        private BindingExpression ProxyValueBinding
        {
            get { return _proxyValueBinding; }
            set { _proxyValueBinding = value; }
        }

        /// <summary>
        /// Binds two-way by default, so a plain binding in markup receives the values written back
        /// through UpdateSource.
        /// </summary>
        public static readonly DependencyProperty ProxyValueProperty =
            DependencyProperty.Register("ProxyValue", typeof(double), typeof(Slider), new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(ProxyValueChanged)));

        public double ProxyValue
        {
            get { return (double)GetValue(ProxyValueProperty); }
            set { SetValue(ProxyValueProperty, value); }
        }

        private bool CanUseToolTip
        {
            get { return _thumb != null && _thumb.ToolTip is ToolTip; }
        }

        private void Tip_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            ToolTip tip = sender as ToolTip;
            if (CanUseToolTip && tip != null)
            {
                // Centres the tooltip on the thumb: a thumb 20 wide and a tooltip 60 wide give
                // -20.
                double horizontalOffset = (_thumb.ActualWidth / 2) - (tip.ActualWidth / 2);

                tip.HorizontalOffset = horizontalOffset;
            }
        }

        private void Thumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // Value is clamped at the ends, so dragging past them raises no ValueChanged; the
            // position is refreshed here instead.
            if (CanUseToolTip && (Value == Minimum || Value == Maximum))
            {
                UpdateToolTipPosition(_thumb.ToolTip as ToolTip);
            }
        }
        private void Thumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            if (CanUseToolTip)
            {
                (_thumb.ToolTip as ToolTip).IsOpen = false;
            }
        }

        private void Slider_TouchDown(object sender, TouchEventArgs e)
        {
            if (CanUseToolTip)
            {
                var tip = _thumb.ToolTip as ToolTip;

                // Over the thumb, the tip is opened hidden, centred and then shown; elsewhere it
                // is simply opened at its current offset.
                if (_thumb.IsMouseOver)
                {
                    tip.Visibility = Visibility.Hidden;
                    tip.IsOpen = true;

                    double horizontalOffset = (_thumb.ActualWidth / 2) - (tip.ActualWidth / 2);
                    tip.HorizontalOffset = horizontalOffset;
                    tip.Visibility = Visibility.Visible;
                }
                else
                {
                    tip.IsOpen = true;
                }
            }
        }

        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Example: dragging to 7 writes 7 into ProxyValue and pushes it to the source, while
            // IsDragThumb keeps ProxyValueChanged from setting Value again.
            if (ProxyValueBinding != null)
            {
                IsDragThumb = true;

                ProxyValue = Value;
                ProxyValueBinding.UpdateSource();

                IsDragThumb = false;
            }

            if (CanUseToolTip)
            {
                var tip = _thumb.ToolTip as ToolTip;
                if (!tip.IsOpen)
                {
                    tip.IsOpen = true;
                }
                // A change to an equal or higher value counts as an increase.
                _isDecrease = e.NewValue < e.OldValue ? true : false;
                UpdateToolTipPosition(tip);

                // Only a source-driven change arms the timer; after a user change the tooltip
                // stays open until the drag completes or the touch leaves.
                if (IsNotDragThumbProxyValueChanged)
                {
                    _timer.Tick -= _timer_Tick;
                    _timer.Tick += _timer_Tick;
                    _timer.Start();
                }
            }
        }

        /// <summary>
        /// Removes itself after one tick, so each arming closes the tooltip once.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            if (CanUseToolTip)
            {
                (_thumb.ToolTip as ToolTip).IsOpen = false;
            }

            _timer.Stop();
            _timer.Tick -= _timer_Tick;
        }

        private void Slider_TouchLeave(object sender, TouchEventArgs e)
        {
            // The tooltip stays open while the thumb is dragged; DragCompleted closes it
            // afterwards.
            if (CanUseToolTip && !_thumb.IsDragging)
            {
                (_thumb.ToolTip as ToolTip).IsOpen = false;
            }
        }

        private void UpdateToolTipPosition(ToolTip tip)
        {
            // The tiny nudge makes the final assignment a real change even when the computed
            // offset equals the current one.
            tip.HorizontalOffset += 0.000001;

            double offset = (_thumb.ActualWidth / 2) - (tip.ActualWidth / 2);
            bool decimalCheck = DecimalCheck();
            // div is the sideways shift in the direction of travel. Off the thumb it is 24. Over
            // the thumb with a ProxyValue binding, it is 24 when snapping and DecimalCheck is
            // false, 12 when snapping and DecimalCheck is true, and 0 without snapping. Without
            // that binding, it is 24 when DecimalCheck is false, otherwise 12 with snapping and 0
            // without. Example: thumb 20, tip 40, decreasing off the thumb gives -10 - 24 = -34.
            int div = 24;
            if (!_thumb.IsMouseOver)
            {
                offset = _isDecrease ? offset - div : offset + div;
            }
            else
            {
                if (ProxyValueBinding != null)
                {
                    if (IsSnapToTickEnabled)
                    {
                        if (decimalCheck)
                            div = 12;
                    }
                    else
                        div = 0;
                }
                else
                {
                    if (decimalCheck)
                        div = IsSnapToTickEnabled ? 12 : 0;
                }

                // At Minimum or Maximum the shift is skipped and the tooltip stays centred.
                if (Value != Minimum && Value != Maximum)
                {
                    offset = _isDecrease ? offset - div : offset + div;
                }
            }

            tip.HorizontalOffset = offset;
        }

        /// <summary>
        /// With snapping, reports whether the text of TickFrequency contains a period: 0.5 gives
        /// true and 1 gives false, and the text follows the current culture's separator. Without
        /// snapping, reports whether the bound source property is double, float or decimal, taken
        /// from the ProxyValue binding if there is one, otherwise from the Value binding.
        /// </summary>
        private bool DecimalCheck()
        {
            if (IsSnapToTickEnabled)
            {
                if (TickFrequency.ToString().IndexOf(".") != -1)
                    return true;
            }
            else
            {
                if (ProxyValueBinding != null)
                {
                    if (ProxyValueBinding.DataItem != null
                        && ProxyValueBinding.ParentBinding != null
                        && ProxyValueBinding.ParentBinding.Path != null)
                    {
                        // The binding path is looked up as a single property name on the data
                        // item, so a dotted path finds no property and the result is false.
                        PropertyInfo pi_c = ProxyValueBinding.DataItem.GetType().GetProperty(ProxyValueBinding.ParentBinding.Path.Path);
                        if (pi_c != null)
                        {
                            return pi_c.PropertyType == typeof(double)
                                || pi_c.PropertyType == typeof(float)
                                || pi_c.PropertyType == typeof(decimal);
                        }
                    }
                }
                else
                {
                    BindingExpression be = this.GetBindingExpression(Slider.ValueProperty);
                    if (be != null)
                    {
                        if (be.DataItem != null
                            && be.ParentBinding != null
                            && be.ParentBinding.Path != null)
                        {
                            PropertyInfo pi_c = be.DataItem.GetType().GetProperty(be.ParentBinding.Path.Path);
                            if (pi_c != null)
                            {
                                return pi_c.PropertyType == typeof(double)
                                    || pi_c.PropertyType == typeof(float)
                                    || pi_c.PropertyType == typeof(decimal);
                            }
                        }

                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Copies a source-driven ProxyValue into Value, skipped while Slider_ValueChanged is
        /// writing ProxyValue itself; the flag set around the copy marks the resulting ValueChanged
        /// as source-driven.
        /// </summary>
        private static void ProxyValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            Slider slider = obj as Slider;
            if (slider != null)
            {
                if (!slider.IsDragThumb)
                {
                    slider.IsNotDragThumbProxyValueChanged = true;

                    slider.Value = slider.ProxyValue;

                    slider.IsNotDragThumbProxyValueChanged = false;
                }
            }
        }

    }
}
