/*
 * Maps a boolean binding value to one of two images for the tag select box clear button. True
 * returns the resource keyed Icon_SeachTextBox_ClearIcon_WH, and false returns
 * Icon_SeachTextBox_ClearIcon.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.JobProperty.Views
{
    //--------------------------------------------------------------------------------------
    // クリアボタンコンバータ　クラス
    // [@02J] タグ入力操作 2015-08-26 [tagSelectBoxクリアボタンに対応するクラス]
    //--------------------------------------------------------------------------------------
    public class CrearIconConverter : System.Windows.Data.IValueConverter
    {
        //--------------------------------------------------------------------------------------
        // DataBinding時に変換処理
        //--------------------------------------------------------------------------------------
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Both images are looked up in Application.Current.Resources on every conversion,
            // although only one of them is returned.
            BitmapImage blankImageSource = ( BitmapImage)Application.Current.Resources["Icon_SeachTextBox_ClearIcon_WH"];
            BitmapImage clearimnageSource = ( BitmapImage)Application.Current.Resources["Icon_SeachTextBox_ClearIcon"];

            // The value is unboxed straight to bool, so a null or non-boolean source throws
            // instead of falling back to either image.
            if ((bool)value == true)
            {
                return blankImageSource;
            }
            return  clearimnageSource;
        }

        //--------------------------------------------------------------------------------------
        // DataBinding時に逆変換処理
        //--------------------------------------------------------------------------------------
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returning null means the image is never written back, so this converter works only
            // from source to target.
            return null;
        }
    }
}
