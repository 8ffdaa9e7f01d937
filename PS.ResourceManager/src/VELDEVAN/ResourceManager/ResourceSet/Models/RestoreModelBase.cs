using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Attrs;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.ResourceSet.Models
{
    /// <summary>
    /// リストアモデルベース
    /// </summary>
    public abstract class RestoreModelBase : DefaultDialogModel
    {
        #region 定数

        /// <summary>
        /// feature_write_mask_rcu_group
        /// </summary>
        public const uint XYZFILERCU_GROUP_SYS = 0x00001000;

        /// <summary>
        /// feature_write_mask_rcu_group
        /// </summary>
        public const uint XYZFILERCU_GROUP_GW = 0x00002000;

        /// <summary>
        /// feature_write_mask_rcu_group
        /// </summary>
        public const uint XYZFILERCU_GROUP_JOBTMP = 0x00004000;

        /// <summary>
        /// feature_write_mask_rcu_group
        /// </summary>
        public const uint XYZFILERCU_GROUP_JOBRSC = 0x00008000;

        /// <summary>
        /// feature_write_mask_rcu_group
        /// </summary>
        public const uint XYZFILERCU_GROUP_PRTRSC = 0x00010000;

        /// <summary>
        /// feature_write_mask_rcu_group
        /// </summary>
        public const uint XYZFILERCU_GROUP_CLRRSC = 0x00020000;

        /// <summary>
        /// feature_write_mask_rcu_group
        /// </summary>
        public const uint XYZFILERCU_GROUP_LCDS = 0x00040000;

        /// <summary>
        /// feature_write_mask_rcu_group
        /// </summary>
        public const uint XYZFILERCU_GROUP_FONT = 0x00080000;

        /// <summary>
        /// feature_write_mask_rcu_group
        /// </summary>
        public const uint XYZFILERCU_GROUP_RESOURCESET = 0x00100000;
        /// <summary>
        /// feature_write_mask_rcu_group
        /// </summary>
        public const uint XYZFILERCU_GROUP_IOTSTK = 0x00200000;

        /// <summary>
        /// リストア警告終了コード(同期失敗)
        /// </summary>
        public const Int32 XYZFILERCU_ATTR_WARSYNCFAIL = 0x01000000;

        /// <summary>
        /// リストア警告終了コード(リミットオーバーのデバイスあり)
        /// </summary>
        public const Int32 XYZFILERCU_ATTR_WAR_LIMITOVER = 0x02000000;

        /// <summary>
        /// リストア警告終了コード(ライセンスなし機能ある)
        /// </summary>
        public const Int32 XYZFILERCU_ATTR_WAR_LICENSEINVALID = 0x03000000;

        /// <summary>
        /// リストア警告終了コード(リストア対象のデバイスなし)
        /// </summary>
        public const Int32 XYZFILERCU_ATTR_WAR_NOTARGET = 0x04000000;

        /// <summary>
        /// リストア警告終了コード(リストア対象なし)
        /// </summary>
        public const Int32 XYZFILERCU_ATTR_WAR_NONEED = 0x05000000;

        /// <summary>
        /// リストア警告終了コード(リストア対象外マス)
        /// </summary>
        public const Int32 XYZFILERCU_ATTR_WAR_NORESTORESPTRSC = 0x07000000;

        /// <summary>
        /// リストア異常終了コード
        /// </summary>
        public const Int32 XYZFILERCU_ATTR_ERR = 0x10000000;

        /// <summary>
        /// リストア異常終了コード
        /// </summary>
        public const Int32 XYZFILERCU_ATTR_ERR_DISKFULL = 0x11000000;

        #endregion



        #region フィールド・プロパティ
        /// <summary>
        /// ProgressDialogFactoryクラス
        /// </summary>
        protected ProgressDialogFactory pDlg;

        /// <summary>
        /// 進捗
        /// </summary>
        protected int _progress = 0;

        /// <summary>
        /// リストア結果属性
        /// </summary>
        protected int _attr_result = 0;

        /// <summary>
        /// 中断要求
        /// </summary>
        protected bool _isCanceled = false;

        /// <summary>
        /// 処理の完了
        /// </summary>
        protected bool _isCompleted = false;

        /// <summary>
        /// アップロードの完了
        /// </summary>
        protected bool _isUploadCompleted = false;

        /// <summary>
        /// リソースセットを表示するかのフラグ
        /// </summary>
        protected bool _isShowResoureExpMsg = false;

        /// <summary>
        /// Holds a result value for subclasses. This base class never reads or writes it.
        /// </summary>
        protected int _result = 0;

        /// <summary>
        /// Subclasses handle restore progress events from the server here.
        /// </summary>
        protected abstract void WaitRestoreProgress(ServerEventArgs e);

        /// <summary>
        /// Subclasses handle the restore end event here. They decide how _attr_result and the
        /// completion flags are set.
        /// </summary>
        protected abstract void WaitRestoreEnd(ServerEventArgs e);

        /// <summary>
        /// Cancel notice; a restore that does not wait for it ignores it.
        /// </summary>
        protected virtual void WaitRestoreCancel(ServerEventArgs e) { }

        /// <summary>
        /// The version file of a resource set archive, sent before its resource files.
        /// </summary>
        public const string SYSVERSION_INI = "SYSVERSION.INI";

        /// <summary>
        /// The files to restore, in the order they are sent, and how many of them are done.
        /// </summary>
        protected System.Collections.Generic.List<string> _restoreFiles = new System.Collections.Generic.List<string>();

        protected int _restoreCount = 0;

        /// <summary>
        /// エラーのグループ名を返す
        /// </summary>
        protected string _getAttrGroup(int attr)
        {
            // The first matching group bit wins, so the order of these checks sets the priority.
            // An attr of 0x00003000 has both the SYS and GW bits set and returns the system info
            // name. The int attr and uint constants are combined in a wider type, so every listed
            // bit from 0x00001000 to 0x00200000 is tested correctly.
            if ((attr & XYZFILERCU_GROUP_SYS) != 0)
            {
                // The group bits sit below the top byte, and the top byte holds the warning and
                // error codes. A single attr can therefore carry both. For example, 0x11010000 is
                // disk full plus the printer resource group, and it maps to the printer resource
                // name.
                return ApplicationStrings.restore_rarget_systemInfo_chk;
            }
            else if ((attr & XYZFILERCU_GROUP_GW) != 0)
            {
                return ApplicationStrings.restore_target_gateway_chk;
            }
            else if ((attr & XYZFILERCU_GROUP_JOBTMP) != 0)
            {
                return ApplicationStrings.restore_target_jobTemplate_chk;
            }
            else if ((attr & XYZFILERCU_GROUP_JOBRSC) != 0)
            {
                return ApplicationStrings.restore_target_jobResource_chk;
            }
            else if ((attr & XYZFILERCU_GROUP_PRTRSC) != 0)
            {
                return ApplicationStrings.restore_target_printerResource_chk;
            }
            else if ((attr & XYZFILERCU_GROUP_CLRRSC) != 0)
            {
                return ApplicationStrings.restore_target_colorResource_chk;
            }
            else if ((attr & XYZFILERCU_GROUP_LCDS) != 0)
            {
                return ApplicationStrings.restore_target_lcdsResource_chk;
            }
            else if ((attr & XYZFILERCU_GROUP_FONT) != 0)
            {
                return ApplicationStrings.restore_target_PSFont_chk;
            }
            else if ((attr & XYZFILERCU_GROUP_RESOURCESET) != 0)
            {
                return ApplicationStrings.restore_target_resourceSet;
            }
            else if ((attr & XYZFILERCU_GROUP_IOTSTK) != 0)
            {
                // This is the highest group bit checked. A new group constant needs its own branch
                // here, or it falls through to the empty string.
                return ApplicationStrings.restore_target_mediaLibMgr_chk;
            }
            // An attr with no group bit set returns an empty string. Examples are 0, or a bare
            // code such as 0x05000000. Callers must accept an empty group name.
            return "";
        }
        #endregion

        #region コンストラクタ
        /// <summary>
		/// RestoreModelBase クラスの新しいインスタンスを初期化します。
		/// </summary>
        public RestoreModelBase()
            : base()
        {
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 選択されたフォルダ
        /// </summary>
        public FolderItem SelectedFolder { get; set; }

        /// <summary>
        /// 選択されたファイル
        /// </summary>
        public FileItem SelectedFile { get; set; }

        /// <summary>
        /// 選択元タイプ
        /// </summary>
        public FileSelectionSourceType SourceType { get; set; }

        /// <summary>
        /// リストアモード
        /// </summary>
        [DefaultValue("Clear")]
        public string RestoreMode { get; set; }

        /// <summary>
        /// 表示／非表示
        /// </summary>
        public Visibility IsVisibleRestoreCheck { get; set; }

        /// <summary>
        /// 有効／無効
        /// </summary>
        [DefaultValue(false)]
        public bool IsEnableRestoreCheck { get; set; }

        /// <summary>
        /// 物理資源リストアフラグ
        /// </summary>
        [DefaultValue(false)]
        public bool RestoreResourceClean { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// プロパティディクショナリに変換
        /// </summary>
        protected PropDict ToPropDict(bool isOverwrite, string zipFilePath = "", bool isRscSet = false)
        {
            // The receiver reads these entries by key name. Renaming or dropping a key changes
            // what the restore receives.
            PropDict pp = new PropDict();

            pp.Add("ClientId", SystemConfiguration.Current.ClientUniqueID);
            // This is true only for a Local source type. Every other selection source is sent as
            // not local.
            pp.Add("IsLocal", this.SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Local);
            pp.Add("IsRscSet", isRscSet);
            pp.Add("IsOverwrite", isOverwrite);
            // This sends the current RestoreResourceClean value. The value must be set before this
            // is called.
            pp.Add("IsResourceClean", this.RestoreResourceClean);
            // When no zip path is passed, the key is still sent, with an empty string.
            pp.Add("ZipFilePath", zipFilePath);
            return pp;
        }

        #endregion

    }
}
