/*
 * Presents one consumable record (waste bottle, drum, corotron or fuser web) to WPF views as typed
 * values, icons, brushes and display text. Typed properties read and write uint entries of the
 * record through the base class Get/Set under the keys "Type", "Color", "Status" and "Level".
 * Every display member is recomputed on each read and has no cache. Most of them switch on Type,
 * and for spot parts also on Color, to pick a resource from Application.Current.Resources, so a
 * WPF Application with those keys must exist. TypeText also depends on the first DeviceInfo item's
 * engine type and on ThemeSetting.IsNewBrand, and ToolTipText builds on TypeText.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using static VELDEVAN.Services.UPRTStructuresEnum;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace VELDEVAN.Framework.Printer.Models
{
    public class WasteBottleAndDrumInfoItemModel : OtherConsumerableItemModel
    {
        /// <summary>
        /// Only hands the dictionary to the base; nothing is read or checked here, so each property
        /// touches its key only when it is first read.
        /// </summary>
        public WasteBottleAndDrumInfoItemModel(PropDict dict)
            : base(dict)
        {
        }

        public UPD_CS Type
        {
            // The stored uint is cast straight to the enum. A number with no named member still
            // casts, and then falls to the default branches below.
            get { return (UPD_CS)this.Get<uint>("Type"); }
            set { this.Set<uint>("Type", (uint)value); }
        }

        public override BitmapImage TypeIcon
        {
            get
            {
                // Corotrons and drums map to one icon per process colour. The spot slots defer to
                // Color instead. For example, Type UPD_CS_DRUM_SPOT3 with Color UPD_LDCOLOR_SLV
                // returns "Icon_Drum_SLV". The "as" cast gives null if a key is absent or holds
                // another type.
                switch (Type)
                {
                    case UPD_CS.UPD_CS_FUSER_WEB:
                        return Application.Current.Resources["Icon_Cons_FuserWeb"] as BitmapImage;
                    case UPD_CS.UPD_CS_COTRON_K1:
                        return Application.Current.Resources["Icon_Corotron_K"] as BitmapImage;
                    case UPD_CS.UPD_CS_COTRON_C1:
                        return Application.Current.Resources["Icon_Corotron_C"] as BitmapImage;
                    case UPD_CS.UPD_CS_COTRON_M1:
                        return Application.Current.Resources["Icon_Corotron_M"] as BitmapImage;
                    case UPD_CS.UPD_CS_COTRON_Y1:
                        return Application.Current.Resources["Icon_Corotron_Y"] as BitmapImage;
                    case UPD_CS.UPD_CS_COTRON_SPOT1:
                    case UPD_CS.UPD_CS_COTRON_SPOT2:
                        // Both spot corotron slots share one colour table, and the three clear
                        // variants share the CLR icon. An unlisted colour returns null rather than
                        // a generic corotron icon.
                        switch (this.Color)
                        {
                            case UPD_LDCOLOR.UPD_LDCOLOR_GLD:
                                return Application.Current.Resources["Icon_Corotron_GLD"] as BitmapImage;
                            case UPD_LDCOLOR.UPD_LDCOLOR_SLV:
                                return Application.Current.Resources["Icon_Corotron_SLV"] as BitmapImage;
                            case UPD_LDCOLOR.UPD_LDCOLOR_CLR:
                            case UPD_LDCOLOR.UPD_LDCOLOR_CLR2:
                            case UPD_LDCOLOR.UPD_LDCOLOR_CLR3:
                                return Application.Current.Resources["Icon_Corotron_CLR"] as BitmapImage;
                            case UPD_LDCOLOR.UPD_LDCOLOR_WHT:
                                return Application.Current.Resources["Icon_Corotron_WHT"] as BitmapImage;
                            case UPD_LDCOLOR.UPD_LDCOLOR_K:
                                return Application.Current.Resources["Icon_Corotron_K"] as BitmapImage;
                            case UPD_LDCOLOR.UPD_LDCOLOR_CR:
                                return Application.Current.Resources["Icon_Corotron_CR"] as BitmapImage;
                            case UPD_LDCOLOR.UPD_LDCOLOR_KP:
                                return Application.Current.Resources["Icon_Corotron_KP"] as BitmapImage;
                            default:
                                return null;
                        }
                    case UPD_CS.UPD_CS_DRUM_K1:
                    case UPD_CS.UPD_CS_DRUM_K2:
                        return Application.Current.Resources["Icon_Drum_K"] as BitmapImage;
                    case UPD_CS.UPD_CS_DRUM_C1:
                    case UPD_CS.UPD_CS_DRUM_C2:
                        return Application.Current.Resources["Icon_Drum_C"] as BitmapImage;
                    case UPD_CS.UPD_CS_DRUM_M1:
                    case UPD_CS.UPD_CS_DRUM_M2:
                        return Application.Current.Resources["Icon_Drum_M"] as BitmapImage;
                    case UPD_CS.UPD_CS_DRUM_Y1:
                    case UPD_CS.UPD_CS_DRUM_Y2:
                        return Application.Current.Resources["Icon_Drum_Y"] as BitmapImage;
                    case UPD_CS.UPD_CS_DRUM_SPOT1:
                    case UPD_CS.UPD_CS_DRUM_SPOT2:
                    case UPD_CS.UPD_CS_DRUM_SPOT3:
                    case UPD_CS.UPD_CS_DRUM_SPOT4:
                        switch (this.Color)
                        {
                            case UPD_LDCOLOR.UPD_LDCOLOR_GLD:
                                return Application.Current.Resources["Icon_Drum_GLD"] as BitmapImage;
                            case UPD_LDCOLOR.UPD_LDCOLOR_SLV:
                                return Application.Current.Resources["Icon_Drum_SLV"] as BitmapImage;
                            case UPD_LDCOLOR.UPD_LDCOLOR_CLR:
                            case UPD_LDCOLOR.UPD_LDCOLOR_CLR2:
                            case UPD_LDCOLOR.UPD_LDCOLOR_CLR3:
                                return Application.Current.Resources["Icon_Drum_CLR"] as BitmapImage;
                            case UPD_LDCOLOR.UPD_LDCOLOR_WHT:
                                return Application.Current.Resources["Icon_Drum_WHT"] as BitmapImage;
                            case UPD_LDCOLOR.UPD_LDCOLOR_K:
                                return Application.Current.Resources["Icon_Drum_K"] as BitmapImage;
                            case UPD_LDCOLOR.UPD_LDCOLOR_CR:
                                return Application.Current.Resources["Icon_Drum_CR"] as BitmapImage;
                            case UPD_LDCOLOR.UPD_LDCOLOR_KP:
                                return Application.Current.Resources["Icon_Drum_KP"] as BitmapImage;
                            default:
                                return null;
                        }
                    // Only these four waste bottle values share the waste icon.
                    case UPD_CS.UPD_CS_WASTE_BTL:
                    case UPD_CS.UPD_CS_WASTE_BTL_L2:
                    case UPD_CS.UPD_CS_WASTE_BTL_R1:
                    case UPD_CS.UPD_CS_WASTE_BTL_R2:
                        return Application.Current.Resources["Icon_Cons_WasteDevInk"] as BitmapImage;
                    default:
                        break;
                }

                // Reached by every type not matched in the switch above, so callers must accept a
                // null icon.
                return null;
            }
        }

        public UPD_LDCOLOR Color
        {
            // When the record has no "Color" entry, this yields the enum value 0 and does not call
            // Get, so parts that never report a colour still read without touching the dictionary.
            get { return Contains("Color") ? (UPD_LDCOLOR)this.Get<uint>("Color") : 0; }
            set { this.Set<uint>("Color", (uint)value); }
        }

        public override string TypeText
        {
            get
            {
                // The checks run in this order on purpose. On the NFKBIZHUB engine, the four
                // side-specific bottles get dedicated strings, including UPD_CS_WASTE_BTL_L1,
                // which no later branch handles by name. Reading Items[0] requires at least one
                // device entry.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_NFKBIZHUB)
                {
                    if (this.Type == UPD_CS.UPD_CS_WASTE_BTL_L1)
                        return EnumStrings.UPD_CS_WASTE_BTL_L1;
                    if (this.Type == UPD_CS.UPD_CS_WASTE_BTL_L2)
                        return EnumStrings.UPD_CS_WASTE_BTL_L2;
                    if (this.Type == UPD_CS.UPD_CS_WASTE_BTL_R1)
                        return EnumStrings.UPD_CS_WASTE_BTL_R1;
                    if (this.Type == UPD_CS.UPD_CS_WASTE_BTL_R2)
                        return EnumStrings.UPD_CS_WASTE_BTL_R2;
                }
                // On other engines, these three bottles and the fuser web show the enum's
                // localized name. An L1 bottle off NFKBIZHUB skips this and continues to the brand
                // checks below.
                if (this.Type == UPD_CS.UPD_CS_WASTE_BTL_L2 || this.Type == UPD_CS.UPD_CS_WASTE_BTL_R1 || this.Type == UPD_CS.UPD_CS_WASTE_BTL_R2 || this.Type == UPD_CS.UPD_CS_FUSER_WEB)
                    return EnumUtility.GetString(this.Type);
                // The plain waste bottle picks one of two resource strings depending on whether
                // the engine is COPASCHAMELEON.
                if(this.Type == UPD_CS.UPD_CS_WASTE_BTL)
                {
                    if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_COPASCHAMELEON)
                    {
                        return EnumStrings.UPD_CS_WASTE_BTL1;
                    }
                    else
                    {
                        return EnumStrings.UPD_CS_WASTE_BTL;
                    }
                }

                // Drums, corotrons and any remaining types end up here. Under the new brand, the
                // two named engines show only the colour name, and other engines show only the
                // type name.
                if (ThemeSetting.IsNewBrand)
                {
                    if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_COPASCHAMELEON
                        || DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_NFKBIZHUB)
                    {
                        return EnumUtility.GetString(this.Color);
                    }
                    else
                    {
                        return EnumUtility.GetString(this.Type);
                    }
                }
                // Without the new brand, the text has two lines: the type name, then the remaining
                // level. For example, with Level 40 the second line is
                // consumerable_remain_percentage formatted with 40.
                return EnumUtility.GetString(this.Type) + "\n" + string.Format(ApplicationStrings.consumerable_remain_percentage, this.Level);
            }
        }

        public string LevelText
        {
            // Uses the same format string as the second line of TypeText, so both show the level
            // identically.
            get { return string.Format(ApplicationStrings.consumerable_remain_percentage, this.Level); }
        }
        public Brush ForegroundColor
        {
            get
            {
                // Only drum types have a brush. Spot drums alternate: SPOT1 and SPOT3 share the
                // Spot1 brush, and SPOT2 and SPOT4 share the Spot2 brush.
                switch (Type)
                {
                    case UPD_CS.UPD_CS_DRUM_C1:
                    case UPD_CS.UPD_CS_DRUM_C2:
                        return Application.Current.Resources["InkUsageCyanForegroundBrush"] as Brush;
                    case UPD_CS.UPD_CS_DRUM_M1:
                    case UPD_CS.UPD_CS_DRUM_M2:
                        return Application.Current.Resources["InkUsageMagentaForegroundBrush"] as Brush;
                    case UPD_CS.UPD_CS_DRUM_Y1:
                    case UPD_CS.UPD_CS_DRUM_Y2:
                        return Application.Current.Resources["InkUsageYellowForegroundBrush"] as Brush;
                    case UPD_CS.UPD_CS_DRUM_K1:
                    case UPD_CS.UPD_CS_DRUM_K2:
                        return Application.Current.Resources["InkUsageBlackForegroundBrush"] as Brush;
                    case UPD_CS.UPD_CS_DRUM_SPOT1:
                    case UPD_CS.UPD_CS_DRUM_SPOT3:
                        return Application.Current.Resources["InkUsageSpot1ForegroundBrush"] as Brush;
                    case UPD_CS.UPD_CS_DRUM_SPOT2:
                    case UPD_CS.UPD_CS_DRUM_SPOT4:
                        return Application.Current.Resources["InkUsageSpot2ForegroundBrush"] as Brush;
                    default:
                        // Waste bottles, corotrons and the fuser web all land here, so reading
                        // this brush for them writes an error log entry and returns null.
                        Logger.Error("unknown consume type: {0}", this.Type);
                        return null;
                }
            }
        }

        public UPD_CONS_STS Status
        {
            // Cast the same way as Type, so an unnamed status number still reaches StatusIcon,
            // whose default branch handles it.
            get { return (UPD_CONS_STS)this.Get<uint>("Status"); }
            set { this.Set<uint>("Status", (uint)value); }
        }

        public string StatusText
        {
            get { return EnumUtility.GetString(this.Status); }
        }

        public uint Level
        {
            get { return this.Get<uint>("Level"); }
            set { this.Set<uint>("Level", value); }
        }

        public override BitmapImage StatusIcon
        {
            get
            {
                // Ready maps to the ready icon, and the two alert states plus half map to the
                // warning icon. Every other value, named or not, maps to the error icon, so the
                // result is null only if a resource is missing.
                switch (this.Status)
                {
                    case UPD_CONS_STS.UPD_CS_READY:
                        return Application.Current.Resources["Icon_Ready_32"] as BitmapImage;
                    case UPD_CONS_STS.UPD_CS_WASTE_ALERT:
                    case UPD_CONS_STS.UPD_CS_USED_ALERT:
                    case UPD_CONS_STS.UPD_CS_HALF:
                        return Application.Current.Resources["Icon_Warning_32"] as BitmapImage;
                    default:
                        return Application.Current.Resources["Icon_Error_32"] as BitmapImage;
                }
            }
        }

        public override string ToolTipText
        {
            get
            {
                // Wraps TypeText in otherList_tooltip. The tooltip therefore follows the same
                // engine and brand rules, and without the new brand it carries the level on a
                // second line.
                return string.Format(ApplicationStrings.otherList_tooltip, this.TypeText);
            }
        }
    }
}
