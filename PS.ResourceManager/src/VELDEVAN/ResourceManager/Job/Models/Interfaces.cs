/*
 * Declares interfaces for job model items. They cover selections of barcode, colour, tray and
 * stacker items, a z-order index, and position and size data. Layout items combine these by
 * inheriting ILayer and IPosition.
 */
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public interface IIpdsAttachment
    {
        BarcodeItemModel SelectedBarcodeItem { get; set; }
        ColorItemModel SelectedColorItem { get; set; }
    }

    /// <summary>
    /// Repeats IIpdsAttachment's two members instead of inheriting them, and adds tray and stacker
    /// selections.
    /// </summary>
    public interface IIpdsAttachment_IPDS
    {
        IPDSTrayItemModel SelectedTrayItem { get; set; }
        IPDSStackerItemModel SelectedStackerItem { get; set; }
        BarcodeItemModel SelectedBarcodeItem { get; set; }
        ColorItemModel SelectedColorItem { get; set; }
    }

    public interface ILayer
    {
        uint IndexZ { get; set; }
    }

    public interface IPosition
    {
        int OffsetX { get; }
        int OffsetY { get; }
        string OffsetInfo { get; }
    }

    public interface ILayoutItem : ILayer, IPosition
    {
        uint ItemNo { get; }
        uint ItemHeight { get; }
        uint ItemWidth { get; }
        int ItemOffsetX { get; }
        int ItemOffsetY { get; }
        Size ItemTranslationSize { get; }
        uint ItemAngle { get; }
        string ItemInfo { get; }
        CustomLayoutEnum.LAYOUT_ITEM_TYPE ItemType { get; }
        /// <summary>
        /// Settable, unlike the item's other members of its own, which are read-only.
        /// </summary>
        bool Deleted { get; set; }
    }
}
