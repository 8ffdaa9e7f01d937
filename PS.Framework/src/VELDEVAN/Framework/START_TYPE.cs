/*
 * Unsigned codes 0 through 5 that name the start types.
 */
namespace VELDEVAN.Framework
{
    public enum START_TYPE : uint
    {
        CALIB = 0U,
        TARGET = 1U,
        SCAN = 2U,
        CMU = 3U,
        SPC = 4U,
        SCE = 5U,
    }
}
