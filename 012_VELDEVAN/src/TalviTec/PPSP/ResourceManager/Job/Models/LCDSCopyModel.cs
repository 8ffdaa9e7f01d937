using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Models.TreeProperties;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// LCDSコピークラス
    /// </summary>
    public class LCDSCopyModel : SettingCommonModel
    {
        #region "ProgressStatus列挙型"
        /// <summary>
        /// プログレスステータスリスト。
        /// </summary>
        private enum PROGRESS_STATUS
        {
            CEP_JOBRESOURCE_CREATE_END = 0, // 異常なし
            CEP_JOBRESOURCE_CREATE_RUN,     // 作成中
            CEP_JOBRESOURCE_CREATE_CANCEL,  // キャンセル
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL, // キャンセル失敗
            CEP_JOBRESOURCE_CREATE_ERROR,   // エラー
            /// <summary>
            /// The values from 13 up match device status codes. The statuses from 0 to 4 are those
            /// of the progress dialog.
            /// </summary>
            CEP_JOBRESOURCE_RSC_MAXENTRY = 13,  // レコードセットに登録リソース数がMAX
            CEP_JOBRESOURCE_RSC_EXIST = 16,     // レコードセットにファイル名が重複
            CEP_JOBRESOURCE_RSC_NOT_EXIST = 17, // リソースが存在しない
            CEP_JOBRESOURCE_RSC_MODIFY_NG = 19, // 更新条件(レコードセット名、リソースファイル名)が不正
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36, // 作成中にディスクアウトエラー
            CEP_JOBRESOURCE_RSC_LOCKED = 42,    // ロック中のリソースファイル
            CEP_JOBRESOURCE_RSCSET_FROM_NOT_EXIST = 50, // コピー元レコードセット名が存在しない場合
            CEP_JOBRESOURCE_RSCSET_TO_NOT_EXIST = 51,   // コピー先レコードセット名が存在しない場合
            CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE = 55,  // リソース指定が最大値を超えている場合
            CEP_JOBRESOURCE_CREATE_NO_PAGE = 56,    // リソース指定されたページサイズやフォーマットが同じページがない
            CEP_JOBRESOURCE_RSC_ERR_BUSY = 57,      // 自動運転処理中のため、リソースサービスのコネクションが作成できない。
            CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER = 60, // リソースの作成最大ページ数を越えた場合
            CEP_JOBRESOURCE_LCDS_CNV_FAILURE = 2001,    // LCDS Convert Failure
        }
        #endregion "ProgressStatus列挙型"

        /// <summary>
        /// リソースマネージャのLCDS一覧アイテムモデル
        /// </summary>
        private LCDSListItemModel _lcdsItem;

        /// <summary>
        /// リソースマネージャのLCDS一覧アイテムリスト
        /// </summary>
        private IList _lcdsItems;

        /// <summary>
        /// リソースマネージャのコンテンツモデル
        /// </summary>
        private LCDSManagerModel _lcdsModel;

        private LCDSListModel _lcdsList = null;

        //コピーリソース数
        private int selectCount;

        /// <summary>
        /// ジョブリソース作成時のプログレス表示制御クラス
        /// </summary>
        private JobResourceProgressFactory jobresProgressFactory;

        /// <summary>
        /// IOTID(固定値： 1 なので、Resource_Createと合わせた）
        /// </summary>
        private uint _iotId = 1;

        #region CopyJobRecListName_Dist

        private string _CopyJobRecListName_Dist = "";

        #endregion // CopyJobRecListName_Dist

        /// <summary>
        /// コンストラクタ　シングルSelect用
        /// </summary>
        /// <param name="item">リソースマネージャのLCDS一覧アイテムモデル</param> 
        /// <param name="model">リソースマネージャのコンテンツモデル</param> 
        public LCDSCopyModel(LCDSListItemModel item, LCDSManagerModel model)
        {
            {
                _lcdsItem = item;
                _lcdsModel = model;

                // JobRecSetIndex starts at the set that is currently selected for LCDS. If no set
                // matches, IndexOf returns -1.
                ResourceSetListModel rscSetList = ResourceSetInfo.Current.RscSetList;
                //選択中のリソースセットの位置を取得
                ResourceSetItemModel selectResourceSet = rscSetList.FirstOrDefault(x => x.ResourceSetName == rscSetList.SelectedLcdsResourceSet);
                JobRecSetIndex = rscSetList.IndexOf(selectResourceSet);
            }

            // Without a selected item, an empty item is used so that the name properties are empty
            // strings rather than null.
            if (_lcdsItem == null)
            {
                _lcdsItem = new LCDSListItemModel(new PropDict());
                _lcdsItem.JobRecListName = "";
                _lcdsItem.JobRecListComment = "";
                _lcdsItem.JobRecListDateTime = "";
            }

            _CopyJobRecListName_Dist = _lcdsItem.JobRecListName;
            // selectCount of 1 makes Apply use the single-item path, which reads _lcdsItem.
            selectCount = 1;
        }

        /// <summary>
        /// コンストラクタ　マルチSelect用
        /// </summary>
        /// <param name="items">リソースマネージャのLCDS一覧アイテムリスト</param> 
        /// <param name="model">リソースマネージャのコンテンツモデル</param> 
        public LCDSCopyModel(IList items, LCDSManagerModel model)
        {
            _lcdsItems = items;
            _lcdsModel = model;

            //ContinuousSheet Start
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                IsVisibleCopyJobRecListName_Src = Visibility.Visible;
            }
            else
            {
                IsVisibleCopyJobRecListName_Src = Visibility.Collapsed;
            }
            //ContinuousSheet End
            //文字色変更
            IsVisibleMultiCopyJobRecListName_Src = Visibility.Visible;


            //ContinuousSheet Start
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                IsVisibleCopyJobRecListName_Dist = Visibility.Visible;
            }
            else
            {
                IsVisibleCopyJobRecListName_Dist = Visibility.Collapsed;
            }
            //ContinuousSheet End
            //リソースコピー名
            selectCount = _lcdsModel.JobRscListSelectedItems.Count;
            for (int i = 0; i < selectCount; i++)
            {
                // Only the first five names are listed. The rest are summarised by one
                // jobRes_ResourceList_Other_File line with the remaining count. Example: 8
                // selected gives 5 names and the count 3.
                if (i < 5)
                {
                    LCDSListItemModel selectItem = (LCDSListItemModel)_lcdsModel.JobRscListSelectedItems[i];
                    MultiCopyJobRecListName_Src = MultiCopyJobRecListName_Src + selectItem.JobRecListName + "\n";
                }
                else
                {
                    MultiCopyJobRecListName_Src += string.Format(MessageStrings.jobRes_ResourceList_Other_File, selectCount - 5);
                    break;
                }
            }
        }

        #region SettingCommonModel メンバ

        /// <summary>
        /// システムデフォルト値での初期化
        /// </summary>
        /// <param name="completed">完了時のコールバック</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing is loaded. The dialog always reports success immediately.
            completed(true);
        }

        /// <summary>
        /// Apply実行
        /// </summary>
        /// <param name="completed">完了時のコールバック</param>
        public override void Apply(Action<bool> completed)
        {
            //同名
            int j = 1;

            //リソースタイプ
            int type = 18;

            List<string> _nameSet = new List<string>();
            List<string> _nameSet_Dist = new List<string>();
            // Single select builds the name from DisplayName and DisplayFileType. Multi select
            // builds it from JobRecListName and FileType of each item in _lcdsItems.
            if (selectCount == 1)
            {
                _nameSet.Add(_lcdsItem.DisplayName + "." + _lcdsItem.DisplayFileType);
            }
            else
            {
                foreach (LCDSListItemModel _resourceItem in _lcdsItems)
                {
                    _nameSet.Add(_resourceItem.JobRecListName + "." + _resourceItem.FileType);
                }
            }
            string strName = "";

            // A single name goes through CopyLcdsJobResourceCall, which shows progress, confirms
            // overwrites and reports errors. Two or more names are copied with one plain
            // CopyJobResource call that has no result callback, and completed(true) is reported
            // right away.
            if (_nameSet.Count < 2)
            {
                // The destination name is taken as _CopyJobRecListName_Dist, which is set in the
                // single-select constructor or through the bound property.
                _nameSet_Dist.Add(_CopyJobRecListName_Dist);

                CopyLcdsJobResourceCall(type, CopyJobRecSetName_Src, _nameSet,
                    CopyJobRecSetSelect.ResourceSetName, _nameSet_Dist, false,
                    (bool result) =>
                    {
                        if (result)
                        {
                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
                    }
                );

                return;
            }
            else
            {
                // For multi-select, the current list is loaded fresh before copy names are
                // proposed. The result flag of LoadAsync is ignored.
                _lcdsList = new LCDSListModel(new LCDSManagerModel());
                _lcdsList.LoadAsync((bool result) =>
                    {
                        foreach (string _dist_Name in _nameSet)
                        {
	                        // Each name gets the jobRes_copyName form first. If an existing entry
	                        // matches, it switches to jobRes_copyName2 with counter j. Example: if
	                        // the first form and the form with j = 1 are both taken, the name
	                        // becomes the form with j = 2. The list is scanned once, in order, so
	                        // only entries that come later in the list are checked against the
	                        // renumbered name.
	                        strName = string.Format(ApplicationStrings.jobRes_copyName, _dist_Name);

                            foreach (LCDSListItemModel _rscItem in _lcdsList)
                            {
                                if (strName.Equals(_rscItem.JobRecListName))
                                {
                                    strName = string.Format(ApplicationStrings.jobRes_copyName2, _dist_Name, j);
                                    j++;
                                }
                            }
                            _nameSet_Dist.Add(strName);
                            // The counter is reset so that each source name starts numbering from
                            // 1.
                            j = 1;
                        }

                        CopyJobResource(type, CopyJobRecSetName_Src, _nameSet, CopyJobRecSetSelect.ResourceSetName, _nameSet_Dist, false);
                        completed(true);
                    });
            }
        }

        /// <summary>
        /// リソース名重複チェック
        /// </summary>
        private void CopyRscNameCheck()
        {
            //同名
            int j = 1;

            //選択したリソースセットのリソース総数を取得
            int itemCount = _lcdsModel.jobRecList.Count();
            string _name = string.Empty;

            for (int i = 0; i < itemCount; i++)
            {
                _name = _lcdsModel.jobRecList[i].JobRecListName;

                // When the candidate name is taken, it is renumbered from CopyJobRecListName_Src
                // and the scan restarts. Because the loop then increments i, the restart resumes
                // at index 1, so entry 0 is not checked again.
                if (_CopyJobRecListName_Dist.Equals(_name))
                {
                    _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, j);
                    j++;
                    i = 0;
                }
            }
        }

        /// <summary>
        /// ジョブリソースコピー処理
        /// </summary>
        /// <param name="type">リソースタイプ</param>
        /// <param name="recSet_src">リソースセット(コピー元)</param>
        /// <param name="selNodes_src">ノード名リスト(コピー元)</param>
        /// <param name="recSet_dist">リソースセット(コピー先)</param>
        /// <param name="selNodes_dist">ノード名リスト(コピー先)</param>
        /// <param name="bForce">強制上書きフラグ</param>
        /// <param name="completed">完了時のコールバック</param>
        public void CopyLcdsJobResourceCall(int type, string recSet_src, List<string> selNodes_src,
            string recSet_dist, List<string> selNodes_dist, Boolean bForce, Action<bool> completed)
        {
            //選択ノード名が存在しない場合
            if (selNodes_src.Count == 0)
            {
                //エラーメッセージ
                AsyncMessage.ShowErrorMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.OK)
                    {
                        JobResourceListRefresh(type);
                        completed(false);
                    }
                }, "jobRes_ResourceList_NotSelect_Copy_Error");

                return;
            }

            //CEP_JobResource_Create_Progress
            jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, selNodes_dist[0], 1, true);
            // The progress dialog is shown before the copy request is sent. This lets the ticket
            // id and any cancel state reach the factory while the dialog is still up. The handler
            // below runs only once the dialog reports a final status.
            ProgressShow(jobresProgressFactory, (showResult) =>
            {
                this.jobresProgressFactory.AutoClose = true;
                this.jobresProgressFactory.CloseDialog(() =>
                {
                });

                if (!showResult.Get<bool>("bResult"))
                {
                    // 36 is the disk-full reason set by ProgressShow.
                    if (showResult.Get<int>("nReason") == 36)
                    {
                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", selNodes_dist[0]);
                        return;
                    }

                    // 2 is the successful-cancel reason set by ProgressShow. It is shown as
                    // information rather than as an error.
                    if (showResult.Get<int>("nReason") == 2)
                    {
                        AsyncMessage.ShowInformationMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import", selNodes_dist[0]);
                        return;
                    }

                    // 3 is the failed-cancel reason set by ProgressShow.
                    if (showResult.Get<int>("nReason") == 3)
                    {
                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import_Error", selNodes_dist[0]);
                        return;
                    }

                    AsyncMessage.ShowErrorMessage((sender2, e2) =>
                    {
                        if (e2.result == AsyncMessageResult.OK)
                        {
                            completed(false);
                        }
                    }, "jobRes_Resource_Regist_Error");
                    return;
                }

                // The list is refreshed with the destination name in upper case. The failure paths
                // pass the upper-cased source name instead.
                JobResourceListRefresh(type, selNodes_dist[0].ToUpper());
                completed(showResult.Get<bool>("bResult"));
            });

            // The copy result arrives separately from the progress result. On success, nDetail
            // carries the ticket id. On failure, nDetail is a negative device error code handled
            // by the switch below.
            CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, false,
                (result) =>
                {
                    var bRet = result.Get<bool>("bResult");

                    var nRet = result.Get<int>("nDetail");

                    if (bRet == true)
                    {
                        // The ticket id must be set before checking Canceled, because the cancel
                        // request is addressed by IotId together with TicketId.
                        this.jobresProgressFactory.TicketId = (uint)nRet;
                        // The user may cancel before a ticket exists. In that case the cancel is
                        // sent here, once the ticket is known. The dialog then closes through
                        // SetFactoryProps with CANCEL or CANCEL_FAIL, which ProgressShow maps to
                        // nReason 2 or 3.
                        if (this.jobresProgressFactory.Canceled == true)
                        {
                            // キャンセルされていたら、キャンセルを送る
                            PropDict prpDict = new PropDict();
                            prpDict.Add("IotId", _iotId);
                            prpDict.Add("TicketId", (uint)nRet);
                            ServiceLocator.Job.CancelCreateJobResource(type, prpDict, (cancelRes) =>
                            {
                                if (cancelRes == ResourceResult.Success)
                                {
                                    this.jobresProgressFactory.SetFactoryProps(string.Empty,
                                        PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                }
                                else
                                {
                                    this.jobresProgressFactory.SetFactoryProps(string.Empty,
                                        PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                }
                            });
                        }
                    }
                    else
                    {
                        // In each failure case the dialog is closed with AutoClose set and then
                        // reset to false inside the close callback. completed(false) is called
                        // only when the user answers OK. Any other answer leaves the caller's
                        // callback uncalled.
                        switch (nRet)
                        {
                            //一致エラー(0xFFFFFFCE) コピー元レコードセットが存在しない
                            case -50:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_SrcRecSet_NoExist_Copy_Error", "\n" + recSet_src);
                                break;

                            //一致エラー(0xFFFFFFCD) コピー先レコードセットが存在しない
                            case -51:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", "\n" + recSet_dist);
                                break;

                            // 一致エラー(0xFFFFFFFA)コピー元ファイル名エラー
                            case -6:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_SrcName_Copy_Error", "\n" + selNodes_src[0]);
                                break;

                            // 一致エラー(0xFFFFFFF9)コピー先ファイル名エラー
                            case -7:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_DistName_Copy_Error", "\n" + selNodes_dist[0]);
                                break;

                            //一致エラー(0xFFFFFFF3) 登録リソース数がMAX
                            case -13:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_MaxEntry_Copy_Error", "\n" + selNodes_dist[0]);
                                break;

                            //Lcds重複レコード登録あり
                            case -16:
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        //確認メッセージ「強制的に上書きしますか？」の「はい」を選択
                                        ProgressShow(jobresProgressFactory, (showResult) =>
                                        {
                                            this.jobresProgressFactory.AutoClose = true;
                                            this.jobresProgressFactory.CloseDialog(() =>
                                            {
                                            });

                                            if (!showResult.Get<bool>("bResult"))
                                            {
                                                if (showResult.Get<int>("nReason") == 36)
                                                {
                                                    AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                                    {
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            completed(false);
                                                        }
                                                    }, "jobRes_ResourceList_DiskFull_Add_Error", "\n" + selNodes_src[0]);
                                                    return;
                                                }

                                                AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                                {
                                                    if (e2.result == AsyncMessageResult.OK)
                                                    {
                                                        completed(false);
                                                    }
                                                }, "jobRes_Resource_Regist_Error");
                                                return;
                                            }

                                            // nRet here is the variable captured from the outer
                                            // callback. When the forced copy result comes back, it
                                            // is reassigned to that result's nDetail.
                                            this.jobresProgressFactory.TicketId = (uint)nRet;
                                            if (this.jobresProgressFactory.Canceled == true)
                                            {
                                                // キャンセルされていたら、キャンセルを送る
                                                PropDict prpDict = new PropDict();
                                                prpDict.Add("IotId", _iotId);
                                                prpDict.Add("TicketId", (uint)nRet);
                                                ServiceLocator.Job.CancelCreateJobResource(type, prpDict, (cancelRes) =>
                                                {
                                                    if (cancelRes == ResourceResult.Success)
                                                    {
                                                        this.jobresProgressFactory.SetFactoryProps(string.Empty,
                                                            PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                    }
                                                    else
                                                    {
                                                        this.jobresProgressFactory.SetFactoryProps(string.Empty,
                                                            PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                    }
                                                });
                                                // After a cancel sent at this point, the method
                                                // returns without refreshing the list or calling
                                                // completed.
                                                return;
                                            }

                                            JobResourceListRefresh(type, selNodes_dist[0].ToUpper());
                                            completed(showResult.Get<bool>("bResult"));
                                        });

                                        // The forced copy repeats the same arguments with bForce
                                        // true. Its failure switch adds -17 and repeats the other
                                        // codes, but has no case for -6, -7 or -16, which fall to
                                        // the default message.
                                        CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, true,
                                            (force_result) =>
                                        {
                                            bRet = force_result.Get<bool>("bResult");
                                            nRet = force_result.Get<int>("nDetail");

                                            if (bRet == true)
                                            {
                                                this.jobresProgressFactory.TicketId = (uint)nRet;
                                                if (this.jobresProgressFactory.Canceled == true)
                                                {
                                                    // キャンセルされていたら、キャンセルを送る
                                                    PropDict prpDict = new PropDict();
                                                    prpDict.Add("IotId", _iotId);
                                                    prpDict.Add("TicketId", (uint)nRet);
                                                    ServiceLocator.Job.CancelCreateJobResource(type, prpDict, (cancelRes) =>
                                                    {
                                                        if (cancelRes == ResourceResult.Success)
                                                        {
                                                            this.jobresProgressFactory.SetFactoryProps(string.Empty,
                                                                PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                        }
                                                        else
                                                        {
                                                            this.jobresProgressFactory.SetFactoryProps(string.Empty,
                                                                PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                        }
                                                    });
                                                }
                                            }
                                            else
                                            {
                                                switch (nRet)
                                                {
                                                    //一致エラー(0xFFFFFFCE) コピー元レコードセットが存在しない
                                                    case -50:
                                                        AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                        {
                                                            this.jobresProgressFactory.AutoClose = true;
                                                            this.jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                this.jobresProgressFactory.AutoClose = false;
                                                            });

                                                            if (force_e.result == AsyncMessageResult.OK)
                                                            {
                                                                JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                                completed(false);
                                                            }
                                                        }, "jobRes_ResourceList_SrcRecSet_NoExist_Copy_Error", "\n" + recSet_src);
                                                        break;

                                                    //一致エラー(0xFFFFFFCD) コピー先レコードセットが存在しない
                                                    case -51:
                                                        AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                        {
                                                            this.jobresProgressFactory.AutoClose = true;
                                                            this.jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                this.jobresProgressFactory.AutoClose = false;
                                                            });

                                                            if (force_e.result == AsyncMessageResult.OK)
                                                            {
                                                                JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                                completed(false);
                                                            }
                                                        }, "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", "\n" + recSet_dist);
                                                        break;

                                                    // 一致エラー(0xFFFFFFF3)登録リソース数がMAX
                                                    case -13:
                                                        AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                        {
                                                            this.jobresProgressFactory.AutoClose = true;
                                                            this.jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                this.jobresProgressFactory.AutoClose = false;
                                                            });

                                                            if (force_e.result == AsyncMessageResult.OK)
                                                            {
                                                                JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                                completed(false);
                                                            }
                                                        }, "jobRes_ResourceList_MaxEntry_Copy_Error", "\n" + selNodes_dist[0]);
                                                        break;

                                                    // 一致エラー(0xFFFFFFEF)リソースが存在しない
                                                    case -17:
                                                        AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                        {
                                                            this.jobresProgressFactory.AutoClose = true;
                                                            this.jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                this.jobresProgressFactory.AutoClose = false;
                                                            });

                                                            if (force_e.result == AsyncMessageResult.OK)
                                                            {
                                                                JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                                completed(false);
                                                            }
                                                        }, "jobRes_ResourceList_NotExist_Copy_Error", "\n" + selNodes_src[0]);
                                                        break;

                                                    // 一致エラー(0xFFFFFFE3) 使用中
                                                    case -29:
                                                        AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                        {
                                                            this.jobresProgressFactory.AutoClose = true;
                                                            this.jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                this.jobresProgressFactory.AutoClose = false;
                                                            });

                                                            if (force_e.result == AsyncMessageResult.OK)
                                                            {
                                                                JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                                completed(false);
                                                            }
                                                        }, "jobRes_ResourceList_Using_Copy_Error", "\n" + selNodes_dist[0]);
                                                        break;

                                                    // 一致エラー(0xFFFFFFE1) 参照中
                                                    case -31:
                                                        AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                        {
                                                            this.jobresProgressFactory.AutoClose = true;
                                                            this.jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                this.jobresProgressFactory.AutoClose = false;
                                                            });

                                                            if (force_e.result == AsyncMessageResult.OK)
                                                            {
                                                                JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                                completed(false);
                                                            }
                                                        }, "jobRes_ResourceList_Refer_Copy_Error", "\n" + selNodes_dist[0]);
                                                        break;

                                                    // 一致エラー(0xFFFFFFED)更新条件(レコードセット名、リソースファイル名)が不正
                                                    case -19:
                                                        AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                        {
                                                            this.jobresProgressFactory.AutoClose = true;
                                                            this.jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                this.jobresProgressFactory.AutoClose = false;
                                                            });

                                                            if (force_e.result == AsyncMessageResult.OK)
                                                            {
                                                                JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                                completed(false);
                                                            }
                                                        }, "jobRes_ResourceList_Modify_NG_Copy_Error", "\n" + selNodes_dist[0]);
                                                        break;

                                                    // 一致エラー(0xFFFFFFD6) ロック中のリソースファイル
                                                    case -42:
                                                        AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                        {
                                                            this.jobresProgressFactory.AutoClose = true;
                                                            this.jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                this.jobresProgressFactory.AutoClose = false;
                                                            });

                                                            if (force_e.result == AsyncMessageResult.OK)
                                                            {
                                                                JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                                completed(false);
                                                            }

                                                        }, "jobRes_ResourceList_Locked_Copy_Error", "\n" + selNodes_dist[0]);
                                                        break;

                                                    // 一致エラー(0xFFFFFFDC) ディスク満杯エラー
                                                    case -36:
                                                        AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                        {
                                                            this.jobresProgressFactory.AutoClose = true;
                                                            this.jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                this.jobresProgressFactory.AutoClose = false;
                                                            });

                                                            if (force_e.result == AsyncMessageResult.OK)
                                                            {
                                                                JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                                completed(false);
                                                            }
                                                        }, "jobRes_ResourceList_DiskFull_Copy_Error", "\n" + selNodes_dist[0]);
                                                        break;

                                                    // 一致エラー(0xFFFFFFC7) 自動運転処理中
                                                    case -57:
                                                        AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                        {
                                                            this.jobresProgressFactory.AutoClose = true;
                                                            this.jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                this.jobresProgressFactory.AutoClose = false;
                                                            });

                                                            if (force_e.result == AsyncMessageResult.OK)
                                                            {
                                                                JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                                completed(false);
                                                            }
                                                        }, "jobRes_ResourceList_Busy_Copy_Error", "\n" + selNodes_src[0]);
                                                        break;

                                                    // 一致エラー(0xFFFFF82F) LCDS変換エラー
                                                    case -2001:
                                                        AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                        {
                                                            this.jobresProgressFactory.AutoClose = true;
                                                            this.jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                this.jobresProgressFactory.AutoClose = false;
                                                            });

                                                            if (force_e.result == AsyncMessageResult.OK)
                                                            {
                                                                JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                                completed(false);
                                                            }
                                                        }, "jobRes_ResourceList_LcdsCnvFailure_Copy_Error", "\n" + selNodes_dist[0]);
                                                        break;

                                                    // 一致エラー(0xFFFFF82E) 指定されたレコードの登録基礎が存在しません（pdefファイルが無い）
                                                    case -2002:
                                                        AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                        {
                                                            this.jobresProgressFactory.AutoClose = true;
                                                            this.jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                this.jobresProgressFactory.AutoClose = false;
                                                            });

                                                            if (force_e.result == AsyncMessageResult.OK)
                                                            {
                                                                JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                                completed(false);
                                                            }
                                                        }, "jobRes_ResourceList_LcdsCnvNoFrm_Copy_Error", "\n" + selNodes_src[0]);
                                                        break;

                                                    // エラー(0xFFFFFF9D) 不正な処理タイプ
                                                    case -99:
                                                        this.jobresProgressFactory.AutoClose = true;
                                                        this.jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            this.jobresProgressFactory.AutoClose = false;
                                                        });

                                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                        completed(false);
                                                        break;

                                                    // エラー その他
                                                    default:
                                                        AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                        {
                                                            this.jobresProgressFactory.AutoClose = true;
                                                            this.jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                this.jobresProgressFactory.AutoClose = false;
                                                            });

                                                            if (force_e.result == AsyncMessageResult.OK)
                                                            {
                                                                JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                                completed(false);
                                                            }
                                                        }, "jobRes_ResourceList_Copy_Error", "\n" + selNodes_dist[0]);
                                                        break;
                                                }
                                            }

                                        });
                                        return;
                                    }

                                    // This is reached when the overwrite question is answered with
                                    // anything other than Yes.
                                    completed(false);
                                }, AsyncMessageButton.YesNo, AsyncMessageButton.No, "jobRes_ResourceList_Already_Copy", "\n" + selNodes_dist[0]);
                                break;

                            // 一致エラー(0xFFFFFFEF)リソースが存在しない
                            case -17:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_NotExist_Copy_Error", "\n" + selNodes_src[0]);
                                break;

                            // 一致エラー(0xFFFFFFE3) 使用中
                            case -29:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_Using_Copy_Error", "\n" + selNodes_dist[0]);
                                break;

                            // 一致エラー(0xFFFFFFE1) 参照中
                            case -31:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_Refer_Copy_Error", "\n" + selNodes_dist[0]);
                                break;

                            //一致エラー(0xFFFFFFED)更新条件(レコードセット名、リソースファイル名)が不正
                            case -19:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                        completed(false);
                                    }

                                }, "jobRes_ResourceList_Modify_NG_Copy_Error", "\n" + selNodes_dist[0]);
                                break;

                            //一致エラー(0xFFFFFFD6)ロック中のリソースファイル
                            case -42:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                        completed(false);
                                    }

                                }, "jobRes_ResourceList_Locked_Copy_Error", "\n" + selNodes_dist[0]);
                                break;

                            //一致エラー(0xFFFFFFDC)ディスク満杯エラー
                            case -36:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_DiskFull_Copy_Error", "\n" + selNodes_dist[0]);
                                break;

                            //一致エラー(0xFFFFFFC7)自動運転処理中
                            case -57:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_Busy_Copy_Error", "\n" + selNodes_src[0]);
                                break;

                            //一致エラー(0xFFFFF82F)LCDS変換エラー
                            case -2001:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_LcdsCnvFailure_Copy_Error", "\n" + selNodes_dist[0]);
                                break;

                            // 一致エラー(0xFFFFF82E) 指定されたレコードの登録基礎が存在しません（pdefファイルが無い）
                            case -2002:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_LcdsCnvNoFrm_Copy_Error", "\n" + selNodes_src[0]);
                                break;

                            // エラー(0xFFFFFF9D) 不正な処理タイプ
                            case -99:
                                this.jobresProgressFactory.AutoClose = true;
                                this.jobresProgressFactory.CloseDialog(() =>
                                {
                                    this.jobresProgressFactory.AutoClose = false;
                                });

                                JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                completed(false);
                                break;

                            //その他
                            default:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    this.jobresProgressFactory.AutoClose = true;
                                    this.jobresProgressFactory.CloseDialog(() =>
                                    {
                                        this.jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                        completed(false);
                                    }
                                }, "jobRes_ResourceList_Copy_Error", "\n" + selNodes_dist[0]);
                                break;
                        }
                    }
                });
        }
        #endregion

        /// <summary>
        /// コピー元リソースセット名を取得
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get
            {
                // The source set is always the set currently selected for LCDS. The setter ignores
                // the value given.
                return ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet;
            }

            set
            {
            }
        }

        /// <summary>
        /// コピー元リソース名を取得
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                // This reads the model's single selected item. It is used to build renumbered
                // names in CopyRscNameCheck.
                return _lcdsModel.JobRscListSelect.JobRecListName;
            }

            set
            {
            }
        }

        /// <summary>
        /// リソースセットナビゲーションビューアイテムリスト
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                // This is the shared resource set list itself. The setter ignores assignments.
                return ResourceSetInfo.Current.RscSetList;
            }

            set
            {
            }
        }

        /// <summary>
        /// コピー先リソースセット
        /// </summary>
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                // An index at or past the end falls back to the first set. A negative index, such
                // as the -1 possible from the constructor, is not caught by this check.
                if (this.JobRecSetIndex < CopyJobRecSetAll.Count)
                {
                    return this.CopyJobRecSetAll[this.JobRecSetIndex];
                }

                return this.CopyJobRecSetAll[0];
            }
        }

        #region CopyJobRecListName_Dist

        /// <summary>
        /// コピー先リソース名を取得
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get
            {
                return _CopyJobRecListName_Dist;
            }

            set
            {
                this._CopyJobRecListName_Dist = value;
            }
        }

        #endregion // CopyJobRecListName_Dist



        /// <summary>
        /// JobResourceのプログレスを表示して処理を待つ
        /// </summary>
        /// <param name="jobresProgressFactory">リソースファクトリ</param>
        /// <param name="completed">プログレス処理結果</param>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<PropDict> completed)
        {
            // The callback fires when the dialog reports a final status, not when ShowDialog
            // returns. Callers therefore start the copy request right after this call, while the
            // dialog is open.
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                var showResult = new PropDict();
                // The int from the progress dialog is cast to PROGRESS_STATUS and turned into a
                // PropDict with "bResult" and "nReason". Callers compare nReason with plain
                // numbers: 2 means cancelled, 3 means the cancel failed, 36 means disk full, 0
                // means success and 4 is any other status. Changing these numbers means changing
                // every check in CopyLcdsJobResourceCall as well.
                switch ((PROGRESS_STATUS)result)
                {
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        showResult.Add<bool>("bResult", true);
                        showResult.Add<int>("nReason", 0);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                        showResult.Add<bool>("bResult", false);
                        showResult.Add<int>("nReason", 2);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        showResult.Add<bool>("bResult", false);
                        showResult.Add<int>("nReason", 3);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        showResult.Add<bool>("bResult", false);
                        showResult.Add<int>("nReason", 36);
                        break;
                    // Every status without its own case maps to nReason 4, so the caller shows the
                    // generic registration error. This includes the named device codes such as
                    // RSC_LOCKED or MAXIMUM_PAGES_OVER.
                    default:
                        showResult.Add<bool>("bResult", false);
                        showResult.Add<int>("nReason", 4);
                        break;
                }

                completed(showResult);
            });
        }
    }
}
