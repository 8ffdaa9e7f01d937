/*
 * Backs the resource-set dialog by exposing the resource-set list and the user's selection,
 * deleting the selected set through the resource-set service, and, on Apply, passing the selected
 * set's name to a job-property factory. Deletion is asynchronous. DeleteResourceSet logs the
 * request and calls ResourceSetDelete, whose service callback either reports success or passes the
 * error code to viewErrorDialog. viewErrorDialog shows a message and, for one code, may call
 * ResourceSetDelete again with forced deletion. Outcomes reach the caller through the completed
 * callback, which the error paths call only when it is non-null.
 */
namespace VELDEVAN.ResourceManager.ResourceSet.Models
{
    using System;
    using System.Collections.ObjectModel;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.Framework.Views;
    using VELDEVAN.Foundation.Resources.Messages;
    using VELDEVAN.Framework.ResourceSet;
    using VELDEVAN.Framework.ResourceSet.Models;
    using VELDEVAN.Foundation;
    using VELDEVAN.PrintService;
    using VELDEVAN.Services;

    /// <summary>
    /// リソースセットモデル
    /// </summary>
    public class ResourceSetModel : PropsDialogModel
    {
        /// <summary>
        /// リソースセットファクトリー
        /// </summary>
        private ResourceSetJobPropFactory _factory;

        /// <summary>
        /// SelectedItem格納用
        /// </summary>
        private ResourceSetItemModel _selectedItem;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResourceSetModel(ResourceSetJobPropFactory factory = null)
        {
            // Items refers to the collection returned by ResourceSetInfo.Current.RscSetList at
            // construction, and nothing in this class assigns it again afterward.
            this.Items = ResourceSetInfo.Current.RscSetList;
            // The factory may be null, which is the default; in that case Apply shows a warning
            // and reports false instead of writing properties.
            this._factory = factory;
        }

        /// <summary>
        /// 選択リソースセットを取得or設定
        /// </summary>
        public ResourceSetItemModel SelectedItem
        {
            get
            {
                return this._selectedItem;
            }

            set
            {
                // The setter only stores the value and raises no change notification;
                // DeleteResourceSet and Apply read the stored item when they are called.
                this._selectedItem = value;
            }
        }
       
        /// <summary>
        /// アイテムを取得
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> Items { get; private set; }

