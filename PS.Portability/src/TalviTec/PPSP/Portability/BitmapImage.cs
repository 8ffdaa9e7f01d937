/*
 * Decodes an image stream into a WPF bitmap in one of three ways, chosen by SetSource from the
 * target height and the interpolation mode. With a height and any mode but Bilinear,
 * System.Drawing resamples the image and the result goes to _source. Otherwise WPF decodes _bmi,
 * either at the given height or at full size. DecodeSource returns _source when it is set and _bmi
 * otherwise, while Image returns _bmi.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using SysBitmap = System.Drawing.Bitmap;
using SysGraphics = System.Drawing.Graphics;
using SysInterpolationMode = System.Drawing.Drawing2D.InterpolationMode;
using SysInt32Rect = System.Windows.Int32Rect;
using ImagingBitmapImage = System.Windows.Media.Imaging.BitmapImage;
using System.Drawing;
using System;

namespace TalviTec.PPSP.Portability
{
    public class BitmapImage
    {
        ImagingBitmapImage _bmi;
        BitmapSource _source;

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        public BitmapImage()
        {
            _bmi = new ImagingBitmapImage();
        }

        public BitmapImage(Uri uriSource)
        {
            _bmi = new ImagingBitmapImage(uriSource);
        }

        /// <summary>
        /// A decodePixeHeight of -1 means full size. The WPF paths call BeginInit on _bmi, so they
        /// need the parameterless constructor and a single call, because a bitmap built from a Uri
        /// or one already initialised rejects a second BeginInit.
        /// </summary>
        public void SetSource(Stream stream, int decodePixeHeight = -1, InterpolationMode interpolationMode = InterpolationMode.Bicubic)
        {
            if (decodePixeHeight != -1 && interpolationMode != InterpolationMode.Bilinear)
            {
                SysBitmap src = new SysBitmap(stream);

                int destHeight = decodePixeHeight;
                // Width keeps the aspect ratio: a 400x300 source with height 150 gives 60000 / 300
                // = 200 pixels wide.
                int destWidth = (int)((double)(src.Width * decodePixeHeight) / src.Height);
                SysBitmap dst = new SysBitmap(destWidth, destHeight);

                SysGraphics g = SysGraphics.FromImage(dst);
                // The cast keeps the numeric value, so GDI+ uses whichever of its modes has the
                // same number.
                g.InterpolationMode = (SysInterpolationMode)interpolationMode;
                g.DrawImage(src, 0, 0, destWidth, destHeight);

                var handle = dst.GetHbitmap();

                // avoid OutOfMemoryException at Freeze() on Windows7 x64
                _source = Imaging.CreateBitmapSourceFromHBitmap(handle, IntPtr.Zero, SysInt32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                // The Bitmap does not free the HBITMAP that GetHbitmap returns, so it is deleted
                // here once the BitmapSource has been made from it.
                DeleteObject(handle);
                g.Dispose();
                src.Dispose();
                dst.Dispose();
            }
            else if (decodePixeHeight != -1 && interpolationMode == InterpolationMode.Bilinear)
            {
                _bmi.BeginInit();
                // OnLoad reads the whole stream during EndInit, so the caller may close the stream
                // afterwards.
                _bmi.CacheOption = BitmapCacheOption.OnLoad;
                _bmi.StreamSource = stream;
                _bmi.DecodePixelHeight = decodePixeHeight;
                _bmi.EndInit();
                if (_bmi.CanFreeze)
                {
                    _bmi.Freeze();
                }
            }
            else
            {
                _bmi.BeginInit();
                _bmi.CacheOption = BitmapCacheOption.OnLoad;
                _bmi.StreamSource = stream;
                _bmi.EndInit();

                if (_bmi.CanFreeze)
                {
                    _bmi.Freeze();
                }
            }
        }

        public ImagingBitmapImage Image
        {
            get
            {
                return _bmi;
            }
            private set
            {
                _bmi = value;
            }
        }
        public BitmapSource DecodeSource
        {
            get
            {
                if (_source != null)
                {
                    return _source;
                }
                return _bmi;
            }
        }
    }
}
