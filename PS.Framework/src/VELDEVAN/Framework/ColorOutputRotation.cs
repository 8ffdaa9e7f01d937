/*
 * String constants for the file output direction: no rotation, or the Y direction for Page, Chart
 * or CalibILS.
 */
namespace VELDEVAN.Framework
{
    /// <summary>
    /// ファイル出力方向
    /// </summary>
    public class ColorOutputRotation
    {
        public const string NOROTATION = "No_Rotation";
        public const string YDIRECTIONP = "YDirection_Page";
        public const string YDIRECTIONC = "YDirection_Chart";
        public const string YDIRECTIONCALIBILS = "YDirection_CalibILS";
    }
}
