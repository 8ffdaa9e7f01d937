/*
 * Gathers the item index sets, resource error codes and resource types used by the printer
 * resource screens, together with helpers that turn raw uint codes into display text. Most helpers
 * cast the code to the matching CommonInfoEnum type and ask EnumUtility for its string. The
 * overloads with extra parameters first check for custom colour or paper type text.
 * ChangeWeightValueRange maps a weight code to a gsm range label.
 */
using System.Resources;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.ResourceSet.Models;
namespace VELDEVAN.ResourceManager.Printer.Models {

    /// <summary>
    /// Holds no state apart from the ChangeWeightValueRange dictionary; every helper is an instance
    /// method that depends only on its arguments.
    /// </summary>
    public class PrinterResourceCommonModel
    {
        /// <summary>
        /// The three item index sets each count from 0 without gaps, but they reuse names with
        /// different numbers: CoatType is 5 here and 4 in MEDIA_ITEM_ID_ASKS. Values must therefore
        /// not be mixed across these enums.
        /// </summary>
        public enum MEDIA_ITEM_ID
        {
            PaperSize = 0,
            PaperType = 1,
            Sequence = 2,
            PaperColor = 3,
            PaperWeight = 4,
            CoatType = 5,
            Drilled = 6,
            Preprint = 7,
            PaperGrain = 8,
            CalibName = 9,
        }

        public enum MEDIA_ITEM_ID_ASKS
        {
            UseWide = 0,
            PaperWidth = 1,
            PaperLength = 2,
            PinHole = 3,
            CoatType = 4,
            PaperThickness = 5,
            Separator = 6,
            CueSignal = 7,
            SetSheetNum = 8,
            PrePrint = 9,
            ActiveRegiHor = 10,
            ActiveRegiHorGain = 11,
            ActiveRegiVert = 12,
            RegistMark = 13,
            TomboMark = 14,
            VerifyCode = 15,
            PageNum = 16,
        }

        public enum MEDIA_ITEM_ID_KEYK
        {
            PaperWidth = 0,
            PaperLength = 1,
            DuplexMarkH = 2,
            DuplexMarkV = 3,
        }

        public enum PAPERSIZE_ITEM_ID
        {
            Type = 0,                               // 用紙サイズ種類
            Width = 1,                              // 縦(mm)
            Length = 2,                             // 横(mm)
            Visibility = 3,                         // 表示非表示
        }


        /// <summary>
        /// Every code is negative. -1 to -36 are contiguous, followed only by -41, -42 and -64, so
        /// a value from -37 to -40 has no named member.
        /// </summary>
        public enum PRINTER_RESOURCE_ERROR
        {
            INTERNAL = -1,
            NOINIT = -2,
            RSCTYPE = -3,
            RSCSET_NAME = -4,
            RSCSET_NAME2 = -5,
            RSC_NAME = -6,
            RSC_NAME2 = -7,
            RSC_NAME3 = -8,
            PATH = -9,
            PATH2 = -10,
            INIFILE = -11,
            RSCSET_MAXENTRY = -12,
            RSC_MAXENTRY = -13,
            RSCSET_EXIST = -14,
            RSCSET_NOT_EXIST = -15,
            RSC_EXIST = -16,
            RSC_NOT_EXIST = -17,
            RSCSET_MODIFY_NG = -18,
            RSC_MODIFY_NG = -19,
            RSCSET_DELETE_NG = -20,
            RSC_DELETE_NG = -21,
            RSCSET_ATTR = -22,
            RSC_ATTR = -23,
            RSCSET_PATH = -24,
            RSC_PATH = -25,
            RSC_ATTR_PATH = -26,
            RSCSET_ATTR_PATH = -27,
            RSCSET_USING = -28,
            RSC_USING = -29,
            RSCSET_REFER = -30,
            RSC_REFER = -31,
            FILE_EXIST = -32,
            RSC_VERSION = -33,
            RSC_OPTION = -34,
            FILE = -35,
            DISKFULL = -36,
            RSCSET_LOCKED = -41,
            RSC_LOCKED = -42,
            PROCESSING_JOB = -64
        }

        public enum PRINTER_RESOURCE_TYPE
        {
            MEDIA = 0x4001,    // 媒体
            PAPER_SIZE = 0x4004,
        }

        /// <summary>
        /// Numbering starts at 1 for no holes, so each value from 2 up equals the hole count and 0
        /// has no member.
        /// </summary>
        public enum MEDIA_DRILL
        {
            HOLES_NONE = 1,
            HOLES_2 = 2,
            HOLES_3 = 3,
            HOLES_4 = 4
        }


        /// <summary>
        /// Casting a uint to an enum does no range check, so a code with no member is still passed
        /// to EnumUtility.
        /// </summary>
        public string Tray_String(uint type)
        {
            return EnumUtility.GetString(((CommonInfoEnum.COMM_TRAY)type));
        }

        public string PaperId_String(uint paper)
        {
            // The name comes from the list of all paper sizes, custom ones included, in the form
            // that carries the feed direction.
            return Framework.Printer.PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((CommonInfoEnum.COMM_MEDIA_SIZE)paper);
        }

