/*
 * The result codes fall into the groups 1–2, 9, 11–13, 21–22 and 30; Cancel is the only negative
 * code, and zero has no name.
 */
namespace VELDEVAN.Framework
{
    /// <summary>カラー（色）測定の戻り値</summary>
    public enum ColorReaderResult
    {
        Finished = 1,

        Cancel = -1,

        Interrupted = 2,

        BadUserSetting = 11,

        DeviceNotFound = 12,

        DeviceRemoved = 13,

        Failure = 21,

        RfileWritingF = 22,

        UnknownError = 9,

        StartError = 30
    }
}
