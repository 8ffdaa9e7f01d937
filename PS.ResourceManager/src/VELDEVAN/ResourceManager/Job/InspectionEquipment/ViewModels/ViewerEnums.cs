/*
 * Enumerates the viewer's zoom steps and its page-navigation commands. MagnificationEnum runs from
 * 1 to 12 in rising zoom, with ACTUAL_PIXEL and FIT_TO_WINDOW after the percentages.
 */
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels
{
    #region Enum

    public enum MagnificationEnum
    {
        PERCENT_5 = 1,
        PERCENT_6_25 = 2,
        PERCENT_12_5 = 3,
        PERCENT_25 = 4,
        PERCENT_50 = 5,
        PERCENT_75 = 6,
        PERCENT_100 = 7,
        PERCENT_150 = 8,
        PERCENT_200 = 9,
        PERCENT_400 = 10,
        ACTUAL_PIXEL = 11,
        FIT_TO_WINDOW = 12,
    }

    /// <summary>
    /// Values 0 to 14 form three groups of five: pages, reports and report pages. Each group runs
    /// first, previous, following, last and input.
    /// </summary>
    public enum PAGE_NAVIGATE_OPTION
    {
        FIRST_PAGE = 0,
        PREVIOUS_PAGE = 1,
        FOLLOWING_PAGE = 2,
        LAST_PAGE = 3,
        INPUT_PAGE = 4,
        FIRST_REPORT = 5,
        PREVIOUS_REPORT = 6,
        FOLLOWING_REPORT = 7,
        LAST_REPORT = 8,
        INPUT_REPORT = 9,
        FIRST_REPORT_PAGE = 10,
        PREVIOUS_REPORT_PAGE = 11,
        FOLLOWING_REPORT_PAGE = 12,
        LAST_REPORT_PAGE = 13,
        INPUT_REPORT_PAGE = 14,
        /// <summary>
        /// From here the values are implicit. This member is 15, and the list ends with
        /// PAGE_VIEW_VERIFICATION at 29.
        /// </summary>
        LCDS_REPORT_AD_INFOADD,
        LCDS_REPORT_AVAILABLE_AREA,
        LCDS_REPORT_BAR,
        LCDS_REPORT_DIGITAL_WATERMARK,
        LCDS_REPORT_HG,
        LCDS_REPORT_IMPOSITION,
        LCDS_REPORT_PAPER,
        LCDS_REPORT_POS,
        LCDS_REPORT_QUALITY,
        LCDS_REPORT_R,
        NONE,
        PAGE_VIEW_ANNOTATION,
        PAGE_VIEW_IMAGE,
        PAGE_VIEW_TEXT,
        PAGE_VIEW_VERIFICATION,
    }

    #endregion Enum
}
