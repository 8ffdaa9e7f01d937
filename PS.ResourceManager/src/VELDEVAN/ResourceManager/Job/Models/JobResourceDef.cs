namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Job resource definitions that the trapping models name.
    /// </summary>
    public static class JobResourceDef
    {
        /// <summary>
        /// Ink style of a trapping ink entry ("InkStyle_Type"); the values index the ink type texts.
        /// </summary>
        public enum InkStyleType
        {
            NORMAL = 0,
            TRANS = 1,
            NONTRANS = 2,
            IGNORE = 3,
        }
    }
}
