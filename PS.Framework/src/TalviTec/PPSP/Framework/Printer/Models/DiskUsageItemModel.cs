/*
 * Presents one disk area's usage in the status display. The prefix string picks the label, the
 * type text, the icon and whether the item is shown. The status code given to the constructor
 * picks the level and its icon. The usage is shown against a fixed capacity of 100. Texts come
 * from ApplicationStrings and images from the application's resources.
 */
namespace TalviTec.PPSP.Framework.Printer.Models
{
    using System;
    using System.Windows;
    using System.Windows.Media.Imaging;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services.UPRTStructuresEnum;

    /// <summary>
    /// Disk Usage Item Model
    /// </summary>
    public class DiskUsageItemModel : PropsItemModel
    {
        /// <summary>
        /// Names the disk area ("resource", "inSpool", "outSpool", "rip" or "bep"); TypeText,
        /// Label, TypeIcon and Visibility all switch on it.
        /// </summary>
        private string Prefix = string.Empty;

        /// <summary>
        /// Only the constructor assigns this field.
        /// </summary>
        private ServerEventLevel _Level = ServerEventLevel.NoErr;

        /// <summary>
        /// Initializes a new instance of the DiskUsageItemModel class.
        /// </summary>
        /// <param name="prefix">Key Name</param>
        /// <param name="usage">usage</param>
        /// <param name="status">status</param>
        public DiskUsageItemModel(string prefix, int usage, int status)
        {
            Prefix = prefix;
            this.Usage = (int)usage;
            // Any status other than ERR_OK is shown as a warning, whatever its value.
            if (status == (int)UPD_ERR.ERR_OK)
            {             
                _Level = ServerEventLevel.NoErr;
            }
            else
            {          
                _Level = ServerEventLevel.Warning;
            }
        }

        /// <summary>
        /// Gets or sets the DiskNo
        /// </summary>
        public uint DiskNo { get; set; }

        /// <summary>
        /// Gets the TypeText
        /// </summary>
        public string TypeText
        {
            get
            {
                // "rip" and "outSpool" share the output spool text, while "inSpool", "bep" and any
                // other prefix give an empty type text.
                if (Prefix == "resource")
                {
                    return ApplicationStrings.iotStatus_inSpoolUsage;
                }
                else if (Prefix == "rip" || Prefix == "outSpool")
                {
                    return ApplicationStrings.iotStatus_outSpoolUsage;
                }

                return string.Empty;
            }
        }

        public ServerEventLevel Level
        {
            get { return _Level; }
        }

        /// <summary>
        /// Gets the Level icon
        /// </summary>
        public BitmapImage LevelIcon
        {
            get
            {
                if (this.Level == ServerEventLevel.NoErr)
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Ready_32"];
                }
                else if (this.Level == ServerEventLevel.Warning)
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Warning_32"];
                }
                else
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Error_32"];
                }
            }
        }

        /// <summary>
        /// Gets usage
        /// </summary>
        public int Usage { get; private set; }

        /// <summary>
        /// Gets the UsageText
        /// </summary>
        public string UsageText
        {
            get
            {
                // Usage is placed into the localized rate format as it is; 40, for example, is
                // formatted as 40.
                return string.Format(ApplicationStrings.iotStatus_diskUsage_rate, this.Usage);
            }
        }

        /// <summary>
        /// Gets capacity
        /// </summary>
        public int Capacity
        {
            // Fixed at 100, so Usage is read as a share of 100; a Usage of 40 fills 40 of 100.
            get { return 100; }
        }

        /// <summary>
        /// Gets the Label
        /// </summary>
        public string Label
        {
            get
            {
                return PrefixToLabel(this.Prefix);
            }
        }

        public Visibility Visibility
        {
            get
            {
                // Only a prefix equal to the empty string hides the item; any other prefix stays
                // visible, including one that PrefixToLabel does not recognise.
                if (this.Prefix == "")
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }


        /// <summary>
        /// Convert prefix to label text
        /// </summary>
        public string PrefixToLabel(string prefix)
        {
            switch (prefix)
            {
                case "resource":
                    return ApplicationStrings.iotStatus_diskUsage_Resource;
                case "inSpool":
                    return ApplicationStrings.iotStatus_diskUsage_Input;
                case "outSpool":
                    {
                        // The label comes from the engine type of the first entry in
                        // DeviceInfo.Items, whichever device this item belongs to. A V4 engine
                        // gets the RipBuff text and any other engine gets the RipRas text.
                        if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.V4)
                        {
                            return ApplicationStrings.iotStatus_diskUsage_RipBuff;
                        }
                        else
                        {
                            return ApplicationStrings.iotStatus_diskUsage_RipRas;
                        }
                    }

                case "rip":
                    return ApplicationStrings.iotStatus_diskUsage_RipBuff;
                case "bep":
                    return ApplicationStrings.iotStatus_diskUsage_BepBuff;
                // An unrecognised prefix gives an empty label.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the icon image
        /// </summary>
        public BitmapImage TypeIcon
        {
            get
            {
                // Any prefix other than "resource" and "inSpool", including "bep", uses the
                // Icon_HDD_RIP image.
                switch (Prefix)
                {
                    case "resource":
                        return (BitmapImage)Application.Current.Resources["Icon_HDD_RSC"];
                    case "inSpool":
                        return (BitmapImage)Application.Current.Resources["Icon_HDD_INP"];
                    default:
                        return (BitmapImage)Application.Current.Resources["Icon_HDD_RIP"];
                }
            }
        }
    }
}
