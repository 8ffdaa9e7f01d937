/*
 * Wraps one feeder tray entry from the print service as a bindable item that offers the tray's
 * media as typed values, display texts and warning visuals. Every getter reads the entry each time
 * it is called through Number32, Text or Contains, so a missing key gives 0, empty or false
 * instead of failing. Texts and looks are built on top of those getters. The two bypass feeder
 * flags are filled in by the constructor and kept by Refresh whenever an entry leaves them out.
 * Refresh swaps in the whole entry and raises one notification, so bindings read everything again.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.Framework.Printer.Models
{
    /// <summary>
    /// One feeder tray of a device and the media loaded in it, read from the feeder entry that
    /// the print service reports (CommonFeederInfoList). Enum values may be stored as uint or as
    /// the enum itself; a key the entry lacks reads as 0 or empty.
    /// </summary>
    public class FeederTrayItemModel : PropsItemModel, ISyteRo
    {
        /// <summary>
        /// Kept only for WeightText, where the weight's display name depends on the market region
        /// as well as the engine type.
        /// </summary>
        private readonly MarketRegionType _marketRegion;

        /// <summary>
        /// hasFeeder13 and hasFeeder15 tell whether the device has the optional feeders that
        /// report as tray numbers 14 and 16; they decide the bypass tray's A1 and A2 feeders.
        /// </summary>
        public FeederTrayItemModel(PropDict dict, UPRTStructuresEnum.UPD_ENGINE engineType, MarketRegionType marketRegion, bool hasFeeder13, bool hasFeeder15)
            : base(dict)
        {
            EngineType = engineType;
            _marketRegion = marketRegion;
            // Only fills a flag that the entry lacks, so a flag the service did send wins over the
            // constructor's argument.
            if (!Contains("bA1_Feeder"))
                _dict.Set("bA1_Feeder", hasFeeder13);
            if (!Contains("bA2_Feeder"))
                _dict.Set("bA2_Feeder", hasFeeder15);
        }

        /// <summary>
        /// Takes a newer entry for the same tray and tells every binding.
        /// </summary>
        public void Refresh(PropDict dict)
        {
            // Both flags must be read before _dict is replaced, because after the swap they would
            // be read from the new entry. A newer entry without the flags then keeps the current
            // ones.
            var a1 = bA1_Feeder;
            var a2 = bA2_Feeder;
            _dict = dict;
            if (!Contains("bA1_Feeder"))
                _dict.Set("bA1_Feeder", a1);
            if (!Contains("bA2_Feeder"))
                _dict.Set("bA2_Feeder", a2);
            // A null property name tells WPF bindings that every property may have changed, so all
            // getters are read again from the new entry.
            OnPropertyChanged(null);
        }

        private uint Number32(string key)
        {
            // Convert.ToUInt32 takes a boxed uint or a boxed enum alike, since both are
            // IConvertible; for example, an enum member with value 3 gives 3u.
            return Contains(key) ? Convert.ToUInt32(_dict.Get<object>(key)) : 0;
        }

        private string Text(string key)
        {
            // Missing text reads as string.Empty rather than null, so the display texts and
            // formats built on it never see null from this helper.
            return Contains(key) ? Get<string>(key) : string.Empty;
        }

        #region The service's entry

        public UPRTStructuresEnum.UPD_ENGINE EngineType { get; private set; }
        public uint Number { get { return Number32("Number"); } }
        public string Abbr { get { return Text("Abbr"); } }
        /// <summary>
        /// Converted through Int32 rather than Number32 before the cast to the status enum; a
        /// missing Status reads as the enum's 0 value, which IsWarning then compares with READY.
        /// </summary>
        public UPRTStructuresEnum.UPD_FEEDER_STS Status { get { return Contains("Status") ? (UPRTStructuresEnum.UPD_FEEDER_STS)Convert.ToInt32(_dict.Get<object>("Status")) : 0; } }
        /// <summary>
        /// A missing Size gives (COMM_MEDIA_SIZE)0, which cannot be told apart from a stored 0;
        /// CanShowPaperSize checks the key itself for that reason.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_SIZE Size { get { return (CommonInfoEnum.COMM_MEDIA_SIZE)Number32("Size"); } }
        public uint Width { get { return Number32("Width"); } }
        public uint Height { get { return Number32("Height"); } }
        public CommonInfoEnum.COMM_MEDIA_TYPE TypeFront { get { return (CommonInfoEnum.COMM_MEDIA_TYPE)Number32("TypeFront"); } }
        public CommonInfoEnum.COMM_MEDIA_TYPE TypeBack { get { return (CommonInfoEnum.COMM_MEDIA_TYPE)Number32("TypeBack"); } }
        public CommonInfoEnum.COMM_MEDIA_DRILLED Hole { get { return (CommonInfoEnum.COMM_MEDIA_DRILLED)Number32("Hole"); } }
        public CommonInfoEnum.COMM_MEDIA_COLOR ColorFront { get { return (CommonInfoEnum.COMM_MEDIA_COLOR)Number32("ColorFront"); } }
        public CommonInfoEnum.COMM_MEDIA_COLOR ColorBack { get { return (CommonInfoEnum.COMM_MEDIA_COLOR)Number32("ColorBack"); } }
        public CommonInfoEnum.COMM_MEDIA_WEIGHT Weight { get { return (CommonInfoEnum.COMM_MEDIA_WEIGHT)Number32("Weight"); } }
        public uint WeightVal { get { return Number32("WeightVal"); } }
        public CommonInfoEnum.COMM_MEDIA_TABBED Tab { get { return (CommonInfoEnum.COMM_MEDIA_TABBED)Number32("Tab"); } }
        public CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL CoatFront { get { return (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)Number32("CoatFront"); } }
        public CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL CoatBack { get { return (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)Number32("CoatBack"); } }
        public CommonInfoEnum.COMM_MEDIA_PREPRINTED Preprint { get { return (CommonInfoEnum.COMM_MEDIA_PREPRINTED)Number32("Preprint"); } }
        public CommonInfoEnum.COMM_MEDIA_FEED_ASSIST FeedAssist { get { return (CommonInfoEnum.COMM_MEDIA_FEED_ASSIST)Number32("FeedAssist"); } }
        public uint CurrentLevel { get { return Number32("CurrentLevel"); } }
        public uint MaxLevel { get { return Number32("MaxLevel"); } }
        public uint Grain { get { return Number32("Grain"); } }
        public uint Sequence { get { return Number32("Sequence"); } }
        public uint CustomTypeId { get { return Number32("CustomTypeId"); } }
        public string CustomType { get { return Text("CustomType"); } }
        public string MediaName { get { return Text("MediaName"); } }
        public string CalibName { get { return Text("CalibName"); } }
        public string MediaTrayCalibName { get { return Text("MediaTrayCalibName"); } }
        public string SpFCalibName { get { return Text("SpFCalibName"); } }
        public string SpBCalibName { get { return Text("SpBCalibName"); } }
        /// <summary>
        /// Both the key check and the stored value must hold, so a missing flag reads as false
        /// instead of failing in Get.
        /// </summary>
        public bool bA1_Feeder { get { return Contains("bA1_Feeder") && Get<bool>("bA1_Feeder"); } }
        public bool bA2_Feeder { get { return Contains("bA2_Feeder") && Get<bool>("bA2_Feeder"); } }

        /// <summary>
        /// The only writable value. It writes into the current entry, so a later Refresh with an
        /// entry that has no ClusterName turns it back to empty.
        /// </summary>
        public string ClusterName
        {
            get { return Text("ClusterName"); }
            set { Set("ClusterName", value); }
        }

        #endregion

        #region ISyteRo

        /// <summary>
        /// The tray number is the tray kind.
        /// </summary>
        public CommonInfoEnum.COMM_TRAY SourceType { get { return (CommonInfoEnum.COMM_TRAY)Number; } }
        /// <summary>
        /// Uses the tray number cast to COMM_TRAY, so a missing Number shows the name of tray kind
        /// 0.
        /// </summary>
        public string DisplayName { get { return EnumUtility.GetString(SourceType); } }
        public string ShortDisplayName { get { return Abbr; } }
        /// <summary>
        /// The ISyteRo image is the status icon, so it is null while the tray is ready.
        /// </summary>
        public BitmapImage Image { get { return StatusIcon; } }
        public bool IsMediaItem { get { return false; } }
        public string SourceTypeEx { get { return SourceType.ToString(); } }
        public Visibility MediaItemVisiblity { get { return Visibility.Collapsed; } }

        #endregion

        #region Texts

        public string SizeText { get { return EnumUtility.GetString(Size); } }
        /// <summary>
        /// The raw width is passed through InternationalPreference's conversion to get the text
        /// shown; a missing Width reads as 0.
        /// </summary>
        public string WidthText { get { return InternationalPreference.Current.ConvertCepToUi((int)Width); } }
        public string HeightText { get { return InternationalPreference.Current.ConvertCepToUi((int)Height); } }
        public string SizeFullTextNoCustom { get { return SizeText; } }
        /// <summary>
        /// For example, SizeText "A4" with widths "210" and "297" gives "A4 (210 x 297)".
        /// </summary>
        public string SizeFullText { get { return string.Format("{0} ({1} x {2})", SizeText, WidthText, HeightText); } }
        /// <summary>
        /// True only when the entry has a Size key, whatever value it holds.
        /// </summary>
        public bool CanShowPaperSize { get { return Contains("Size"); } }
        public string TypeText { get { return EnumUtility.GetString(TypeFront); } }
        public string ColorText { get { return EnumUtility.GetString(ColorFront); } }
        public string CoatText { get { return EnumUtility.GetString(CoatFront); } }
        /// <summary>
        /// Depends on the engine type and market region passed to the constructor as well as the
        /// weight code.
        /// </summary>
        public string WeightText { get { return MediaWeightInfo.Current.GetMediaWeightDisplayName(Weight, EngineType, _marketRegion); } }
        public string TabText { get { return EnumUtility.GetString(Tab); } }
        public string PreprintText { get { return EnumUtility.GetString(Preprint); } }
        public string HoleString { get { return EnumUtility.GetString(Hole); } }
        public string GrainText { get { return Grain.ToString(); } }
        public string SequenceText { get { return Sequence.ToString(); } }
        public string StatusText { get { return EnumUtility.GetString(Status); } }
        public string DisplayLine1 { get { return DisplayName; } }
        public string DisplayLine2 { get { return SizeFullText; } }
        public string TrayToolTipText { get { return DisplayName + " : " + StatusText; } }

        #endregion

        #region Look

        /// <summary>
        /// Any status other than ready shows as a warning.
        /// </summary>
        private bool IsWarning { get { return Status != UPRTStructuresEnum.UPD_FEEDER_STS.READY; } }

        public BitmapImage StatusIcon
        {
            // The direct cast needs the application resource to be a BitmapImage; when the tray is
            // ready the icon is null and the view shows nothing.
            get { return IsWarning ? (BitmapImage)Application.Current.Resources["Icon_Warning_16"] : null; }
        }

        public BitmapImage LevelIcon { get { return StatusIcon; } }
        public BitmapImage ColorIcon { get { return null; } }
        public uint ColorIconAngle { get { return 0; } }
        /// <summary>
        /// The level text keeps the normal brush whether or not the tray is warning; only
        /// Background and the status text visibilities follow IsWarning.
        /// </summary>
        public Brush LevelForegroundBrush { get { return (Brush)Application.Current.Resources["StackerLevelNormalForegroundBrush"]; } }
        public Brush LevelForegroundBrush_Ninth { get { return LevelForegroundBrush; } }
        /// <summary>
        /// Looked up with as, so a resource that is not a Brush gives null instead of failing, and
        /// a ready tray has no background.
        /// </summary>
        public Brush Background { get { return IsWarning ? Application.Current.Resources["ConsumerableBackgroundUserBrush"] as Brush : null; } }
        /// <summary>
        /// This one and WarningStatusTextVisibility are always opposite, so exactly one status text
        /// shows.
        /// </summary>
        public Visibility NormalStatusTextVisibility { get { return IsWarning ? Visibility.Collapsed : Visibility.Visible; } }
        public Visibility WarningStatusTextVisibility { get { return IsWarning ? Visibility.Visible : Visibility.Collapsed; } }
        public Visibility VisibleTrayIconGrid { get { return Visibility.Visible; } }
        public Visibility VisibleTrayNoGrid { get { return Visibility.Visible; } }

        #endregion

        /// <summary>
        /// Shows the tray kind's display name, which gives lists and combo boxes their item text.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }
    }
}
