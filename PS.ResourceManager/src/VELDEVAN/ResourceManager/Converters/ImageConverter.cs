using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace VELDEVAN.ResourceManager.Converters
{
    /// <summary>
    /// The image that the value names by its path or pack URI (the button images of
    /// ImageFilePath), as an Image element for a button's content; no path, no image.
    /// </summary>
    public class ImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string path = value as string;
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            return new Image { Source = new BitmapImage(new Uri(path, UriKind.RelativeOrAbsolute)) };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
