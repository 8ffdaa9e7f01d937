/*
 * Declares an enum of three bind layouts, numbered 1 to 3.
 */
using VELDEVAN.PrintService;
using VELDEVAN.Services.Attrs;

namespace VELDEVAN.Services.Mocks
{
    /// <summary>
    /// Zero, the default for an unset value, matches no named layout.
    /// </summary>
    public enum BindLayout
    {
        LAYOUT_2x1 = 1,
        LAYOUT_2x2 = 2,
        LAYOUT_4x2 = 3
    }
}
