/*
 * Adds an attached string property, Source, that works on an Image. Setting it loads a bitmap from
 * the string as a relative or absolute URI, shows the bitmap and sizes the Image to the bitmap's
 * pixel size. An empty string clears the image that is shown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.Portability.Helper
{
    /// <summary>
    /// Imageコントロールの為のHelper
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// Sourceプロパティのゲッター
        /// </summary>
        public static string GetSource(DependencyObject dp)
        {
            return (string)dp.GetValue(SourceProperty);
        }

        /// <summary>
        /// Sourceプロパティのセッター
        /// </summary>
        public static void SetSource(DependencyObject dp, string value)
        {
            dp.SetValue(SourceProperty, value);
        }

        /// <summary>
        /// Sourceプロパティを利用する場合、入力値の変更でこのメソッドが走ります。
        /// このメソッド内でImageにBitmap画像を設定します。
        /// </summary>
        private static void OnSourcePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // senderがImageの場合のみ処理します。
            var im = sender as Image;
            // On any element other than an Image, the value is stored but nothing else happens.
            if (im == null)
            {
                return;
            }

            // try キャッチしない場合にエラーが発生するのでキャッチしています。
            try
            {
                // A null value makes ToString throw, and the catch below absorbs that, so the
                // image stays as it was.
                if (e.NewValue.ToString() == "")
                {
                    // image が表示された状態でHelperプロパティでimageの値を破棄すると画像が残る問題の対策
                    im.ClearValue(Image.SourceProperty);
                }
                else
                {
                    // 渡されたUriをBitmap化する
                    // C#は画像パスを>相対パス</<b>にすると大変なことになります><
                    // 相対パス→>絶対パス</<b>に変換して使うといいらしいです。
                    var bit = new System.Windows.Media.Imaging.BitmapImage(new Uri(e.NewValue.ToString(), UriKind.RelativeOrAbsolute));
                    // Any bad URI or failed decode throws before or during these steps, and the
                    // empty catch keeps whatever had already been applied.
                    im.SetValue(Image.SourceProperty, bit);
                    // Sizing is by pixels: a 64x32 bitmap gives an Image 64 wide and 32 high in
                    // device-independent units.
                    im.Width = bit.PixelWidth;
                    im.Height = bit.PixelHeight;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Sourceプロパティ。
        /// このプロパティが入力された際に、
        /// OnSourcePropertyChangedメソッドが走ります。
        /// </summary>
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.RegisterAttached("Source", typeof(string), typeof(ImageHelper),
                                new PropertyMetadata(string.Empty, OnSourcePropertyChanged));
    }
}
