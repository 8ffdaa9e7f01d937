/*
 * M0 to M2 take 1 to 3, leaving the default zero without a name.
 */
namespace VELDEVAN.Framework
{
    /// <summary>enumようのいろOutputType</summary>
    public enum ColorOutputType
    {
        M0 = 1,

        M1 = 2,

        M2 = 3
    }
}
