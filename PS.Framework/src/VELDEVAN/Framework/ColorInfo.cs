/*
 * Yes, No and IOYes take 1 to 3, then Execute, OFF, ON and Skip take 4 to 7.
 */
namespace VELDEVAN.Framework
{
    /// <summary>enumよういろじょうほう</summary>
    public enum ColorInfo
    {
        Yes = 1,

        No = 2,

        IOYes = 3,
        Execute,
        OFF,
        ON,
        Skip,
    }
}
