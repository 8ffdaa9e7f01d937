/*
 * Declares two parallel pairs of uint enums: both stream-result enums list five outcomes in the
 * same order, valued 0 to 4, and both chart enums use 1 to 4.
 */
namespace VELDEVAN.Framework
{
    public enum CEP_FSTREAM_EXCEPTION : uint
    {
        OK,
        ERROR,
        UACCESSEXCEPTION,
        EXCEPTION,
        NOTEXIST
    }

    public enum CEP_CALIB_MESCHART : uint
    {
        TYPE_105 = 1,
        TYPE_100 = 2,
        TYPE_252 = 3,
        TYPE_288 = 4
    }

    public enum COLOR_CEP_FSTREAM_EXCEPTION : uint
    {
        COLOROK,
        COLORERROR,
        COLORUACCESSEXCEPTION,
        COLOREXCEPTION,
        COLORNOTEXIST
    }

    public enum COLOR_CEP_CALIB_MESCHART : uint
    {
        I1PRO_TYPE_105 = 1,
        I1PRO_TYPE_100 = 2,
        I1PRO_TYPE_252 = 3,
        I1PRO_TYPE_288 = 4,
        TYPE_21 = 5,
        TYPE_24 = 6,
        /// <summary>
        /// The codes jump from 6 to 20, so 7 to 19 have no name in this enum.
        /// </summary>
        I1IO2_TYPE_100 = 20,
        I1IO2_TYPE_288 = 21,
        TYPE_G7 = 22
    }
}
