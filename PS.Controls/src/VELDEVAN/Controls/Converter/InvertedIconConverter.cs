using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace VELDEVAN.Controls.Converter
{
    /// <summary>
    /// values: the button's IsPressed, then the icon (an image, or the key of an image resource).
    /// While pressed the icon is shown with its colours inverted; otherwise as it is.
    /// </summary>
    public class InvertedIconConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            BitmapSource source = values[1] as BitmapSource;
            if (source == null && values[1] is string)
            {
                source = Application.Current.TryFindResource(values[1]) as BitmapSource;
            }
            if (source == null || !(values[0] is bool) || !(bool)values[0])
            {
                return source;
            }

            FormatConvertedBitmap bgra = new FormatConvertedBitmap(source, PixelFormats.Bgra32, null, 0);
            int stride = bgra.PixelWidth * 4;
            byte[] pixels = new byte[stride * bgra.PixelHeight];
            bgra.CopyPixels(pixels, stride, 0);
            for (int i = 0; i < pixels.Length; i += 4)
            {
                // blue, green and red are inverted; alpha stays
                pixels[i] = (byte)(255 - pixels[i]);
                pixels[i + 1] = (byte)(255 - pixels[i + 1]);
                pixels[i + 2] = (byte)(255 - pixels[i + 2]);
            }
            BitmapSource inverted = BitmapSource.Create(bgra.PixelWidth, bgra.PixelHeight, source.DpiX, source.DpiY,
                PixelFormats.Bgra32, null, pixels, stride);
            inverted.Freeze();
            return inverted;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
