/*
 * Six resampling modes numbered 3 to 8; the System.Drawing values below 3 have no member here.
 */
namespace VELDEVAN.Portability
{
    /// <summary>
    /// BitmapImage.SetSourceのリサンプル手法。
    /// System.Drawing.Drawing2D.InterpolationModeへそのままキャストするので、同名の値は同じ数値にする。
    /// </summary>
    public enum InterpolationMode
    {
        Bilinear = 3,
        Bicubic = 4,
        NearestNeighbor = 5,
        HighQualityBilinear = 6,
        HighQualityBicubic = 7,
        Mitchell = 8,
    }
}
