/*
 * Builds a new Bgra32 bitmap from a WPF bitmap, setting each pixel's alpha and optionally turning
 * the pixel gray. Convert first brings any non-32-bit source to Bgra32. ReadPixels then copies the
 * pixels into a tightly packed byte array. The loop rewrites that array in place, and CreateBitmap
 * wraps it in a new BitmapSource. ConvertGrayScale is a shortcut that grays the image and leaves
 * every pixel fully opaque.
 */
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace VELDEVAN.ResourceManager.Job.Imposition.Preview.Models
{
    ///<summary>
    ///画像ファイル変換
    /// </summary>
    public static class BitmapConverter
    {

        ///<summary>
        ///ImageSourceをグレースケール画像化
        /// </summary>
        public static BitmapSource ConvertGrayScale(BitmapSource bmp)
        {
            // Passing 255 for both alphas makes white and non-white pixels alike fully opaque.
            return Convert(bmp, true, 255, 255);
        }

        ///<summary>
        ///ImageSourceをRGB画像/グレースケール画像化
        /// </summary>
        public static BitmapSource Convert(BitmapSource bmp, bool toGrayScale, byte baseAlpha = 255, byte whiteAlpha = 255)
        {
            // Null input or a bitmap that cannot be frozen yields null rather than an exception.
            if (bmp == null || bmp.CanFreeze == false)
                return null;

            // Only the pixel size is checked here, so a source that is already 32 bits per pixel
            // keeps its own format.
            if (bmp.Format.BitsPerPixel != 32)
                bmp = new FormatConvertedBitmap(bmp, PixelFormats.Bgra32, null, 0);

            // The loop reads four bytes per pixel in B,G,R,A order; any other pixel size was
            // converted to Bgra32 above.
            int bytesPerPixel = bmp.BytePerPixel();
            int stride = bmp.PixelWidth * bytesPerPixel;

            //画像の色を読み取る
            byte[] pixels = ReadPixels(bmp);

            //グレースケールに変換
            for (int colum = 0; colum < bmp.PixelHeight; colum++)
            {
                for (int row = 0; row < bmp.PixelWidth; row++)
                {
                    // Here row counts across and colum counts down; for example, with width 10 the
                    // stride is 40, so the pixel at row 3, colum 2 starts at index 12 + 80 = 92.
                    var index = row * bytesPerPixel + colum * stride;
                    // 白色部分のαを変更する
                    if (System.Windows.Media.Color.FromArgb(pixels[index + 3], pixels[index + 2], pixels[index + 1], pixels[index]).Equals(Colors.White))
                    {
                        // Color.Equals also compares alpha, so a white pixel must be fully opaque
                        // to get whiteAlpha.
                        pixels[index + 3] = whiteAlpha;
                    }
                    else
                    {
                        pixels[index + 3] = baseAlpha;
                    }
                    
                    if (!toGrayScale)
                        continue;

                    // YUVのYを求める方法。Y = (RGBの最大値 + RGBの最小値) ÷ 2
                    byte[] rgbSource = { pixels[index + 2], pixels[index + 1], pixels[index] };
                    // Example: R=200, G=100, B=50 gives (200 + 50) / 2 = 125.
                    int y = (rgbSource.Max() + rgbSource.Min()) / 2;

                    // YをRGBの値とする
                    //他の方法は、pixels[index] * 0.30 + pixels[index + 1] * 0.59 + pixels[index + 2] * 0.11;
                    int u = 0;
                    // With u and v both zero, the three lines below reduce to writing y into R, G
                    // and B, so the example pixel becomes 125, 125, 125.
                    int v = 0;

                    // Color = YUV⇒RGB変換
                    pixels[index + 2] = (byte)(y + v * 1.402);
                    pixels[index + 1] = (byte)(y - u * 0.344 - v * 0.714);
                    pixels[index] = (byte)(y + u * 1.772);
                }
            }
            // The buffer is rebuilt as Bgra32 whatever the source format was.
            return CreateBitmap(bmp.PixelWidth, bmp.PixelHeight, bytesPerPixel, pixels);
        }

        ///<summary>
        ///ImageSourceからピクセル情報を取得
        /// </summary>
        private static byte[] ReadPixels(BitmapSource img)
        {
            // The buffer has no row padding, because the stride is exactly width times bytes per
            // pixel.
            byte[] ret = new byte[img.BytePerPixel() * img.PixelHeight * img.PixelWidth];
            int stride = img.PixelWidth * img.BytePerPixel();
            img.CopyPixels(ret, stride, 0);
            return ret;
        }

        /// ピクセル情報からImageSourceを作成
        private static BitmapSource CreateBitmap(int width, int height, int bytePerPixel, byte[] pixels)
        {
            // This stride must match the one used in ReadPixels, or the rows would be read out of
            // step.
            int stride = width * bytePerPixel;
            //pixelFormatはBgra32
            return BitmapSource.Create(width, height,
                260d, 
                260d,
                PixelFormats.Bgra32,
                BitmapPalettes.Halftone256,
                pixels,
                stride
            );
        }


        ///<summary>
        ///１ピクセルあたりの色数をバイト数で返す
        /// </summary>
        private static int BytePerPixel(this BitmapSource img)
        {
            // Bgra32 gives 32 / 8 = 4.
            return img.Format.BitsPerPixel / 8;
        }
    }
}
