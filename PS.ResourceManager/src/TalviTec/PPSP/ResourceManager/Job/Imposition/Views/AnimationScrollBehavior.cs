/*
 * Collapses and expands the attached element by animating its Height when IsVisible changes, and
 * does so only under the touch theme. Loaded, and if needed the first SizeChanged, records the
 * element's natural height in length. IsVisibleChanged, Loaded and SizeChanged all call
 * AnimationVisibleChanged, which builds and starts the storyboard. Until Loaded runs,
 * TargetControl is null and visibility changes do nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Interactivity;

using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public class AnimationScrollBehavior : Behavior<FrameworkElement>
    {

        #region Dependency Properties

        public double ControlsHeight
        {
            get { return (double)GetValue(ControlsHeightProperty); }
            set
            {
                // Bindings and styles write the dependency property directly and never pass
                // through this setter.
                if (ControlsHeight != value)
                {
                    SetValue(ControlsHeightProperty, value);
                }
            }
        }
        /// <summary>
        /// When nonzero, this is the height an IsVisible change expands to instead of length.
        /// </summary>
        public static readonly DependencyProperty ControlsHeightProperty = DependencyProperty.Register("ControlsHeight", typeof(double), typeof(AnimationScrollBehavior));


        #endregion

        #region IsVisible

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
        public static readonly DependencyProperty IsVisibleProperty =
                            DependencyProperty.Register("IsVisible", typeof(bool), typeof(AnimationScrollBehavior)
                            , new PropertyMetadata((d, e) => ((AnimationScrollBehavior)d).IsVisibleChanged(e)));

        protected virtual void IsVisibleChanged(DependencyPropertyChangedEventArgs e)
        {
            AnimationVisibleChanged((bool)e.NewValue, TimeSpan.FromSeconds(0.3), ControlsHeight);
        }

        #endregion

        #region Others

        /// <summary>
        /// Set on Loaded; while it is null, AnimationVisibleChanged returns without animating.
        /// </summary>
        private FrameworkElement TargetControl;
        /// <summary>
        /// Height to restore when shown, where 0 means not measured yet. Example: measured at 120,
        /// hidden, then shown, Height animates back to 120.
        /// </summary>
        private double length;

        protected override void OnAttached()
        {
            base.OnAttached();
            // Outside the touch theme Loaded is never hooked, so TargetControl stays null and
            // nothing animates.
            if (SystemConfiguration.Current.Theme == ThemeType.Touch)
                this.AssociatedObject.Loaded += new RoutedEventHandler(AssociatedObject_Loaded);
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            if (SystemConfiguration.Current.Theme == ThemeType.Touch)
                this.AssociatedObject.Loaded -= new RoutedEventHandler(AssociatedObject_Loaded);
        }

        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            TargetControl = AssociatedObject;
            // length is already positive only when Loaded fires again after an earlier
            // measurement; the current state is then applied with zero duration.
            if (length > 0)
            {
                if (TargetControl.ActualHeight > 0)
                    length = TargetControl.ActualHeight;
                AnimationVisibleChanged(IsVisible, TimeSpan.FromSeconds(0), 0);
            }
            else if (TargetControl.ActualHeight == 0)
            {
                // Not laid out yet, so the height is learned on the first size change.
                AssociatedObject.SizeChanged += this.AssociatedObject_SizeChanged;
            }
            else
            {
                length = TargetControl.ActualHeight;
                AnimationVisibleChanged(IsVisible, TimeSpan.FromSeconds(0.3), 0);
            }
        }

        private void AssociatedObject_SizeChanged(object sender, RoutedEventArgs e)
        {
            TargetControl = AssociatedObject;
            // Only the first measurement counts; the handler removes itself so later resizes keep
            // length.
            if (length == 0)
            {
                AssociatedObject.SizeChanged -= this.AssociatedObject_SizeChanged;
                length = TargetControl.ActualHeight;
                AnimationVisibleChanged(IsVisible, TimeSpan.FromSeconds(0.3), 0);
            }
        }

        private void AnimationVisibleChanged(bool IsVisible, Duration time, double ControlsHeight)
        {
            if (length == Double.NaN || TargetControl == null)
                return;

            Storyboard sb = new Storyboard();
            if (!IsVisible)
            {
                TargetControl.Opacity = 0;

                // While collapsed, ActualHeight is 0, so this guard keeps the height stored before
                // collapsing.
                if (TargetControl.ActualHeight > 0)
                    length = TargetControl.ActualHeight;
                // One linear key frame at the end of the duration moves Height from its current
                // value to 0; zero duration jumps at once.
                DoubleAnimationUsingKeyFrames da = new DoubleAnimationUsingKeyFrames();
                LinearDoubleKeyFrame dkf = new LinearDoubleKeyFrame();
                dkf.Value = 0;
                da.Duration = time;
                dkf.KeyTime = time.TimeSpan;
                da.KeyFrames.Add(dkf);

                sb.Children.Add(da);

                Storyboard.SetTarget(da, TargetControl);
                Storyboard.SetTargetProperty(da, new PropertyPath("(Height)"));
            }
            else
            {
                TargetControl.Opacity = 1;

                DoubleAnimationUsingKeyFrames da = new DoubleAnimationUsingKeyFrames();
                LinearDoubleKeyFrame dkf = new LinearDoubleKeyFrame();
                // Loaded and SizeChanged pass 0 and so restore length; IsVisibleChanged passes the
                // ControlsHeight property.
                dkf.Value = ControlsHeight == 0 ? length : ControlsHeight;
                da.Duration = time;
                dkf.KeyTime = time.TimeSpan;
                da.KeyFrames.Add(dkf);

                sb.Children.Add(da);

                Storyboard.SetTarget(da, TargetControl);
                Storyboard.SetTargetProperty(da, new PropertyPath("(Height)"));
            }
            sb.Begin(TargetControl);
        }

        #endregion
    }
}
