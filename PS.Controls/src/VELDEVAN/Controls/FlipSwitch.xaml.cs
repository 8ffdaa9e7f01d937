/*
 * A toggle button that can play a storyboard before changing state. OnClick picks a check or
 * uncheck storyboard from resources and runs a copy of it on the first Grid found inside the
 * button. It calls the base OnClick, which toggles IsChecked, only when that copy completes.
 * Meanwhile _isAnimating blocks further clicks.
 */
using VELDEVAN.Portability.Helper;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Port = VELDEVAN.Portability.Controls;

namespace VELDEVAN.Controls
{
    public class FlipSwitch : ToggleButton
    {
        public static readonly DependencyProperty CheckedContentProperty = DependencyProperty.Register("CheckedContent", typeof(Object), typeof(ToggleButton), new PropertyMetadata());

        /// <summary>
        /// Gets or sets the content shown when button's state is Checked
        /// </summary>
        public Object CheckedContent
        {
            get { return GetValue(CheckedContentProperty); }
            set { SetValue(CheckedContentProperty, value); }
        }

        /// <summary>
        /// Animation 활성화/비활성화
        /// </summary>
        public static readonly DependencyProperty IsAnimationEnableProperty = DependencyProperty.Register("IsAnimationEnable", typeof(bool), typeof(FlipSwitch), 
            new PropertyMetadata(true));
        
        public bool IsAnimationEnable 
        { 
            get { return (bool)GetValue(IsAnimationEnableProperty); }
            set { SetValue(IsAnimationEnableProperty, value); }
        }


        protected override void OnClick()
        {
            // Clicks during an animation are dropped, not queued.
            if (_isAnimating)
                return;
            if (IsAnimationEnable)
            {
                // Chooses by the state before toggling: null or false plays the check animation,
                // and true plays the uncheck one.
                String sbKey = (base.IsChecked == null || Boolean.Equals(false, base.IsChecked.Value)) ? "FlipSwitchCheckAnimation" : "FlipSwitchUnCheckAnimation";
                var sb = TryFindResource(sbKey) as Storyboard;
                var element = VisualTreeHelper.FindChild<System.Windows.Controls.Grid>(this);

                if (sb != null && element != null)
                {
                    //storyboard가 수행된 event에 각각 스토리보드 생성 
                    Storyboard _sb = new Storyboard();
                    //여러번 OnClick에 이벤트가 발생했을때 exception 발생하므로 별도로 Storyboard에 추가한 후에 OnClick 수행 
                    sb.Children.ToList().ForEach(x => _sb.Children.Add(x));
                    // The handler removes itself from the one-off storyboard, clears the animating
                    // flag and only then toggles the state.
                    EventHandler completed = null;
                    completed = (s, e) =>
                    {
                        _sb.Completed -= completed;
                        _isAnimating = false;
                        base.OnClick(); 
                    };
                    _sb.Completed += completed;
                    _isAnimating = true;
                    _sb.Begin(element);
                    return;
                }
            }
            // Without animation, or when the storyboard or Grid is missing, the state changes
            // immediately.
            base.OnClick();
        }
        private bool _isAnimating;

        public FlipSwitch() : base()
        {
        }
    }
}
