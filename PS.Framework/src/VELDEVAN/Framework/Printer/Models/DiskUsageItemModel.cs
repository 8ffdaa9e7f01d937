/*
 * Describes one storage area for a status display. The prefix selects labels, icons and
 * visibility. The usage, status, life and SSD status values set by the constructor drive the texts
 * and the level and life icons. Icons are read from the application resource dictionary by key.
 * Visibility also depends on the global SystemConfiguration, and the outSpool label depends on the
 * engine type of the first device.
 */
using System.Windows;
using System.Windows.Media.Imaging;
using VELDEVAN.Framework.Models;
using PS = VELDEVAN.PrintService;
using SERVICES=VELDEVAN.Services;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.Framework.Printer.Models
{
    public class DiskUsageItemModel : PropsItemModel
    {
        /// <summary>
        /// The getters below recognise resource, inSpool, outSpool, rip and bep; an empty prefix
        /// hides the item.
        /// </summary>
        public string Prefix = "";
        private PS.ServerEventLevel _Level = PS.ServerEventLevel.EVENT_NORMAL;

        public DiskUsageItemModel(string prefix, int usage, int status, int life = 0, SERVICES.UPRTStructuresEnum.UPD_SPLSTS ssd_status = SERVICES.UPRTStructuresEnum.UPD_SPLSTS.NORMAL)
        {
            this.Prefix = prefix;
            this.Usage = usage;
            // Only status 0 counts as normal; every other value, e.g. 1 or 2, becomes
            // LEVEL_WARNING, so the constructor never sets any other level.
            if (status == 0) //[Normal = 0 Error = 1]
                this._Level = PS.ServerEventLevel.EVENT_NORMAL;
            else
                this._Level = PS.ServerEventLevel.LEVEL_WARNING;

            this.Life = life;
            this.SSDStatus = ssd_status;
        }

        public uint DiskNo { get; set; }

        public string TypeText
        {
            get
            {
                // resource maps to the input spool usage text, rip and outSpool both map to the
                // output spool usage text, and any other prefix, including inSpool and bep, gives
                // an empty string.
                if (this.Prefix == "resource") return ApplicationStrings.iotStatus_inSpoolUsage;
                else if (this.Prefix == "rip" || this.Prefix == "outSpool") return ApplicationStrings.iotStatus_outSpoolUsage;
                return "";
            }
        }

        public PS.ServerEventLevel Level
        {
            get { return this._Level; }
        }

        public BitmapImage LevelIcon
        {
            get
            {
                if (this.Level == PS.ServerEventLevel.EVENT_NORMAL) return (BitmapImage)Application.Current.Resources["Icon_Ready_32"];
                else if (this.Level == PS.ServerEventLevel.LEVEL_WARNING) return (BitmapImage)Application.Current.Resources["Icon_Warning_32"];
                else return (BitmapImage)Application.Current.Resources["Icon_Error_32"];
            }
        }

        public BitmapImage LevelIconTouch
        {
            get
            {
                // Same mapping as LevelIcon except the normal state, which uses
                // PrintServer_Normal_Icon.
                if (this.Level == PS.ServerEventLevel.EVENT_NORMAL) return (BitmapImage)Application.Current.Resources["PrintServer_Normal_Icon"];
                else if (this.Level == PS.ServerEventLevel.LEVEL_WARNING) return (BitmapImage)Application.Current.Resources["Icon_Warning_32"];
                else return (BitmapImage)Application.Current.Resources["Icon_Error_32"];
            }
        }
        
        public int Usage { get; private set; }

        public string UsageText { get { return string.Format(ApplicationStrings.iotStatus_diskUsage_rate, this.Usage); } }


        public BitmapImage LifeIcon
        {
            get
            {
                // Driven by SSDStatus alone: a fault shows the error icon, NEAREND the warning
                // icon, and every other status, including the NORMAL default, the ready icon.
                if (this.SSDStatus == SERVICES.UPRTStructuresEnum.UPD_SPLSTS.udsfFAULT) return (BitmapImage)Application.Current.Resources["Icon_Error_32"];
                else if (this.SSDStatus == SERVICES.UPRTStructuresEnum.UPD_SPLSTS.NEAREND) return (BitmapImage)Application.Current.Resources["Icon_Warning_32"];
                else return (BitmapImage)Application.Current.Resources["Icon_Ready_32"];
            }
        }

        public BitmapImage LifeIconTouch
        {
            get
            {
                // Matches LifeIcon except that the non-fault, non-warning case uses
                // PrintServer_Normal_Icon.
                if (this.SSDStatus == SERVICES.UPRTStructuresEnum.UPD_SPLSTS.udsfFAULT) return (BitmapImage)Application.Current.Resources["Icon_Error_32"];
                else if (this.SSDStatus == SERVICES.UPRTStructuresEnum.UPD_SPLSTS.NEAREND) return (BitmapImage)Application.Current.Resources["Icon_Warning_32"];
                else return (BitmapImage)Application.Current.Resources["PrintServer_Normal_Icon"];
            }
        }

        public int Life { get; private set; }
        public SERVICES.UPRTStructuresEnum.UPD_SPLSTS SSDStatus { get; private set; }
        public string LifeText { get { return string.Format(ApplicationStrings.iotStatus_ssdLife_rate, this.Life); } }
        /// <summary>
        /// Constant 100, the same for every instance.
        /// </summary>
        public int Capacity { get { return 100; } }
        public string Label { get { return this.PrefixToLabel(this.Prefix); } }

        public Visibility Visibility
        {
            // Hidden for an empty prefix, and for bep when SystemConfiguration reports no bep
            // spool; every other prefix, known or not, is visible.
            get
            {
                //Non-PrinterSendo(PrintServer not available)
                if (this.Prefix == "") return Visibility.Collapsed;

                // No Sending Buffer
                if (this.Prefix == "bep" && !SystemConfiguration.Current.ExistBepSpool)
                    return Visibility.Collapsed;

                return Visibility.Visible;
            }
        }

        public Visibility LifeVisible
        {
            get
            {
                // Life is shown only for spools configured as SSD; rip and outSpool share the
                // RipSpoolSSD flag, and resource never shows it.
                if (this.Prefix == "inSpool" && SystemConfiguration.Current.CepSpoolSSD)
                    return Visibility.Visible;
                else if (this.Prefix == "bep" && SystemConfiguration.Current.BepSpoolSSD)
                    return Visibility.Visible;
                else if (this.Prefix == "rip" && SystemConfiguration.Current.RipSpoolSSD)
                    return Visibility.Visible;
                else if(this.Prefix == "outSpool" && SystemConfiguration.Current.RipSpoolSSD)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }


        public string PrefixToLabel(string prefix)
        {
            switch (prefix)
            {
                case "resource":
                    return ApplicationStrings.iotStatus_diskUsage_Resource;
                case "inSpool":
                    return ApplicationStrings.iotStatus_diskUsage_Input;
                case "outSpool":
                    // Reads the engine type of the first device for every item; on udeBSP engines
                    // outSpool gets the same label as rip.
                    if (DeviceInfo.Items[0].EngineType == SERVICES.UPRTStructuresEnum.UPD_ENGINE.udeBSP)
                        return ApplicationStrings.iotStatus_diskUsage_RipBuff;
                    return ApplicationStrings.iotStatus_diskUsage_RipRas;
                case "rip":
                    return ApplicationStrings.iotStatus_diskUsage_RipBuff;
                case "bep":
                    return ApplicationStrings.iotStatus_diskUsage_BepBuff;
                default:
                    return "";
            }
        }

        public BitmapImage TypeIcon
        {
            get
            {
                switch (this.Prefix)
                {
                    case "resource":
                        return (BitmapImage)Application.Current.Resources["Icon_HDD_RSC"];
                    case "inSpool":
                        return (BitmapImage)Application.Current.Resources["Icon_HDD_INP"];
                    // The default covers outSpool, rip, bep and any unknown prefix alike.
                    default:
                        return (BitmapImage)Application.Current.Resources["Icon_HDD_RIP"];
                }
            }
        }
    }
}
