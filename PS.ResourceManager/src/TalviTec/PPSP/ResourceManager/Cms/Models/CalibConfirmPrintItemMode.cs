/*
 * Builds a display item for a confirmation print's paper settings from a property dictionary. Each
 * known key fills a pair: the raw uint value and a display string derived from it. Unknown keys
 * are ignored. A missing key leaves its pair at 0 and null. The paper weight text depends on the
 * engine type of the first device entry: engine type 2 uses a fixed matte-label table, and other
 * engines use the weight enum's string.
 */
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.PrintService.ProductInfo;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.UICommonStructures;
using TalviTec.PPSP.Services.UPRTStructures;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Resources;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class CalibConfirmPrintItemMode : ItemModel
    { 
        public string PaperSize
        {
            get;
            set;
        }

        public uint PaperSizeValue
        {
            get;
            set;
        }

        public string PaperType
        {
            get;
            set;
        }

        public uint PaperTypeValue
        {
            get;
            set;
        }

        public string PaperWeight
        {
            get;
            set;
        }

        public uint PaperWeightValue
        {
            get;
            set;
        }

        public string PaperColor
        {
            get;
            set;
        }

        public uint PaperColorValue
        {
            get;
            set;
        }

        /// <summary>
        /// Every value read here must be boxed as a uint for the unboxing casts to succeed. If a
        /// key repeats, the later entry overwrites the earlier pair.
        /// </summary>
        public CalibConfirmPrintItemMode(PropDict props)
        {
            foreach (var prop in props.item)
            {
                switch (prop.key)
                {
                    case "PaperSizeValue":
                        PaperSizeValue = (uint)prop.val;
                        // The size name comes from the list that includes custom sizes, with the
                        // orientation added.
                        PaperSize = PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((COMM_MEDIA_SIZE)prop.val);
                        break;
                    case "PaperTypeValue":
                        PaperTypeValue = (uint)prop.val;
                        PaperType = EnumUtility.GetString((COMM_MEDIA_TYPE)prop.val);
                        break;
                    case "PaperWeightValue":
                        PaperWeightValue = (uint)prop.val;
                        // The engine type is read from the first device entry only, not from any
                        // device tied to these props.
                        if (DeviceInfo.Items[0].EngineType == (UPD_ENGINE)2)
                        {
                            // The label index is one less than the value, so 3 gives G2_Matt and
                            // 11 gives G10_Matt. Values 0 or above 11 match no case and leave
                            // PaperWeight unset.
                            switch (PaperWeightValue)
                            {
                                case 0x00000001:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G0_Matt;
                                    break;
                                case 0x00000002:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G1_Matt;
                                    break;
                                case 0x00000003:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G2_Matt;
                                    break;
                                case 0x00000004:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G3_Matt;
                                    break;
                                case 0x00000005:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G4_Matt;
                                    break;
                                case 0x00000006:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G5_Matt;
                                    break;
                                case 0x00000007:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G6_Matt;
                                    break;
                                case 0x00000008:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G7_Matt;
                                    break;
                                case 0x00000009:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G8_Matt;
                                    break;
                                case 0x0000000A:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G9_Matt;
                                    break;
                                case 0x0000000B:
                                    PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G10_Matt;
                                    break;
                            }
                        }
                        else
                        {
                            // Other engines take the weight name straight from the enum value.
                            PaperWeight = EnumUtility.GetString((COMM_MEDIA_WEIGHT)PaperWeightValue);
                        }
                        break;
                    case "PaperColorValue":
                        PaperColorValue = (uint)prop.val;
                        PaperColor = EnumUtility.GetString((COMM_MEDIA_COLOR)prop.val);
                        break;
                    // Keys other than the four above do not affect the item.
                    default:
                        break;
                }
            }
        }
    }
}
