/*
 * One step of a StepIndicator, carrying flags the parent sets (current, finished, finished ahead,
 * and "next" variants that describe the neighbouring item) and the visibility of its left and
 * right connecting bars. Once its template is applied, it finds parts named RightBar, LeftBar,
 * MainBar, Header and StepContent and hooks their events. When a bar resizes, the main bar's width
 * is recomputed so this item's left bar, main bar and the previous item's right bar together fill
 * StepBarWidth. Hovering the StepContent button marks this step and every earlier one as hovered,
 * and a click is passed to the parent. The parent StepIndicator is looked up through the visual
 * tree on each use, so this behaviour has effect only inside a StepIndicator.
 */
using VELDEVAN.Foundation;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.Portability;
using VELDEVAN.Portability.Helper;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// StepIndicator Item
    /// </summary>
    public class StepIndicatorItem : ContentControl
    {
        #region Register Dependency property
        /// <summary>
        /// Set by StepIndicator.UpdateStepItemsSetting; true only on the item whose index equals
        /// CurrentStep.
        /// </summary>
        public static readonly DependencyProperty IsCurrentStepProperty = DependencyProperty.Register(
            "IsCurrentStep", typeof(bool), typeof(StepIndicatorItem), new PropertyMetadata(false, null));
        /// <summary>
        /// Set by StepIndicator for every item up to CurrentStep and for items finished ahead of
        /// it.
        /// </summary>
        public static readonly DependencyProperty IsFinishedStepProperty = DependencyProperty.Register(
            "IsFinishedStep", typeof(bool), typeof(StepIndicatorItem), new PropertyMetadata(false, null));
        /// <summary>
        /// Describes the following item: StepIndicator sets it on the previous item when this one
        /// is finished.
        /// </summary>
        public static readonly DependencyProperty IsFinishedNextStepProperty = DependencyProperty.Register(
            "IsFinishedNextStep", typeof(bool), typeof(StepIndicatorItem), new PropertyMetadata(false, null));
        /// <summary>
        /// Registered under the name "IsFinishedAheadStep", which bindings and styles must use, and
        /// backs the IsFinishedAheadStep property.
        /// </summary>
        public static readonly DependencyProperty IsBackStepProperty = DependencyProperty.Register(
            "IsFinishedAheadStep", typeof(bool), typeof(StepIndicatorItem), new PropertyMetadata(false, null));
        /// <summary>
        /// Registered as "IsFinishedAheadNextStep"; like IsFinishedNextStep, it is written onto the
        /// item before the one it describes.
        /// </summary>
        public static readonly DependencyProperty IsBackNextStepProperty = DependencyProperty.Register(
            "IsFinishedAheadNextStep", typeof(bool), typeof(StepIndicatorItem), new PropertyMetadata(false, null));
        /// <summary>
        /// Written only by the hover handler below, for this item and all items before a hovered
        /// one.
        /// </summary>
        public static readonly DependencyProperty IsMouseOverStepProperty = DependencyProperty.Register(
            "IsMouseOverStep", typeof(bool), typeof(StepIndicatorItem), new PropertyMetadata(false, null));
        /// <summary>
        /// Written on an item when the item after it is in the hovered range, so the bar between
        /// them can show hover.
        /// </summary>
        public static readonly DependencyProperty IsMouseOverNextStepProperty = DependencyProperty.Register(
            "IsMouseOverNextStep", typeof(bool), typeof(StepIndicatorItem), new PropertyMetadata(false, null));

        /// <summary>
        /// StepHeaderMargin DependencyProperty
        /// </summary>
        public static readonly DependencyProperty StepHeaderMarginProperty =
            DependencyProperty.Register("StepHeaderMargin", typeof(Thickness), typeof(StepIndicatorItem), new PropertyMetadata(new Thickness(), null));

        /// <summary>
        /// StepHeader DependencyProperty
        /// </summary>
        public static readonly DependencyProperty StepHeaderProperty =
            DependencyProperty.Register("StepHeader", typeof(object), typeof(StepIndicatorItem), new PropertyMetadata(null, null));

        /// <summary>
        /// StepHeaderGlyph DependencyProperty
        /// </summary>
        public static readonly DependencyProperty StepHeaderGlyphProperty =
            DependencyProperty.Register("StepHeaderGlyph", typeof(string), typeof(StepIndicatorItem), new PropertyMetadata(null, null));

        /// <summary>
        /// StepContent DependencyProperty
        /// </summary>
        public static readonly DependencyProperty StepContentProperty =
            DependencyProperty.Register("StepContent", typeof(object), typeof(StepIndicatorItem), new PropertyMetadata(null, null));

        /// <summary>
        /// StepContentGlyph DependencyProperty
        /// </summary>
        public static readonly DependencyProperty StepContentGlyphProperty =
            DependencyProperty.Register("StepContentGlyph", typeof(string), typeof(StepIndicatorItem), new PropertyMetadata(null, null));

        /// <summary>
        /// RightStepBarVisibility DependencyProperty
        /// </summary>
        public static readonly DependencyProperty RightStepBarVisibilityProperty =
            DependencyProperty.Register("RightStepBarVisibility", typeof(Visibility), typeof(StepIndicatorItem), new PropertyMetadata(Visibility.Visible, null));

        /// <summary>
        /// StepBarVisibility DependencyProperty
        /// </summary>
        public static readonly DependencyProperty StepBarVisibilityProperty =
            DependencyProperty.Register("StepBarVisibility", typeof(Visibility), typeof(StepIndicatorItem), new PropertyMetadata(Visibility.Visible, null));

        /// <summary>
        /// StepBarWidth DependencyProperty
        /// </summary>
        public static readonly DependencyProperty StepBarWidthProperty =
            DependencyProperty.Register("StepBarWidth", typeof(double), typeof(StepIndicatorItem), new PropertyMetadata(0.0, StepBarWidthChanged));
        #endregion

        #region Public properties

        /// <summary>
        /// Get or set true if the step is current step
        /// </summary>
        public bool IsCurrentStep
        {
            get
            {
                return (bool)GetValue(IsCurrentStepProperty);
            }
            set
            {
                SetValue(IsCurrentStepProperty, value);
            }
        }

        /// <summary>
        /// Get or set true if the step is finished 
        /// </summary>
        public bool IsFinishedStep
        {
            get
            {
                return (bool)GetValue(IsFinishedStepProperty);
            }
            set
            {
                SetValue(IsFinishedStepProperty, value);
            }
        }

        /// <summary>
        /// Get or set true if the next step is finished
        /// </summary>
        public bool IsFinishedNextStep
        {
            get
            {
                return (bool)GetValue(IsFinishedNextStepProperty);
            }
            set
            {
                SetValue(IsFinishedNextStepProperty, value);
            }
        }

        /// <summary>
        /// Get or set true if step finished ahead
        /// </summary>
        public bool IsFinishedAheadStep
        {
            get
            {
                return (bool)GetValue(IsBackStepProperty);
            }
            set
            {
                SetValue(IsBackStepProperty, value);
            }
        }

        /// <summary>
        /// Get or set true if next step finished ahead
        /// </summary>
        public bool IsFinishedAheadNextStep
        {
            get
            {
                return (bool)GetValue(IsBackNextStepProperty);
            }
            set
            {
                SetValue(IsBackNextStepProperty, value);
            }
        }

        /// <summary>
        /// Get or set if true if current step is mouse over
        /// </summary>
        public bool IsMouseOverStep
        {
            get
            {
                return (bool)GetValue(IsMouseOverStepProperty);
            }
            private set
            {
                SetValue(IsMouseOverStepProperty, value);
            }
        }

        /// <summary>
        /// Get or Set true if next step is mouse over
        /// </summary>
        public bool IsMouseOverNextStep
        {
            get
            {
                return (bool)GetValue(IsMouseOverNextStepProperty);
            }
            private set
            {
                SetValue(IsMouseOverNextStepProperty, value);
            }
        }

        /// <summary>
        /// Get or set margin of step header
        /// </summary>
        public Thickness StepHeaderMargin
        {
            get
            {
                return (Thickness)GetValue(StepHeaderMarginProperty);
            }
            set
            {
                SetValue(StepHeaderMarginProperty, value);
            }
        }

        /// <summary>
        /// Get or set step header
        /// </summary>
        public Object StepHeader
        {
            get
            {
                return GetValue(StepHeaderProperty);
            }
            set
            {
                SetValue(StepHeaderProperty, value);
            }
        }

        /// <summary>
        /// Get or set step header glyph
        /// </summary>
        public string StepHeaderGlyph
        {
            get
            {
                return (string)GetValue(StepHeaderGlyphProperty);
            }
            set
            {
                SetValue(StepHeaderGlyphProperty, value);
            }
        }
        
        /// <summary>
        /// Get the number of this step item.
        /// </summary>
        public string StepNumberText
        {
            get
            {
                // The parent is searched for on every read, and nothing here raises a change
                // notification for this value, so a binding does not refresh when items are
                // reordered.
                StepIndicator stepIndicator = VisualTreeHelper.FindParent<StepIndicator>(this);

                if (stepIndicator != null && stepIndicator.Items != null && stepIndicator.Items.Count != 0)
                {
                    // Index is zero-based, so the third item gives "3"; an item missing from Items
                    // gets IndexOf -1 and yields "0".
                    return (stepIndicator.Items.IndexOf(this) + 1).ToString();
                }

                // Null outside a StepIndicator or when the parent has no items.
                return null;
            }
        }

        /// <summary>
        /// Get or set step content text
        /// </summary>
        public object StepContent
        {
            get
            {
                return GetValue(StepContentProperty);
            }
            set
            {
                SetValue(StepContentProperty, value);
            }
        }

        /// <summary>
        /// Get or set step content glyph
        /// </summary>
        public string StepContentGlyph
        {
            get
            {
                return (string)GetValue(StepContentGlyphProperty);
            }
            set
            {
                SetValue(StepContentGlyphProperty, value);
            }
        }

        /// <summary>
        /// Get or set visibility of right step bar
        /// </summary>
        public Visibility RightStepBarVisibility
        {
            // StepIndicator collapses this on the last item, which has no following step to
            // connect to.
            get { return (Visibility)GetValue(RightStepBarVisibilityProperty); }
            set { SetValue(RightStepBarVisibilityProperty, value); }
        }

        /// <summary>
        /// Get or Set visibility of step bar
        /// </summary>
        public Visibility StepBarVisibility
        {
            // StepIndicator collapses this on the first item; the handlers below treat Visible as
            // meaning a previous item exists.
            get
            {
                return (Visibility)GetValue(StepBarVisibilityProperty);
            }
            set
            {
                SetValue(StepBarVisibilityProperty, value);
            }
        }

        /// <summary>
        /// Get or set width of step bar
        /// </summary>
        public double StepBarWidth
        {
            // Total width one connection should span; a change triggers StepBarWidthChanged.
            get
            {
                return (double)GetValue(StepBarWidthProperty);
            }
            set
            {
                SetValue(StepBarWidthProperty, value);
            }
        }
        #endregion

        #region Private events&methods
        /// <summary>
        /// To recalcuate StepBarWidth
        /// </summary>
        /// <param name="obj">a DependencyObject</param>
        /// <param name="e">a DependencyPropertyChangedEventArgs</param>
        private static void StepBarWidthChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // Clearing the Style and assigning the same one back makes its setters apply again, so
            // the bars can size to the new width; nothing happens before the item is loaded.
            StepIndicatorItem stepItem = obj as StepIndicatorItem;
            if (stepItem != null && stepItem.IsLoaded)
            {
                Style style = stepItem.Style;
                stepItem.Style = null;
                stepItem.Style = style;
            }
        }

        /// <summary>
        /// The five template parts, cached by OnApplyTemplate; they stay null until a template
        /// providing them is applied.
        /// </summary>
        private Border _RightBar;
        private Border _LeftBar;
        private Border _MainBar;
        private Grid _Header;
        private Button _StepContent;
        /// <summary>
        /// On applying the template
        /// </summary>
        public override void OnApplyTemplate()
        {
            _RightBar = this.GetTemplateChild("RightBar") as Border;
            _LeftBar = this.GetTemplateChild("LeftBar") as Border;
            _MainBar = this.GetTemplateChild("MainBar") as Border;
            _Header = this.GetTemplateChild("Header") as Grid;
            _StepContent = this.GetTemplateChild("StepContent") as Button;

            // Handlers are attached only if every part exists with the expected type; if any is
            // missing, sizing, hover and click handling are all inactive.
            if (_RightBar != null && _LeftBar != null && _MainBar != null && _Header != null && _StepContent != null)
            {
                // Removing before adding keeps exactly one subscription when the template is
                // applied again to the same parts.
                _RightBar.SizeChanged -= new SizeChangedEventHandler(_RightBar_SizeChanged);
                _RightBar.SizeChanged += new SizeChangedEventHandler(_RightBar_SizeChanged);
                _LeftBar.SizeChanged -= new SizeChangedEventHandler(_LeftBar_SizeChanged);
                _LeftBar.SizeChanged += new SizeChangedEventHandler(_LeftBar_SizeChanged);
                // The header handler is always removed and re-added only for horizontal
                // orientation, read at template time; a later orientation change has no effect
                // until the template is applied again.
                _Header.SizeChanged -= new SizeChangedEventHandler(_Header_SizeChanged);

                StepIndicator stepIndicator = VisualTreeHelper.FindParent<StepIndicator>(this);
                if (stepIndicator != null && stepIndicator.StepOrientation == Orientation.Horizontal)
                {
                    _Header.SizeChanged += new SizeChangedEventHandler(_Header_SizeChanged);
                }

                // One handler serves enter and leave, reading IsMouseOver to tell them apart.
                _StepContent.MouseEnter -= new MouseEventHandler(_StepContent_MouseEnterLeave);
                _StepContent.MouseLeave -= new MouseEventHandler(_StepContent_MouseEnterLeave);
                _StepContent.MouseEnter += new MouseEventHandler(_StepContent_MouseEnterLeave);
                _StepContent.MouseLeave += new MouseEventHandler(_StepContent_MouseEnterLeave);
                _StepContent.Click -= new RoutedEventHandler(_StepContent_Click);
                _StepContent.Click += new RoutedEventHandler(_StepContent_Click);
            }
        }

        private void _StepContent_Click(object sender, RoutedEventArgs e)
        {
            // The click is passed to the parent, which invokes its item-click handler with this
            // item as sender.
            StepIndicator stepIndicator = VisualTreeHelper.FindParent<StepIndicator>(this);
            if (stepIndicator != null)
            {
                stepIndicator.ExecuteStepIndicatorItemClickEvent(this);
            }
        }

        /// <summary>
        /// Last header width this item assigned in the narrow case; -1 means none yet. It stops the
        /// loop caused by setting Width, which raises SizeChanged again.
        /// </summary>
        double _AdjustedHeaderWidth = -1;
        void _Header_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Adding 1 to the actual width before comparing lets a header within 1 unit of the
            // minimum count as wide enough.
            const int magic_padding = 1;

            // Example: StepBarWidth 100 and a content width of 30 give a minimum of 130.
            double headerMinWidth = this.StepBarWidth + this._StepContent.Width;
            double headerActualWidth = _Header.ActualWidth + magic_padding;
            if (headerActualWidth >= headerMinWidth)
            {
                // Wide enough, so the header is fixed at exactly the minimum; an actual width of
                // 129.5 becomes 130.5 here and the header is set to 130.
                _Header.Width = headerMinWidth;
            }
            else
            {
                // A narrow header is adjusted only on the current step and only once loaded; an
                // actual width of 80 is set to 81 and remembered.
                if (_Header.IsLoaded && this.IsCurrentStep)
                {
                    // The SizeChanged raised by that assignment reports 81, equal to the
                    // remembered value, so it returns instead of growing again.
                    if (_AdjustedHeaderWidth == _Header.ActualWidth)
                        return;

                    _Header.Width = _AdjustedHeaderWidth = headerActualWidth;
                }
            }
        }

        void _StepContent_MouseEnterLeave(object sender, MouseEventArgs e)
        {
            StepIndicator stepIndicator = VisualTreeHelper.FindParent<StepIndicator>(this);
            if (stepIndicator != null)
            {
                int nextIndex = stepIndicator.Items.IndexOf(this);
                // Every item from the first up to this one gets the hover state; hovering index 2
                // flags items 0, 1 and 2.
                for (int i = 0; i <= nextIndex; i++)
                {
                    StepIndicatorItem stepItem = stepIndicator.Items[i] as StepIndicatorItem;

                    stepItem.IsMouseOverStep = _StepContent.IsMouseOver;

                    // A visible left bar means the previous item's connecting bar is covered too,
                    // so hovering index 2 sets IsMouseOverNextStep on items 0 and 1. The first
                    // item's bar is collapsed by StepIndicator, which keeps i - 1 from being
                    // negative.
                    if (stepItem.StepBarVisibility == Visibility.Visible)
                    {
                        (stepIndicator.Items[i - 1] as StepIndicatorItem).IsMouseOverNextStep = _StepContent.IsMouseOver;
                    }
                }
            }
        }

        /// <summary>
        /// Sizes this item's main bar from its own left side: main width = StepBarWidth − own left
        /// bar − previous item's right bar.
        /// </summary>
        void _LeftBar_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (StepBarVisibility == Visibility.Visible)
            {
                Logger.Info("_RightBar isNull:{0}", (_RightBar == null).ToString());
                // The parent is searched for from the RightBar part rather than from this item
                // itself.
                StepIndicator stepIndicator = VisualTreeHelper.FindParent<StepIndicator>(_RightBar);
                if (stepIndicator != null)
                {
                    ItemCollection stepItems = stepIndicator.Items;
                    int currentIndex = stepIndicator.Items.IndexOf(this);
                    Logger.Info("currentIndex:{0}", currentIndex);

                    if (currentIndex > 0)
                    {
                        // The previous item's private parts are read directly, so its template
                        // must already be applied.
                        StepIndicatorItem beforeItem = stepItems[currentIndex - 1] as StepIndicatorItem;
                        Logger.Info("beforeItem isNull:{0}", (beforeItem == null).ToString());
                        Logger.Info("_LeftBar isNull:{0}", (_LeftBar == null).ToString());
                        Logger.Info("beforeItem._RightBar isNull:{0}", (beforeItem._RightBar == null).ToString());

                        // Example: StepBarWidth 100, left bar 20, previous right bar 25 give a
                        // main bar of 55.
                        double mainWidth = StepBarWidth - _LeftBar.ActualWidth - beforeItem._RightBar.ActualWidth;
                        // A negative result leaves the main bar at its current width.
                        if (mainWidth < 0)
                        {
                            return;
                        }
                        Logger.Info("_MainBar isNull:{0}", (_MainBar == null).ToString());
                        _MainBar.Width = mainWidth;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the left-bar handler, run from the previous item's side: it sets the next
        /// item's main bar from the next item's StepBarWidth, so whichever bar resizes last fixes
        /// the width.
        /// </summary>
        void _RightBar_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (RightStepBarVisibility == Visibility.Visible)
            {
                StepIndicator stepIndicator = VisualTreeHelper.FindParent<StepIndicator>(_RightBar);
                if (stepIndicator != null)
                {
                    ItemCollection stepItems = stepIndicator.Items;
                    int currentIndex = stepIndicator.Items.IndexOf(this);
                    int afterItemIndex = currentIndex + 1;

                    // The last item has no next item, so nothing is adjusted.
                    if (afterItemIndex < stepIndicator.Items.Count)
                    {
                        StepIndicatorItem afterItem = stepItems[afterItemIndex] as StepIndicatorItem;

                        // Example: next StepBarWidth 100, this right bar 25, next left bar 20 give
                        // 55, the same value the next item's own left-bar handler computes.
                        double mainWidth = afterItem.StepBarWidth - _RightBar.ActualWidth - afterItem._LeftBar.ActualWidth;
                        if (mainWidth < 0)
                        {
                            return;
                        }

                        afterItem._MainBar.Width = mainWidth;
                    }
                }
            }
        }
        #endregion
    }
}
