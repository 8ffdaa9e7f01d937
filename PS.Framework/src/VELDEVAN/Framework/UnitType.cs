/*
 * A two-value code separating Upper (0) from Lower (1).
 */
namespace VELDEVAN.Framework
{
    public enum UnitType : int
    {
        Upper = 0,
        Lower = 1,
    }
}
