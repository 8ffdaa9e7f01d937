/*
 * Request states: the members have no explicit values, so NOT_SEND_REQUEST is 0, SEND_ERROR is 7,
 * and inserting or reordering members renumbers them.
 */
namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// 要求状態: UploadRequest が送る各コマンドと、送信の終了・キャンセル・エラー
    /// </summary>
    public enum DP_REQUEST_STATUS
    {
        NOT_SEND_REQUEST,
        SEND_DP_ISSTART,
        SEND_DP_START,
        SEND_DP_IMAGE,
        SEND_DP_END,
        SEND_END,
        SEND_DP_CANCEL,
        SEND_ERROR,
    }
}
