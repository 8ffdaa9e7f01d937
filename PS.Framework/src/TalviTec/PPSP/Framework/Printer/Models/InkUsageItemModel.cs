/*
 * Wraps one consumable entry's property dictionary and turns it into display values for a WPF
 * ink-usage view. These values include the label, brushes, margins, widths, status and level
 * icons, opacity and tooltip. Color, Status, Level and Crum are read from the dictionary by string
 * key. The engine type fixed at construction changes layout and the black label. IsCrumReady gates
 * Status and Level: when it is false they read as unknown and 0, and every derived icon, text and
 * opacity follows from that. Brushes and icons are looked up by key in
 * Application.Current.Resources, so a running WPF application holding those resources is needed.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.UPRTStructuresSABAEnum;
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using UPD_ENGINE = TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE;
using UPD_CONS_STS = TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_CONS_STS;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// Read-only view logic over the inherited dictionary; apart from EngineType, every value is
    /// computed on each get, so nothing here caches state between reads.
    /// </summary>
    public class InkUsageItemModel : PropsItemModel
    {
        /// <summary>
        /// The dictionary goes to the base class first; the engine type is then stored once and
        /// cannot be changed from outside the class.
        /// </summary>
        public InkUsageItemModel(PropDict dict, UPD_ENGINE engineType)
            : base(dict)
        {
            EngineType = engineType;
        }

        /// <summary>
        /// Selects the layout branch in ItemsMargin, ItemWidth and LargeItemWidth, and the black
        /// label in Label.
        /// </summary>
        public UPD_ENGINE EngineType { get; private set; }

        /// <summary>
        /// Stored as a uint under the key "Color" and cast both ways, so a raw number with no named
        /// enum member survives the cast and lands in the default branches below.
        /// </summary>
        public UPD_IOT_COL Color
        {
            get { return (UPD_IOT_COL)Get<uint>("Color"); }
            set { Set("Color", (uint)value); }
        }

        public string TypeText
        {
            // The text comes from the GetString extension applied to the color enum value, not
            // from the Label switch.
            get { return Color.GetString(); }
        }

        /// <summary>
        /// Only the SABARC engine gets special spacing. Silver gets 18 left and 26 right. CMYK
        /// colors get 4 on each side. Every other color gets the mirror image of silver, 26 left
        /// and 18 right. All other engines get 8 on each side.
        /// </summary>
        public Thickness ItemsMargin
        {
            get
            {
                if (EngineType == UPD_ENGINE.UPD_ENG_SABARC)
                {
                    if (Color == UPD_IOT_COL.UPD_COL_SILVER)
                    {
                        // Left and right are the reverse of the non-CMYK case below.
                        return new Thickness(18, 0, 26, 0);
                    }
                    else
                    {
                        return _isCMYK ? new Thickness(4, 0, 4, 0) :
                            new Thickness(26, 0, 18, 0);
                    }
                }

                return new Thickness(8, 0, 8, 0);
            }
        }

        /// <summary>
        /// On SABARC, CMYK items are narrow (16) and other colors wide (64); every other engine
        /// uses 32 regardless of color.
        /// </summary>
        public int ItemWidth
        {
            get
            {
                if (EngineType == UPD_ENGINE.UPD_ENG_SABARC)
                {
                    return _isCMYK ? 16 : 64;
                }
                return 32;
            }
        }

        /// <summary>
        /// Same split as ItemWidth with larger values: 32 or 76 on SABARC, 48 otherwise.
        /// </summary>
        public int LargeItemWidth
        {
            get
            {
                if (EngineType == UPD_ENGINE.UPD_ENG_SABARC)
                {
                    return _isCMYK ? 32 : 76;
                }
                return 48;
            }
        }

        /// <summary>
        /// Maps each color to a named brush resource. A cast resource that is not a Brush would
        /// throw here.
        /// </summary>
        public Brush ForegroundColor
        {
            get
            {
                switch (Color)
                {
                    case UPD_IOT_COL.UPD_COL_CYAN:
                        return (Brush)Application.Current.Resources["InkUsageCyanForegroundBrush"];
                    case UPD_IOT_COL.UPD_COL_MAGENTA:
                        return (Brush)Application.Current.Resources["InkUsageMagentaForegroundBrush"];
                    case UPD_IOT_COL.UPD_COL_YELLOW:
                        return (Brush)Application.Current.Resources["InkUsageYellowForegroundBrush"];
                    case UPD_IOT_COL.UPD_COL_BLACK:
                        return (Brush)Application.Current.Resources["InkUsageBlackForegroundBrush"];
                    // The second black shares the first black's brush.
                    case UPD_IOT_COL.UPD_COL_BLACK2:
                        return (Brush)Application.Current.Resources["InkUsageBlackForegroundBrush"];
                    case UPD_IOT_COL.UPD_COL_GOLD:
                        return (Brush)Application.Current.Resources["InkUsageGoldForegroundBrush"];
                    case UPD_IOT_COL.UPD_COL_SILVER:
                        return (Brush)Application.Current.Resources["InkUsageSilverForegroundBrush"];

                    case UPD_IOT_COL.UPD_COL_CLEAR:
                        return (Brush)Application.Current.Resources["InkUsageClearForegroundBrush"];
                    case UPD_IOT_COL.UPD_COL_CUSTOMRED:
                        return (Brush)Application.Current.Resources["InkUsageCustomRedForegroundBrush"];
                    case UPD_IOT_COL.UPD_COL_WHITE:
                        return (Brush)Application.Current.Resources["InkUsageWhiteForegroundBrush"];
                    // NONE is an expected empty slot, so it returns null without logging, unlike
                    // the default branch.
                    case UPD_IOT_COL.UPD_COL_NONE:
                        return null;
                    default:
                        Logger.Error("unknown color type: {0}", Color);
                        return null;
                }
            }
        }

        /// <summary>
        /// Hidden, unlike Collapsed, keeps the element's layout space, so an empty NONE slot still
        /// occupies its position in the row.
        /// </summary>
        public Visibility BarVisibility
        {
            get
            {
                UPD_IOT_COL color = Color;

                switch (color)
                {
                    case UPD_IOT_COL.UPD_COL_NONE:
                        return Visibility.Hidden;
                    default:
                        return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Same color-to-brush mapping and the same null cases as ForegroundColor, but it reads the
        /// Toner_ resource keys.
        /// </summary>
        public Brush ForegroundColor_Ninth
        {
            get
            {
                switch (Color)
                {
                    case UPD_IOT_COL.UPD_COL_CYAN:
                        return (Brush)Application.Current.Resources["Toner_Cyan"];
                    case UPD_IOT_COL.UPD_COL_MAGENTA:
                        return (Brush)Application.Current.Resources["Toner_Magenta"];
                    case UPD_IOT_COL.UPD_COL_YELLOW:
                        return (Brush)Application.Current.Resources["Toner_Yellow"];
                    case UPD_IOT_COL.UPD_COL_BLACK:
                        return (Brush)Application.Current.Resources["Toner_Black"];
                    case UPD_IOT_COL.UPD_COL_BLACK2:
                        return (Brush)Application.Current.Resources["Toner_Black"];
                    case UPD_IOT_COL.UPD_COL_GOLD:
                        return (Brush)Application.Current.Resources["Toner_Gold"];
                    case UPD_IOT_COL.UPD_COL_SILVER:
                        return (Brush)Application.Current.Resources["Toner_Silver"];

                    case UPD_IOT_COL.UPD_COL_CLEAR:
                        return (Brush)Application.Current.Resources["Toner_Clear"];
                    case UPD_IOT_COL.UPD_COL_CUSTOMRED:
                        return (Brush)Application.Current.Resources["Toner_CustomRed"];
                    case UPD_IOT_COL.UPD_COL_WHITE:
                        return (Brush)Application.Current.Resources["Toner_White"];
                    case UPD_IOT_COL.UPD_COL_NONE:
                        return null;
                    default:
                        Logger.Error("unknown color type: {0}", Color);
                        return null;
                }
            }
        }

        /// <summary>
        /// Short code shown for each color. NONE has no case here, so it is logged as unknown and
        /// yields an empty string, unlike the brush properties, which return null for NONE
        /// silently.
        /// </summary>
        public string Label
        {
            get
            {
                switch (Color)
                {
                    case UPD_IOT_COL.UPD_COL_CYAN:
                        return "C";
                    case UPD_IOT_COL.UPD_COL_MAGENTA:
                        return "M";
                    case UPD_IOT_COL.UPD_COL_YELLOW:
                        return "Y";
                    case UPD_IOT_COL.UPD_COL_BLACK:
                        // On the SABA engine, black is numbered K1 to pair with BLACK2's K2. Other
                        // engines show plain K.
                        if (EngineType == UPD_ENGINE.UPD_ENG_SABA)
                        {
                            return "K1";
                        }
                        else
                        {
                            return "K";
                        }
                    case UPD_IOT_COL.UPD_COL_BLACK2:
                        return "K2";
                    case UPD_IOT_COL.UPD_COL_GOLD:
                        return "GLD";
                    case UPD_IOT_COL.UPD_COL_SILVER:
                        return "SLV";

                    case UPD_IOT_COL.UPD_COL_CLEAR:
                        return "CLR";
                    case UPD_IOT_COL.UPD_COL_CUSTOMRED:
                        return "CR";
                    case UPD_IOT_COL.UPD_COL_WHITE:
                        return "WHT";
                    default:
                        Logger.Error("unknown color type: {0}", Color);
                        return "";
                }
            }
        }

        /// <summary>
        /// Reads report UPD_CONS_STS_UNKNOWN whenever IsCrumReady is false, even if a stored value
        /// exists. The setter writes the raw value regardless of Crum.
        /// </summary>
        public UPD_CONS_STS Status
        {
            get { return IsCrumReady ? (UPD_CONS_STS)Get<uint>("Status") : UPD_CONS_STS.UPD_CONS_STS_UNKNOWN; }
            set { Set("Status", (uint)value); }
        }

        /// <summary>
        /// GOOD shows no icon. The two near states show the warning icon, and empty or coverage
        /// limit shows the error icon. Any other status, including the unknown value returned when
        /// the crum is not ready, is logged and returns null.
        /// </summary>
        public BitmapImage StatusIcon
        {
            get
            {
                switch (Status)
                {
                    case UPD_CONS_STS.UPD_CONS_STS_GOOD:
                        return null;
                    case UPD_CONS_STS.UPD_CONS_STS_NEAR_EMPTY:
                    case UPD_CONS_STS.UPD_CONS_STS_NEAR_COVERAGELIMIT:
                        return (BitmapImage)Application.Current.Resources["Icon_Warning_16"];
                    case UPD_CONS_STS.UPD_CONS_STS_EMPTY:
                    case UPD_CONS_STS.UPD_CONS_STS_COVERAGELIMIT:
                        return (BitmapImage)Application.Current.Resources["Icon_Error_16"];
                    default:
                        Logger.Error("unknown ink status: {0}", Status);
                        return null;
                }
            }
        }

        public string StatusText
        {
            get { return Status.GetString(); }
        }

        /// <summary>
        /// True when there is no "Crum" key or when its value is 0. Only a present, nonzero Crum
        /// makes it false. This flag gates Status, Level and LevelOpacity.
        /// </summary>
        public bool IsCrumReady
        {
            get
            {

                // The Contains check comes first so that a dictionary without the key is treated
                // as ready rather than read.
                if (Contains("Crum"))
                {
                    if (Get<uint>("Crum") != 0)
                    {
                        return false;
                    }
                }
                return true;
            }
        }


        /// <summary>
        /// Returns 0 when the crum is not ready, so LevelText, ToolTipText and LevelIcon then show
        /// an empty level instead of the stored value.
        /// </summary>
        public uint Level
        {
            get { return IsCrumReady ? Get<uint>("Level") : 0; }
            set { Set("Level", value); }
        }

        public string LevelText
        {
            // Level fills the format string's placeholder; the wording comes from the localized
            // resource.
            get { return String.Format(ApplicationStrings.consumerable_remain_percentage, Level); }
        }

        /// <summary>
        /// Chooses an icon set by color, then a bucket by Level. Level 0 gives the _0 icon, 1 to 25
        /// gives _25, 26 to 50 gives _50 and 51 to 75 gives _75. Anything above 75, including
        /// values over 100, gives _100. For example, Level 26 fails the 25 test and passes the 50
        /// test, so it shows _50. Level is a uint, so there is no negative case.
        /// </summary>
        public BitmapImage LevelIcon
        {
            get
            {
                switch (Color)
                {
                    case UPD_IOT_COL.UPD_COL_CYAN:
                        // Exactly 0 is tested first, so only a truly empty level gets the _0 icon;
                        // 1 already shows _25.
                        if (Level == 0)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkC_0"];
                        }
                        else if (Level <= 25)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkC_25"];
                        }
                        else if (Level <= 50)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkC_50"];
                        }
                        else if (Level <= 75)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkC_75"];
                        }
                        else
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkC_100"];
                        }
                    case UPD_IOT_COL.UPD_COL_MAGENTA:
                        if (Level == 0)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkM_0"];
                        }
                        else if (Level <= 25)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkM_25"];
                        }
                        else if (Level <= 50)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkM_50"];
                        }
                        else if (Level <= 75)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkM_75"];
                        }
                        else
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkM_100"];
                        }
                    case UPD_IOT_COL.UPD_COL_YELLOW:
                        if (Level == 0)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkY_0"];
                        }
                        else if (Level <= 25)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkY_25"];
                        }
                        else if (Level <= 50)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkY_50"];
                        }
                        else if (Level <= 75)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkY_75"];
                        }
                        else
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkY_100"];
                        }
                    // Both blacks share the K icon set.
                    case UPD_IOT_COL.UPD_COL_BLACK:
                    case UPD_IOT_COL.UPD_COL_BLACK2:
                        if (Level == 0)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkK_0"];
                        }
                        else if (Level <= 25)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkK_25"];
                        }
                        else if (Level <= 50)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkK_50"];
                        }
                        else if (Level <= 75)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkK_75"];
                        }
                        else
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkK_100"];
                        }
                    // Gold, silver, clear, custom red, white, NONE and any unnamed value all fall
                    // back to the generic Icon_Ink_ set.
                    default:
                        if (Level == 0)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ink_0"];
                        }
                        else if (Level <= 25)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ink_25"];
                        }
                        else if (Level <= 50)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ink_50"];
                        }
                        else if (Level <= 75)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ink_75"];
                        }
                        else
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ink_100"];
                        }

                }
            }
        }

        /// <summary>
        /// Dims the level display to 40 percent when the crum is not ready; otherwise it is fully
        /// opaque.
        /// </summary>
        public double LevelOpacity
        {
            get { return IsCrumReady ? 1.0 : 0.4; }
        }

        public string ToolTipText
        {
            get
            {
                // Arguments are passed as type text, status text and level, so the localized
                // format string's placeholders must follow that order.
                return String.Format(ApplicationStrings.inkList_tooltip, TypeText, StatusText, Level);
            }
        }

        /// <summary>
        /// Highlights only the near-coverage-limit, empty and coverage-limit states. NEAR_EMPTY
        /// shows a warning icon in StatusIcon but gets no background here.
        /// </summary>
        public Brush Background
        {
            get
            {
                switch (Status)
                {
                    case UPD_CONS_STS.UPD_CONS_STS_NEAR_COVERAGELIMIT:
                    case UPD_CONS_STS.UPD_CONS_STS_EMPTY:
                    case UPD_CONS_STS.UPD_CONS_STS_COVERAGELIMIT:
                        // `as` gives null rather than throwing when the resource is missing or is
                        // not a Brush.
                        return Application.Current.Resources["ConsumerableBackgroundUserBrush"] as Brush;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Counts both blacks together with cyan, magenta and yellow as CMYK. It feeds only the
        /// SABARC sizing in ItemsMargin, ItemWidth and LargeItemWidth.
        /// </summary>
        private bool _isCMYK
        {
            get
            {
                switch (Color)
                {
                    case UPD_IOT_COL.UPD_COL_BLACK:
                    case UPD_IOT_COL.UPD_COL_CYAN:
                    case UPD_IOT_COL.UPD_COL_MAGENTA:
                    case UPD_IOT_COL.UPD_COL_YELLOW:
                    case UPD_IOT_COL.UPD_COL_BLACK2:
                        return true;
                    default:
                        return false;
                }
            }
        }
    }
}
