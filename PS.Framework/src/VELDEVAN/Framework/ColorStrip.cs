/*
 * Spot and SingleStrip take 1 and 2, and CALIB_YES and CompareThreeStrips continue as 3 and 4.
 */
namespace VELDEVAN.Framework
{
    public enum ColorStrip
    {
        Spot = 1,

        SingleStrip = 2,
        CALIB_YES,
        CompareThreeStrips,
    }
}
