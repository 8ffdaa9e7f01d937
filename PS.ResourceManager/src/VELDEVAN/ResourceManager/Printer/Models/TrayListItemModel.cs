/*
 * One row of the printer's tray list, filled from a property dictionary received from the print
 * service. The constructor copies each known key into the property of the same name and ignores
 * the rest, keeping the raw codes as uint. The read-only name properties turn those codes into
 * display text on every read. Most cast the code to the matching COMM_ enum for
 * EnumUtility.GetString, and the paper size is looked up in the paper size list. Weight goes
 * through a range-name table or is shown as a plain number, depending on what the first device
 * supports.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    using System;
    using VELDEVAN.Foundation.Localizability;
    using VELDEVAN.Framework.Printer;
    using VELDEVAN.Foundation.Resources.Messages;
    using static VELDEVAN.Services.CommonInfoEnum;

    /// <summary>
    /// TrayInfo 一覧アイテム
    /// </summary>
    public class TrayListItemModel : ItemModel
    {
        public uint TrayWidth { get; set; }

        public uint TrayHeight { get; set; }

        /// <summary>
        /// Displays the Visible / Not Visible of the VM selection location.
        /// </summary>
        public uint TrayActive { get; set; }
        
        /// <summary>
        /// True for any nonzero TrayActive, and false only for 0.
        /// </summary>
        public bool TraySelect
        {
            get
            {
                if (TrayActive != 0)
                    return true;
                else
                    return false;
            }
        }

        public uint TrayNo { get; set; }

        /// <summary>
        /// トレイ名の日本語表示を取得します。
        /// </summary>
        public string TrayNoName
        {
            // トレイ番号の日本語表示
            get
            {
                // TrayNo is cast to COMM_TRAY without a range check, so any number is handed to
                // EnumUtility.
                return EnumUtility.GetString((COMM_TRAY)TrayNo);
            }
        }

        public uint TrayFixed { get; set; }

        /// <summary>
        /// トレイサイズ（日本語名）（詳細画面、印刷用）を表示用文字列として取得
        /// </summary>
        public string PaperSize
        {
            // TrayFixed is read as a COMM_MEDIA_SIZE and looked up in the list that includes
            // custom sizes, giving the size name with its direction.
            get { return PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((COMM_MEDIA_SIZE)TrayFixed); }
        }

        public uint TrayHole { get; set; }

        public string TrayHoleName
        {
            get
            {
                // The hole, type, coating, colour, tab and grain names all follow this
                // cast-and-lookup pattern, using the code ending in F wherever a B code also
                // exists.
                return EnumUtility.GetString((COMM_MEDIA_DRILLED)TrayHole);
            }

        }
        public uint TrayTypeF { get; set; }

        public string PaperTypeName
        {
            get { return EnumUtility.GetString((COMM_MEDIA_TYPE)TrayTypeF); }
        }

        public uint TrayTypeB { get; set; }

        public uint TrayCoatF { get; set; }

        public string PaperCoatTypeName
        {
            get { return EnumUtility.GetString((COMM_MEDIA_COATING_MATERIAL)TrayCoatF); }
        }

        public uint TrayCoatB { get; set; }

        public uint TrayColorF { get; set; }

        public string PaperColorName
        {
            get { return EnumUtility.GetString((COMM_MEDIA_COLOR)TrayColorF); }
        }

        public uint TrayColorB { get; set; }

        public uint TrayWeight { get; set; }
        /// <summary>
        /// TrayWeight is the range index used when the device supports weight ranges; TrayWeightVal
        /// is the plain value shown otherwise.
        /// </summary>
        public uint TrayWeightVal { get; set; }

        public string PaperGsmRangeName
        {
            get
            {
                // Checked on every read against the first entry of DeviceInfo.Items, so at least
                // one device entry must be present.
                if(DeviceInfo.Items[0].IsMediaWeightRangeSupported)
                {
                    // TrayWeight indexes TrayWeightRangeString: 0 gives an empty string, 1 gives
                    // the G0 text and 11 gives the G10 text. A value above 11 falls outside the
                    // table and throws IndexOutOfRangeException.
                    return TrayWeightRangeString[(int)TrayWeight];
                }
                else
                {
                    // Without range support, the stored weight value is shown as a plain number;
                    // for example, 80 becomes "80".
                    return TrayWeightVal.ToString();
                }
            }
        }

        public uint TrayPrePrint { get; set; }

        public uint TrayTab { get; set; }

        public string PaperTab
        {
            get { return EnumUtility.GetString((COMM_MEDIA_TABBED)TrayTab); }
        }

        public uint TrayTabNo { get; set; }

        public uint TrayGrain { get; set; }

        public string PaperGrain
        {
            get { return EnumUtility.GetString((COMM_MEDIA_GRAIN)TrayGrain); }
        }

        public uint TraySequence { get; set; }

        public string PaperSequence
        {
            // The sequence number is shown as decimal text; for example, 3 becomes "3".
            get { return Convert.ToString(TraySequence); }
        }

        public uint TrayPriority { get; set; }

        public uint TrayMediaId { get; set; }
        public uint TrayStatus { get; set; }
        public uint TrayRemain { get; set; }

        public string TrayMediaName { get; set; }

        public string TrayMediaRscSet { get; set; }
        public string TrayMediaCalibName { get; set; }

        /// <summary>
        /// Field initializers run before the constructor body, so this table is ready even when the
        /// constructor returns early. Entry n+1 holds the G n text.
        /// </summary>
        private string[] TrayWeightRangeString = {
            string.Empty,
            Foundation.Resources.Messages.EnumStrings.COMM_MEDIA_WEIGHT_G0_PRMT,
            Foundation.Resources.Messages.EnumStrings.COMM_MEDIA_WEIGHT_G1_PRMT,
            Foundation.Resources.Messages.EnumStrings.COMM_MEDIA_WEIGHT_G2_PRMT,
            Foundation.Resources.Messages.EnumStrings.COMM_MEDIA_WEIGHT_G3_PRMT,
            Foundation.Resources.Messages.EnumStrings.COMM_MEDIA_WEIGHT_G4_PRMT,
            Foundation.Resources.Messages.EnumStrings.COMM_MEDIA_WEIGHT_G5_PRMT,
            Foundation.Resources.Messages.EnumStrings.COMM_MEDIA_WEIGHT_G6_PRMT,
            Foundation.Resources.Messages.EnumStrings.COMM_MEDIA_WEIGHT_G7_PRMT,
            Foundation.Resources.Messages.EnumStrings.COMM_MEDIA_WEIGHT_G8_PRMT,
            Foundation.Resources.Messages.EnumStrings.COMM_MEDIA_WEIGHT_G9_PRMT,
            Foundation.Resources.Messages.EnumStrings.COMM_MEDIA_WEIGHT_G10_PRMT
            };
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TrayListItemModel(PropDict props)
        {
            // With no item collection, every numeric property stays 0 and every string property
            // stays null.
            if (props.item == null)
                return;

            // Entries are applied in order, so if a key appears twice, the later value wins.
            foreach (var kv in props.item)
            {
                switch (kv.key)
                {
                    // Keys are matched exactly, including case, against the property names.
                    case "TrayWidth":
                        TrayWidth = (uint)kv.val;
                        break;
                    case "TrayHeight":
                        TrayHeight = (uint)kv.val;
                        break;
                    case "TrayActive":
                        TrayActive = (uint)kv.val;
                        break;
                    case "TrayNo":
                        TrayNo = (uint)kv.val;
                        break;
                    case "TrayFixed":
                        TrayFixed = (uint)kv.val;
                        break;
                    case "TrayHole":
                        TrayHole = (uint)kv.val;
                        break;
                    case "TrayTypeF":
                        TrayTypeF = (uint)kv.val;
                        break;
                    case "TrayTypeB":
                        TrayTypeB = (uint)kv.val;
                        break;
                    case "TrayCoatF":
                        TrayCoatF = (uint)kv.val;
                        break;
                    case "TrayCoatB":
                        TrayCoatB = (uint)kv.val;
                        break;
                    case "TrayColorF":
                        TrayColorF = (uint)kv.val;
                        break;
                    case "TrayColorB":
                        TrayColorB = (uint)kv.val;
                        break;
                    case "TrayWeight":
                        TrayWeight = (uint)kv.val;
                        break;
                    case "TrayWeightVal":
                        TrayWeightVal = (uint)kv.val;
                        break;
                    case "TrayPrePrint":
                        TrayPrePrint = (uint)kv.val;
                        break;
                    case "TrayTab":
                        TrayTab = (uint)kv.val;
                        break;
                    case "TrayTabNo":
                        TrayTabNo = (uint)kv.val;
                        break;
                    case "TrayGrain":
                        TrayGrain = (uint)kv.val;
                        break;
                    case "TraySequence":
                        TraySequence = (uint)kv.val;
                        break;
                    case "TrayPriority":
                        TrayPriority = (uint)kv.val;
                        break;
                    case "TrayMediaId":
                        TrayMediaId = (uint)kv.val;
                        break;
                    case "TrayStatus":
                        TrayStatus = (uint)kv.val;
                        break;
                    case "TrayRemain":
                        TrayRemain = (uint)kv.val;
                        break;
                    // Only these three keys carry strings; all the others are read as uint.
                    case "TrayMediaName":
                        TrayMediaName = (string)kv.val;
                        break;
                    case "TrayMediaRscSet":
                        TrayMediaRscSet = (string)kv.val;
                        break;                    
                    case "TrayMediaCalibName":
                        TrayMediaCalibName = (string)kv.val;
                        break;
                    // Unknown keys are skipped without error.
                    default:
                        break;
                }
            }
        }
    }
}
