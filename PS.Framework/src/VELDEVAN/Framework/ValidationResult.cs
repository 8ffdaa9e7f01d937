namespace VELDEVAN.Framework
{
    /// <summary>
    /// OK is 0, so a default-initialized ValidationResult reads as OK.
    /// </summary>
    public enum ValidationResult : int
    {
        OK = 0,
        Error = 1,
        Invalid,
        None,
        // Members the job property screens name (PS.JobProperty).
        EMPTY = None,
        Failed = Error,
        pass = OK,
    }
}
