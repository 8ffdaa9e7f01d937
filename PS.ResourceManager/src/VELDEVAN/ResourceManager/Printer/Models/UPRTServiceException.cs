namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// The results (nDetail) of the media library's list operations under the names the stock
    /// library's screens use; each is the resource error of the same meaning.
    /// </summary>
    public enum UPRTServiceException
    {
        UPRT_SERVICE_ERROR_OBJ_TOOL = -1,       // internal error
        UPRT_SERVICE_ERROR_OBJ_INVALID = -6,    // invalid resource name
        UPRT_SERVICE_ERROR_OBJ_MAXCNT = -13,    // too many resources
        UPRT_SERVICE_ERROR_OBJ_EXIST = -16,     // the resource exists
        UPRT_SERVICE_ERROR_OBJ_NOEXIST = -17,   // the resource does not exist
        UPRT_SERVICE_ERROR_NEED_FORCE = -29,    // the resource is in use
        UPRT_SERVICE_ERROR_OBJ_REFER = -31,     // the resource may be in use
        UPRT_SERVICE_ERROR_IO = -36,            // the disk is full
        UPRT_SERVICE_ERROR_OBJ_LOCKED = -42     // the resource is locked
    }
}
