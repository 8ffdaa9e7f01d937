/*
 * Numbers the options from 1, so the default of zero has no name, and the last two become 4 and 5.
 */
namespace VELDEVAN.Framework
{
    /// <summary>enumようのいろ</summary>
    public enum ColorDensity
    {
        A = 1,

        T = 2,

        No = 3,
        STANDARD_DENSITY,
        twoDecimalPlaces,
    }
}
