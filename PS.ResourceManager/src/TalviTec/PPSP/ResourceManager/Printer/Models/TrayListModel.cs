using System;
using System.Globalization;
using System.Linq;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;
namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    //Common procedures for paper size conversion
    public class StockCfPaperSizeConverter
    {
        //'14400' divide whole number
        //'14400/deno' divide fraction
        //converts CEP unit (1/14400 inch) to inch
        public static double CepToUI(uint val, int deno = 10)
        {
            // Integer division gives the whole inches; the remainder is scaled to steps of 1/deno
            // inch and then divided by 10, so only the default deno of 10 gives tenths. Example:
            // 21600 gives 1 + 7200 / 1440 / 10 = 1.5.
            return val / 14400 + (val % 14400d) / (14400 / deno) / 10.0;
        }

        /// <summary>
        /// Converts inch value to CEP unit.
        /// </summary>
        public static uint UIToCep(double val, int deno = 10)
        {
            //possible values: 4 bytes (~0 to ~4 billion) or two bytes (~0 to ~65k).
            //enough for 15 inch so far ...
            string[] fld = val.ToString("f1", CultureInfo.InvariantCulture).Split('.');
            // The value is formatted with one decimal in the invariant culture, so the split
            // always yields two parts and fld[1] is a single digit. A negative input makes this
            // parse throw.
            uint f0 = uint.Parse(fld[0]);
            uint f1 = uint.Parse(fld[1]);
            // Example: 8.5 gives 8 * 14400 + 5 * 14400 / 10 = 122400. The fraction digit is always
            // tenths, so any deno other than 10 scales it wrongly against CepToUI.
            return (f0 * 14400) + (f1 * 14400 / (uint)(deno));
        }
    }


    //************************************************
    //* TrayListItemModel
    //************************************************
    /// <summary>
    /// Item of the tray list in the paper settings.
    /// </summary>
    public class TrayListItemModel : TalviTec.PPSP.Framework.Models.ItemModel
    {
        /// <summary>Display strings of the media weight ranges</summary>
        private string[] TrayWeightRangeString = new string[]
        {
            string.Empty,
            EnumStrings.COMM_MEDIA_WEIGHT_G0_Matt,
            EnumStrings.COMM_MEDIA_WEIGHT_G1_Matt,
            EnumStrings.COMM_MEDIA_WEIGHT_G2_Matt,
            EnumStrings.COMM_MEDIA_WEIGHT_G3_Matt,
            EnumStrings.COMM_MEDIA_WEIGHT_G4_Matt,
            EnumStrings.COMM_MEDIA_WEIGHT_G5_Matt,
            EnumStrings.COMM_MEDIA_WEIGHT_G6_Matt,
            EnumStrings.COMM_MEDIA_WEIGHT_G7_Matt,
            EnumStrings.COMM_MEDIA_WEIGHT_G8_Matt,
            EnumStrings.COMM_MEDIA_WEIGHT_G9_Matt,
            EnumStrings.COMM_MEDIA_WEIGHT_G10_Matt
        };

        /// <summary>
        /// Creates the item from the property dictionary of a tray.
        /// </summary>
        /// <param name="props">Property dictionary belonging to each tray</param>
        public TrayListItemModel(PropDict props)
        {
            // A dictionary with no items leaves every property at its default: zero for the
            // numbers and null for the strings.
            if (props.item == null)
            {
                return;
            }

            foreach (PropKeyValue kv in props.item)
            {
                // Keys match exactly and unknown keys are ignored. A repeated key overwrites the
                // earlier value. Each cast unboxes, so a value boxed as a type other than uint (or
                // string for the name fields) throws InvalidCastException.
                switch (kv.key)
                {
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
                    case "TrayStockId":
                        TrayStockId = (uint)kv.val;
                        break;
                    case "TrayStatus":
                        TrayStatus = (uint)kv.val;
                        break;
                    case "TrayRemain":
                        TrayRemain = (uint)kv.val;
                        break;
                    case "TrayStockName":
                        TrayStockName = (string)kv.val;
                        break;
                    case "TrayStockRscSet":
                        TrayStockRscSet = (string)kv.val;
                        break;
                    case "TrayStockCalibName":
                        TrayStockCalibName = (string)kv.val;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>Gets/sets tray width property </summary>
        public uint TrayWidth { get; set; }

        /// <summary>Gets/sets tray height property </summary>
        public uint TrayHeight { get; set; }

        /// <summary>Gets/sets tray active property </summary>
        public uint TrayActive { get; set; }

        /// <summary>
        /// Only TrayActive indicates whether this tray is available or not.
        /// Here we return true or false value based on TrayActive value.
        /// </summary>
        /// <returns>True (Active != 0x00), False (Active = 0x00)</returns>
        public bool TraySelect
        {
            get
            {
                // Any nonzero TrayActive value counts as available.
                if (TrayActive != 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>Gets/sets tray number </summary>
        public uint TrayNo { get; set; }

        /// <summary>Gets TrayNo L10n value by using EnumUtility.GetString method </summary>
        public string TrayNoName
        {
            get { return EnumUtility.GetString((COMM_TRAY)TrayNo, null); }
        }

        /// <summary>Gets/sets tray PaperSize property </summary>
        public uint TrayFixed { get; set; }

        /// <summary>Gets PaperSize value </summary>
        public string PaperSize
        {
            get { return PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((COMM_MEDIA_SIZE)TrayFixed); }
        }

        /// <summary>Gets/sets tray TrayHole property </summary>
        public uint TrayHole { get; set; }

        /// <summary>Gets TrayHole value by using EnumUtility.GetString method </summary>
        public string TrayHoleName
        {
            get { return EnumUtility.GetString((COMM_MEDIA_DRILLED)TrayHole, null); }
        }

        /// <summary>Gets/sets tray PaperType </summary>
        public uint TrayTypeF { get; set; }

        /// <summary>Gets paper type value </summary>
        public string PaperTypeName
        {
            get { return EnumUtility.GetString((COMM_MEDIA_TYPE)TrayTypeF, null); }
        }

        /// <summary>Gets/sets tray Back TrayType property </summary>
        public uint TrayTypeB { get; set; }

        /// <summary>Gets/sets tray PaperCoatType property </summary>
        public uint TrayCoatF { get; set; }

        /// <summary>Gets tray PaperCoatType by using EnumUtility.GetString </summary>
        public string PaperCoatTypeName
        {
            get { return EnumUtility.GetString((COMM_MEDIA_COATING_MATERIAL)TrayCoatF, null); }
        }

        /// <summary>Gets/sets back property of TrayCoatType </summary>
        public uint TrayCoatB { get; set; }

        /// <summary>Gets/sets TrayColorType value </summary>
        public uint TrayColorF { get; set; }

        /// <summary>Gets TrayColorType value </summary>
        public string PaperColorName
        {
            get { return EnumUtility.GetString((COMM_MEDIA_COLOR)TrayColorF, null); }
        }

        /// <summary>Gets/sets back value of TrayColorType </summary>
        public uint TrayColorB { get; set; }

        /// <summary>Gets/sets tray media weight range </summary>
        public uint TrayWeight { get; set; }

        /// <summary>Gets/sets weight of tray paper </summary>
        public uint TrayWeightVal { get; set; }

        /// <summary>
        /// If the weight range is supported, we get the string of the corresponding range.
        /// If not supported, we display TrayWeightVal as it is. e.g 80
        /// </summary>
        public string PaperGsmRangeName
        {
            get
            {
                // Only the first device entry decides whether ranges are shown.
                int iotIndex = 0;
                string name;
                if (DeviceInfo.Items[iotIndex].IsMediaWeightRangeSupported)
                {
                    // TrayWeight indexes the table directly. Zero maps to an empty string, and any
                    // value above 11 throws IndexOutOfRangeException.
                    name = TrayWeightRangeString[(int)TrayWeight];
                }
                else
                {
                    name = TrayWeightVal.ToString();
                }
                return name;
            }
        }

        /// <summary>Gets/sets TrayPrePrint property </summary>
        public uint TrayPrePrint { get; set; }

        /// <summary>Gets/sets TrayTab </summary>
        public uint TrayTab { get; set; }

        /// <summary>Gets TrayTab value </summary>
        public string PaperTab
        {
            get { return EnumUtility.GetString((COMM_MEDIA_TABBED)TrayTab, null); }
        }

        /// <summary>Gets/sets TrayTabNo property </summary>
        public uint TrayTabNo { get; set; }

        /// <summary>Gets/sets TrayGrain property </summary>
        public uint TrayGrain { get; set; }

        /// <summary>Gets TrayGrain value </summary>
        public string PaperGrain
        {
            get { return EnumUtility.GetString((COMM_MEDIA_GRAIN)TrayGrain, null); }
        }

        /// <summary>Gets/sets TraySequence property </summary>
        public uint TraySequence { get; set; }

        /// <summary>Gets TraySequence value </summary>
        public string PaperSequence
        {
            get { return TraySequence.ToString(); }
        }

        /// <summary>Gets/sets TrayPriority </summary>
        public uint TrayPriority { get; set; }

        /// <summary>Gets/sets TrayStockId property </summary>
        public uint TrayStockId { get; set; }

        /// <summary>Gets/sets TrayStatus </summary>
        public uint TrayStatus { get; set; }

        /// <summary>Gets/sets TrayRemain property </summary>
        public uint TrayRemain { get; set; }

        /// <summary>Gets/sets TrayStockName property </summary>
        public string TrayStockName { get; set; }

        /// <summary>Gets/sets TrayStockRscSet property </summary>
        public string TrayStockRscSet { get; set; }

        /// <summary>Gets/sets TrayStockCalibName property </summary>
        public string TrayStockCalibName { get; set; }
    }

    /// <summary>
    /// TrayList Model
    /// </summary>
    public class TrayListModel : TalviTec.PPSP.Framework.Models.ListModel<TrayListItemModel>
    {
        private PrinterResourceCommonModel common;

        /// <summary>
        /// The tray list is always requested for device id 1.
        /// </summary>
        private uint _iotId = 1;

        /// <summary> Create instance</summary>
        public TrayListModel()
        {
            common = new PrinterResourceCommonModel();
        }

        /// <summary>
        /// Gets tray settings value from here.
        /// </summary>
        /// <param name="completed">Callback method</param>
        public override void LoadAsync(Action<bool> completed)
        {
            // The callback carries no failure path, so completed is always passed true.
            ServiceLocator.Printer.GetTrayInfoList(_iotId, (PropArray result) =>
            {
                // Clearing inside the callback keeps the old items visible until the new result
                // arrives.
                this.Clear();
                if (result.Length != 0)
                {
                    // Every element is cast to PropDict, so an element of another type throws.
                    foreach (TrayListItemModel item in result.item.Select(x => new TrayListItemModel((PropDict)x)))
                    {
                        this.Add(item);
                    }
                }
                if (completed != null)
                {
                    completed(true);
                }
            });
        }
    }
}
