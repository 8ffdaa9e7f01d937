using System.Xml.Serialization;
namespace VELDEVAN.ResourceManager.Job.ThumbnailEditor.Models
{
    /// <summary>
    /// blank page types
    /// </summary>
    public enum BlankPageTypes
    {
        /// <summary>
        /// NonBlank is first, so a default value means the page is not blank.
        /// </summary>
        NonBlank,
        NormalBlank,
        SheetBreak,
        NotBlank,
    }

    /// <summary>
    /// sheet break types
    /// </summary>
    public enum SheetBreakTypes
    {
        /// <summary>
        /// Off is zero and is the default.
        /// </summary>
        Off,
        On,
    }
}
