namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// ImpositionType
    /// </summary>
    public enum ImpositionType
    {
        /// <summary>
        /// No definition
        /// </summary>
        None = 0,

        /// <summary>
        /// Template Imposition
        /// </summary>
        Template,

        /// <summary>
        /// Custom Imposition
        /// </summary>
        Custom,

        /// <summary>
        /// Nup Imposition
        /// </summary>
        Nup,

        /// <summary>
        /// Booklet
        /// </summary>
        Booklet,
	};
}
