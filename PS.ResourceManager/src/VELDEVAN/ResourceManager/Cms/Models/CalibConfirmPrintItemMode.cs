/*
 * Turns a property dictionary of raw paper codes into an item that carries each code together with
 * a display string. The constructor walks every entry once. Each of the four recognised keys
 * stores its code as uint and looks up text through PaperSizeInfo or EnumUtility; for weight on
 * two engine types it uses fixed EnumStrings prompts instead. Unrecognised keys are ignored, and a
 * key that is absent leaves its pair at 0 and null.
 */
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using static VELDEVAN.Services.CommonInfoEnum;
using static VELDEVAN.Services.UPRTStructuresEnum;
using System.Resources;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// model for calibration print item
    /// </summary>
    public class CalibConfirmPrintItemMode : ItemModel
    {
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="props"></param>
        public CalibConfirmPrintItemMode(PropDict props)
        {
            // A repeated key is applied again, so its last occurrence decides both the code and
            // the text.
            foreach (var prop in props.item)
            {
                switch (prop.key)
                {
                    case "PaperSizeValue":
                        PaperSizeValue = (uint)prop.val;
                        // Size text comes from the full size list including custom sizes, with
                        // direction in the name, rather than from EnumUtility like the other
                        // three.
                        PaperSize = PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((COMM_MEDIA_SIZE)prop.val);
                        break;
                    case "PaperTypeValue":
                        PaperTypeValue = (uint)prop.val;
                        PaperType = EnumUtility.GetString<COMM_MEDIA_TYPE>((COMM_MEDIA_TYPE)prop.val);
                        break;
                    case "PaperWeightValue":
                        PaperWeightValue = (uint)prop.val;
                        // The engine type is read from the first device in DeviceInfo, not from
                        // the dictionary. For PMBR_ST1 and PMBR_ST1U, codes 1 to 11 map to G0
                        // through G10, one step below the code; for example, 3 gives
                        // COMM_MEDIA_WEIGHT_G2_PRMT.
                        if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.PMBR_ST1 || DeviceInfo.Items[0].EngineType == UPD_ENGINE.PMBR_ST1U)
                        {
                            switch (PaperWeightValue)
                            {
                                case 1:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G0_PRMT;
                                    break;
                                case 2:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G1_PRMT;
                                    break;
                                case 3:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G2_PRMT;
                                    break;
                                case 4:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G3_PRMT;
                                    break;
                                case 5:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G4_PRMT;
                                    break;
                                case 6:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G5_PRMT;
                                    break;
                                case 7:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G6_PRMT;
                                    break;
                                case 8:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G7_PRMT;
                                    break;
                                case 9:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G8_PRMT;
                                    break;
                                case 10:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G9_PRMT;
                                    break;
                                case 11:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G10_PRMT;
                                    break;
                                // On those engines a code outside 1 to 11 sets no text, so
                                // PaperWeight stays null unless an earlier repeat of the key set
                                // it.
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Other engines cast the code straight to COMM_MEDIA_WEIGHT and take
                            // that value's string.
                            PaperWeight = EnumUtility.GetString<COMM_MEDIA_WEIGHT>((COMM_MEDIA_WEIGHT)PaperWeightValue);
                        }
                        break;
                    case "PaperColorValue":
                        PaperColorValue = (uint)prop.val;
                        PaperColor = EnumUtility.GetString<COMM_MEDIA_COLOR>((COMM_MEDIA_COLOR)prop.val);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Each text property pairs with the code property after it. The constructor fills both
        /// from one entry, and setting one later does not update the other.
        /// </summary>
        public string PaperSize { get; set; }

        public uint PaperSizeValue { get; set; }

        public string PaperType { get; set; }

        public uint PaperTypeValue { get; set; }

        public string PaperWeight { get; set; }

        public uint PaperWeightValue { get; set; }

        public string PaperColor { get; set; }

        public uint PaperColorValue { get; set; }
    }
}
