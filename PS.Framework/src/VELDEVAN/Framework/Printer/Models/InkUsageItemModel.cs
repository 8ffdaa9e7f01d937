/*
 * Wraps one ink or toner consumable's property dictionary for display. Typed getters read keys
 * such as Color, Status, Level and Crum through the base Get/Set, and the other properties derive
 * labels, brushes, icons, sizes and tooltips from those values. Two inputs drive most choices:
 * Color, which each switch maps case by case to resource keys and text, and the engine type, taken
 * either from this item's EngineType or from the first device's engine via IsPRDA. IsCrumReady
 * gates Status, Level and LevelOpacity, so a nonzero Crum value makes the item show as INIT, empty
 * and dimmed. Optional outflow keys fall back to MinValue or 0 when absent and feed the density
 * strings in the tooltip.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using static VELDEVAN.Services.UPRTStructuresEnum;
using static VELDEVAN.Services.UPRTStructuresSABAEnum;

namespace VELDEVAN.Framework.Printer.Models
{
    /// <summary>
    /// Values live in the PropDict passed to the base, and the model itself holds only EngineType,
    /// so every derived property is recomputed on each read.
    /// </summary>
    public class InkUsageItemModel : PropsItemModel
    {
        #region Ctor

        /// <summary>
        /// engineType drives the margin, width and label choices; IsPRDA does not use it.
        /// </summary>
        public InkUsageItemModel(PropDict dict, UPD_ENGINE engineType)
            : base(dict)
        {
            this.EngineType = engineType;
        }

        #endregion

        #region Prop

        /// <summary>
        /// Set only by the constructor in this class.
        /// </summary>
        public UPD_ENGINE EngineType { get; private set; }

        /// <summary>
        /// Stored in the dictionary as a uint under "Color" and cast to the enum in both
        /// directions, so any stored number comes back as an enum value even when no case below
        /// matches it.
        /// </summary>
        public UPD_IOT_COL Color
        {
            get { return (UPD_IOT_COL)Get<uint>("Color"); }
            set { Set<uint>("Color", (uint)value); }
        }

        /// <summary>
        /// Localized display name of Color, which is also the first argument of every tooltip
        /// format.
        /// </summary>
        public string TypeText => EnumUtility.GetString(Color);

        /// <summary>
        /// Thickness is left, top, right, bottom. For engine PRDA, IOT_COL_9 is tested before
        /// _isCMYK, so it gets 18/26 rather than the mirrored 26/18 that other non-CMYK colors get,
        /// and CMYK colors get 4 on each side. Every other engine gets 8 on each side whatever the
        /// color.
        /// </summary>
        public Thickness ItemsMargin
        {
            get
            {
                if (EngineType == UPD_ENGINE.PRDA)
                {
                    if (Color == UPD_IOT_COL.IOT_COL_9)
                    {
                        //SLV
                        return new Thickness(18, 0, 26, 0);
                    }

                    if (!_isCMYK)
                    {
                        return new Thickness(26, 0, 18, 0);
                    }

                    return new Thickness(4, 0, 4, 0);
                }

                return new Thickness(8, 0, 8, 0);
            }
        }
        /// <summary>
        /// Same split as ItemsMargin but without the IOT_COL_9 case: under PRDA a non-CMYK color
        /// gets 64 and a CMYK one gets 16, and other engines get 32.
        /// </summary>
        public int ItemWidth
        {
            get
            {
                if (EngineType==UPD_ENGINE.PRDA)
                {
                    if (!_isCMYK)
                    {
                        return 64; 
                    }

                    return 16;
                }

                return 32;
            }
        }
        /// <summary>
        /// Larger counterpart of ItemWidth with the same branches, giving 76, 32 and 48.
        /// </summary>
        public int LargeItemWidth
        {
            get
            {
                if (EngineType == UPD_ENGINE.PRDA)
                {
                    if (!_isCMYK)
                    {
                        return 76;
                    }

                    return 32;
                }

                return 48;
            }
        }

        /// <summary>
        /// Each color maps to an InkUsage…ForegroundBrush resource. BK_SUB_COL_1 to 3 reuse the
        /// keys of IOT_COL_2 to 4, and IOT_COL_7 reuses IOT_COL_1's key. INVALID returns null
        /// without logging, while any unlisted value is logged and then returns null. The (Brush)
        /// cast throws if the resource exists but is not a Brush.
        /// </summary>
        public Brush ForegroundColor
        {
            get
            {
                switch (Color)
                {
                    case UPD_IOT_COL.IOT_COL_2:
                        return (Brush)Application.Current.Resources["InkUsageCyanForegroundBrush"];
                    case UPD_IOT_COL.IOT_COL_3:
                        return (Brush)Application.Current.Resources["InkUsageMagentaForegroundBrush"];
                    case UPD_IOT_COL.IOT_COL_4:
                        return (Brush)Application.Current.Resources["InkUsageYellowForegroundBrush"];
                    case UPD_IOT_COL.IOT_COL_1:
                        return (Brush)Application.Current.Resources["InkUsageBlackForegroundBrush"];
                    case UPD_IOT_COL.BK_SUB_COL_1:
                        return (Brush)Application.Current.Resources["InkUsageCyanForegroundBrush"];
                    case UPD_IOT_COL.BK_SUB_COL_2:
                        return (Brush)Application.Current.Resources["InkUsageMagentaForegroundBrush"];
                    case UPD_IOT_COL.BK_SUB_COL_3:
                        return (Brush)Application.Current.Resources["InkUsageYellowForegroundBrush"];
                    case UPD_IOT_COL.IOT_COL_7:
                        return (Brush)Application.Current.Resources["InkUsageBlackForegroundBrush"];
                    case UPD_IOT_COL.IOT_COL_8:
                        return (Brush)Application.Current.Resources["InkUsageGoldForegroundBrush"];
                    case UPD_IOT_COL.IOT_COL_9:
                        return (Brush)Application.Current.Resources["InkUsageSilverForegroundBrush"];
                    case UPD_IOT_COL.IOT_COL_5:
                        return (Brush)Application.Current.Resources["InkUsageClearForegroundBrush"];
                    case UPD_IOT_COL.IOT_COL_5_DICRUSH_TYPE:
                        return (Brush)Application.Current.Resources["InkUsageClearForegroundBrush"];
                    case UPD_IOT_COL.IOT_COL_6:
                        return (Brush)Application.Current.Resources["InkUsageCustomRedForegroundBrush"];
                    case UPD_IOT_COL.IOT_COL_10:
                        return (Brush)Application.Current.Resources["InkUsageWhiteForegroundBrush"];
                    case UPD_IOT_COL.IOT_COL_11:
                        return (Brush)Application.Current.Resources["InkUsageNeonPinkForegroundBrush"];
                    case UPD_IOT_COL.BK_SUB_COL_4:
                        return (Brush)Application.Current.Resources["InkUsageClearForegroundBrush"];
                    case UPD_IOT_COL.INVALID:
                        return null;
                    default:
                        Logger.Error("unknown color type: {0}", Color);
                        return null;
                }
            }
        }
        /// <summary>
        /// Hidden rather than Collapsed, so an INVALID slot keeps its layout space while its bar is
        /// not drawn.
        /// </summary>
        public Visibility BarVisibility
        {
            get
            {
                if (Color == UPD_IOT_COL.INVALID)
                {
                    return Visibility.Hidden;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Parallel to ForegroundColor, with the same case grouping and null handling, but drawing
        /// from the Toner_ resource keys; here IOT_COL_11 maps to Toner_KawaiiPink and BK_SUB_COL_4
        /// to Toner_Clear.
        /// </summary>
        public Brush ForegroundColor_Ninth
        {
            get
            {
                switch (Color)
                {
                    case UPD_IOT_COL.IOT_COL_2:
                        return (Brush)Application.Current.Resources["Toner_Cyan"];
                    case UPD_IOT_COL.IOT_COL_3:
                        return (Brush)Application.Current.Resources["Toner_Magenta"];
                    case UPD_IOT_COL.IOT_COL_4:
                        return (Brush)Application.Current.Resources["Toner_Yellow"];
                    case UPD_IOT_COL.IOT_COL_1:
                        return (Brush)Application.Current.Resources["Toner_Black"];
                    case UPD_IOT_COL.BK_SUB_COL_1:
                        return (Brush)Application.Current.Resources["Toner_Cyan"];
                    case UPD_IOT_COL.BK_SUB_COL_2:
                        return (Brush)Application.Current.Resources["Toner_Magenta"];
                    case UPD_IOT_COL.BK_SUB_COL_3:
                        return (Brush)Application.Current.Resources["Toner_Yellow"];
                    case UPD_IOT_COL.IOT_COL_7:
                        return (Brush)Application.Current.Resources["Toner_Black"];
                    case UPD_IOT_COL.IOT_COL_8:
                        return (Brush)Application.Current.Resources["Toner_Gold"];
                    case UPD_IOT_COL.IOT_COL_9:
                        return (Brush)Application.Current.Resources["Toner_Silver"];
                    case UPD_IOT_COL.IOT_COL_5:
                        return (Brush)Application.Current.Resources["Toner_Clear"];
                    case UPD_IOT_COL.IOT_COL_5_DICRUSH_TYPE:
                        return (Brush)Application.Current.Resources["Toner_Clear"];
                    case UPD_IOT_COL.IOT_COL_6:
                        return (Brush)Application.Current.Resources["Toner_CustomRed"];
                    case UPD_IOT_COL.IOT_COL_10:
                        return (Brush)Application.Current.Resources["Toner_White"];
                    case UPD_IOT_COL.IOT_COL_11:
                        return (Brush)Application.Current.Resources["Toner_KawaiiPink"];
                    case UPD_IOT_COL.BK_SUB_COL_4:
                        return (Brush)Application.Current.Resources["Toner_Clear"];
                    case UPD_IOT_COL.INVALID:
                        return null;
                    default:
                        Logger.Error("unknown color type: {0}", Color);
                        return null;
                }
            }
        }

        /// <summary>
        /// IOT_COL_2 to 4 gain a 1 suffix only for PBL10, and IOT_COL_1 becomes K1 only for the six
        /// listed engines; on other engines they stay plain C, M, Y and K, beside the fixed C2, M2,
        /// Y2 and K2 of the BK_SUB and IOT_COL_7 entries. INVALID has no case here, so it is logged
        /// and gives an empty string.
        /// </summary>
        public string Label
        {
            get
            {
                switch (Color)
                {
                    case UPD_IOT_COL.IOT_COL_2:
                        if (EngineType==UPD_ENGINE.PBL10)
                        {
                            return "C1";
                        }
                        return "C";
                    case UPD_IOT_COL.IOT_COL_3:
                        if (EngineType == UPD_ENGINE.PBL10)
                        {
                            return "M1";
                        }
                        return "M";
                    case UPD_IOT_COL.IOT_COL_4:
                        if (EngineType == UPD_ENGINE.PBL10)
                        {
                            return "Y1";
                        }
                        return "Y";
                    case UPD_IOT_COL.IOT_COL_1:
                        if (EngineType==UPD_ENGINE.PILOT
                            || EngineType==UPD_ENGINE.SATELLITE_LITE
                            || EngineType==UPD_ENGINE.SATELLITE_LITE_C
                            || EngineType==UPD_ENGINE.IHM_PILOT
                            || EngineType==UPD_ENGINE.SATELLITE
                            || EngineType==UPD_ENGINE.PBL10)
                        {
                            return "K1";
                        }
                        return "K";
                    case UPD_IOT_COL.BK_SUB_COL_1:
                        return "C2";
                    case UPD_IOT_COL.BK_SUB_COL_2:
                        return "M2";
                    case UPD_IOT_COL.BK_SUB_COL_3:
                        return "Y2";
                    case UPD_IOT_COL.IOT_COL_7:
                        return "K2";
                    case UPD_IOT_COL.IOT_COL_8:
                        return "GLD";
                    case UPD_IOT_COL.IOT_COL_9:
                        return "SLV";
                    case UPD_IOT_COL.IOT_COL_5:
                        return "CLR";
                    case UPD_IOT_COL.IOT_COL_5_DICRUSH_TYPE:
                        return "TX";
                    case UPD_IOT_COL.IOT_COL_6:
                        return "CR";
                    case UPD_IOT_COL.IOT_COL_10:
                        return "WHT";
                    case UPD_IOT_COL.IOT_COL_11:
                        return "P";
                    case UPD_IOT_COL.BK_SUB_COL_4:
                        return "PA";
                    default:
                        Logger.Error("unknown color type: {0}", Color);
                        return "";
                }
            }
        }

        /// <summary>
        /// While IsCrumReady is false the stored value is ignored and INIT is reported; the setter
        /// writes in any case, so a value that was set may not read back.
        /// </summary>
        public UPD_CONS_STS Status
        {
            get { return IsCrumReady ? (UPD_CONS_STS)Get<uint>("Status") : UPD_CONS_STS.INIT; }
            set { Set<uint>("Status", (uint)value); }
        }

        /// <summary>
        /// NORMAL shows no icon. WARN and NEAR_EMPTY share the warning icon, and NEAR_NOTUSE and
        /// END share the error icon, each at 16 or 24 size according to IsLargeIcon. INIT, which
        /// Status returns while the crum is not ready, falls to the default branch, so it is logged
        /// and yields null.
        /// </summary>
        public BitmapImage StatusIcon
        {
            get
            {
                switch (Status)
                {
                    case UPD_CONS_STS.NORMAL:
                        return null;
                    case UPD_CONS_STS.WARN:
                    case UPD_CONS_STS.NEAR_EMPTY:
                        return !IsLargeIcon
                            ? (BitmapImage)Application.Current.Resources["Icon_Warning_16_Border"]
                            : (BitmapImage)Application.Current.Resources["Icon_Warning_24_Border"];
                    case UPD_CONS_STS.NEAR_NOTUSE:
                    case UPD_CONS_STS.END:
                        return !IsLargeIcon
                            ? (BitmapImage)Application.Current.Resources["Icon_Error_16_Border"]
                            : (BitmapImage)Application.Current.Resources["Icon_Error_24_Border"];
                    default:
                        Logger.Error("unknown ink status: {0}", Status);
                        return null;
                }
            }
        }

        /// <summary>
        /// Follows the first device's engine, not this item's EngineType.
        /// </summary>
        public bool IsLargeIcon => IsPRDA;

        public string StatusText
        {
            get { return EnumUtility.GetString(Status); }
        }

        /// <summary>
        /// True when no Crum key exists or its value is 0; any nonzero Crum makes Status, Level and
        /// LevelOpacity report the not-ready state.
        /// </summary>
        public bool IsCrumReady
        {
            get { return !Contains("Crum") || Get<uint>("Crum") == 0; }
        }

        /// <summary>
        /// Reads 0 while not ready, which also selects the _0 icon in LevelIcon; the setter writes
        /// regardless.
        /// </summary>
        public uint Level
        {
            get { return IsCrumReady ? Get<uint>("Level") : 0; }
            set { Set<uint>("Level", value); }
        }

        /// <summary>
        /// Inserts Level into the localized percentage format string.
        /// </summary>
        public string LevelText
        {
            get
            {
                return string.Format(ApplicationStrings.consumerable_remain_percentage, Level);
            }
        }

        /// <summary>
        /// Picks an icon family by color: IOT_COL_1 and IOT_COL_7 share the K set, and any other
        /// unlisted color, INVALID included, uses the generic set. Within a family, Level 0 gives
        /// _0, 1 to 25 gives _25, 26 to 50 gives _50, 51 to 75 gives _75, and anything higher, even
        /// past 100, gives _100. For example, 60 fails the 25 and 50 tests and returns _75.
        /// </summary>
        public BitmapImage LevelIcon
        {
            get
            {
                switch (Color)
                {
                    case UPD_IOT_COL.IOT_COL_2:
                        if (Level == 0)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkC_0"];
                        }

                        if (Level <= 25)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkC_25"];
                        }

                        if (Level <= 50)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkC_50"];
                        }

                        if (Level <= 75)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkC_75"];
                        }

                        return (BitmapImage)Application.Current.Resources["Icon_InkC_100"];
                    case UPD_IOT_COL.IOT_COL_3:
                        if (Level == 0)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkM_0"];
                        }

                        if (Level <= 25)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkM_25"];
                        }

                        if (Level <= 50)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkM_50"];
                        }

                        if (Level <= 75)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkM_75"];
                        }

                        return (BitmapImage)Application.Current.Resources["Icon_InkM_100"];
                    case UPD_IOT_COL.IOT_COL_4:
                        if (Level == 0)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkY_0"];
                        }

                        if (Level <= 25)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkY_25"];
                        }

                        if (Level <= 50)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkY_50"];
                        }

                        if (Level <= 75)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkY_75"];
                        }

                        return (BitmapImage)Application.Current.Resources["Icon_InkY_100"];
                    case UPD_IOT_COL.IOT_COL_1:
                    case UPD_IOT_COL.IOT_COL_7:
                        if (Level == 0)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkK_0"];
                        }

                        if (Level <= 25)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkK_25"];
                        }

                        if (Level <= 50)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkK_50"];
                        }

                        if (Level <= 75)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkK_75"];
                        }

                        return (BitmapImage)Application.Current.Resources["Icon_InkK_100"];
                    default:
                        if (Level == 0)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ink_0"];
                        }

                        if (Level <= 25)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ink_25"];
                        }

                        if (Level <= 50)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ink_50"];
                        }

                        if (Level <= 75)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ink_75"];
                        }

                        return (BitmapImage)Application.Current.Resources["Icon_Ink_100"];
                }
            }
        }
        /// <summary>
        /// Dims the item to 0.4 while the crum is not ready, alongside the INIT status and zero
        /// level reported at that time.
        /// </summary>
        public double LevelOpacity
        {
            get
            {
                if (!IsCrumReady)
                    return 0.4;
                else
                    return 1;
            }
        }
        /// <summary>
        /// The outflow formats are used only when the configuration flag is on and a start date is
        /// stored, with MinValue meaning absent. Without an exchange date the format gets the start
        /// date and AveragePixelDensity; with one it also gets the exchange date and
        /// TotalPixelDensity. Otherwise only type, status and level are shown. The argument order
        /// has to match the placeholders of each localized string.
        /// </summary>
        public string ToolTipText
        {
            get
            {
                if (SystemConfiguration.Current.TonerOutflowCheckEnable
                    && TonerOutflowCheckStartDate != DateTime.MinValue)
                {
                    if (LastCartridgeExchangeDate == DateTime.MinValue)
                    {
                        return string.Format(ApplicationStrings.inkList_tooltip_for_outflow_check_no_exchange,
                            TypeText,
                            StatusText,
                            Level,
                            InternationalPreference.Current.ConvertShortDateTimeString(TonerOutflowCheckStartDate),
                            AveragePixelDensity);
                    }
                    else
                    {
                        return string.Format(ApplicationStrings.inkList_tooltip_for_outflow_check,
                            TypeText,
                            StatusText,
                            Level,
                            InternationalPreference.Current.ConvertShortDateTimeString(TonerOutflowCheckStartDate),
                            InternationalPreference.Current.ConvertShortDateTimeString(LastCartridgeExchangeDate),
                            AveragePixelDensity,
                            TotalPixelDensity);
                    }
                }

                return string.Format(ApplicationStrings.inkList_tooltip,
                    TypeText,
                    StatusText,
                    Level);
            }
        }
        /// <summary>
        /// Highlights only NEAR_EMPTY, NEAR_NOTUSE and END; other statuses, INIT included, return
        /// null so no background is set. The as cast yields null instead of throwing if the
        /// resource is not a Brush.
        /// </summary>
        public Brush Background
        {
            get
            {
                switch (Status)
                {
                    case UPD_CONS_STS.NEAR_EMPTY:
                    case UPD_CONS_STS.NEAR_NOTUSE:
                    case UPD_CONS_STS.END:
                        return Application.Current.Resources["ConsumerableBackgroundUserBrush"] as Brush;
                    default:
                        return null;
                }
            }
        }
        /// <summary>
        /// 29 off PRDA and 26 on it; together with the percent row below, the two rows total 54
        /// against 52.
        /// </summary>
        public GridLength TonerLabelRowHeight
        {
            get
            {
                if (!IsPRDA)
                {
                    return new GridLength(29);
                }

                return new GridLength(26);
            }
        }
        /// <summary>
        /// 25 off PRDA and 26 on it, so on PRDA both label rows are equal.
        /// </summary>
        public GridLength TonerPercentLabelRowHeight
        {
            get
            {
                if (!IsPRDA)
                {
                    return new GridLength(25);
                }

                return new GridLength(26);
            }
        }

        /// <summary>
        /// Reads the engine of the first entry in DeviceInfo.Items and compares it with PBL10, so
        /// every item gives the same answer whatever its own EngineType; Items must hold at least
        /// one entry or the index throws.
        /// </summary>
        public bool IsPRDA
        {
            get
            {
                return DeviceInfo.Items[0].EngineType == UPD_ENGINE.PBL10;
            }
        }

        /// <summary>
        /// True for the eight listed colors. Under PRDA this chooses the narrow widths and equal
        /// margins, while all other colors get the wide widths.
        /// </summary>
        private bool _isCMYK
        {
            get
            {
                switch (Color)
                {
                    case UPD_IOT_COL.IOT_COL_1:
                    case UPD_IOT_COL.IOT_COL_2:
                    case UPD_IOT_COL.IOT_COL_3:
                    case UPD_IOT_COL.IOT_COL_4:
                    case UPD_IOT_COL.IOT_COL_7:
                    case UPD_IOT_COL.BK_SUB_COL_1:
                    case UPD_IOT_COL.BK_SUB_COL_2:
                    case UPD_IOT_COL.BK_SUB_COL_3:
                        return true;
                    default:
                        return false;
                }
            }
        }
        #endregion
        #region Outflow吸着
        //Toner Outflow吸着検知を利用するかどうかが有効
        //かつ
        //Toner Outflow吸着時実行日時と、前回消耗品交換日時が登録済み

        public DateTime TonerOutflowCheckStartDate
        {
            // A missing key reads as DateTime.MinValue, which ToolTipText treats as no start date
            // recorded.
            get { return Contains("TonerOutflowCheckStartDate") ? Get<DateTime>("TonerOutflowCheckStartDate") : DateTime.MinValue; }
            set { Set<DateTime>("TonerOutflowCheckStartDate",value); }
        }
        public DateTime LastCartridgeExchangeDate
        {
            // Same MinValue fallback; ToolTipText uses it to choose between its two outflow
            // formats.
            get { return Contains("LastCartridgeExchangeDate") ? Get<DateTime>("LastCartridgeExchangeDate") : DateTime.MinValue; }
            set { Set<DateTime>("LastCartridgeExchangeDate",value); }
        }

        /// <summary>
        /// A missing counter key reads as 0, here and in the counter properties below.
        /// </summary>
        public ulong TotalPamac
        {
            get { return Contains("TotalPamac") ? Get<ulong>("TotalPamac") : 0; }
            set { Set<ulong>("TotalPamac", value); }
        }

        public ulong TotalPVArea
        {
            get { return Contains("TotalPVArea") ? Get<ulong>("TotalPVArea") : 0; }
            set { Set<ulong>("TotalPVArea", value); }
        }


        public ulong CurrentPamac
        {
            get { return Contains("CurrentPamac") ? Get<ulong>("CurrentPamac") : 0; }
            set { Set<ulong>("CurrentPamac", value); }
        }

        public ulong CurrentPVArea
        {
            get { return Contains("CurrentPVArea") ? Get<ulong>("CurrentPVArea") : 0; }
            set { Set<ulong>("CurrentPVArea", value); }
        }


        public ulong LastCartridgeAC
        {
            get { return Contains("LastCartridgeAC") ? Get<ulong>("LastCartridgeAC") : 0; }
            set { Set<ulong>("LastCartridgeAC", value); }
        }

        /// <summary>
        /// Divides TotalPamac by the fixed constant and then by TotalPVArea scaled down by 6237000,
        /// rounds to one decimal with Math.Round's default to-even midpoint rule, and formats with
        /// F1 in the current culture. The (double) cast keeps the area from integer division. For
        /// example, with TotalPVArea 6237000 the second divisor is 1, and TotalPamac 2848239023
        /// gives 2.0. A zero area returns "0.0" instead of dividing by zero.
        /// </summary>
        public string TotalPixelDensity
        {
            get
            {
                if (TotalPVArea != 0)
                {
                    return Math.Round(TotalPamac / 1424119511.4390228 / ((double)TotalPVArea / 6237000), 1).ToString("F1");
                }
                else
                {
                    return "0.0";
                }
            }
        }

        /// <summary>
        /// Same formula applied to the current counters CurrentPamac and CurrentPVArea, with the
        /// same "0.0" result when the area is 0; both outflow tooltip formats show it.
        /// </summary>
        public string AveragePixelDensity
        {
            get
            {
                if (CurrentPVArea != 0)
                {
                    return Math.Round(CurrentPamac / 1424119511.4390228 / ((double)CurrentPVArea / 6237000), 1).ToString("F1");
                }
                else
                {
                    return "0.0";
                }
            }
        }
        #endregion
    }
}