        public string PaperColor_String(uint color)
        {
            return EnumUtility.GetString(((CommonInfoEnum.COMM_MEDIA_COLOR)color));
        }
        /// <summary>
        /// A call with only the colour code binds to the one-parameter overload above, since C#
        /// prefers the candidate that needs no default arguments. Custom text is used only when the
        /// colour is MEDIA_CUSTOM and the text is non-empty.
        /// </summary>
        public string PaperColor_String(uint color,string paperColorCustom = "")
        {
            if(color ==  (uint) CommonInfoEnum.COMM_MEDIA_COLOR.MEDIA_CUSTOM && paperColorCustom != "")
            {
                return string.Format(ApplicationStrings.MediaLib_CustomColor, paperColorCustom);
            }
            return EnumUtility.GetString(((CommonInfoEnum.COMM_MEDIA_COLOR)color));
        }

        public string PaperType_String(uint type)
        {
            return EnumUtility.GetString(((CommonInfoEnum.COMM_CONV_MEDIA_TYPE)type));
        }
        /// <summary>
        /// Checks run in this order: a custom name when type is CUSTOM, with the weight added when
        /// paperGsm is non-zero; then a non-zero custom number for any type; then the enum text.
        /// For example, type CUSTOM, a name and gsm 120 fill MediaLib_CustomTypeWithWeight with the
        /// name and "120", while a non-CUSTOM type with custom number 3 gives
        /// Media_PaperType_Custom with "3".
        /// </summary>
        public string PaperType_String(uint type,string PaperTypeCustom = "",uint paperGsm = 0, uint paperTypeCustomNumber = 0)
        {
            if (type == (uint)CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM && PaperTypeCustom != "")
            {
                if (paperGsm != 0)
                    return string.Format(ApplicationStrings.MediaLib_CustomTypeWithWeight, PaperTypeCustom,paperGsm.ToString());
                else
                    return string.Format(ApplicationStrings.MediaLib_CustomType, PaperTypeCustom);
            }
            else if (paperTypeCustomNumber != 0)
            {
                return string.Format(ApplicationStrings.Media_PaperType_Custom, paperTypeCustomNumber.ToString());
            }
            return EnumUtility.GetString(((CommonInfoEnum.COMM_CONV_MEDIA_TYPE)type));
        }

        public string PaperDrilled_String(uint hole)
        {
            return EnumUtility.GetString(((CommonInfoEnum.COMM_MEDIA_DRILLED)hole));
        }

        public string PaperGsmRange_String(uint range)
        {
            return EnumUtility.GetString(((CommonInfoEnum.COMM_MEDIA_WEIGHT)range));
        }

        public string PaperCoatedType_String(uint coat_type)
        {
            return EnumUtility.GetString(((CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)coat_type));
        }

        public string PaperGloss_String(uint gloss)
        {
            return EnumUtility.GetString(((CommonInfoEnum.COMM_MEDIA_GLOSS_FINE)gloss));
        }

        public string PrePrint_String(uint pre_print)
        {
            return EnumUtility.GetString(((CommonInfoEnum.COMM_MEDIA_PREPRINTED)pre_print));
        }

        public string PaperGrain_String(uint grain)
        {
            return EnumUtility.GetString(((CommonInfoEnum.COMM_MEDIA_GRAIN)grain));
        }

        /// <summary>
        /// Holds keys 0 to 68, each present once; an empty string means that code has no range
        /// label. Reading a key outside 0 to 68 with the indexer throws KeyNotFoundException. The
        /// field is public and can be changed by callers.
        /// </summary>
        public System.Collections.Generic.Dictionary<uint, string> ChangeWeightValueRange = new System.Collections.Generic.Dictionary<uint, string>
        {
            {0, "64 - 105"},   {1, "64 - 105"},     {2, ""},           {3, ""},          {4, ""},           {5, ""},
            {6, ""},           {7, ""},             {8, ""},           {9, ""},         {10, ""},          {11, ""},
           {12, ""},          {13, ""},            {14, ""},          {15, ""},         {16, ""},          {17, ""},
           {18, ""},          {19, ""},            {20, "64 - 105"},  {21, ""},         {22, ""},          {23, ""},
           {24, ""},          {25, ""},            {26, ""},          {27, ""},         {28, ""},          {29, "64 - 81"},
           {30, "82 - 105"},  {31, "64 - 105"},    {32, "64 - 105"},  {33, "64 - 105"}, {34, "52 - 63"},   {35, "106 - 216"},
           {36, "217 - 253"}, {37, "254 - 300"},   {38, "301 - 350"}, {39, "64 - 105"}, {40, "217 - 253"}, {41, "254 - 300"},
           {42, "301 - 350"}, {43, "106 - 216"},   {44, "217 - 253"}, {45, "106 - 216"},{46, "217 - 253"}, {47, "64 - 105"},
           {48, "52 - 63"},   {49, "106 - 216"},   {50, "217 - 253"}, {51, "254 - 300"},{52, "301 - 350"}, {53, "64 - 81"},
           {54, "82 - 105"},  {55, "64 - 105"},    {56, "64 - 105"},  {57, "106 - 216"},{58, "217 - 253"}, {59, "254 - 300"},
           {60, "301 - 350"}, {61, "106 - 135"},   {62, "136 - 216"}, {63, "64 - 105"}, {64, "106 - 216"}, {65, "217 - 253"},
           {66, "254 - 300"}, {67, "301 - 350"},   {68, ""}
        };
    }
}
