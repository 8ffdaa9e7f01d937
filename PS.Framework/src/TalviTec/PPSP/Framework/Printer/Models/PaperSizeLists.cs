/*
 * Defines uint-backed paper size kinds, predefined or user-defined, and feed directions, with NONE
 * as 0.
 */
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.PrintService;
using TalviTec.PPSP.Services.PrintService.Datas.PrintSetting;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public enum XYZ_RSC_PAPERSIZE_TYPE : uint
    {
        PREDEFINE = 0,
        USERDEFINE = 1,
    }

    public enum XYZ_RSC_PAPERSIZE_DIRECTION : uint
    {
        NONE = 0,
        SEF = 1,
        LEF = 2,
    }
}
