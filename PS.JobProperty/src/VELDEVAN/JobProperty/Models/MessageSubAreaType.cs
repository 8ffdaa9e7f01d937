namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// Message sub area type
    /// </summary>
    public enum MessageSubAreaType
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// Template
        /// </summary>
        Template,

        /// <summary>
        /// Joint job
        /// </summary>
        JointJob,

        /// <summary>
        /// Multi edit
        /// </summary>
        MultiEdit,

        /// <summary>
        /// PS error
        /// </summary>
        PsError,

        /// <summary>
        /// More info error
        /// </summary>
        MoreInfoError
    }
}
