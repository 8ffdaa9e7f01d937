namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Settings of the job list that the imposition editor reads.
    /// </summary>
    public static class JobListSettings
    {
        /// <summary>
        /// The form-job mappings of variable printing that place a form by a field (offset across or
        /// down, rotation, magnification), numbered after COMM_FORM_JOB_MAPPING's CUSTOM.
        /// </summary>
        public enum FormJobMapping : uint
        {
            Xoffset = 6,
            YOffset = 7,
            Rotation = 8,
            Magnification = 9,
        }
    }
}
