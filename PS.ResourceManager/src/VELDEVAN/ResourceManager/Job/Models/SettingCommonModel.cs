/*
 * Provides the shared state and operations behind job-resource list dialogs. It holds bindable
 * busy-indicator, button-enable and visibility properties, the details of the selected list item,
 * and integer codes for resource types, set operations and service errors. Delete and copy work
 * through the name lists they are handed from the front, making one asynchronous
 * ServiceLocator.Job call per item and calling themselves again from the service or dialog
 * callback; names that finish or are skipped are removed from the head of the caller's lists as
 * they go. A failure is read from the "bResult" and "nDetail" entries of the returned PropDict and
 * shown as an AsyncMessage dialog, whose answer decides whether to force, skip or stop. Most
 * routes finish by dispatching a "JobResourceListRefresh" server event, optionally carrying a name
 * to select, while Load and Apply report success at once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;

using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Job Resource共通Modelです。
    /// </summary>
    public abstract class SettingCommonModel : PropsDialogModel
    {
        /// <summary>
        /// ジョブリソースタイプ
        /// </summary>
        public enum JOB_RESOURCE_ID
        {
            /// <summary>
            /// 面付リソース
            /// </summary>
            IMPOSITION = 2,
            /// <summary>
            /// ノーマリゼーション設定ファイルリソース
            /// </summary>
            NORMALIZER = 3,
            /// <summary>
            /// トラッピング設定ファイルリソース
            /// </summary>
            TRAPPING = 4,
            /// <summary>
            /// ユーザ定義レジマークファイルリソース
            /// </summary>
            USER_REGISTMARK = 5,
            /// <summary>
            /// 透かしリソース
            /// </summary>
            WATERMARK = 6,
            /// <summary>
            /// 特色定義ファイルリソース
            /// </summary>
            SPECIAL_TONER = 7,
            /// <summary>
            /// PDFプリフライト設定ファイルリソース
            /// </summary>
            PDF_PREFLIGHT = 8,
            /// <summary>
            /// フォームデータリソース
            /// </summary>
            FORM = 9,
            /// <summary>
            /// ページネーションリソース
            /// </summary>
            PAGINATION = 14,
            /// <summary>
            /// 任意メッセージファイルリソース
            /// </summary>
            CUSTOM_NOTE = 15,
            /// <summary>
            /// 定型メッセージファイルリソース
            /// </summary>
            NOTE = 16,
            /// <summary>
            /// カラーパッチファイルリソース
            /// </summary>
            COLOR_PATCH = 17,
            /// <summary>
            /// LCDSリソース
            /// </summary>
            LCDS = 18,
            /// <summary>
            /// These values carry no doc comments. Like the ones above, they are compared as plain
            /// ints with JobRecType and with the type argument of the delete, copy and refresh
            /// methods, so changing a number changes which resource those calls refer to.
            /// </summary>
            FLAT_AFPDS = 19,
            FLAT_IPDS = 20,
            FLAT_PCL = 21,
            INSPECTION_EQUIPMENT = 22,
            INSPECTION_LEVEL = 23,
            CUSTOM_IMPOSITION = 24,
            MAP_CHARACTER = 25,
            MAP_CODE = 26,
            MAP_FONT = 27
        };

        /// <summary>
        /// Integer form of a JOB_RESOURCE_ID for the list this model serves. The selection-count
        /// setter reads it to decide whether copying is allowed, and ResPropPane reads it to hide
        /// the property pane for LCDS.
        /// </summary>
        public int JobRecType;
        public int JobRecOperate;
        public Framework.Job.ResourceInfo RecsetListModel;
        public bool bError;
        public bool bCancel;
        public bool bIgnore;
        public int nErrorCount;
        public int nResultDetail;
        public bool IsJobProp;
        public uint JobPropId;
        /// <summary>
        /// When true, ResPropPane collapses the property pane whatever JobRecType holds.
        /// </summary>
        public bool IsLocalDataMode;

        /// <summary>
        /// Both message strings start as a heading from MessageStrings followed by a newline, so
        /// any text appended after them begins on its own line. Nothing in this class changes them.
        /// </summary>
        public string sMessage = MessageStrings.jobRes_ResourceList_Multi_Delete_Error_Result + "\n";
        public string sCopyMessage = MessageStrings.jobRes_ResourceList_Multi_Copy_Error_Result + "\n";

        // ThumbNail図面高さ
        public int _ThumbNailHeight;


        /// <summary>
        /// 処理状態を表す値を取得/設定します。
        /// </summary>
        private bool _isBusyState;

        /// <summary>
        /// 動作状態を取得/設定します。
        /// </summary>
        public bool IsBusyState
        {
            get
            {
                return _isBusyState;
            }

            set
            {
                _isBusyState = value;
                // Raises PropertyChanged on every assignment, even when the value is unchanged.
                // DeleteJobResource sets it to true on each entry, including its own recursive
                // calls. It sets it back to false when an item fails or the list runs out, so the
                // indicator stays on across a multi-item delete.
                this.OnPropertyChanged("IsBusyState");
            }
        }

        /// <summary>
        /// 表示状態テキストを取得/設定します。
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        /// <summary>
        /// Starts as the generic wait label from ApplicationStrings; setting it raises
        /// PropertyChanged in the same way as IsBusyState.
        /// </summary>
        public string BusyStateText
        {
            get
            {
                return _busyStateText;
            }

            set
            {
                _busyStateText = value;
                this.OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// 表示状態不定フラグを取得/設定します。
        /// </summary>
        private bool _isIndeterminate = true;
        /// <summary>
        /// 表示状態不定フラグを取得/設定
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            // Starts true, so the busy state shows as open-ended unless a caller switches it off
            // and drives BusyStateProgressValue instead.
            get
            {
                return _isIndeterminate;
            }

            set
            {
                _isIndeterminate = value;
                this.OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// 表示状態プログレス値を取得/設定
        /// </summary>
        private int _busyStateProgressValue;
        /// <summary>
        /// Raises PropertyChanged on each set. No range is enforced here, so callers must keep the
        /// value within what the bound progress display expects.
        /// </summary>
        public int BusyStateProgressValue
        {
            get
            {
                return _busyStateProgressValue;
            }

            set
            {
                _busyStateProgressValue = value;
                this.OnPropertyChanged("BusyStateProgressValue");
            }
        }

        /// <summary>
        /// Reports success synchronously without loading anything; a derived model can override it
        /// to do real work.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Reports success synchronously without writing anything, so Apply on a model that does
        /// not override it completes with true.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// ジョブリソースセットの操作タイプ
        /// </summary>
        public enum JOB_RESOURCESET_OPERATE
        {
            /// <summary>
            /// 新規
            /// </summary>
            NEW = 1,
            /// <summary>
            /// 変更
            /// </summary>
            EDIT = 2,
            /// <summary>
            /// コピー
            /// </summary>
            COPY = 4,
            /// <summary>
            /// 資源設定情報のバックアップ
            /// </summary>
            BACKUP = 5,
            /// <summary>
            /// 資源設定情報のリストア
            /// </summary>
            RESTORE = 6
        };

        /// <summary>
        /// ジョブリソース操作時の一般的なエラーＩＤ
        /// </summary>
        public enum JOB_RESOURCE_COMMON_ERROR_ID
        {
            /// <summary>
            /// 既に同じジョブリソースが登録されている
            /// </summary>
            JOB_RESOURCE_ALREADY         = 7080,
            /// <summary>
            /// ジョブリソース名の入力
            /// </summary>
            INPUT_JOB_RESOURCE_NAME      = 7081
        };

        /// <summary>
        /// ジョブリソースエラー
        /// </summary>
        public enum JOB_RESOURCE_ERROR
        {
            /// <summary>
            /// リソースセット構成情報のチェック
            /// </summary>
            VARIDATE_ERROR = -99,
            /// <summary>
            /// 内部エラー
            /// </summary>
            INTERNAL = -1,
            /// <summary>
            /// グローバル変数未初期化
            /// </summary>
            NOINIT = -2,
            /// <summary>
            /// リソースタイプ不正 
            /// </summary>
            RSCTYPE = -3,                    
            /// <summary>
            /// リソースセット名不正 
            /// </summary>
            RSCSET_NAME = -4,                
            /// <summary>
            /// リソースセット名なし 
            /// </summary>
            RSCSET_NAME2 = -5,               
            /// <summary>
            /// 資源名不正
            /// </summary>
            RSC_NAME = -6,
            /// <summary>
            /// 資源名なし
            /// </summary>
            RSC_NAME2 = -7,
            /// <summary>
            /// (審美性機能エラー
            /// </summary>
            RSC_NAME3 = -8,
            /// <summary>
            /// リソースセットパスエラー 
            /// </summary>
            PATH = -9,                       
            /// <summary>
            /// リソースセットパスなし 
            /// </summary>
            PATH2 = -10,                     
            /// <summary>
            /// iniファイルアクセスエラー 
            /// </summary>
            INIFILE = -11,                   
            /// <summary>
            /// リソースセットエントリ数上限 
            /// </summary>
            RSCSET_MAXENTRY = -12,           
            /// <summary>
            /// 資源数上限
            /// </summary>
            RSC_MAXENTRY = -13,
            /// <summary>
            /// リソースセット存在 
            /// </summary>
            RSCSET_EXIST = -14,              
            /// <summary>
            /// リソースセット不在 
            /// </summary>
            RSCSET_NOT_EXIST = -15,       
            /// <summary>
            /// リソース存在 
            /// </summary>
            RSC_EXIST = -16,              
            /// <summary>
            /// リソース不在 
            /// </summary>
            RSC_NOT_EXIST = -17,          
            /// <summary>
            /// リソースセットが変更不可 
            /// </summary>
            RSCSET_MODIFY_NG = -18,          
            /// <summary>
            /// リソースが変更不可 
            /// </summary>
            RSC_MODIFY_NG = -19,          
            /// <summary>
            /// リソースセットが削除不可
            /// </summary>
            RSCSET_DELETE_NG = -20,       
            /// <summary>
            /// リソースが削除不可 
            /// </summary>
            RSC_DELETE_NG = -21,             
            /// <summary>
            /// リソースセット属性エラー 
            /// </summary>
            RSCSET_ATTR = -22,               
            /// <summary>
            /// リソース属性エラー
            /// </summary>
            RSC_ATTR = -23,               
            /// <summary>
            /// リソースセットパス名エラー 
            /// </summary>
            RSCSET_PATH = -24,               
            /// <summary>
            /// 資源パス名エラー 
            /// </summary>
            RSC_PATH = -25,                  
            /// <summary>
            /// リソース定義情報－属性エラー
            /// </summary>
            RSC_ATTR_PATH = -26,          
            /// <summary>
            /// リソースセット定義情報－属性エラー
            /// </summary>
            RSCSET_ATTR_PATH = -27,       
            /// <summary>
            /// リソースセットが使用中 
            /// </summary>
            RSCSET_USING = -28,              
            /// <summary>
            /// リソースが使用中 
            /// </summary>
            RSC_USING = -29,              
            /// <summary>
            /// リソースセット参照有り 
            /// </summary>
            RSCSET_REFER = -30,              
            /// <summary>
            /// リソース参照有り 
            /// </summary>
            RSC_REFER = -31,              
            /// <summary>
            /// リソースファイル重複エラー 
            /// </summary>
            FILE_EXIST = -32,                
            /// <summary>
            /// リソースバージョン番号エラー 
            /// </summary>
            RSC_VERSION = -33,            
            /// <summary>
            /// リソースオプションエラー 
            /// </summary>
            RSC_OPTION = -34,             
            /// <summary>
            /// ファイルのオープン、読み込み、書き込みに失敗した場合
            /// </summary>
            FILE = -35,
            /// <summary>
            /// ディスク容量不足、ファイルシステムが書き込み禁止
            /// </summary>
            DISKFULL = -36,                   
            /// <summary>
            /// リソースセットが既に使用中 
            /// </summary>
            RSCSET_LOCKED = -41,             
            /// <summary>
            /// リソースが既に使用中 
            /// </summary>
            RSC_LOCKED = -42,             
            /// <summary>
            /// 変換元リソースセットの資源ディレクトリが存在しない 
            /// </summary>
            RSCSET_FROM_NOT_EXIST = -50,     
            /// <summary>
            /// 変換先リソースセットの資源ディレクトリが存在しない 
            /// </summary>
            RSCSET_TO_NOT_EXIST = -51,       
            /// <summary>
            /// 範囲外添付（今は無い？）
            /// </summary>
            OUT_OF_PAGE_RANGE = -55,                     
            /// <summary>
            /// ページが存在しない場合（今は無い？）
            /// </summary>
            NO_PAGE = -56,                   
            /// <summary>
            /// ビジー状態により処理不可
            /// </summary>
            RSC_ERR_BUSY = -57,            
            /// <summary>
            /// リソース定義情報－最大ページ数エラー（ダイレクトプリント使用不可）
            /// </summary>
            MAXIMUM_PAGES_OVER = -60,           
            /// <summary>
            /// LCDSファイルCSVが不正
            /// </summary>
            LCDS_CNV_FAILURE = -2001,             
            /// <summary>
            /// LCDSファイルCSV中にフォームキーが見付からない
            /// </summary>
            LCDS_CNV_NO_FRM = -2002
        };


        /// <summary>
        /// ジョブリソースセット名を取得/設定
        /// パラメータコピー先リソースセット名
        /// </summary>
        private string _JobRecSetName = "SYSTEM_DEFAULT";
        /// <summary>
        /// Destination resource-set name for a copy. It defaults to "SYSTEM_DEFAULT" and raises no
        /// PropertyChanged when set.
        /// </summary>
        public string CopyJobRecSetName_Dist
        {
            get
            {
                return _JobRecSetName;
            }

            set
            {
                _JobRecSetName = value;
            }
        }

        /// <summary>
        /// ジョブリソースセットインデックスを取得/設定
        /// </summary>
        private int _JobRecSetIndex = -1;
        public int JobRecSetIndex
        {
            get
            {
                return _JobRecSetIndex;
            }

            set
            {
                // Starts at -1. The write happens only when the value differs, and no notification
                // is raised either way.
                int localIndex = value;
                if (localIndex != _JobRecSetIndex)
                {
                    _JobRecSetIndex = localIndex;
                }
            }
        }

        /// <summary>
        /// プロパティパネルの編集可／不可を指定する値を取得/設定
        /// </summary>
        public bool bEditMode = true;

        /// <summary>
        /// ジョブリソースセット編集モードを取得/設定
        /// </summary>
        private Visibility _IsVisibleMode;
        /// <summary>
        /// This property and the other Visibility properties down to IsVisibleTemplate raise no
        /// PropertyChanged. A bound element therefore shows whatever value was present when the
        /// binding last read it.
        /// </summary>
        public Visibility IsVisibleMode
        {
            get
            {
                return _IsVisibleMode;
            }
            set
            {
                _IsVisibleMode = value;
            }
        }

        /// <summary>
        /// ジョブリソースセットのコピー用編集モードを取得/設定
        /// </summary>
        private Visibility _IsCopyVisibleMode;
        public Visibility IsCopyVisibleMode
        {
            get
            {
                return _IsCopyVisibleMode;
            }
            set
            {
                _IsCopyVisibleMode = value;
            }
        }

        /// <summary>
        /// ジョブリソースリストの選択モードを取得/設定
        /// </summary>
        private SelectionMode _RecListSelectMode = SelectionMode.Extended;
        /// <summary>
        /// Extended lets the list take several items with Shift or Ctrl. This is how
        /// JobRscListSelectedCount can exceed one and how DeleteJobResourceList can receive many
        /// names.
        /// </summary>
        public SelectionMode RecListSelectMode
        {
            get
            {
                return _RecListSelectMode;
            }
            set
            {
                _RecListSelectMode = value;
            }
        }

        /// <summary>
        /// ジョブリソースリストの複数選択アイテム数を取得/設定
        /// </summary>
        private System.Collections.IList _JobRscListSelectedItems;
        /// <summary>
        /// Holds the list control's selected items. DeleteJobResourceList takes its count from
        /// here, not from the names it is handed, so the two must agree.
        /// </summary>
        public System.Collections.IList JobRscListSelectedItems
        {
            get
            {
                return _JobRscListSelectedItems;
            }

            set
            {
                _JobRscListSelectedItems = value;
            }
        }

        /// <summary>
        /// Backing store for the selection count. The setter below is where the enable state of the
        /// copy, edit and save buttons is recomputed.
        /// </summary>
        private int _JobRscListSelectedCount;
        /// <summary>
        /// ジョブリソースリストの選択数(Load完了時とIList.Countプロパティ更新時にのみ更新される)
        /// </summary>
        public virtual int JobRscListSelectedCount
        {
            get
            {
                return _JobRscListSelectedCount;
            }

            set
            {
                // Three cases follow. With more than one item, copy, edit and save are disabled
                // and the detail fields cleared. With zero, only the detail fields are cleared and
                // the buttons keep their state. With one, the buttons are recomputed from
                // bEditMode, JobRecListIndex and JobRecType. The delete, new, load and LCDS sample
                // buttons are not touched in any case.
                _JobRscListSelectedCount = value;

                if (_JobRscListSelectedCount > 1)
                { //Multi Select
                    // Writes the backing fields directly and then raises the three notifications
                    // by hand, once per property name, instead of going through the notifying
                    // setters.
                    _isBtnRscCopy = false;
                    _isBtnRscEdit = false;
                    _isBtnRscSave = false;
                    this.OnPropertyChanged("IsBtnRscEdit");
                    this.OnPropertyChanged("IsBtnRscCopy");
                    this.OnPropertyChanged("IsBtnRscSave");
                    // JobRecListName, JobRecListComment, JobTemplateName, RecPropList and
                    // RecPropText raise nothing on set, so each needs the explicit
                    // OnPropertyChanged that follows. Without it, the previous item's details
                    // would stay on screen. JobTemplateName becomes an empty string here, not the
                    // initial "-".
                    this.JobRecListName = string.Empty;
                    this.JobRecListComment = string.Empty;
                    this.JobTemplateName = string.Empty;
                    this.RecPropList = null;
                    this.RecPropText = null;
                    this.OnPropertyChanged("JobRecListName");
                    this.OnPropertyChanged("JobRecListComment");
                    this.OnPropertyChanged("JobTemplateName");
                    this.OnPropertyChanged("RecPropList");
                    this.OnPropertyChanged("RecPropText");
                }
                else if(_JobRscListSelectedCount == 0)
                { //Not Select
                    // With nothing selected, the same five detail values are cleared and notified,
                    // but button state is left as the previous selection set it.
                    this.JobRecListName = string.Empty;
                    this.JobRecListComment = string.Empty;
                    this.JobTemplateName = string.Empty;
                    this.RecPropList = null;
                    this.RecPropText = null;
                    this.OnPropertyChanged("JobRecListName");
                    this.OnPropertyChanged("JobRecListComment");
                    this.OnPropertyChanged("JobTemplateName");
                    this.OnPropertyChanged("RecPropList");
                    this.OnPropertyChanged("RecPropText");
                }
                else
                { //Single Select
                    // In view mode only the copy button is forced off; edit and save keep whatever
                    // state they already had.
                    if (!bEditMode)
                    { // viewmode時は常にコピーボタンは非表示
                        _isBtnRscCopy = false;
                        this.OnPropertyChanged("IsBtnRscCopy");

                    }
                    else if (_JobRecListIndex >= 0)
                    {
                        // This check applies to a single selection in edit mode with
                        // JobRecListIndex at 0 or above. Copy is allowed for every type except
                        // SPECIAL_TONER, FORM and WATERMARK. For example, JobRecType 4 (TRAPPING)
                        // turns copy on, while 9 (FORM) leaves it off. While the index is still
                        // -1, nothing in this branch changes.
                        if (JobRecType != (int)JOB_RESOURCE_ID.SPECIAL_TONER &&
                            JobRecType != (int)JOB_RESOURCE_ID.FORM &&
                            JobRecType != (int)JOB_RESOURCE_ID.WATERMARK)
                        { // can copy
                            _isBtnRscCopy = true;
                        }
                        else
                        { // cannot copy
                            _isBtnRscCopy = false;
                        }
                        // Edit and save are enabled for any resource type once a single item with
                        // a valid index is selected in edit mode.
                        _isBtnRscEdit = true;
                        _isBtnRscSave = true;

                        this.OnPropertyChanged("IsBtnRscEdit");
                        this.OnPropertyChanged("IsBtnRscSave");
                        this.OnPropertyChanged("IsBtnRscCopy");
                    }
                }
            }
        }

        /// <summary>
        /// (OutputLCDSからのデータインポート用)
        /// </summary>
        /// <param name="type"></param>
        /// <param name="props"></param>
        public void GetJobResourceTemplate(int type, Action<string, bool> props)
        {
            // Looks up the template name of the item named by JobRecListName in the globally
            // selected resource set, so that name must be set first. The callback receives "-",
            // the same placeholder JobTemplateName starts with, unless the service reports success
            // and includes a "JobTemplateName" entry. The flag passed with it is false only when
            // the service reports failure.
            bool bResult = true;
            string strtemp = "-";

            // Both locals are captured and read inside this callback, so props is invoked from
            // there when the service answers, not when this method returns.
            ServiceLocator.Job.GetSelectJobResourcList(type, Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, this.JobRecListName, result =>
            {
                if (result.Get<bool>("bResult"))
                {
                    if (result.Contains("JobTemplateName"))
                    {
                        strtemp = result.Get<string>("JobTemplateName");
                    }
                }
                else
                {
                    bResult = false;
                }
                props(strtemp, bResult);
            });
        }

        /// <summary>
        /// ジョブリソース新規生成ボタン状態を取得/設定
        /// </summary>
        private bool _isBtnRscNew;
        /// <summary>
        /// The button-state properties from here to IsBtnRscLoad each raise PropertyChanged on set.
        /// The selection-count setter bypasses them for copy, edit and save, writing their backing
        /// fields and notifying by hand.
        /// </summary>
        public bool IsBtnRscNew
        {
            get
            {
                return _isBtnRscNew;
            }

            set
            {
                _isBtnRscNew = value;
                this.OnPropertyChanged("IsBtnRscNew");
            }
        }

        /// <summary>
        /// ジョブリソース変更ボタン状態を取得/設定
        /// </summary>
        private bool _isBtnRscEdit;
        public bool IsBtnRscEdit
        {
            get
            {
                return _isBtnRscEdit;
            }

            set
            {
                _isBtnRscEdit = value;
                this.OnPropertyChanged("IsBtnRscEdit");
            }
        }

        /// <summary>
        /// ジョブリソース削除ボタン状態を取得/設定
        /// </summary>
        private bool _isBtnRscDelete;
        public bool IsBtnRscDelete
        {
            get
            {
                return _isBtnRscDelete;
            }

            set
            {
                _isBtnRscDelete = value;
                this.OnPropertyChanged("IsBtnRscDelete");
            }
        }

        /// <summary>
        /// LCDSサンプル生成ボタン状態を取得/設定
        /// </summary>
        private bool _isBtnRscLCDSSample;
        public bool IsBtnRscLCDSSample
        {
            get
            {
                return _isBtnRscLCDSSample;
            }
            set
            {
                _isBtnRscLCDSSample = value;
                this.OnPropertyChanged("IsBtnRscLCDSSample");
            }
        }

        /// <summary>
        /// ジョブリソースコピーボタン状態を取得/設定
        /// </summary>
        private bool _isBtnRscCopy;
        public bool IsBtnRscCopy
        {
            get
            {
                return _isBtnRscCopy;
            }

            set
            {
                _isBtnRscCopy = value;
                this.OnPropertyChanged("IsBtnRscCopy");
            }
        }

        /// <summary>
        /// ジョブリソースセーブボタン状態を取得/設定
        /// </summary>
        private bool _isBtnRscSave;
        public bool IsBtnRscSave
        {
            get
            {
                return _isBtnRscSave;
            }

            set
            {
                _isBtnRscSave = value;
                this.OnPropertyChanged("IsBtnRscSave");
            }
        }

        /// <summary>
        /// ジョブリソースロードボタン状態を取得/設定
        /// </summary>
        private bool _isBtnRscLoad;
        public bool IsBtnRscLoad
        {
            get
            {
                return _isBtnRscLoad;
            }

            set
            {
                _isBtnRscLoad = value;
                this.OnPropertyChanged("IsBtnRscLoad");
            }
        }

        /// <summary>
        /// ジョブリソースリスト呼び出し状態を取得/設定
        /// </summary>
        private int _JobRecListCall;
        public int JobRecListCall
        {
            get
            {
                return _JobRecListCall;
            }

            set
            {
                _JobRecListCall = value;
            }
        }

        /// <summary>
        /// ジョブリソースリスト選択インデックスを取得/設定
        /// </summary>
        private int _JobRecListIndex = -1;
        /// <summary>
        /// Starts at -1 and raises no notification. The single-selection branch of
        /// JobRscListSelectedCount enables edit, save and copy only when this is 0 or more.
        /// </summary>
        public int JobRecListIndex
        {
            get
            {
                return _JobRecListIndex;
            }

            set
            {
                _JobRecListIndex = value;
            }
        }


        /// <summary>
        /// 選択したジョブリソースのコピー時 コピー元の選択リスト名　一時的なリstorage
        /// </summary>
        private string _MultiCopyJobRecListName_Src = "";
        /// <summary>
        /// Starts as an empty string rather than null, so reading it before assignment gives "".
        /// </summary>
        public string MultiCopyJobRecListName_Src
        {
            get
            {
                return _MultiCopyJobRecListName_Src;
            }

            set
            {
                _MultiCopyJobRecListName_Src = value;
            }
        }

        /// <summary>
        /// ジョブリソースリスト表示状態を取得/設定
        /// コピー元リソースの表示
        /// </summary>
        private Visibility _IsVisibleCopyJobRecListName_Src;
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return _IsVisibleCopyJobRecListName_Src;
            }

            set
            {
                _IsVisibleCopyJobRecListName_Src = value;
            }
        }

        /// <summary>
        /// ジョブリソースリスト表示状態を取得/設定
        /// 　コピー元リソースの表示 (複数選択時)
        /// </summary>
        private Visibility _IsVisibleMultiCopyJobRecListName_Src = Visibility.Collapsed;
        /// <summary>
        /// Defaults to Collapsed. The single-item source and destination visibilities start at the
        /// enum default instead, which is Visible.
        /// </summary>
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return _IsVisibleMultiCopyJobRecListName_Src;
            }

            set
            {
                _IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }

        /// <summary>
        /// ジョブリソースリスト表示状態を取得/設定
        /// コピー先リソースリストの表示
        /// </summary>
        private Visibility _IsVisibleCopyJobRecListName_Dist;
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get
            {
                return _IsVisibleCopyJobRecListName_Dist;
            }

            set
            {
                _IsVisibleCopyJobRecListName_Dist = value;
            }
        }

        /// <summary>
        /// ジョブリソースプロパティリスト表示状態を取得/設定
        /// </summary>
        public Visibility _IsVisibleRecPropList;
        /// <summary>
        /// The backing field is public, so writing _IsVisibleRecPropList directly has the same
        /// effect as the setter. The same holds for the text, thumbnail and template visibilities
        /// below, and none of them notify.
        /// </summary>
        public Visibility IsVisibleRecPropList
        {
            get
            {
                return _IsVisibleRecPropList;
            }

            set
            {
                _IsVisibleRecPropList = value;
            }
        }

        /// <summary>
        /// ジョブリソースプロパティ(テキスト)表示状態を取得/設定
        /// </summary>
        public Visibility _IsVisibleRecPropText = Visibility.Collapsed;
        public Visibility IsVisibleRecPropText
        {
            get
            {
                return _IsVisibleRecPropText;
            }

            set
            {
                _IsVisibleRecPropText = value;
            }
        }

        /// <summary>
        /// ジョブリソースサムネイル表示状態を取得/設定
        /// </summary>
        public Visibility _IsVisibleThumbNail = Visibility.Collapsed;
        public Visibility IsVisibleThumbNail
        {
            get
            {
                return _IsVisibleThumbNail;
            }

            set
            {
                _IsVisibleThumbNail = value;
            }
        }

        /// <summary>
        /// ジョブリソースサムネイルブラシを取得/設定
        /// </summary>
        public ResThumbImageViewModel _JobResource_ThumbNail;
        /// <summary>
        /// DeleteJobResource clears ResName on this object after each successful delete of a FORM,
        /// WATERMARK, SPECIAL_TONER or COLOR_PATCH item. It must therefore be assigned before those
        /// types are deleted.
        /// </summary>
        public ResThumbImageViewModel JobResource_ThumbNail
        {
            get
            {
                return _JobResource_ThumbNail;
            }

            set
            {
                _JobResource_ThumbNail = value;
            }
        }

        /// <summary>
        /// ジョブリソースサムネイル図面高さを取得/設定
        /// </summary>
        public int ThumbNailHeight
        {
            // Reads and writes the public _ThumbNailHeight field declared near the top, without
            // notification.
            get
            {
                return _ThumbNailHeight;
            }
            set
            {
                _ThumbNailHeight = value;
            }

        }

        /// <summary>
        /// ジョブリソーステンプレート表示状態を取得/設定
        /// </summary>
        public Visibility _IsVisibleTemplate = Visibility.Collapsed;
        public Visibility IsVisibleTemplate
        {
            get
            {
                return _IsVisibleTemplate;
            }

            set
            {
                _IsVisibleTemplate = value;
            }
        }

        /// <summary>
        /// リソースセット名を取得/設定
        /// </summary>
        public string JobPropResourceSet = Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        /// <summary>
        /// ジョブリソースリストタイトルを取得/設定
        /// </summary>
        public string ResourceTitle { get; set; } 

        /// <summary>
        /// ジョブリソースリストのアイテム名を取得/設定
        /// </summary>
        private string _JobRecListName = "";
        /// <summary>
        /// Name of the selected list item. GetJobResourceTemplate sends it to the service, and the
        /// selection-count setter blanks it when zero or several items are selected.
        /// </summary>
        public string JobRecListName
        {
            get
            {
                return _JobRecListName;
            }

            set
            {
                _JobRecListName = value;
            }
        }

        /// <summary>
        /// ジョブリソースリストのコメント部分を取得/設定
        /// </summary>
        private string _JobRecListComment = "";
        public string JobRecListComment
        {
            get
            {
                return _JobRecListComment;
            }

            set
            {
                _JobRecListComment = value;
            }
        }

        /// <summary>
        /// Computed on each read. It is Visible only when not in local-data mode and JobRecType is
        /// not LCDS (18). For example, IsLocalDataMode false with JobRecType 2 gives Visible, while
        /// IsLocalDataMode true or JobRecType 18 gives Collapsed. No notification is raised when
        /// either input changes, so a view picks up a new value only when its binding is read
        /// again.
        /// </summary>
        public Visibility ResPropPane
        {
            get
            {
                if (false == this.IsLocalDataMode && this.JobRecType != (int)JOB_RESOURCE_ID.LCDS)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// ジョブリソースリストのプロパティリストを取得/設定
        /// </summary>
        public ObservableCollection<JobResourcePropItemModel> RecPropList { get; set; }

        /// <summary>
        /// ジョブリソースリストのプロパティリストを取得/設定
        /// </summary>
        private string _RecPropText = String.Empty;
        public string RecPropText
        {
            get
            {
                return _RecPropText;
            }

            set
            {
                _RecPropText = value;
            }
        }

        /// <summary>
        /// ジョブリソースリストのテンプレート部を取得/設定
        /// </summary>
        private string _JobTemplateName = "-";
        /// <summary>
        /// Starts at "-", the same placeholder GetJobResourceTemplate reports when no template name
        /// comes back.
        /// </summary>
        public string JobTemplateName
        {
            get
            {
                return _JobTemplateName;
            }

            set
            {
                _JobTemplateName = value;
            }
        }


        /// <summary>
        /// ジョブリソース削除時のログタイプ
        /// </summary>
        private Dictionary<int, ConsoleLogType> JobResDelLogType = new Dictionary<int, ConsoleLogType>()
        {
                        { (int)JOB_RESOURCE_ID.FORM,                 ConsoleLogType.ResourceForm_Delete },
                        { (int)JOB_RESOURCE_ID.IMPOSITION,           ConsoleLogType.ResourceImposition_Delete },
                        { (int)JOB_RESOURCE_ID.TRAPPING,             ConsoleLogType.ResourceTrapping_Delete },
                        { (int)JOB_RESOURCE_ID.USER_REGISTMARK,      ConsoleLogType.ResourceSpecialTonerMark_Delete },
                        { (int)JOB_RESOURCE_ID.WATERMARK,            ConsoleLogType.ResourceWatermark_Delete },
                        { (int)JOB_RESOURCE_ID.PAGINATION,           ConsoleLogType.ResourcePagination_Delete },
                        { (int)JOB_RESOURCE_ID.CUSTOM_NOTE,          ConsoleLogType.ResourceCustomNote_Delete },
                        { (int)JOB_RESOURCE_ID.NOTE,                 ConsoleLogType.ResourceNote_Delete },
                        { (int)JOB_RESOURCE_ID.COLOR_PATCH,          ConsoleLogType.ResourceColorPatch_Delete },
                        { (int)JOB_RESOURCE_ID.SPECIAL_TONER,        ConsoleLogType.ResourceSpecialToner_Delete },
                        { (int)JOB_RESOURCE_ID.LCDS,                 ConsoleLogType.ResourceLcds_Delete },
        };

        /// <summary>
        /// ジョブリソースコピー時のログタイプ
        /// </summary>
        private Dictionary<int, ConsoleLogType> JobResCopyLogType = new Dictionary<int, ConsoleLogType>()
        {
                        { (int)JOB_RESOURCE_ID.FORM,                 ConsoleLogType.ResourceForm_Copy },
                        { (int)JOB_RESOURCE_ID.IMPOSITION,           ConsoleLogType.ResourceImposition_Copy },
                        { (int)JOB_RESOURCE_ID.TRAPPING,             ConsoleLogType.ResourceTrapping_Copy },
                        { (int)JOB_RESOURCE_ID.USER_REGISTMARK,      ConsoleLogType.ResourceSpecialTonerMark_Copy },
                        { (int)JOB_RESOURCE_ID.WATERMARK,            ConsoleLogType.ResourceWatermark_Copy },
                        { (int)JOB_RESOURCE_ID.PAGINATION,           ConsoleLogType.ResourcePagination_Copy },
                        { (int)JOB_RESOURCE_ID.CUSTOM_NOTE,          ConsoleLogType.ResourceCustomNote_Copy },
                        { (int)JOB_RESOURCE_ID.NOTE,                 ConsoleLogType.ResourceNote_Copy },
                        { (int)JOB_RESOURCE_ID.COLOR_PATCH,          ConsoleLogType.ResourceColorPatch_Copy },
                        { (int)JOB_RESOURCE_ID.SPECIAL_TONER,        ConsoleLogType.ResourceSpecialToner_Copy },
                        { (int)JOB_RESOURCE_ID.LCDS,                 ConsoleLogType.ResourceLcds_Copy },
        };

        /// <summary>
        /// ジョブリソース削除
        /// </summary>
        /// <param name="type">JOB_RESOURCE_ID 資源ID</param>
        /// <param name="lists">削除する資源リスト</param>
        public void DeleteJobResourceList(int type, List<string> lists)
        {
            // Writes one console log entry naming up to five resources, then starts the chained
            // delete. The count comes from JobRscListSelectedItems, so lists needs at least
            // min(count, 5) entries. type must be a key of JobResDelLogType, or the dictionary
            // indexer throws KeyNotFoundException. Example: seven selected items A to G produce
            // "A,B,C,D,E", which is then formatted with the overflow count 7 - 5 = 2.
            int count = this.JobRscListSelectedItems.Count;
            string RscNames = string.Empty;     // 削除したRscLog用

            // With nothing selected the method does nothing at all: no log, no delete and no
            // refresh.
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    // The loop visits every selected index, but only the first five append a name.
                    // Each name is followed by a comma, and the trim below removes the final one.
                    if (i < 5)
                    {
                        RscNames += lists[i] + ",";
                    }
                }

                // 最後の"，"を削除
                RscNames = RscNames.TrimEnd(new char[] { ',' });
                
                // 5つを超える場合は" ・・・他"を付ける
                if (count > 5)
                {
                    // Applied only above five, so at exactly five names the plain comma list is
                    // logged.
                    RscNames = string.Format(MessageStrings.Resource_ConsoleLog_Operate_RscNames, RscNames, (count - 5));
                }

                // 削除ログ
                ConsoleLogGenerator.Current.AddLog(JobResDelLogType[type], RscNames);

                // The log entry is already written at this point, whatever the outcome. The delete
                // starts unforced, asks before skipping and shows errors. It also consumes lists,
                // removing names from the front as each one is handled.
                this.DeleteJobResource(type, Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, lists, false, false, false);
            }
        }

        /// <summary>
        /// ジョブリソースセット削除処理
        /// </summary>
        /// <param name="type">JOB_RESOURCE_ID</param>
        /// <param name="recSet">対象リソースセット</param>
        /// <param name="selNodes">削除リソースリスト</param>
        /// <param name="bForce">強制削除フラグ</param>
        /// <param name="IsDelete">削除ボタン押されたかどうか</param>
        public void DeleteJobResource(int type, string recSet, List<string> selNodes, bool bForce, bool unShowAsk, bool unShowError, bool IsDelete=false)
        {
            // Deletes selNodes[0] through the job service, then calls itself again for the rest
            // from the service callback. The caller's List is thereby consumed from its head as
            // items succeed or are skipped. bForce forces the current head. unShowAsk handles
            // in-use resources without asking, and unShowError skips other failures silently.
            // IsDelete decides whether an unasked in-use resource is forced or skipped, and
            // recursive calls that omit it reset it to false.
            bool bRet = true;
            int nRet = 0;
            // Set on every entry, recursive ones included. It is cleared only when an item fails,
            // before any dialog appears, or when the list is empty.
            IsBusyState = true;
            if (selNodes.Count > 0)
            {
                // Only the head name is sent. The call is asynchronous, and everything after it
                // happens in the callback.
                ServiceLocator.Job.JobResourceListDelete(type, recSet, selNodes[0], bForce, (result) =>
                {
                    bRet = result.Get<bool>("bResult");
                    // nDetail is read even on success, but only the failure branch uses it, as the
                    // JOB_RESOURCE_ERROR code for the switch below.
                    nRet = result.Get<int>("nDetail");
                    if (bRet)
                    {
                        // Removing the head after success is what moves the chain forward; without
                        // it the same name would be sent again.
                        selNodes.RemoveAt(0);
                        // サムネイル表示対象時の削除処理後イメージをクリアする。
                        if (type == (int)JOB_RESOURCE_ID.FORM ||
                            type == (int)JOB_RESOURCE_ID.WATERMARK ||
                            type == (int)JOB_RESOURCE_ID.SPECIAL_TONER ||
                            type == (int)JOB_RESOURCE_ID.COLOR_PATCH)
                        {
                            // These four types show a thumbnail, so the preview of the deleted
                            // item is cleared by emptying ResName.
                            JobResource_ThumbNail.ResName = string.Empty;
                        }
                        // 「今後もこの手続きを同様に実行するかどうかを確認しない」かどうか(強制削除前に変更済み)
                        if (unShowAsk == false) bForce = false;

                        // The line above keeps bForce only when unShowAsk is set. Example: the
                        // user answered Yes to an in-use warning with the same-way option ticked,
                        // so unShowAsk is true and the following names are also sent forced.
                        // Without that option, bForce drops back to false for the next name.
                        // IsDelete is not passed and falls back to false.
                        DeleteJobResource(type, recSet, selNodes, bForce, unShowAsk, unShowError);
                    }
                    else
                    {
                        // Cleared before any dialog opens. A later recursive call sets it to true
                        // again.
                        IsBusyState = false;
                        // 削除に失敗した場合は削除されていない資源があった場合通知
                        StringBuilder sb = new StringBuilder();
                        sb.Append("\n");
                        // The failing name, after a newline, is the detail text for every dialog
                        // in this switch.
                        sb.Append(selNodes[0]);

                        // Each case chooses between skipping the head and continuing, retrying it
                        // forced, or stopping with a list refresh. Names still in selNodes when
                        // the chain stops are not deleted.
                        switch (nRet)
                        {
                            // Missing resource. With unShowError set, the head is dropped and the
                            // chain continues unforced. Otherwise, if other names remain, a
                            // warning with a same-way option appears: OK skips this name and
                            // continues, and any other answer refreshes and stops. If this is the
                            // last name, an error is shown and the list refreshed.
                            case (int)JOB_RESOURCE_ERROR.RSC_NOT_EXIST:// リソース不在
                                if (unShowError == true)
                                {
                                    selNodes.RemoveAt(0);
                                    DeleteJobResource(type, recSet, selNodes, false, unShowAsk, unShowError);
                                    break;
                                }
                                else
                                {
                                    if (selNodes.Count > 1)
                                    {
                                        AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                        {
                                            // The same-way answer becomes unShowError for the
                                            // continuing call. Later not-found, not-deletable,
                                            // locked or unexpected failures are then skipped
                                            // without asking.
                                            bool sameway = e.sameway;
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                selNodes.RemoveAt(0);
                                                DeleteJobResource(type, recSet, selNodes, false, unShowAsk, sameway);
                                            }
                                            else
                                            {
                                                this.JobResourceListRefresh(type);
                                            }
                                        }, "jobRes_ResourceList_Multi_Delete_NoExist_Error", sb.ToString());
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            this.JobResourceListRefresh(type);
                                        }, "jobRes_ResourceList_Delete_NoExist_Error", sb.ToString());
                                    }
                                }
                                break;
                            // Resource that may not be deleted. It is handled exactly like a
                            // missing one, but with the delete-specific messages.
                            case (int)JOB_RESOURCE_ERROR.RSC_DELETE_NG:// リソースが削除不可
                                if (unShowError == true)
                                {
                                    selNodes.RemoveAt(0);
                                    DeleteJobResource(type, recSet, selNodes, false, unShowAsk, unShowError);
                                    break;
                                }
                                else
                                {
                                    if (selNodes.Count > 1)
                                    {
                                        AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                        {
                                            bool sameway = e.sameway;
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                selNodes.RemoveAt(0);
                                                DeleteJobResource(type, recSet, selNodes, false, unShowAsk, sameway);
                                            }
                                            else
                                            {
                                                this.JobResourceListRefresh(type);
                                            }
                                        }, "jobRes_ResourceList_Multi_Delete_ResError", sb.ToString());
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            this.JobResourceListRefresh(type);
                                        }, "jobRes_ResourceList_Delete_ResError", sb.ToString());
                                    }
                                }
                                break;
                            // Resource in use. When unShowAsk is already set, no dialog appears:
                            // with IsDelete true the same head is retried forced, otherwise it is
                            // skipped.
                            case (int)JOB_RESOURCE_ERROR.RSC_USING:// リソース使用中エラー
                                if (unShowAsk)
                                {
                                    if (IsDelete)
                                    {//大分類>削除ボタン
                                        // The head stays in selNodes and IsDelete is passed on, so
                                        // a forced retry of an in-use item keeps forcing later
                                        // ones.
                                        DeleteJobResource(type, recSet, selNodes, true, unShowAsk, unShowError, IsDelete);
                                    }
                                    else
                                    {
                                        selNodes.RemoveAt(0);
                                        DeleteJobResource(type, recSet, selNodes, false, unShowAsk, unShowError, IsDelete);
                                    }
                                    break;
                                }

                                // Several names left. Yes retries the head forced with IsDelete
                                // true, and No skips it. Either answer stores the same-way choice
                                // in unShowAsk for the items that follow, while any other answer
                                // refreshes and stops.
                                if (selNodes.Count > 1)
                                {
                                    // YES/NOボタン表示する 
                                    AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                    {
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            // The head is kept for the forced retry. sameway
                                            // becomes unShowAsk, which also keeps bForce set after
                                            // this success.
                                            DeleteJobResource(type, recSet, selNodes, true, sameway, unShowError, true);
                                        }
                                        else if (e.result == AsyncMessageResult.No)
                                        {
                                            selNodes.RemoveAt(0);
                                            DeleteJobResource(type, recSet, selNodes, false, sameway, unShowError);
                                        }
                                        else
                                        {
                                            this.JobResourceListRefresh(type);
                                        }
                                    }, "jobRes_ResourceList_Multi_Delete_Using_Error", sb.ToString());
                                }
                                else
                                {
                                    // Last name: a Yes/No warning with No as the default button.
                                    // Yes retries forced, and anything else refreshes without
                                    // deleting it.
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            DeleteJobResource(type, recSet, selNodes, true, sameway, unShowError, true);
                                        }
                                        else
                                        {
                                            this.JobResourceListRefresh(type);
                                        }
                                    }, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN, AsyncMessageButton.NO_BTN, "jobRes_ResourceList_Multi_Delete_Using_Error", sb.ToString());
                                }
                                break;
                            // Resource locked. Skip-or-stop handling matches a missing resource,
                            // but the multi-item prompt is an error dialog with the same-way
                            // option and checks for OK.
                            case (int)JOB_RESOURCE_ERROR.RSC_LOCKED: // リソースが使用中
                                if (unShowError == true)
                                {
                                    selNodes.RemoveAt(0);
                                    DeleteJobResource(type, recSet, selNodes, false, unShowAsk, unShowError);
                                    break;
                                }
                                else
                                {
                                    if (selNodes.Count > 1)
                                    {
                                        AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                        {
                                            bool sameway = e.sameway;
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                selNodes.RemoveAt(0);
                                                DeleteJobResource(type, recSet, selNodes, false, unShowAsk, sameway);
                                            }
                                            else
                                            {
                                                this.JobResourceListRefresh(type);
                                            }
                                        }, "jobRes_ResourceList_Multi_Delete_Locked_Error", sb.ToString());
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            this.JobResourceListRefresh(type);
                                        }, "jobRes_ResourceList_Delete_Locked_Error", sb.ToString());
                                    }
                                }
                                break;
                            // Any other code. With unShowError set, the head is skipped. With
                            // several names, the prompt checks for Yes (retry forced, with
                            // IsDelete left false) or No (skip), and other answers refresh and
                            // stop. With one name, an error is shown and the list refreshed.
                            default:// 予期しないエラー
                                if (unShowError == true)
                                {
                                    selNodes.RemoveAt(0);
                                    DeleteJobResource(type, recSet, selNodes, false, unShowAsk, unShowError);
                                    break;
                                }
                                else
                                {
                                    if (selNodes.Count > 1)
                                    {
                                        AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                        {
                                            bool sameway = e.sameway;
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                DeleteJobResource(type, recSet, selNodes, true, sameway, unShowError);
                                            }
                                            else if (e.result == AsyncMessageResult.No)
                                            {
                                                selNodes.RemoveAt(0);
                                                DeleteJobResource(type, recSet, selNodes, false, sameway, unShowError);
                                            }
                                            else
                                            {
                                                this.JobResourceListRefresh(type);
                                            }
                                        }, "jobRes_ResourceList_Multi_Delete_ResError", sb.ToString());
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            this.JobResourceListRefresh(type);
                                        }, "jobRes_ResourceList_Delete_ResError", sb.ToString());
                                    }
                                }
                                break;
                        }
                    }
                });
            }
            else
            {
                // Reached once every name has been handled, or at once for an empty list. The busy
                // indicator goes off and the refresh carries no name to select.
                IsBusyState = false;
                this.JobResourceListRefresh(type);
            }
        }

        /// <summary>
        /// ジョブリソースコピー共通
        /// </summary>
        /// <param name="type">JOB_RESOURCE_ID 資源ID</param>
        /// <param name="recSet_src">コピー元リソースセット</param>
        /// <param name="selNodes_src">コピー元リソースリスト</param>
        /// <param name="recSet_dist">コピー先リソースセット</param>
        /// <param name="selNodes_dist">コピー先リソースリスト</param>
        /// <param name="bForce">強制コピーフラグ</param>
        /// /// <param name="completed">完了通知</param>
        public void CopyJobResourceCall(int type, string recSet_src, List<string> selNodes_src, string recSet_dist, List<string> selNodes_dist, bool bForce, Action<bool> completed)
        {
            // Copies only the first name of each list, one source to one destination, and reports
            // the outcome through completed. completed is called on success, on a VARIDATE_ERROR
            // result without a dialog, and otherwise only from dialog callbacks that check for OK
            // or for the overwrite answer.
            if (selNodes_src.Count == 0)
            {
                AsyncMessage.ShowErrorMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.OK)
                    {
                        this.JobResourceListRefresh(type);
                        completed(false);
                    }
                }, "jobRes_ResourceList_NotSelect_Copy_Error");

                // Returning here keeps selNodes_src[0] from being read on an empty list.
                return;
            }

            // The first attempt is sent unforced. Forcing happens only after the user confirms an
            // overwrite in the RSC_EXIST case below.
            CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, false, result_copy =>
                {
                    if (result_copy.Get<bool>("bResult"))
                    {
                        // On success the refreshed list selects the new destination name; the
                        // failure paths select the source name instead.
                        this.JobResourceListRefresh(type, selNodes_dist[0]);
                        completed(true);
                    }
                    else
                    {
                        // エラーの処理
                        int nRet = 0;
                        // nDetail holds a JOB_RESOURCE_ERROR value, either from the service or
                        // VARIDATE_ERROR from CopyJobResource's own checks.
                        nRet = result_copy.Get<int>("nDetail");

                        // sb carries the source name and sb_dist the destination name, each after
                        // a newline. Each case picks the one naming the item the error concerns,
                        // while the missing-set case shows recSet_dist itself.
                        StringBuilder sb = new StringBuilder();
                        sb.Append("\n");
                        sb.Append(selNodes_src[0]);

                        StringBuilder sb_dist = new StringBuilder();
                        sb_dist.Append("\n");
                        sb_dist.Append(selNodes_dist[0]);

                        switch (nRet)
                        {
                            case (int)JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST: // コピー先リソースセットが存在しない
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        this.JobResourceListRefresh(type, selNodes_src[0]);
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", recSet_dist);
                                break;

                            // RSC_NAME is reported with the source name and RSC_NAME2 with the
                            // destination name; both end the copy with false.
                            case (int)JOB_RESOURCE_ERROR.RSC_NAME:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        this.JobResourceListRefresh(type, selNodes_src[0]);
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_SrcName_Copy_Error", sb.ToString());
                                break;

                            case (int)JOB_RESOURCE_ERROR.RSC_NAME2:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        this.JobResourceListRefresh(type, selNodes_src[0]);
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_DistName_Copy_Error", sb_dist.ToString());
                                break;

                            // Too many resources in the destination. It is reported with the
                            // destination name, and no forced retry is offered.
                            case (int)JOB_RESOURCE_ERROR.RSC_MAXENTRY: // リソース数上限
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        this.JobResourceListRefresh(type, selNodes_src[0]);
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_MaxEntry_Copy_Error", sb_dist.ToString());
                                break;

                            // Destination already exists: a Yes/No warning with No as the default.
                            // Yes repeats the copy forced, and No refreshes on the source name and
                            // reports false.
                            case (int)JOB_RESOURCE_ERROR.RSC_EXIST: // リソース存在 
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        // Retries the same first pair with bForce true. On success
                                        // it refreshes on the destination name and reports true.
                                        this.CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, true, force_result =>
                                        {
                                            if (force_result.Get<bool>("bResult"))
                                            {
                                                this.JobResourceListRefresh(type, selNodes_dist[0]);
                                                completed(true);
                                                return;
                                            }

                                            // 強制コピー失敗時のメッセージ
                                            string forceMessage;
                                            string forceDetail;
                                            // Maps the forced attempt's failure code to a message
                                            // key and detail text, so one error dialog below
                                            // serves every case. For example, DISKFULL (-36) picks
                                            // the disk-full key with the source name, RSC_LOCKED
                                            // (-42) the locked key with the destination name, and
                                            // an unlisted code the generic copy error with the
                                            // destination name.
                                            switch (force_result.Get<int>("nDetail"))
                                            {
                                                // VARIDATE_ERROR comes from CopyJobResource's own
                                                // same-name or name check rather than from the
                                                // service, so no second dialog is shown here.
                                                case (int)JOB_RESOURCE_ERROR.VARIDATE_ERROR:
                                                    this.JobResourceListRefresh(type, selNodes_src[0]);
                                                    completed(false);
                                                    return;
                                                case (int)JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
                                                    forceMessage = "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error";
                                                    forceDetail = recSet_dist;
                                                    break;
                                                case (int)JOB_RESOURCE_ERROR.RSC_MAXENTRY:
                                                    forceMessage = "jobRes_ResourceList_MaxEntry_Copy_Error";
                                                    forceDetail = sb_dist.ToString();
                                                    break;
                                                case (int)JOB_RESOURCE_ERROR.RSC_NOT_EXIST:
                                                    forceMessage = "jobRes_ResourceList_NotExist_Copy_Error";
                                                    forceDetail = sb.ToString();
                                                    break;
                                                case (int)JOB_RESOURCE_ERROR.RSC_USING:
                                                    forceMessage = "jobRes_ResourceList_Using_Copy_Error";
                                                    forceDetail = sb.ToString();
                                                    break;
                                                case (int)JOB_RESOURCE_ERROR.RSC_REFER:
                                                    forceMessage = "jobRes_ResourceList_Refer_Copy_Error";
                                                    forceDetail = sb.ToString();
                                                    break;
                                                case (int)JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                                                    forceMessage = "jobRes_ResourceList_Modify_NG_Copy_Error";
                                                    forceDetail = sb_dist.ToString();
                                                    break;
                                                case (int)JOB_RESOURCE_ERROR.RSC_LOCKED:
                                                    forceMessage = "jobRes_ResourceList_Locked_Copy_Error";
                                                    forceDetail = sb_dist.ToString();
                                                    break;
                                                case (int)JOB_RESOURCE_ERROR.DISKFULL:
                                                    forceMessage = "jobRes_ResourceList_DiskFull_Copy_Error";
                                                    forceDetail = sb.ToString();
                                                    break;
                                                default:
                                                    forceMessage = "jobRes_ResourceList_Copy_Error";
                                                    forceDetail = sb_dist.ToString();
                                                    break;
                                            }

                                            // completed(false) runs only when this dialog returns
                                            // OK.
                                            AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                            {
                                                if (force_e.result == AsyncMessageResult.OK)
                                                {
                                                    this.JobResourceListRefresh(type, selNodes_src[0]);
                                                    completed(false);
                                                }
                                            }, forceMessage, forceDetail);
                                        });
                                    }
                                    else
                                    {
                                        // Declining the overwrite leaves the destination as it was
                                        // and reports false.
                                        this.JobResourceListRefresh(type, selNodes_src[0]);
                                        completed(false);
                                    }
                                }, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN, AsyncMessageButton.NO_BTN, "jobRes_ResourceList_Already_Copy", sb_dist.ToString());
                                break;

                            case (int)JOB_RESOURCE_ERROR.RSC_NOT_EXIST: // リソース不在 
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        this.JobResourceListRefresh(type, selNodes_src[0]);
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_NotExist_Copy_Error", sb.ToString());
                                break;

                            case (int)JOB_RESOURCE_ERROR.RSC_USING: // リソース使用中
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        this.JobResourceListRefresh(type, selNodes_src[0]);
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_Using_Copy_Error", sb.ToString());
                                break;

                            case (int)JOB_RESOURCE_ERROR.RSC_REFER: // リソース参照有り
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        this.JobResourceListRefresh(type, selNodes_src[0]);
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_Refer_Copy_Error", sb.ToString());
                                break;

                            case (int)JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        this.JobResourceListRefresh(type, selNodes_src[0]);
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_Modify_NG_Copy_Error", sb_dist.ToString());
                                break;
                            case (int)JOB_RESOURCE_ERROR.RSC_LOCKED: // リソースが既に使用中
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        this.JobResourceListRefresh(type, selNodes_src[0]);
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_Locked_Copy_Error", sb_dist.ToString());
                                break;
                            case (int)JOB_RESOURCE_ERROR.DISKFULL: // ディスク容量不足、ファイルシステムが書き込み禁止
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        this.JobResourceListRefresh(type, selNodes_src[0]);
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_DiskFull_Copy_Error", sb.ToString());
                                break;
                            // This code is produced by CopyJobResource itself. The list is
                            // refreshed on the source name and false reported, with no dialog.
                            case (int)JOB_RESOURCE_ERROR.VARIDATE_ERROR:
                                this.JobResourceListRefresh(type, selNodes_src[0]);
                                completed(false);
                                break;
                            // Any other code: the generic copy error with the destination name as
                            // detail.
                            default: // 予期しないエラー
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        this.JobResourceListRefresh(type, selNodes_src[0]);
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_Copy_Error", sb_dist.ToString());
                                break;
                        }
                    }
                });

        }

        /// <summary>
        /// ジョブリソースコピー処理(１)
        /// バリデートチェック後、コピー処理
        /// </summary>
        /// <param name="type">JOB_RESOURCE_ID 資源ID</param>
        /// <param name="recSet_src">コピー元リソースセット</param>
        /// <param name="selNodes_src">コピー元リソースリスト</param>
        /// <param name="recSet_dist">コピー先リソースセット</param>
        /// <param name="selNodes_dist">コピー先リソースリスト</param>
        /// <param name="bForce">強制コピーフラグ</param>
        /// <param name="result_copy">コピー完了通知</param>
        public void CopyJobResource(int type, string recSet_src, List<string> selNodes_src, string recSet_dist, List<string> selNodes_dist, bool bForce, Action<PropDict> result_copy)
        {
            // Single-item copy that returns the raw service result through result_copy, and both
            // lists must hold at least one name. Copying an item onto itself in the same set is
            // refused before any other check. The comparison is case-sensitive, so "Form1" to
            // "Form1" in one set is refused while "Form1" to "form1" goes on to the service.
            if (recSet_src.Equals(recSet_dist) && selNodes_src[0].Equals(selNodes_dist[0]))
            {
                AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            // The refusal, reported only after the user presses OK, uses the same
                            // PropDict shape as a service result, so callers read both alike.
                            PropDict deFailed = new PropDict();
                            deFailed.Add<bool>("bResult", false);
                            deFailed.Add<int>("nDetail", (int)JOB_RESOURCE_ERROR.VARIDATE_ERROR);
                            result_copy(deFailed);
                        }
                    }, "jobRes_ResourceList_Copy_SameName_Error");
            }
            else
            {
                // Only the destination name is checked, using the rules of the two-argument
                // ValidateJobResource; no comment is checked.
                ValidateJobResource(selNodes_dist[0], (result_data) =>
                {
                    if (result_data == true)
                    {
                        // A copy log entry is written only for types in JobResCopyLogType. It is
                        // written before the copy runs, so a copy that then fails is logged too.
                        if (this.JobResCopyLogType.ContainsKey(type))
                        {
                            // コピーログ
                            ConsoleLogGenerator.Current.AddLog(JobResCopyLogType[type], selNodes_src[0]);
                        }
                        
                        ServiceLocator.Job.JobResourceListCopy(type, recSet_src, selNodes_src[0], recSet_dist, selNodes_dist[0], bForce, (result) =>
                        {
                            // The service's PropDict is passed on unchanged, so callers read the
                            // same "bResult" and "nDetail" entries.
                            result_copy(result);
                        });
                    }
                    else
                    {
                        //エラーでコピー不可?validater error
                        PropDict deFailed = new PropDict();
                        // result_data is false in this branch, so this is a failure carrying
                        // VARIDATE_ERROR. CopyJobResourceCall treats that code as needing no
                        // further dialog.
                        deFailed.Add<bool>("bResult", result_data);
                        deFailed.Add<int>("nDetail", (int)JOB_RESOURCE_ERROR.VARIDATE_ERROR);
                        result_copy(deFailed);

                    }
                });
            }
        }

        /// <summary>
        /// ジョブリソースコピー
        /// </summary>
        /// <param name="type">JOB_RESOURCE_ID 資源ID</param>
        /// <param name="recSet_src">コピー元リソースセット</param>
        /// <param name="selNodes_src">コピー元リソースリスト</param>
        /// <param name="recSet_dist">コピー先リソースセット</param>
        /// <param name="selNodes_dist">コピー先リソースリスト</param>
        /// <param name="bForce">強制コピーフラグ</param>
        public void CopyJobResource(int type, string recSet_src, List<string> selNodes_src, string recSet_dist, List<string> selNodes_dist, bool bForce)
        {
            // Multi-item copy. Source and destination names are paired by position, both lists are
            // consumed from the front, and the method calls itself from the service callback for
            // the next pair. It returns nothing and reports only through dialogs and list
            // refreshes. Each step reads index 0 of both lists, so they must be the same length.
            // If a destination name fails its check, this method does nothing more for that pair
            // or any later one.
            bool bRet = true;
            int nRet = 0;

            if (selNodes_src.Count > 0)
            {
                //コピー実行
                ValidateJobResource(selNodes_dist[0], (result_data) =>
                {
                    // Unlike the callback overload, the log lookup here uses the indexer directly.
                    // type must therefore be a key of JobResCopyLogType, or a KeyNotFoundException
                    // is thrown.
                    if (result_data == true)
                    {
                        // コピーログ
                        ConsoleLogGenerator.Current.AddLog(JobResCopyLogType[type], selNodes_src[0]);

                        // bForce is passed through unchanged, and successful pairs recurse with
                        // the same value. Once a pair is forced after the overwrite prompt, every
                        // later pair is sent forced too, until a skip restarts the chain unforced.
                        ServiceLocator.Job.JobResourceListCopy(type, recSet_src, selNodes_src[0], recSet_dist, selNodes_dist[0], bForce, (result) =>
                        {
                            bRet = result.Get<bool>("bResult");
                            nRet = result.Get<int>("nDetail");

                            if (bRet)
                            {
                                // コピーに成功するたびに注目行を移しています。
                                selNodes_src.RemoveAt(0);
                                // Both heads are removed together, so the next call pairs the next
                                // source with the next destination.
                                selNodes_dist.RemoveAt(0);
                                // When the lists run out, this call lands in the final else branch
                                // and refreshes with no selection.
                                CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, bForce);
                            }
                            else
                            {
                                // コピーに失敗した場合はコピーされていない資源があった場合通知
                                StringBuilder sb = new StringBuilder();
                                sb.Append("\n");
                                sb.Append(selNodes_src[0]);

                                StringBuilder sb_dist = new StringBuilder();
                                sb_dist.Append("\n");
                                sb_dist.Append(selNodes_dist[0]);

                                switch (nRet)
                                {
                                    // Destination set missing. If more pairs remain, OK skips this
                                    // one and continues unforced, and any other answer refreshes
                                    // on the source name and stops. For the last pair, OK
                                    // refreshes on the source name.
                                    case (int)JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST: // コピー先リソースセットが存在しない
                                        if (selNodes_src.Count > 1)
                                        {
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    selNodes_src.RemoveAt(0);
                                                    selNodes_dist.RemoveAt(0);
                                                    CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, false);
                                                }
                                                else
                                                {
                                                    this.JobResourceListRefresh(type, selNodes_src[0]);
                                                }
                                            }, "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", recSet_dist);
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    this.JobResourceListRefresh(type, selNodes_src[0]);
                                                }
                                            }, "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", recSet_dist);
                                        }
                                        break;

                                    // Limit reached. No skipping is offered: OK refreshes, and the
                                    // remaining pairs are not copied.
                                    case (int)JOB_RESOURCE_ERROR.RSC_MAXENTRY: // リソース数上限
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                this.JobResourceListRefresh(type, selNodes_src[0]);
                                            }
                                        }, "jobRes_ResourceList_MaxEntry_Copy_Error", sb_dist.ToString());
                                        break;


                                    // Destination exists. OK retries the same pair forced, and
                                    // that forced flag carries on to later pairs; any other answer
                                    // refreshes and stops.
                                    case (int)JOB_RESOURCE_ERROR.RSC_EXIST: // リソース存在 
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                this.CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, true);
                                            }
                                            else
                                            {
                                                this.JobResourceListRefresh(type, selNodes_src[0]);
                                            }
                                        }, "jobRes_ResourceList_Already_Copy", sb_dist.ToString());
                                        break;

                                    // Source missing. The skip-or-stop handling matches a missing
                                    // destination set, with the source name as detail.
                                    case (int)JOB_RESOURCE_ERROR.RSC_NOT_EXIST: // リソース不在 
                                        if (selNodes_src.Count > 1)
                                        {
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    selNodes_src.RemoveAt(0);
                                                    selNodes_dist.RemoveAt(0);
                                                    CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, false);
                                                }
                                                else
                                                {
                                                    this.JobResourceListRefresh(type, selNodes_src[0]);
                                                }
                                            }, "jobRes_ResourceList_NotExist_Copy_Error", sb.ToString());
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    this.JobResourceListRefresh(type, selNodes_src[0]);
                                                }
                                            }, "jobRes_ResourceList_NotExist_Copy_Error", sb.ToString());
                                        }
                                        break;

                                    // Destination not modifiable. If more pairs remain, a warning
                                    // lets OK skip this one; for the last pair a plain error is
                                    // shown. The detail is the destination name in both cases.
                                    case (int)JOB_RESOURCE_ERROR.RSC_MODIFY_NG: // リソースが変更不可
                                        if (selNodes_src.Count > 1)
                                        {
                                            AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    selNodes_src.RemoveAt(0);
                                                    selNodes_dist.RemoveAt(0);
                                                    CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, false);
                                                }
                                                else
                                                {
                                                    this.JobResourceListRefresh(type, selNodes_src[0]);
                                                }
                                            }, "jobRes_ResourceList_Modify_NG_Copy_Error", sb_dist.ToString());
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    this.JobResourceListRefresh(type, selNodes_src[0]);
                                                }
                                            }, "jobRes_ResourceList_Modify_NG_Copy_Error", sb_dist.ToString());
                                        }
                                        break;

                                    // Locked resource, handled like RSC_MODIFY_NG but with the
                                    // locked-resource messages.
                                    case (int)JOB_RESOURCE_ERROR.RSC_LOCKED: // リソースが既に使用中
                                        if (selNodes_src.Count > 1)
                                        {
                                            AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    selNodes_src.RemoveAt(0);
                                                    selNodes_dist.RemoveAt(0);
                                                    CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, false);
                                                }
                                                else
                                                {
                                                    this.JobResourceListRefresh(type, selNodes_src[0]);
                                                }
                                            }, "jobRes_ResourceList_Locked_Copy_Error", sb_dist.ToString());
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    this.JobResourceListRefresh(type, selNodes_src[0]);
                                                }
                                            }, "jobRes_ResourceList_Locked_Copy_Error", sb_dist.ToString());
                                        }
                                        break;
                                    // Disk full or read-only. No skipping is offered, and the
                                    // chain stops after the dialog.
                                    case (int)JOB_RESOURCE_ERROR.DISKFULL: // ディスク容量不足、ファイルシステムが書き込み禁止
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                this.JobResourceListRefresh(type, selNodes_src[0]);
                                            }
                                        }, "jobRes_ResourceList_DiskFull_Copy_Error", sb.ToString());
                                        break;
                                    // Any other code stops the chain with the generic copy error
                                    // and the destination name.
                                    default: // 予期しないエラー
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                this.JobResourceListRefresh(type, selNodes_src[0]);
                                            }
                                        }, "jobRes_ResourceList_Copy_Error", sb_dist.ToString());
                                        break;
                                }
                            }
                        });
                    }
                });
            }
            else
            {
                // Reached when the pairs are exhausted, or at once when selNodes_src is empty; the
                // refresh names no item to select.
                this.JobResourceListRefresh(type);
            }
        }

        /// <summary>
        /// ジョブリソースセット・ジョブリソースの名称・コメントの入力値検証
        /// </summary>
        /// <param name="name">入力対象名称</param>
        /// <param name="comment">入力対象コメント</param>
        /// <param name="nValidCheck">入力対象名称の検証フラグ</param>
        /// <param name="result">検証結果(true:OK, false:NG)</param>
        public void ValidateJobResource(string name, string comment, int nValidCheck, Action<bool> result)
        {
            // Name and comment check used for entry forms. nValidCheck 1 skips every check, so
            // result is whatever ShowResult returns for a validator with nothing added. Any other
            // value checks the name for length up to 48, presence, no prohibited character and no
            // space at either end, then checks the comment for length up to 80. In that branch
            // name must not be null, because its Length is read.
            PropertyValidator validate = new PropertyValidator();

            if (1 == nValidCheck)
            {
                result(validate.ShowResult() == Framework.ValidationResult.OK);
            }
            else
            {
                validate.ValidateStringLength(name, 48, "jobRscName_length_invalid");
                validate.ValidateMandatory(name, "jobRscName_empty_invalid");
                //settingview 名前
                string[] _ary = new string[1];
                _ary[0] = "jobRscName_invalid";

                // The verbatim string lists nine prohibited characters, where the doubled quote
                // stands for one quote mark; all of them report under the same message key.
                validate.ValidateProhibitCharacters(name, @"\/:*?""<>|", _ary[0]);
                // Only positions 0 and namelen - 1 can raise the error, and break stops after the
                // first hit, so the message is added once. Examples: " abc" and "abc " fail, "a
                // bc" passes, and a single space fails at i = 0. Only the ASCII space is tested.
                int namelen = name.Length;
                for (int i = 0; i < namelen; i++)
                {
                    if (0 == name[i].CompareTo(' '))
                    {
                        if (i == 0 || i == (namelen - 1))
                        {
                            validate.AddErrorString("jobRscName_halfspace_invalid");
                            break;
                        }
                    }
                }
                // Comment長さチェック
                validate.ValidateStringLength(comment, 80, "jobRscComment_length_invalid");

                // Every rule result collected above, including the comment length limit of 80,
                // goes into one ShowResult call. result receives true only for
                // ValidationResult.OK.
                result(validate.ShowResult() == Framework.ValidationResult.OK);
            }
        }


        /// <summary>
        /// ジョブリソースセット・ジョブリソースの名称・コメントの入力値検証
        /// </summary>
        /// <param name="name">入力対象名称</param>
        /// <param name="result">検証結果(true:OK, false:NG)</param>
        public void ValidateJobResource(string name, Action<bool> result)
        {
            // Applies the same name rules as the four-argument overload, but with no comment check
            // and no way to skip. Both CopyJobResource overloads use it on the destination name.
            // name must not be null, because its Length is read.
            PropertyValidator validate = new PropertyValidator();

            validate.ValidateStringLength(name, 48, "jobRscName_length_invalid");
            validate.ValidateMandatory(name, "jobRscName_empty_invalid");
            //settingview 名前
            string[] _ary = new string[1];
            _ary[0] = "jobRscName_invalid";

            validate.ValidateProhibitCharacters(name, @"\/:*?""<>|", _ary[0]);
            int namelen = name.Length;
            for (int i = 0; i < namelen; i++)
            {
                if (0 == name[i].CompareTo(' '))
                {
                    if (i == 0 || i == (namelen - 1))
                    {
                        validate.AddErrorString("jobRscName_halfspace_invalid");
                        break;
                    }
                }
            }

            result(validate.ShowResult() == Framework.ValidationResult.OK);
        }

        /// <summary>
        /// ジョブリソースリスト更新
        /// </summary>
        /// <param name="type"></param>
        /// <param name="SelResName"></param>
        public void JobResourceListRefresh(int type, string SelResName=null)
        {
            // Reloads nothing itself. It dispatches a "JobResourceListRefresh" server event whose
            // id is the resource type and whose args carry SelResName. The delete and copy paths
            // end here, so whatever handles the event can rebuild the list for that type.
            PropDict args = new PropDict();
            // SelResName may be null, meaning no item to select, and the entry is added either
            // way.
            args.Add<string>("SelResName", SelResName);

            /* サーバーイベント作成 */
            var evt = new ServerEvent
            {
                type = "JobResourceListRefresh",
                id = type,
                args = args
            };

            /* 通知 */
            ServiceLocator.Event.DispatchEvent(evt);
        }

        /// <summary>
        /// リソースセットナビゲーションビューアイテムリスト (the resource sets a copy can go to)
        /// </summary>
        public ObservableCollection<VELDEVAN.Framework.ResourceSet.Models.ResourceSetItemModel> CopyJobRecSetAll
        {
            // Returns the shared resource-set list object on every read, so it shows sets added or
            // removed elsewhere.
            get { return VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList; }
        }

        private Visibility _visibleTouchResourceSet = Visibility.Visible;
        /// <summary>
        /// Visibility of the resource set choice on the touch layout; list models that show no
        /// resource set choice collapse it.
        /// </summary>
        public Visibility VisibleTouchResourceSet
        {
            get { return _visibleTouchResourceSet; }
            set
            {
                // Raises PropertyChanged, unlike most Visibility properties in this class, so it
                // can be switched after the view has bound.
                _visibleTouchResourceSet = value;
                this.OnPropertyChanged("VisibleTouchResourceSet");
            }
        }

        private Visibility _isVisibleChartPrint = Visibility.Collapsed;
        /// <summary>
        /// Visibility of the chart print button; lists of resources that print a chart show it.
        /// </summary>
        public Visibility IsVisibleChartPrint
        {
            get { return _isVisibleChartPrint; }
            set
            {
                // Starts Collapsed and notifies on every set, so the chart print button can be
                // shown or hidden at any time.
                _isVisibleChartPrint = value;
                this.OnPropertyChanged("IsVisibleChartPrint");
            }
        }
    }
}
