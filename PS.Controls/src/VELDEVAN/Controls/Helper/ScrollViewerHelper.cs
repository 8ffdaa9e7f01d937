using System;
using System.Windows;
using System.Windows.Interactivity;
using System.Windows.Media.Animation;

namespace VELDEVAN.Controls.Helper
{
    /// <summary>
    /// Behaviour of a ScrollViewer that scrolls it to a vertical offset with an animation (the
    /// ScrollViewer's own offset cannot be animated, so VerticalOffset here is, and passes each
    /// step on).
    /// </summary>
    public class ScrollViewerHelper : Behavior<System.Windows.Controls.ScrollViewer>
    {
        public static readonly DependencyProperty VerticalOffsetProperty = DependencyProperty.Register(
            "VerticalOffset", typeof(double), typeof(ScrollViewerHelper), new PropertyMetadata(0.0, OnVerticalOffsetChanged));

        public double VerticalOffset
        {
            get { return (double)GetValue(VerticalOffsetProperty); }
            set { SetValue(VerticalOffsetProperty, value); }
        }

        private static void OnVerticalOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var viewer = ((ScrollViewerHelper)d).AssociatedObject;
            if (viewer != null)
            {
                viewer.ScrollToVerticalOffset((double)e.NewValue);
            }
        }

        /// <summary>Scrolls from the current offset to offset in milliseconds, then calls completed.</summary>
        public void AnimatedScrollToVerticalOffset(double offset, int milliseconds, Action completed = null)
        {
            var animation = new DoubleAnimation(AssociatedObject.VerticalOffset, offset, new Duration(TimeSpan.FromMilliseconds(milliseconds)))
            {
                EasingFunction = new QuadraticEase { EasingMode = EasingMode.EaseOut },
            };
            if (completed != null)
            {
                animation.Completed += (s, e) => completed();
            }
            BeginAnimation(VerticalOffsetProperty, animation);
        }
    }
}
