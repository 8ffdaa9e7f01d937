using VELDEVAN.JobProperty.Controls;

namespace VELDEVAN.JobProperty.Controls
{
    /// <summary>
    /// Interface for Summary contents.
    /// </summary>
    public interface ISummaryContents
    {
        /// <summary>
        /// Gets or sets the Content and Item Display of the Summary in string.
        /// </summary>
        /// <value>The Content and Item Display  in string.</value>
        string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the Content of the Summary in string.
        /// </summary>
        /// <value>The Content in string.</value>
        string DisplayContent { get; set; }
    }
}
