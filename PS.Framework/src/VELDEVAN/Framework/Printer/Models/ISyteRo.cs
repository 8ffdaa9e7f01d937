using VELDEVAN.Services;
using System.Windows.Media.Imaging;
using System.Windows;

namespace VELDEVAN.Framework.Printer.Models
{
    /// <summary>
    /// An entry is either a tray or media information, and IsMediaItem tells which. SourceType and
    /// SourceTypeEx give the tray kind and its detail, and MediaItemVisiblity drives WPF
    /// visibility.
    /// </summary>
    public interface ISyteRo
    {
        /// <summary>
        /// 表示文
        /// </summary>
        string DisplayName { get; }
        /// <summary>
        /// 略式表示文
        /// </summary>
        string ShortDisplayName { get; }
        /// <summary>
        /// 給紙口種別
        /// </summary>
        CommonInfoEnum.COMM_TRAY SourceType { get; }
        /// <summary>
        /// イメージ
        /// </summary>
        BitmapImage Image { get; }
        /// <summary>
        /// 用紙情報のとき、真を返す
        /// </summary>
        bool IsMediaItem { get; }
        /// <summary>
        /// 給紙口詳細
        /// </summary>
        string SourceTypeEx { get; }
        /// <summary>
        /// メディアアイテム表示状態
        /// </summary>
        Visibility MediaItemVisiblity { get; }
    }
}
