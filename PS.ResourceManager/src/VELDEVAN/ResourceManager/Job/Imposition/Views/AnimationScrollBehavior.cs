/*
 * A WPF behavior that collapses or expands its attached element by animating Height to zero or
 * back to a remembered height, while switching Opacity at once. Loaded is hooked only under
 * certain theme settings, and Loaded is what sets TargetControl, so without it IsVisible changes
 * have no effect. On the first load the element's ActualHeight is stored in length, or the
 * behavior waits for the first size change if layout has not yet produced a height. Later
 * IsVisible changes animate over 0.3 seconds, and a reload reapplies the current state with no
 * visible animation.
 */
using System;
using System.Windows;
using System.Windows.Interactivity;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public class AnimationScrollBehavior : Behavior<FrameworkElement>
    {
        /// <summary>
        /// When nonzero, this value replaces the measured height as the expand target; it defaults
        /// to 0.
        /// </summary>
        public static readonly DependencyProperty ControlsHeightProperty = DependencyProperty.Register(
            "ControlsHeight", typeof(double), typeof(AnimationScrollBehavior));
        /// <summary>
        /// Each change goes through IsVisibleChanged. Until Loaded has set TargetControl, the
        /// animation method returns without doing anything.
        /// </summary>
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register("IsVisible",
            typeof(bool), typeof(AnimationScrollBehavior),
            new PropertyMetadata((d, e) =>
            {
                ((AnimationScrollBehavior)d).IsVisibleChanged(e);
            }));

        protected override void OnAttached()
        {
            base.OnAttached();
            // Loaded is hooked only for the ColorWorkflow_UI_Predefined theme or when IsNewBrand
            // is set.
            if (Framework.SystemConfiguration.Current.Theme == Framework.ThemeType.ColorWorkflow_UI_Predefined ||
                Framework.ThemeSetting.IsNewBrand)
            {
                AssociatedObject.Loaded += AssociatedObject_Loaded;
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            // The same condition as OnAttached is used, so the handler is removed only when it was
            // added.
            if (Framework.SystemConfiguration.Current.Theme == Framework.ThemeType.ColorWorkflow_UI_Predefined ||
                Framework.ThemeSetting.IsNewBrand)
            {
                AssociatedObject.Loaded -= AssociatedObject_Loaded;
            }
        }

        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            TargetControl = AssociatedObject;
            // A positive length means an earlier load already recorded a height, so the state is
            // reapplied with zero duration rather than animated again.
            if (length > 0)
            {
                if (TargetControl.ActualHeight > 0)
                {
                    length = TargetControl.ActualHeight;
                }
                AnimationVisibleChanged(IsVisible, TimeSpan.FromSeconds(0));
            }
            else
            {
                if (TargetControl.ActualHeight == 0)
                {
                    // Layout has not given the element a height yet, so the first size change
                    // supplies one.
                    AssociatedObject.SizeChanged += AssociatedObject_SizeChanged;
                }
                else
                {
                    length = TargetControl.ActualHeight;
                    AnimationVisibleChanged(IsVisible, TimeSpan.FromSeconds(0.3));
                }
            }

        }

        private void AssociatedObject_SizeChanged(object sender, RoutedEventArgs e)
        {
            TargetControl = AssociatedObject;
            // The length check and the unsubscribe together make this handler act once.
            if (length == 0)
            {
                AssociatedObject.SizeChanged -= AssociatedObject_SizeChanged;
                length = TargetControl.ActualHeight;
                AnimationVisibleChanged(IsVisible, TimeSpan.FromSeconds(0.3));
            }
        }

        private FrameworkElement TargetControl;
        private double length;

        private void AnimationVisibleChanged(bool IsVisible, Duration time)
        {
            if (length == double.NaN || TargetControl == null)
            {
                return;
            }
            Storyboard story = new Storyboard();
            if (!IsVisible)
            {
                // Only Height is animated; Opacity jumps straight to its final value.
                TargetControl.Opacity = 0;
                if (TargetControl.ActualHeight > 0)
                {
                    // The current height is saved before collapsing, so a later expand restores
                    // it. For example, an element at 120 collapses to 0 and expands back to 120.
                    length = TargetControl.ActualHeight;
                }

                DoubleAnimationUsingKeyFrames doubleAnimationUsingKeyFrames = new DoubleAnimationUsingKeyFrames();
                LinearDoubleKeyFrame item2 = (new LinearDoubleKeyFrame());
                item2.Value = 0;
                doubleAnimationUsingKeyFrames.Duration = time;
                item2.KeyTime = time.TimeSpan;
                doubleAnimationUsingKeyFrames.KeyFrames.Add(item2);
                story.Children.Add(doubleAnimationUsingKeyFrames);

                Storyboard.SetTarget(doubleAnimationUsingKeyFrames, TargetControl);
                Storyboard.SetTargetProperty(doubleAnimationUsingKeyFrames, new PropertyPath("(Height)"));
            }
            else
            {
                TargetControl.Opacity = 1;
                DoubleAnimationUsingKeyFrames doubleAnimationUsingKeyFrames = new DoubleAnimationUsingKeyFrames();
                LinearDoubleKeyFrame item = (new LinearDoubleKeyFrame());
                // With ControlsHeight 0 and length 120 the target is 120; with ControlsHeight 80
                // the target is 80.
                item.Value = (this.ControlsHeight == 0) ? length : this.ControlsHeight;
                doubleAnimationUsingKeyFrames.Duration = time;
                item.KeyTime = time.TimeSpan;
                doubleAnimationUsingKeyFrames.KeyFrames.Add(item);
                story.Children.Add(doubleAnimationUsingKeyFrames);

                Storyboard.SetTarget(doubleAnimationUsingKeyFrames, TargetControl);
                Storyboard.SetTargetProperty(doubleAnimationUsingKeyFrames, new PropertyPath("(Height)"));
            }

            // The storyboard keeps Height at its final key frame value after it finishes, so a
            // collapsed element stays at zero.
            story.Begin(TargetControl);
        }

        public double ControlsHeight
        {
            get { return (double)GetValue(ControlsHeightProperty); }
            set
            {
                if (ControlsHeight != value)
                {
                    SetValue(ControlsHeightProperty, value);
                }

            }
        }
        public bool IsVisible
        {
            get { return (bool)GetValue(IsVisibleProperty); }
            set
            {
                if (IsVisible != value)
                {
                    SetValue(IsVisibleProperty, value);
                }
            }
        }
        /// <summary>
        /// This is virtual, so a subclass can change how a visibility change is applied.
        /// </summary>
        protected virtual void IsVisibleChanged(DependencyPropertyChangedEventArgs e)
        {
            AnimationVisibleChanged((bool)e.NewValue, TimeSpan.FromSeconds(0.3));
        }
    }
}