        /// <summary>
        /// Result codes of the resource-set service; viewErrorDialog compares the raw integer
        /// against these values, so -28 is CEP_RSC_ERR_RSCSET_USING, -15 is
        /// CEP_RSC_ERR_RSCSET_NOT_EXIST, -41 is CEP_RSC_ERR_RSCSET_LOCKED and -18 is
        /// CEP_RSC_ERR_RSCSET_MODIFY_NG.
        /// </summary>
        public enum RESOURCESET_ERROR
        {
            CEP_RSC_ERR_NONE = 0,                 // 規定の使用: -  成功
            CEP_RSC_ERR_INTERNAL = -1,             // 規定の使用: -  内部エラー
            CEP_RSC_ERR_NOINIT = -2,               // 規定の使用: -  初期化していない(ライブラリを使用中)
            CEP_RSC_ERR_RSCTYPE = -3,              // 規定の使用: -  リソースタイプ指定が不正
            CEP_RSC_ERR_RSCSET_NAME = -4,          // 規定の使用: -  リソースセット名未指定
            CEP_RSC_ERR_RSCSET_NAME2 = -5,          // 規定の使用: -  リソースセット名未指定(RscBnd)
            CEP_RSC_ERR_RSC_NAME = -6,             // 規定の使用: -  リソース名不正
            CEP_RSC_ERR_RSC_NAME2 = -7,             // 規定の使用: -  リソース名不正(属性)
            CEP_RSC_ERR_RSC_NAME3 = -8,             // 規定の使用: -  リソース名不正(RscBnd)
            CEP_RSC_ERR_PATH = -9,                // 規定の使用: -  パス不正
            CEP_RSC_ERR_PATH2 = -10,                // 規定の使用: -  パス不正(属性)
            CEP_RSC_ERR_INIFILE = -11,             // 規定の使用: -  リソース設定ファイル(INI)がない （*1）
            CEP_RSC_ERR_RSCSET_MAXENTRY = -12,     // 規定の使用: -  リソースセット内にリソースが多すぎる
            CEP_RSC_ERR_RSC_MAXENTRY = -13,        // 規定の使用: -  リソースセットが多すぎる
            CEP_RSC_ERR_RSCSET_EXIST = -14,        // 規定の使用: -  指定されたリソースセットは存在する
            CEP_RSC_ERR_RSCSET_NOT_EXIST = -15,    // 規定の使用: -  指定されたリソースセットは存在しない
            CEP_RSC_ERR_RSC_EXIST = -16,           // 規定の使用: -  指定されたリソースは存在する
            CEP_RSC_ERR_RSC_NOT_EXIST = -17,       // 規定の使用: -  指定されたリソースは存在しない
            CEP_RSC_ERR_RSCSET_MODIFY_NG = -18,    // 規定の使用: -  指定されたリソースセットの変更に失敗
            CEP_RSC_ERR_RSC_MODIFY_NG = -19,       // 規定の使用: -  指定されたソースの変更に失敗
            CEP_RSC_ERR_RSCSET_DELETE_NG = -20,    // 規定の使用: -  指定されたリソースセットの削除に失敗
            CEP_RSC_ERR_RSC_DELETE_NG = -21,       // 規定の使用: -  指定されたソースの削除に失敗
            CEP_RSC_ERR_RSCSET_ATTR = -22,         // 規定の使用: -  リソースセットの属性が不正
            CEP_RSC_ERR_RSC_ATTR = -23,            // 規定の使用: -  リソースの属性が不正
            CEP_RSC_ERR_RSCSET_PATH = -24,         // 規定の使用: -  リソースセットのリソースパス情報が不正
            CEP_RSC_ERR_RSC_PATH = -25,            // 規定の使用: -  リソースのパス情報が不正
            CEP_RSC_ERR_RSC_ATTR_PATH = -26,       // 規定の使用: -  リソースの属性パス情報が不正
            CEP_RSC_ERR_RSCSET_ATTR_PATH = -27,    // 規定の使用: -  リソースセットの設定ファイル情報が不正
            CEP_RSC_ERR_RSCSET_USING = -28,        // 規定の使用: -  リソースセットは変更中(多重変更のエラー)
            CEP_RSC_ERR_RSC_USING = -29,           // 規定の使用: -  リソースは変更中(多重変更のエラー)
            CEP_RSC_ERR_RSCSET_MAYBE_USING = -30,  // 規定の使用: -  リソースセットは変更中(多重変更のエラー)の可能性あり
            CEP_RSC_ERR_RSC_MAYBE_USING = -31,     // 規定の使用: -  リソースは変更中(多重変更のエラー)の可能性あり
            CEP_RSC_ERR_FILE_EXIST = -32,          // 規定の使用: -  ファイルがすでに存在する
            CEP_RSC_ERR_RSC_VERSION = -33,         // 規定の使用: -  リソースのバージョンが異なる
            CEP_RSC_ERR_RSC_OPTION = -34,          // 規定の使用: -  リソースのオプション情報が異なる
            CEP_RSC_ERR_FILE = -35,                // 規定の使用: -  ファイル操作に失敗
            CEP_RSC_ERR_DISKFULL = -36,            // 規定の使用: -  ディスクがフル
            CEP_RSC_ERR_NEED_MES_PATTERN = -37,    // 規定の使用: -  新規オンデマンドパッチ生成では測色パターン要求
            CEP_RSC_ERR_RSC_NONSUPPORT = -38,      // 規定の使用: -  リストア種類非対応
            CEP_RSC_ERR_RSC_ILLEGAL_DATA = -39,      // 規定の使用: -  不正データ
            CEP_RSC_ERR_RSC_GENERATE = -40,         // 規定の使用: -  リソースが生成できない
            CEP_RSC_ERR_RSCSET_LOCKED = -41,        // 規定の使用: -  対象のリソースセットは使われている。
            CEP_RSC_ERR_RSC_LOCKED = -42,           // 規定の使用: -  対象のリソースは使われている。
            CEP_RSC_ERR_MAKE_DLP_CANCEL = -43,     // 規定の使用: -  MakeDlpにおいて、中断が行われました。
            CEP_RSC_ERR_MAKE_RSC_CANCEL = -44,     // 規定の使用: -  MakeRscにおいて、中断が行われました。
            CEP_RSC_ERR_INTERRUPTION = -45,     // 規定の使用: -  DLP作成中止
            CEP_RSC_ERR_UNMATCH_PATCH = -46,                // レスポンス不正
            CEP_RSC_ERR_UNREGIST_SPOT = -47,                // スポット名登録未
            CEP_RSC_ERR_SEP_SPOT_COMPOSITE_OFF = -48,       // 分版/スポットが非合成
            CEP_RSC_ERR_SCREEN_LIMIT_VALUE = -49,           // スクリーンが上限値超
            CEP_RSC_ERR_RSCSET_FROM_NOT_EXIST = -50,          // 指定されたリソースセット(from)は存在しない
            CEP_RSC_ERR_RSCSET_TO_NOT_EXIST = -51,          // 指定されたリソースセット(to)は存在しない
            CEP_RSC_ERR_RSCSET_COPY_CANCEL = -52,           // 画像処理でエラー
            CEP_RSC_ERR_UNMATCH_SERVER = -53,               // 不正サーバー(CS/EFIコントローラ混在している場合に発生する。本エラーはリストアで対応)
            CEP_RSC_ERR_SEPARATEJOB = -54                  // パラレル制御のため、ジョブがSeparateただ中だった                       
        }

