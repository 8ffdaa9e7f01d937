/*
 * Extends the Button from the portability layer with bitmap slots for a normal, a pressed and an
 * error look, an error flag and a background opacity. All of them are held as dependency
 * properties so styles, templates and bindings can read and set them; the class itself has no
 * logic that switches between the images.
 */
using VELDEVAN.Portability.Controls;
using System.Windows;
using System.Windows.Media.Imaging;

namespace VELDEVAN.Controls
{
    public class ImageButton : Button
    {
        #region attribute
        /// <summary>
        /// 버튼 배경속성이 정의된 팩토리입니다.
        /// </summary>
        public static readonly DependencyProperty BackgroundImageProperty =
            DependencyProperty.Register("BackgroundImage"
                , typeof(BitmapImage), typeof(ImageButton), null);

        /// <summary>
        /// Registered with no metadata, so the pressed and error images read null until a value is
        /// set.
        /// </summary>
        public static readonly DependencyProperty PressedImageProperty =
            DependencyProperty.Register("PressedImage"
                , typeof(BitmapImage), typeof(ImageButton), null);

        public static readonly DependencyProperty ErrorImageProperty =
            DependencyProperty.Register("ErrorImage"
                , typeof(BitmapImage), typeof(ImageButton), null);
        
        /// <summary>
        /// With no metadata the flag reads false until it is set.
        /// </summary>
        public static readonly DependencyProperty IsErrorStatusProperty =
            DependencyProperty.Register("IsErrorStatus"
                , typeof(bool), typeof(ImageButton), null);

        /// <summary>
        /// Declared with new, which hides an inherited member of the same name; with no metadata an
        /// unset value reads 0.0.
        /// </summary>
        public new static readonly DependencyProperty BackgroundOpacityProperty =
            DependencyProperty.Register("BackgroundOpacity"
                , typeof(double), typeof(ImageButton), null);
        #endregion

        public BitmapImage BackgroundImage
        {
            get { return (BitmapImage)GetValue(BackgroundImageProperty); }
            set { SetValue(BackgroundImageProperty, value); }
        }

        public BitmapImage PressedImage
        {
            get { return (BitmapImage)GetValue(PressedImageProperty); }
            set { SetValue(PressedImageProperty, value); }
        }

        public BitmapImage ErrorImage
        {
            get { return (BitmapImage)GetValue(ErrorImageProperty); }
            set { SetValue(ErrorImageProperty, value); }
        }

        public bool IsErrorStatus
        {
            get { return (bool)GetValue(IsErrorStatusProperty); }
            set { SetValue(IsErrorStatusProperty, value); }
        }

        /// <summary>
        /// This property hides rather than overrides, so code that holds the control through a
        /// base-class reference reaches the inherited member, not this one.
        /// </summary>
        public new double BackgroundOpacity
        {
            get { return (double)GetValue(BackgroundOpacityProperty); }
            set { SetValue(BackgroundOpacityProperty, value); }
        }
    }
}
