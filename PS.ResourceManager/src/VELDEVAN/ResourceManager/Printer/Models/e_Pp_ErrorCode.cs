namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// Results (nDetail) of adding or editing a paper size; each is the resource error of the same
    /// meaning (the print service answers -16 for a name that exists).
    /// </summary>
    public enum e_Pp_ErrorCode
    {
        PP_ERR_NG_JOB_RESOURCES_FULL = -13,             // too many resources
        PP_ERR_INVALID = -16,                           // the name exists
        PP_ERR_NG_JOB_RESOURCES_USING = -29,            // the resource is in use
        PP_ERR_NG_JOB_RESOURCEDATA_LACK_SPACE = -36,    // the disk is full
        PP_ERR_NG_JOB_RESOURCE_LOCKED = -42             // the resource is locked
    }
}