        /// <summary>
        /// リソースセット削除
        /// </summary>
        public void DeleteResourceSet(Action<bool> completed)
        {
            // SelectedItem must be non-null before this call; its name is the only input to the
            // delete request, and the first attempt never forces deletion.
            string name = this._selectedItem.ResourceSetName;

            // ログ出力
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.Function_Resource_SetDelete, name);
            this.ResourceSetDelete(name, false, completed);
        }

        /// <summary>
        /// リソースセット削除要求処理をサービスへ出す
        /// </summary>
        /// <param name="rscSetName">リソースセット名</param>
        /// <param name="forceDelete">強制削除フラグ</param>
        /// <param name="completed">処理完了した際のハンドラ</param>
        private void ResourceSetDelete(string rscSetName, bool forceDelete, Action<bool> completed)
        {
            // The service answers later through this lambda with a PropDict: bResult holds the
            // success flag and nDetail the error code, and nDetail is consulted only when bResult
            // is false.
            ServiceLocator.ResourceSet.ResourceSetDelete(rscSetName, forceDelete, (PropDict result) =>
            {
                bool isSuccess = result.Get<bool>("bResult");
                int err_code = result.Get<int>("nDetail");
                
                if (isSuccess)
                {
                    // On success, completed receives true and the error code is ignored.
                    completed(true);
                }
                else
                {
                    // The set name and callback are passed on so the error handling can retry the
                    // same set or report false to the same caller.
                    this.viewErrorDialog(err_code, rscSetName ,completed);
                }
            });
        }

        /// <summary>
        ///     Delete返ってきたエラー情報を元にエラー表示を行う。
        ///     返ってきたエラーは列挙クラスに列挙されているが、列挙のエラーコードを直接返す訳ではない為、ハードコードで格納。
        ///     格納もれはMessageファイルに書いている説明文を元にしている。
        /// </summary>
        /// <param name="errCode">削除で返ってきたエラーコード</param>
        /// <param name="rscSetName">リソースセットバインド時のリソースセット名</param>
        private void viewErrorDialog(int errCode, string rscSetName, Action<bool> completed)
        {
            // Each listed code selects its own message; any other value, including enum codes that
            // have no case here, falls through to default.
            switch (errCode)
            {
                case -28:
                    // Code -28 (set being modified) is the only case that offers recovery: the
                    // warning asks the user, and OK sends the delete again for the same name with
                    // forceDelete set to true.
                    AsyncMessage.ShowWarningMessage(
                        (s, e) =>
                        {
                            // If the user does not answer OK, completed is called with false on
                            // this path.
                            if (e.result == AsyncMessageResult.OK)
                            {
                                // The forced retry goes back through ResourceSetDelete, so its
                                // result reaches completed by the same route, and a further
                                // failure shows another dialog.
                                this.ResourceSetDelete(rscSetName, true, completed);
                            }
                            else if (completed != null)
                            {
                                completed(false);
                            }
                        },
                        "resourceset_using_deleteerror",
                        rscSetName);
                    break;

                // すでに削除されたリソースセット属性情報ポインタをつかんできた為エラー C201905477対応
                case -15:
                    // The set name is passed to string.Format as the argument for the message
                    // template; the dialog is shown without a callback, so completed is invoked
                    // right away rather than after the user closes it.
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_notexist_deleteerror, rscSetName));

                    if (completed != null)
                    {
                        completed(false);
                    }

                    break;

                // Code -41 only reports the error; unlike -28, no forced retry is offered.
                case -41:
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_usingprocessingjob_deleteerror, rscSetName));

                    if (completed != null)
                    {
                        completed(false);
                    }

                    break;

                // Code -18 (modification failed) likewise only reports the error and completes
                // with false.
                case -18:
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_modifyNg_deleteerror, rscSetName));

                    if (completed != null)
                    {
                        completed(false);
                    }

                    break;

                // その他全てのエラー
                default:
                    // Shared message for every other code; it completes with false when completed
                    // is set, as the other error cases do.
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_deleteerror, rscSetName));

                    if (completed != null)
                    {
                        completed(false);
                    }

                    break;
            }
        }

        /// <summary>
        /// loadイベント
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // 今の所、処理なしで成功応答させとく
            completed(true);
        }

        /// <summary>
        /// 適用イベント
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {   
            // ファクトリーに対して適用
            if (this._factory!= null && this.SelectedItem != null)
            {
                // The first argument is an empty string and the second is the selected set's name;
                // what the factory does with them is up to SetFactoryProps.
                this._factory.SetFactoryProps("",this.SelectedItem.ResourceSetName);
            }
            else
            {
                // パラメーター不備エラー
                AsyncMessage.ShowWarningMessage(null, 1, "imposition_paper_notSelect");
                // A missing factory or selection shows a warning and reports false, and the return
                // stops the success callback below from also firing.
                completed(false);
                return;
            }

            // Reached only after the factory has received the properties.
            completed(true);
        }
    }
}
