/*
 * An abstract dialog model that keeps the state its subclasses share: a progress dialog,
 * completion and cancel flags, a saved file name, an output folder, a file source and a resource
 * set name. Subclasses must supply the three handlers that take server events for progress, end
 * and cancel. ToPropDict packs the shared state into a PropDict for a request.
 */
namespace TalviTec.PPSP.ResourceManager.ResourceSet.Models
{
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Media;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Resources;
    using TalviTec.PPSP.Framework.ResourceSet.Models;
    using TalviTec.PPSP.Framework.Services;
    using TalviTec.PPSP.Framework.SmartCard;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using System.Windows;

    public abstract class BackupModelBase : DefaultDialogModel
    {
        // ダウンロード確認用プログレスダイアログ
        protected ProgressDialogFactory _pDlg;

        /// <summary>
        /// ステータス：正常終了
        /// </summary>
        protected bool isCompleted = false;
        /// <summary>
        /// ステータス：「中止」が押下された
        /// </summary>
        protected bool isCanceled = false;

        // アップロード後取得できる、保存ファイル名
        protected string _fileName;

        protected int _result;

        // 進捗通知
        protected abstract void WaitBackupProgress(ServerEventArgs e);
        // 終了通知
        protected abstract void WaitBackupEnd(ServerEventArgs e);
        // キャンセル通知
        protected abstract void WaitBackupCancel(ServerEventArgs e);

        /// <summary>
        /// バックアップ対象リソースセット名
        /// </summary>
        protected string rscSetName = "";
        
        public BackupModelBase()
        {
        }


        /// <summary>
        /// 出力先フォルダパス（ライブラリ） // for backup
        /// </summary>
        public string FolderPath { get; set; }


        /// <summary>
        /// ファイルソース(USB/Server) // Backup only
        /// </summary>
        public FileSelection.FileSelectionSourceType SourceType { get; set; }


        /// <summary>
        /// Only reports the isCanceled flag; nothing in this class sets it.
        /// </summary>
        protected bool isDownloadCancel()
        {
            return this.isCanceled;
        }



        /// <summary>
        /// FolderPath and _fileName are joined directly, with no separator added, so FolderPath
        /// must already end in one. For example, "D:\bk\" plus "a.zip" gives "D:\bk\a.zip". IsLocal
        /// is true only for the Local source type. The two flags default to false.
        /// </summary>
        protected PropDict ToPropDict(bool isRscSet = false, bool isForce = false)
        {
            PropDict inDict = new PropDict();

            inDict.Add(PropKey.ClientID, SystemConfiguration.Current.ClientUniqueID);
            inDict.Add(PropKey.Path, FolderPath + _fileName);
            inDict.Add(PropKey.IsLocal, SourceType == FileSelection.FileSelectionSourceType.Local);

            inDict.Add(PropKey.IsRscSet, isRscSet);
            inDict.Add(PropKey.RscSetName, rscSetName);
            inDict.Add(PropKey.IsForce, isForce); // 上書き確認無し

            return inDict;
        }

    }
}
