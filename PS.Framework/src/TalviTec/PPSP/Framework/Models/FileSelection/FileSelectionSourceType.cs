namespace TalviTec.PPSP.Framework.Models.FileSelection
{
    /// <summary>
    /// ファイル入力先の種類
    /// </summary>
    public enum FileSelectionSourceType
    {
        /// <summary>
        /// PPSPクライアント
        /// </summary>
        Client,
        /// <summary>
        /// 管理対象PCサーバー
        /// </summary>
        Server,
        /// <summary>
        /// ネットワーク上のPCサーバー
        /// </summary>
        Network
    }
}
