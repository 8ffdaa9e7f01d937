/*
 * Unsigned BOM options; Detect, None, UseBom and WithMessage continue as 3 through 6.
 */
namespace VELDEVAN.Framework
{
    public enum UtfBomOption : uint
    {
        WithBOM = 0U,
        WithoutBOM = 1U,
        ALL = 2U,
        Detect,
        None,
        UseBom,
        WithMessage,
    }
}
