/*
 * Turns numeric codes from printer resource data into display text, and holds the lookup table and
 * enums shared by the printer resource models. Each *_String method casts its uint to the matching
 * CommonInfoEnum type and passes it to EnumUtility.GetString. PaperId_String is the exception: it
 * looks the size up in the current paper size list, which includes custom sizes. ClusterPropModel
 * compares service detail codes against PRINTER_RESOURCE_ERROR.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    public class PrinterResourceCommonModel
    {

        /// <summary>
        /// Casting a uint to an enum does not check that the value is a defined member, so an
        /// unknown code reaches EnumUtility unchanged.
        /// </summary>
        public String Tray_String(uint type)
        {
            return EnumUtility.GetString<CommonInfoEnum.COMM_TRAY>((CommonInfoEnum.COMM_TRAY)type);
        }

        public String PaperId_String(uint paper)
        {
            // Returns the size's output name with its direction, taken from the current paper size
            // info rather than from an enum string.
            return PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((CommonInfoEnum.COMM_MEDIA_SIZE)paper);
        }

        public String PaperColor_String(uint color)
        {
            return EnumUtility.GetString<CommonInfoEnum.COMM_MEDIA_COLOR>((CommonInfoEnum.COMM_MEDIA_COLOR)color);
        }

        public String PaperType_String(uint type)
        {
            return EnumUtility.GetString<CommonInfoEnum.COMM_CONV_MEDIA_TYPE>((CommonInfoEnum.COMM_CONV_MEDIA_TYPE)type);
        }

        public String PaperDrilled_String(uint hole)
        {
            return EnumUtility.GetString<CommonInfoEnum.COMM_MEDIA_DRILLED>((CommonInfoEnum.COMM_MEDIA_DRILLED)hole);
        }

        public String PaperGsmRange_String(uint range)
        {
            return EnumUtility.GetString<CommonInfoEnum.COMM_MEDIA_WEIGHT>((CommonInfoEnum.COMM_MEDIA_WEIGHT)range);
        }

        public String PaperCoatedType_String(uint coat_type)
        {
            return EnumUtility.GetString<CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL>((CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)coat_type);
        }

        public String PaperGloss_String(uint gloss)
        {
            return EnumUtility.GetString<CommonInfoEnum.COMM_MEDIA_GLOSS_FINE>((CommonInfoEnum.COMM_MEDIA_GLOSS_FINE)gloss);
        }

        public String PrePrint_String(uint pre_print)
        {
            return EnumUtility.GetString<CommonInfoEnum.COMM_MEDIA_PREPRINTED>((CommonInfoEnum.COMM_MEDIA_PREPRINTED)pre_print);
        }

        public String PaperGrain_String(uint grain)
        {
            return EnumUtility.GetString<CommonInfoEnum.COMM_MEDIA_GRAIN>((CommonInfoEnum.COMM_MEDIA_GRAIN)grain);
        }

        /// <summary>
        /// Keys 0 to 68 each map to a weight range written as text or to an empty string. Looking
        /// up any other key through the indexer throws KeyNotFoundException. Because this is a
        /// public instance field, each instance holds its own table, and callers can change it.
        /// </summary>
        public Dictionary<uint, string> ChangeWeightValueRange = new Dictionary<uint, string>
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

        /// <summary>
        /// Item positions for paper size entries, numbered from 0.
        /// </summary>
        public enum PAPERSIZE_ITEM_ID : int
        {
            Type = 0,        
            Width = 1,
            Length = 2,  
            Visibility = 3,
        }

        /// <summary>
        /// Service error codes, all negative. Values -37 to -40 have no member, and PROCESSING_JOB
        /// is -64. Codes are compared after casting to int, as ClusterPropModel does with nDetail.
        /// </summary>
        public enum PRINTER_RESOURCE_ERROR
        {
            INTERNAL = -1, NOINIT = -2,
            RSCTYPE = -3,
            RSCSET_NAME = -4, RSCSET_NAME2 = -5, RSC_NAME = -6, RSC_NAME2 = -7, RSC_NAME3 = -8,
            PATH = -9, PATH2 = -10,
            INIFILE = -11,
            RSCSET_MAXENTRY = -12, RSC_MAXENTRY = -13,
            RSCSET_EXIST = -14, RSCSET_NOT_EXIST = -15,
            RSC_EXIST = -16, RSC_NOT_EXIST = -17,
            RSCSET_MODIFY_NG = -18, RSC_MODIFY_NG = -19,
            RSCSET_DELETE_NG = -20, RSC_DELETE_NG = -21,
            RSCSET_ATTR = -22, RSC_ATTR = -23,
            RSCSET_PATH = -24, RSC_PATH = -25,
            RSC_ATTR_PATH = -26, RSCSET_ATTR_PATH = -27,
            RSCSET_USING = -28, RSC_USING = -29,
            RSCSET_REFER = -30, RSC_REFER = -31,
            FILE_EXIST = -32, RSC_VERSION = -33, RSC_OPTION = -34,

            FILE = -35, DISKFULL = -36,

            RSCSET_LOCKED = -41, RSC_LOCKED = -42,
            PROCESSING_JOB = -64
        }

       

        /// <summary>
        /// Resource type identifiers, written as hex values.
        /// </summary>
        public enum PRINTER_RESOURCE_TYPE
        {
            STOCK = 0x4001, PAPER_SIZE = 0x4004
        }

        /// <summary>
        /// Item positions 0 to 9 for stock entries.
        /// </summary>
        public enum STOCK_ITEM_ID : int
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
            CalibName = 9
        }

        /// <summary>
        /// Numbering starts at 1 with HOLES_NONE, so the value 0 has no member.
        /// </summary>
        public enum STOCK_DRILL
        {
            HOLES_NONE = 1,
            HOLES_2 = 2, 
            HOLES_3 = 3,
            HOLES_4 = 4,
        }
    }
}
