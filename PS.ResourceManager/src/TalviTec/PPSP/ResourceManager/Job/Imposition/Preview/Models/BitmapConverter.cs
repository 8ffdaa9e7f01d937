/*
 * Rewrites a bitmap's pixels for the imposition preview: it sets every pixel's alpha and can turn
 * the colors gray. Convert brings the image to 4 bytes per pixel, copies the pixels into one array
 * with ReadPixels, changes them in place and builds a new Bgra32 image with CreateBitmap. Pure
 * opaque white gets whiteAlpha and every other pixel gets baseAlpha, so white can be faded apart
 * from the rest. The BytePerPixel extension supplies the pixel size used for both the stride and
 * the array length.
 */
using System;
using System.Linq;
using System.Text;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
    public static class BitmapConverter
    {
        /// <summary>
        /// With both alphas left at 255, every pixel ends fully opaque, including ones that were
        /// transparent.
        /// </summary>
        public static BitmapSource ConvertGrayScale(BitmapSource bmp)
        {
            return BitmapConverter.Convert(bmp, true);
        }

        public static BitmapSource Convert(BitmapSource bmp, bool toGrayScale, byte baseAlpha = 255, byte whiteAlpha = 255)
        {
            // Returns null for null input or for an image that cannot be frozen, and callers must
            // handle that.
            if (bmp == null || !bmp.CanFreeze)
            {
                return null;
            }

            // Images already at 4 bytes per pixel keep their format, and the loop reads each
            // pixel's bytes as blue, green, red, alpha.
            if (bmp.BytePerPixel() != 4)
            {
                bmp = new FormatConvertedBitmap(bmp, PixelFormats.Bgra32, null, 0);
            }

            // ピクセルごとのバイト数を取得
            int bytePerPixel = bmp.BytePerPixel();

            // ピクセル一列のバイト数を算出
            int stridePixel = bmp.PixelWidth * bytePerPixel;

            byte[] pixels = ReadPixels(bmp);

            for (int pixelY = 0; pixelY < bmp.PixelHeight; pixelY++)
            {
                // The white test uses the pixel's original alpha, so only a pixel with 255 in all
                // four bytes counts as white; that alpha is then overwritten with whiteAlpha or
                // baseAlpha.
                for (int pixelX = 0; pixelX < bmp.PixelWidth; pixelX++)
                {
                    // 処理するピクセルの開始バイトを算出
                    int startByte = pixelX * bytePerPixel + pixelY * stridePixel;

                    // 白のみ明度を抑える
                    if (System.Windows.Media.Color.FromArgb(pixels[startByte + 3], pixels[startByte + 2], pixels[startByte + 1], pixels[startByte]).Equals(System.Windows.Media.Colors.White))
                    {
                        pixels[startByte + 3] = whiteAlpha;
                    }
                    else
                    {
                        pixels[startByte + 3] = baseAlpha;
                    }

                    // モノクロ変換
                    if (toGrayScale)
                    {
                        byte[] component = { pixels[startByte + 2], pixels[startByte + 1], pixels[startByte] };
                        // 「最大値+最小値」の半分を強度を変えない白黒と定義
                        int y = (component.Max() + component.Min()) / 2;

                        //それに対して色情報を持った信号を足します
                        int u = 0;
                        int v = 0;

                        // With u and v zero, all three channels receive y. Example: R 200, G 100,
                        // B 50 gives (200 + 50) / 2 = 125 for each.
                        pixels[startByte + 2] = (byte)(y * 1.000 + v * 1.402);
                        pixels[startByte + 1] = (byte)(y * 1.000 - u * 0.344 - v * 0.714);
                        pixels[startByte] = (byte)(y * 1.000 + u * 1.772);
                    }

                }
            }
            // The pixel size passed here is 4, which matches the Bgra32 format that CreateBitmap
            // uses.
            return CreateBitmap(bmp.PixelWidth, bmp.PixelHeight, bytePerPixel, pixels);
        }

        private static byte[] ReadPixels(BitmapSource img)
        {
            // Rows are packed with no padding, so the buffer is exactly width times height times
            // bytes per pixel.
            byte[] pixels = new byte[img.BytePerPixel() * img.PixelHeight * img.PixelWidth];
            int stridePixel = img.PixelWidth * img.BytePerPixel();
            img.CopyPixels(pixels, stridePixel, 0);
            return pixels;
        }

        /// <summary>
        /// ピクセル情報を基に、BitmapSourceを作成する
        /// </summary>
        /// <param name="width">画像の横幅（ピクセル数）</param>
        /// <param name="height">画像の高さ（ピクセル数）</param>
        /// <param name="bytePerPixel">１ピクセルのバイト数</param>
        /// <param name="pixels">ピクセル情報</param>
        /// <returns></returns>
        private static BitmapSource CreateBitmap(int width, int height, int bytePerPixel, byte[] pixels)
        {
            // ピクセル情報取得
            int stride = width * (bytePerPixel);
            // The result always uses 260 dpi and Bgra32, whatever the source's dpi was.
            return BitmapSource.Create(width, height, 260d, 260d, PixelFormats.Bgra32, BitmapPalettes.Halftone256, pixels, stride);
        }

        /// <summary>
        /// 画像の単位ピクセルごとのバイト数を算出する
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        private static int BytePerPixel(this BitmapSource img)
        {
            // Integer division, so formats below 8 bits per pixel give 0.
            return img.Format.BitsPerPixel / 8;
        }
    }
}
