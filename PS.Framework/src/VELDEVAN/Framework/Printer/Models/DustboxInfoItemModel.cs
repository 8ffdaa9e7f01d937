/*
 * Presents one finisher consumable, a staple unit or a dust box, as a status row over a property
 * dictionary shared with other items. Key picks the type icon and text. It also names the
 * dictionary entry whose int value holds the status. The three staple keys read that value as a
 * staple status, and every other key reads it as a dust status. From that value StatusText and
 * StatusIcon are derived, so the same key choice runs through all the display properties.
 */
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Services;
using static VELDEVAN.Services.UPRTStructuresSABAEnum;

namespace VELDEVAN.Framework.Printer.Models {
    public class DustboxInfoItemModel : OtherConsumerableItemModel {
        /// <summary>
        /// Several items can wrap the same dict. Each one reads only the entry named by its own
        /// key.
        /// </summary>
        public DustboxInfoItemModel(string key, PrintService.PropDict dict) : base(dict) {
            this.Key = key;
        }

        /// <summary>
        /// Key is fixed at construction. TypeIcon, TypeText, Status and StapleStatus all branch on
        /// or index by it.
        /// </summary>
        private string Key { get; set; }

        /// <summary>
        /// Any key outside the seven cases returns null rather than throwing.
        /// </summary>
        public override System.Windows.Media.Imaging.BitmapImage TypeIcon {
            get {
                switch (this.Key) {
                case "staple": return (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Fin_Stapler"];
                case "frontStaple": return (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Fin_BookletFrontStapler"];
                case "rearStaple": return (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Fin_BookletRearStapler"];
                case "stapleDust": return (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Fin_StaplerDustBox"];
                case "punchDust": return (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Fin_PunchDustBox"];
                case "trimDust": return (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Fin_TrimmerDustBox"];
                case "tcbmDust": return (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Fin_TrimmerCreaseDustBox"];
                default: return null;
                }
            }
        }

        public override string TypeText {
            get {
                switch (this.Key) {
                case "staple": return ApplicationStrings.iotStatus_staple;
                case "frontStaple": return ApplicationStrings.iotStatus_frontStaple;
                case "rearStaple": return ApplicationStrings.iotStatus_rearStaple;
                case "stapleDust": return ApplicationStrings.iotStatus_stapleDust;
                case "punchDust": return ApplicationStrings.iotStatus_punchDust;
                case "trimDust": return ApplicationStrings.iotStatus_trimDust;
                case "tcbmDust": return ApplicationStrings.iotStatus_tcbmDust;
                default: return null;
                }
            }
        }

        /// <summary>
        /// Casts the int stored under Key to the dust enum. StatusText and StatusIcon use this only
        /// for keys other than staple, frontStaple and rearStaple.
        /// </summary>
        public UPRTStructuresSABAEnum.UPD_DUST_STS Status {
            get { return (UPRTStructuresSABAEnum.UPD_DUST_STS)this.Get<int>(this.Key); }
        }

        /// <summary>
        /// Reads the same int as Status but casts it to the staple enum. It is consulted only for
        /// the three staple keys.
        /// </summary>
        public UPRTStructuresSABAEnum.UPD_STAPLE_STS StapleStatus {
            get { return (UPRTStructuresSABAEnum.UPD_STAPLE_STS)this.Get<int>(this.Key); }
        }

        /// <summary>
        /// For example, "punchDust" formats its value as a dust status, while "rearStaple" formats
        /// the same kind of value as a staple status.
        /// </summary>
        public string StatusText {
            get {
                var index = this.Key;
                return index == "staple" || index == "frontStaple" || index == "rearStaple"
                    ? EnumUtility.GetString(this.StapleStatus)
                    : EnumUtility.GetString(this.Status);
            }
        }

        /// <summary>
        /// Maps status to three levels. GOOD gives the ready icon. ALMOST_EMPTY for staples or
        /// ALMOST_FULL for dust boxes gives the warning icon. Every other value, including unlisted
        /// ones, gives the error icon.
        /// </summary>
        public override System.Windows.Media.Imaging.BitmapImage StatusIcon {
            get {
                var index = this.Key;
                if (index == "staple" || index == "frontStaple" || index == "rearStaple") {
                    if (this.StapleStatus == UPD_STAPLE_STS.UPD_STAPLE_STS_GOOD) return (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Ready_32"];
                    if (this.StapleStatus == UPD_STAPLE_STS.UPD_STAPLE_STS_ALMOST_EMPTY) return (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Warning_32"];
                    return (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Error_32"];
                }
                else {
                    if (this.Status == UPD_DUST_STS.UPD_DUST_STS_GOOD) return (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Ready_32"];
                    if (this.Status == UPD_DUST_STS.UPD_DUST_STS_ALMOST_FULL) return (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Warning_32"];
                    return (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Error_32"];
                }
            }
        }

        public override string ToolTipText {
            // For an unknown key TypeText is null, and string.Format inserts it as an empty
            // string.
            get { return string.Format(ApplicationStrings.otherList_tooltip, this.TypeText); }
        }
    }
}
