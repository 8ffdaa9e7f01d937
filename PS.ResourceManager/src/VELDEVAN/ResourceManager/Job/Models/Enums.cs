/*
 * Enumerates option values for job resources: font sizes whose values equal their point size,
 * post-processing choices, resolutions and a colour list.
 */
namespace VELDEVAN.ResourceManager.Job.Models
{
    #region Enum

    public enum FONTSIZE_ID
    {
        Point6 = 6,
        Point7 = 7,
        Point8 = 8,
        Point9 = 9,
        Point10 = 10,
        Point11 = 11,
        Point12 = 12,
        Point14 = 14,
        Point16 = 16,
        Point18 = 18,
        Point20 = 20,
        Point24 = 24,
        Point28 = 28,
        Point32 = 32,
    }

    public enum XPDS_POSTPROC
    {
        XYZ_RSC_XPDS_POSTPROC_NONE = 0,
        XYZ_RSC_XPDS_POSTPROC_XOA_AOS = 1,
        XYZ_RSC_XPDS_POSTPROC_XOA_MF = 2,
        XYZ_RSC_XPDS_POSTPROC_XOH_DBG = 3,
    }

    public enum XPDS_RESO
    {
        /// <summary>
        /// AUTO is 0, and the other members carry their resolution as the value, 240 and 300.
        /// </summary>
        XYZ_RSC_XPDS_RESO_AUTO = 0,
        XYZ_RSC_XPDS_RESO_240 = 240,
        XYZ_RSC_XPDS_RESO_300 = 300,
    }

    /// <summary>
    /// Font colour of the pagination text ("FontColorId"); 0, the value a new resource gets, is
    /// black.
    /// </summary>
    public enum INTERVENE_COLOR_ID
    {
        BLACK = 0,
        /// <summary>
        /// The members after BLACK follow implicitly, from WHITE as 1 through YELLOW as 7.
        /// </summary>
        WHITE,
        RED,
        GREEN,
        BLUE,
        CYAN,
        MAGENTA,
        YELLOW,
    }

    #endregion Enum
}
