/*
 * An image item whose ImageSource dependency property pushes each new value into the Source of its
 * inherited Content, so setting ImageSource in code or XAML changes the shown image.
 */
using System.Windows;
using System.Windows.Media;

using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Controls
{
    public class OverwriteIcon : DynamicImageItem
    {
        #region ImageSource

        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }

        /// <summary>
        /// Identifies the ImageSource dependency property.
        /// </summary>
        public static readonly DependencyProperty ImageSourceProperty =
            DependencyProperty.Register(
                "ImageSource",
                typeof(ImageSource),
                typeof(OverwriteIcon),
                new PropertyMetadata(OnImageSourcePropertyChanged));

        /// <summary>
        /// Reads the value back with GetValue, which here equals e.NewValue. A null value is passed
        /// on to Content.Source as it is.
        /// </summary>
        private static void OnImageSourcePropertyChanged(DependencyObject d,
                                                DependencyPropertyChangedEventArgs e)
        {
            ((OverwriteIcon)d).Content.Source = (ImageSource)d.GetValue(ImageSourceProperty);
        }
        #endregion
        public OverwriteIcon()
            : base()
        {

        }
    }
}
