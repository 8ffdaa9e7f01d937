/*
 * Describes one finisher consumable, either a stapler or a dust box, for the status display. The
 * key given at construction selects the icon and the type text. The same key is also the name of
 * the entry read from the base property dictionary as the status code. The three stapler keys
 * decode that code as UPD_STAPLE_STS and all other keys as UPD_DUST_STS, and this choice drives
 * both StatusText and StatusIcon. An unrecognised key yields no icon and no type text.
 */
namespace TalviTec.PPSP.Framework.Printer.Models
{
    using TalviTec.PPSP.Foundation.Localizability;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.FrameworkService;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Services.PhdmEnum;
    using TalviTec.PPSP.Services.UPRTStructuresEnum;
    using TalviTec.PPSP.Services.UPRTStructuresSABAEnum;
    using System.Windows;
    using System.Windows.Media.Imaging;

    public class DustboxInfoItemModel : OtherConsumerableItemModel
    {
        /// <summary>
        /// Initialize DustboxInfoItemModel.
        /// </summary>
        /// <param name="key">When show it, the parameters</param>
        public DustboxInfoItemModel(string key, PropDict dict): base(dict)
        {
            // The key must match the name of the dictionary entry that holds the status, because
            // Status and StapleStatus both read Get<int>(Key).
            Key = key;
        }

        private string Key { get; set; }

        public override BitmapImage TypeIcon
        {
            get
            {
                // An unrecognised key returns null, so no icon is shown.
                switch (this.Key)
                {
                    case "staple":
                        return (BitmapImage)Application.Current.Resources["Icon_Fin_Stapler"];
                    case "frontStaple":
                        return (BitmapImage)Application.Current.Resources["Icon_Fin_BookletFrontStapler"];
                    case "rearStaple":
                        return (BitmapImage)Application.Current.Resources["Icon_Fin_BookletRearStapler"];
                    case "stapleDust":
                        return (BitmapImage)Application.Current.Resources["Icon_Fin_StaplerDustBox"];
                    case "punchDust":
                        return (BitmapImage)Application.Current.Resources["Icon_Fin_PunchDustBox"];
                    case "trimDust":
                        return (BitmapImage)Application.Current.Resources["Icon_Fin_TrimmerDustBox"];
                    case "tcbmDust":
                        return (BitmapImage)Application.Current.Resources["Icon_Fin_TrimmerCreaseDustBox"];
                    default:
                        return null;
                }
            }
        }

        public override string TypeText
        {
            get
            {
                // An unrecognised key returns null here, and ToolTipText then formats that null.
                switch (this.Key)
                {
                    case "staple":
                        return ApplicationStrings.iotStatus_staple;
                    case "frontStaple":
                        return ApplicationStrings.iotStatus_frontStaple;
                    case "rearStaple":
                        return ApplicationStrings.iotStatus_rearStaple;
                    case "stapleDust":
                        return ApplicationStrings.iotStatus_stapleDust;
                    case "punchDust":
                        return ApplicationStrings.iotStatus_punchDust;
                    case "trimDust":
                        return ApplicationStrings.iotStatus_trimDust;
                    case "tcbmDust":
                        return ApplicationStrings.iotStatus_tcbmDust;
                    default:
                        return null;
                }
            }
        }

        public UPD_DUST_STS Status
        {
            get
            {
                // Casts the stored integer to the dust enum with no range check; this is only
                // meaningful for the dust box keys.
                return (UPD_DUST_STS)this.Get<int>(this.Key);
            }
        }
        
        public UPD_STAPLE_STS StapleStatus
        {
            get
            {
                // Reads the same entry as Status but decodes it as a staple status; this is
                // meaningful for "staple", "frontStaple" and "rearStaple".
                return (UPD_STAPLE_STS)this.Get<int>(this.Key);
            }
        }

        public string StatusText
        {
            get
            {
                // The three stapler keys use the staple enum's text; every other key, including
                // unknown ones, uses the dust enum.
                switch (this.Key)
                {
                    case "staple":
                    case "frontStaple":
                    case "rearStaple":
                        return EnumUtility.GetString(this.StapleStatus);
                    default:
                        return EnumUtility.GetString(this.Status);
                }

            }
        }

        public override BitmapImage StatusIcon
        {
            get
            {
                switch (this.Key)
                {
                    case "staple":
                    case "frontStaple":
                    case "rearStaple":
                        // For stapler keys, Ready gives the ready icon, Residue the warning icon,
                        // and any other value the error icon.
                        if (this.StapleStatus == UPD_STAPLE_STS.Ready)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ready_32"];
                        }
                        else if (this.StapleStatus == UPD_STAPLE_STS.Residue)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Warning_32"];
                        }
                        else
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Error_32"];
                        }
                    default:
                        // For dust box keys, Ready gives the ready icon, DustFull the warning
                        // icon, and any other value the error icon.
                        if (this.Status == UPD_DUST_STS.Ready)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ready_32"];
                        }
                        else if (this.Status == UPD_DUST_STS.DustFull)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Warning_32"];
                        }
                        else
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Error_32"];
                        }
                }
            }
        }

        public override string ToolTipText
        {
            get
            {
                // TypeText is placed into the localized tooltip format; an unrecognised key passes
                // null.
                return string.Format(ApplicationStrings.otherList_tooltip, this.TypeText);
            }
        } 
    }
}
