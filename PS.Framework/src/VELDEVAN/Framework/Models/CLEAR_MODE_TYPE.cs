/*
 * Integer codes 0 through 3 that select among the clear modes.
 */
namespace VELDEVAN.Framework.Models
{
    public enum CLEAR_MODE_TYPE : int
    {
        CLRTX_MODE_NONE = 0,
        CLRTX_MODE_OVERLAY_PRINTED = 1,
        CLRTX_MODE_OVERLAY_PRINTED_GLOSS = 2,
        CLRTX_MODE_EMBOSS = 3,
    }
}
