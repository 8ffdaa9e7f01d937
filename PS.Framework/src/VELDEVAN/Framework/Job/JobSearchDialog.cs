namespace VELDEVAN.Framework.Job
{
    /// <summary>
    /// The options of the job search conditions, in the order the search screen lists them; a
    /// condition stores the option's number, and -1 while unset.
    /// </summary>
    public static class JobSearchDialog
    {
        public enum StringOptions
        {
            Correspond,
            StartWith,
            EndWith,
            Include,
        }

        public enum ImpositionMode
        {
            None,
            Template,
            Custom,
            Nup,
            Booklet,
        }

        public enum RipStatus
        {
            None,
            RipData,
            RasterData,
        }

        public enum EnableDisable
        {
            Enable,
            Disable,
        }
    }
}
