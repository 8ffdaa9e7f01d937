/*
 * Nests the return code enum inside a static class, so callers refer to a code as
 * Utils.ReturnCode.
 */
namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Detail codes the job resource service reports with a failed import.
    /// </summary>
    public static class Utils
    {
        public enum ReturnCode
        {
            CPE_SUCCESS = 0,
            /// <summary>
            /// Only CPE_SUCCESS has an explicit value, and each later member is one higher than the
            /// one before it. So this member is 1 and CPE_RESOURCE_RESCHANGE_ERR is 13, and
            /// inserting or reordering members shifts every later code.
            /// </summary>
            CJ_RESOURCE_EXIST,
            CJ_RESOURCE_LCDS_CNV_NO_FRM_RESOURCE,
            CJ_RESOURCE_MAX_ERROR,
            CJ_RESOURCE_SETNAME_ERROR,
            CJ_RESOURCE_TYPE_ERROR,
            CJ_RESOURCE_VERSION_NOT_COMPATIBLE,
            CM_CANCEL,
            CM_CANCEL_FAIL,
            CM_FAIL,
            CM_NO_PAGE,
            CM_PD_OUT_OF_PAGE_RANGE,
            CPE_CM_JOB_RESOURCE_LOCKED,
            CPE_RESOURCE_RESCHANGE_ERR,
        }
    }
}
