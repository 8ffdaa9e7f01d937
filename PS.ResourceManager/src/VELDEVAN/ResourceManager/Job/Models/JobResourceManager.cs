namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Detail codes the job resource service reports when it refuses an edit or an addition.
    /// </summary>
    public static class JobResourceManager
    {
        public enum ServiceResult
        {
            ERROR_DISK_FULL,
            ERROR_JOBRES_RESET_NOT_FOUND_ADD,
            ERROR_JOBRES_RSCNEW_ALREADY_ADD,
            ERROR_JOBRES_RSCNEW_ALREADY_EDIT,
            ERROR_JOBRES_RSC_LOCKED_EDIT,
            ERROR_JOBRES_RSC_MODIFY_NG_EDIT,
            ERROR_JOBRES_RSC_USING_ADD,
            ERROR_JOBRES_RSC_USING_EDIT,
            ERROR_JOBRES_TABLEDATA_MAXENTRY_ADD,
        }
    }
}
