namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// Finishing combo type
    /// </summary>
    public enum FinishingComboType
    {
        /// <summary>
        /// Normal
        /// </summary>
        Normal = 0,

        /// <summary>
        /// TCBM
        /// </summary>
        TCBM,
    }
}
