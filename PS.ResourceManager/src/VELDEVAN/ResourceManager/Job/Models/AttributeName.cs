namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Attribute names of a job resource record.
    /// </summary>
    public static class AttributeName
    {
        public const string JobRecListComment = "JobRecListComment";
        public const string JobRecListName = "JobRecListName";
    }
}
