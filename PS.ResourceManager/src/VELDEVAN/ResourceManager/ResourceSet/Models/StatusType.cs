/*
 * Lists six status values, numbered implicitly from zero.
 */
namespace VELDEVAN.ResourceManager.ResourceSet.Models
{
    public enum StatusType
    {
        /// <summary>
        /// Value 0, so it is the enum's default.
        /// </summary>
        UnExecute,
        Execute, 
        Error,
        Cancel,
        Completed,
        NoStart,
    }
}
