namespace VELDEVAN.ResourceManager.ResourceSet.Models
{
    /// <summary>
    /// Results of a restore step that are not 0 (the step is done), as the restore progress event
    /// reports them.
    /// </summary>
    public enum ErrCode
    {
        ErrDuplicatedJobNumber = 1,
        ErrUserCanceled,
        ErrMaxNumber,
        ErrMaxSetCount,
        ErrExclusiveControl,
        ErrDiskFull
    }
}
