using System;
using System.Windows;
using System.Windows.Media.Imaging;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.Framework.Printer.Models
{
    public class FeederTrayItemModel : PropsItemModel, ISyteRo
    {
        public FeederTrayItemModel(PropDict dict, UPRTStructuresEnum.UPD_ENGINE engineType, MarketRegionType marketRegion, bool hasFeeder13, bool hasFeeder15)
            : base(dict)
        {
        }
        public string DisplayName { get; }
        public string ShortDisplayName { get; }
        public CommonInfoEnum.COMM_TRAY SourceType { get; }
        public BitmapImage Image { get; }
        public bool IsMediaItem { get; }
        public string SourceTypeEx { get; }
        public Visibility MediaItemVisiblity { get; }
    }
}
