/*
 * Contracts for items placed on a custom layout. IPosition gives an offset from the paper edge in
 * units of 10X dots plus a description, and ILayer a settable z index. ILayoutItem joins both and
 * adds the item's number, size, own offset, translation, angle, layout type and a settable deleted
 * flag. FONTSIZE_ID values equal their point size and skip odd sizes above 12, so casting an
 * arbitrary int can give an unnamed value.
 */
using System;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
#region InnerClasses

    /// <summary>
    /// フォントサイズ（ポイント）
    /// </summary>
    public enum FONTSIZE_ID
    {
        Point6 = 6,
        Point7 = 7,
        Point8 = 8,
        Point9 = 9,
        Point10 = 10,
        Point11 = 11,
        Point12 = 12,
        Point14 = 14,
        Point16 = 16,
        Point18 = 18,
        Point20 = 20,
        Point24 = 24,
        Point28 = 28,
        Point32 = 32
    }

    /// <summary>
    /// 論理座標の定義
    /// </summary>
    public interface IPosition
    {
        /// <summary>
        /// 紙端からの距離（ｘ軸）
        /// 単位は、10Ｘドット。
        /// </summary>
        Int32 OffsetX { get; }

        /// <summary>
        /// 紙端からの距離（ｙ軸）
        /// 単位は、10Ｘドット。
        /// </summary>
        Int32 OffsetY { get; }

        /// <summary>
        /// オフセットの詳細情報
        /// </summary>
        string OffsetInfo { get; }
    }
    /// <summary>
    /// レイヤー座標の定義
    /// </summary>
    public interface ILayer
    {
        /// <summary>
        /// レイヤー　IndexZ　値
        /// </summary>
        UInt32 IndexZ { get; set; }
    }

    /// <summary>
    /// Implementers expose two separate offset pairs, OffsetX/OffsetY from IPosition and
    /// ItemOffsetX/ItemOffsetY declared here.
    /// </summary>
    public interface ILayoutItem : ILayer, IPosition
    {
        UInt32 ItemNo { get; }

        UInt32 ItemHeight { get; }

        UInt32 ItemWidth { get; }

        Int32 ItemOffsetX { get; }

        Int32 ItemOffsetY { get; }

        Size ItemTranslationSize { get; }

        UInt32 ItemAngle { get; }

        string ItemInfo { get; }

        TalviTec.PPSP.ResourceManager.Job.Models.CustomLayoutEnum.LAYOUT_ITEM_TYPE ItemType { get; }

        /// <summary>
        /// Deleted and the inherited IndexZ are the only members callers can set. Everything else
        /// is read-only through these interfaces.
        /// </summary>
        Boolean Deleted { get; set; }

    }

#endregion

}
