/*
 * Drives a dialog that copies LCDS recording-paper lists from the currently selected resource set
 * into a chosen destination set. Each constructor fixes selectCount, and that value makes Apply
 * take one of two paths: a validated single-name copy, or a batch copy under generated names that
 * avoid names already on the device. The single-name copy goes through CopyLcdsJobResourceCall,
 * which opens a progress dialog through ProgressShow and then sends the copy request, so two
 * callbacks report on one job. Both callbacks and every cancel request work through the shared
 * jobresProgressFactory field. When the destination already exists, the user can start a second,
 * forced request on a new factory.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Dialog model for copying LCDS recording-paper lists between resource sets. It is built
    /// either for one list item or for a multi-selection, and Apply chooses its path from
    /// selectCount.
    /// </summary>
    public partial class LCDSCopyModel : SettingCommonModel
    {
        /// <summary>
        /// Source item for the single-item path. Apply reads its DisplayName and DisplayFileType to
        /// form the one source name. The multi-selection constructor leaves it unset.
        /// </summary>
        private LCDSListItemModel _lcdsItem;
        /// <summary>
        /// Selection handed to the multi-selection constructor. Apply enumerates it only when
        /// selectCount is not 1, and the foreach casts each entry to LCDSListItemModel.
        /// </summary>
        private IList _lcdsItems;
        /// <summary>
        /// Shared manager. It supplies the current selection and its count, validates the single
        /// destination name, and backs both CopyJobRecListName_Src and CopyRscNameCheck.
        /// </summary>
        private LCDSManagerModel _lcdsModel;
        /// <summary>
        /// Assigned only on the batch path of Apply, where a freshly loaded list becomes the
        /// reference for name collisions.
        /// </summary>
        private LCDSListModel _lcdsList;
        /// <summary>
        /// Chooses the Apply path. The single-item constructor sets it to 1, and the
        /// multi-selection constructor sets it to the manager's selection count.
        /// </summary>
        private int selectCount;
        /// <summary>
        /// Read by the dialog callback, the request callback and every message handler that closes
        /// the dialog. The overwrite path assigns a new factory here, so a closure uses whichever
        /// factory is current at the moment it runs.
        /// </summary>
        private JobResourceProgressFactory jobresProgressFactory;

        /// <summary>
        /// Backing field for CopyJobRecListName_Dist. It starts as the source name in the
        /// single-item form and stays empty in the multi-selection form, where Apply does not read
        /// it.
        /// </summary>
        string _CopyJobRecListName_Dist = "";
        /// <summary>
        /// Passed as IotId both to every progress factory and to every cancel request, so a cancel
        /// always names the same IotId as the dialog that started the job.
        /// </summary>
        uint _iotId = 1;
        /// <summary>
        /// Device status codes. The progress dialog reports them as positive values, while the copy
        /// request reports failures in nDetail as their negatives, which is why the switch cases
        /// below negate these members.
        /// </summary>
        enum PROGRESS_STATUS : int
        {
            /// <summary>
            /// Written into the factory after a cancel request returns ResourceResult.OK.
            /// ProgressShow then passes it on with bResult false.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_CANCEL = 2,
            /// <summary>
            /// Written into the factory when the cancel request returns anything other than
            /// ResourceResult.OK.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL = 3,
            /// <summary>
            /// Reported by ProgressShow for any status that has no case of its own there. The
            /// dialog callbacks then show the generic registration error.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_ERROR = 4,
            /// <summary>
            /// Negated to -13, it is a copy-request failure that both request switches handle with
            /// the destination name in the message.
            /// </summary>
            CEP_JOBRESOURCE_RSC_MAXENTRY = 13,
            /// <summary>
            /// Negated to -16, it is the only failure code that leads to the overwrite prompt and
            /// the forced second request.
            /// </summary>
            CEP_JOBRESOURCE_RSC_EXIST = 16,
            /// <summary>
            /// Negated to -17, it is handled in both request switches, and its message names the
            /// first source list.
            /// </summary>
            CEP_JOBRESOURCE_RSC_NOT_EXIST = 17,
            /// <summary>
            /// Negated to -19, it is handled in both request switches with the destination name as
            /// the message argument.
            /// </summary>
            CEP_JOBRESOURCE_RSC_MODIFY_NG = 19,
            /// <summary>
            /// Negated to -42, it is handled in both request switches with the destination name as
            /// the message argument.
            /// </summary>
            CEP_JOBRESOURCE_RSC_LOCKED = 42,
            CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE = 55,
            CEP_JOBRESOURCE_CREATE_NO_PAGE = 56,
            /// <summary>
            /// Negated to -57, it is one of the few request failures whose message names the source
            /// list rather than the destination.
            /// </summary>
            CEP_JOBRESOURCE_RSC_ERR_BUSY = 57,
            CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER = 60,
            /// <summary>
            /// Negated to -2001, it is handled in both request switches with the destination name
            /// in the message.
            /// </summary>
            CEP_JOBRESOURCE_LCDS_CNV_FAILURE = 2001,
            /// <summary>
            /// As -50 and -51, these report a missing source or destination resource set. Their
            /// messages carry the set name rather than a list name.
            /// </summary>
            CEP_JOBRESOURCE_RSCSET_FROM_NOT_EXIST = 50,
            CEP_JOBRESOURCE_RSCSET_TO_NOT_EXIST = 51,
            /// <summary>
            /// Used in two ways. As 36 it is a progress status from the dialog, and as -36 it is a
            /// copy-request failure. Each use has its own message key.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,

            /// <summary>
            /// END and RUN are progress states, not failures. ProgressShow treats only END as
            /// success.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_END = 0,
            /// <summary>
            /// ProgressShow has no case for RUN, so a RUN status that reaches it is reported as
            /// CREATE_ERROR.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_RUN = 1,
        }
        /// <summary>
        /// Single-item form. A null item is replaced by an empty placeholder, so later reads of
        /// JobRecListName and DisplayName never meet a null item.
        /// </summary>
        public LCDSCopyModel(LCDSListItemModel item, LCDSManagerModel model)
        {
            _lcdsItem = item;
            _lcdsModel = model;
            if (_lcdsItem == null)
            {
                // The placeholder is built from an empty PropDict and its text fields are set to
                // empty strings. The destination name copied below therefore starts as an empty
                // string instead of null.
                _lcdsItem = new LCDSListItemModel(new PropDict());
                _lcdsItem.JobRecListName = "";
                _lcdsItem.JobRecListComment = "";
                _lcdsItem.JobRecListDateTime = "";
            }
            // The destination name starts as the source name. The caller is expected to change it
            // through CopyJobRecListName_Dist before Apply.
            _CopyJobRecListName_Dist = _lcdsItem.JobRecListName;
            // A value of 1 sends Apply down the single-item path, which reads _lcdsItem rather
            // than _lcdsItems.
            selectCount = 1;
            // Cut-Film機のみ記録紙セットブロック表示
            if (DeviceInfo.Items[0].IsCutSheet)
            {
                // 記録紙セットの２重チェック
                ResourceSetListModel rscSetList = ResourceSetInfo.Current.RscSetList;
                // Looks up the entry whose name matches the selected LCDS set, so the destination
                // selector starts on the source set itself. FirstOrDefault yields null when no
                // name matches.
                var model1 = rscSetList.FirstOrDefault(x => x.ResourceSetName == rscSetList.SelectedLcdsResourceSet);
                // CopyJobRecSetSelect reads this index and falls back to entry 0 when the index is
                // not below the list count.
                JobRecSetIndex = rscSetList.IndexOf(model1);
            }
        }

        /// <summary>
        /// Multi-selection form. The source name fields are shown only on continuous-sheet devices,
        /// while the multi-name summary is always visible.
        /// </summary>
        public LCDSCopyModel(IList items, LCDSManagerModel model)
        {
            // _lcdsItem and _CopyJobRecListName_Dist are not assigned in this form. The source
            // names come from the items instead.
            _lcdsItems = items;
            _lcdsModel = model;
            IsVisibleCopyJobRecListName_Src = DeviceInfo.Items[0].IsContinuousSheet ? Visibility.Visible : Visibility.Collapsed;
            IsVisibleMultiCopyJobRecListName_Src = Visibility.Visible;
            // The destination name field uses the same continuous-sheet test as the source name
            // field, so the two are shown or hidden together.
            IsVisibleCopyJobRecListName_Dist = DeviceInfo.Items[0].IsContinuousSheet ? Visibility.Visible : Visibility.Collapsed;

            // The count comes from the manager's current selection, not from items. Apply later
            // iterates items, so both are expected to hold the same selection.
            selectCount = _lcdsModel.JobRscListSelectedItems.Count;
            // The loop bound is the manager's count, and entries are read from
            // JobRscListSelectedItems by index, not from items.
            for (int i = 0; i < selectCount; i++)
            {
                // At most five names are listed, one per line. After that a single "others" line
                // carries the remainder. For example, 7 selected gives five names plus a line
                // formatted with 2.
                if (i < 5)
                {
                    // Entries are cast directly, so the selection must hold only LCDSListItemModel
                    // objects for this cast to succeed.
                    LCDSListItemModel model1 = (LCDSListItemModel)_lcdsModel.JobRscListSelectedItems[i];
                    // Each name ends with a newline. String concatenation treats a null starting
                    // value as empty, so the first name needs no special case.
                    MultiCopyJobRecListName_Src = MultiCopyJobRecListName_Src + model1.JobRecListName + "\n";
                }
                else
                {
                    // The summary line gets no trailing newline and is the last text added.
                    MultiCopyJobRecListName_Src = MultiCopyJobRecListName_Src +
                                                  string.Format(VELDEVAN.Foundation.Resources.Messages.MessageStrings.jobRes_ResourceList_Other_File, (selectCount - 5));
                    // The break stops after the one summary line, so the remaining items are never
                    // appended.
                    break;
                }
            }
        }
        /// <summary>
        /// No data is loaded for this dialog, so loading completes at once with success.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // completed runs synchronously inside Load, before Load returns to its caller.
            completed(true);
        }

        /// <summary>
        /// Copies the selection. One name is validated and then copied under a user-chosen name.
        /// Several names get generated copy names and are copied without validation.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Suffix counter for generated names on the batch path. It starts at 1 and is reset
            // after each source name.
            int cnt = 1;
            // Resource type code, passed unchanged to validation, the progress factory, the copy
            // request, cancellation and the list refresh.
            const int type = 18;
            // Source names in name-dot-type form, in the order they are read.
            var nameSet = new List<string>();
            // Destination names, filled in the same order as nameSet, so the i-th destination
            // belongs to the i-th source on both paths.
            var nameSetNew = new List<string>();

            // The single path builds the source name from the display name and display file type.
            // The multi path uses JobRecListName and FileType.
            if (selectCount == 1)
            {
                // For example, a display name ABC with display file type LST gives the source name
                // ABC.LST.
                nameSet.Add(_lcdsItem.DisplayName + "." + _lcdsItem.DisplayFileType);
            }
            else
            {
                // The foreach casts each element of _lcdsItems to LCDSListItemModel, so any other
                // element type fails here.
                foreach (LCDSListItemModel model1 in _lcdsItems)
                {
                    nameSet.Add(model1.JobRecListName + "." + model1.FileType);
                }
            }

            // Declared outside the load callback and overwritten for each source name inside it.
            string newName = "";
            // Fewer than two names means the single path. Here completed reports the real copy
            // outcome through CopyLcdsJobResourceCall.
            if (nameSet.Count < 2)
            {
                // The destination is taken exactly as entered, with no dot or file type appended,
                // while the source name carries both.
                nameSetNew.Add(_CopyJobRecListName_Dist);
                // Validation of the destination name must pass before any progress dialog opens.
                // On failure, completed(false) is reported and nothing is sent.
                _lcdsModel.ValidateJobResource(nameSetNew[0], result_data =>
                {
                    // Only a passing validation leads to the copy, and from there the copy call
                    // owns the completed callback.
                    if (result_data)
                    {
                        // The source set is the selected LCDS set, and the destination set is the
                        // one chosen by JobRecSetIndex. bForce starts false, so an existing
                        // destination reaches the overwrite prompt first instead of being replaced
                        // silently.
                        CopyLcdsJobResourceCall(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetSelect.ResourceSetName, nameSetNew, false, result =>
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
                    }
                    else
                    {
                        // A failed validation ends Apply here, and this code shows no message of
                        // its own.
                        completed(false);
                    }
                });
            }
            else
            {
                // A fresh list is loaded from a new manager, so generated names are checked
                // against the current device contents rather than the possibly stale list held by
                // _lcdsModel.
                _lcdsList = new LCDSListModel(new LCDSManagerModel());
                // Name generation runs inside the load callback, once the fresh list is available
                // to enumerate.
                _lcdsList.LoadAsync(result =>
                {
                    // Each source name, including its dot and type, is the base for its generated
                    // copy name.
                    foreach (string str in nameSet)
                    {
                        // The first candidate uses jobRes_copyName. Each match with an existing
                        // list name replaces it with jobRes_copyName2 and a counter starting at 1.
                        newName = string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName, str);

                        // The list is scanned again until a full pass finds no match, so a
                        // counter-suffixed name is compared against every entry.
                        bool renamed;
                        // For example, suppose the list holds the first candidate and, later in
                        // the scan, the candidate with counter 1. One pass moves the name to
                        // counter 1 and then to counter 2. A second pass finds no match and the
                        // loop ends with counter 2.
                        do
                        {
                            // Cleared at the start of each pass, so only a match in the current
                            // pass starts another one.
                            renamed = false;
                            foreach (LCDSListItemModel model1 in _lcdsList)
                            {
                                // string.Equals with one argument compares ordinally and is
                                // case-sensitive, so names that differ only in case do not count
                                // as collisions here.
                                if (newName.Equals(model1.JobRecListName))
                                {
                                    // The base stays the source name and only the counter changes,
                                    // so each rename replaces the whole candidate rather than
                                    // stacking suffixes.
                                    newName = string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName2, str, cnt);
                                    renamed = true;
                                    // cnt keeps rising across passes, so a counter already tried
                                    // for this source is not tried again.
                                    cnt++;
                                }
                            }
                        } while (renamed);
                        nameSetNew.Add(newName);
                        // The counter is reset so that each source name starts its own numbering
                        // at 1.
                        cnt = 1;
                    }
                    //COPY(新規でファイル作成)    
                    CopyJobResource(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetSelect.ResourceSetName, nameSetNew, false);
                    // On this path the batch request is sent without a result callback or progress
                    // dialog. completed(true) follows the call directly, so the outcome of the
                    // copy is not examined here.
                    completed(true);
                });
            }
        }

        /// <summary>
        /// Rewrites _CopyJobRecListName_Dist with jobRes_copyName2 and a rising counter while it
        /// equals a name in _lcdsModel.jobRecList. Setting i back to 0 restarts the scan after
        /// every rename.
        /// </summary>
        private void CopyRscNameCheck()
        {
            // Counter for the jobRes_copyName2 format, starting at 1 and raised after every
            // rename.
            int cnt = 1;
            // The count is read once before the loop. jobRecList is not changed inside it.
            int count = _lcdsModel.jobRecList.Count();
            string nameTemp = string.Empty;
            for (int i = 0; i < count; i++)
            {
                nameTemp = _lcdsModel.jobRecList[i].JobRecListName;
                if (_CopyJobRecListName_Dist.Equals(nameTemp))
                {
                    // The new name is built from CopyJobRecListName_Src, the manager's selected
                    // list, not from the current destination text. For example, a destination
                    // equal to an existing name becomes the jobRes_copyName2 form with counter 1.
                    _CopyJobRecListName_Dist = string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, cnt);
                    cnt++;
                    i = 0;
                    continue;
                }
            }
        }


        /// <summary>
        /// 登録・複製処理
        /// </summary>
        public void CopyLcdsJobResourceCall(int type,
                                            string recSet_src,
                                            List<string> selNodes_src,
                                            string recSet_dist,
                                            List<string> selNodes_dist,
                                            bool bForce,
                                            Action<bool> completed)
        {
            // An empty source list never reaches the device. After the warning, the list is
            // refreshed and completed(false) is reported only when the user answers OK.
            if (selNodes_src.Count == 0)
            {
                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.OK)
                    {
                        // 記録紙リスト画面をリフレッシュする
                        JobResourceListRefresh(type, null);
                        completed(false);
                    }
                    // Copy対象が未選択
                }, "jobRes_ResourceList_NotSelect_Copy_Error");
                // The return keeps the progress dialog and the copy request from starting when
                // there is nothing to copy.
                return;
            }

            // 進捗ダイアログ
            jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, selNodes_dist[0], 1, true);
            // This callback runs when the dialog ends, not when the copy request returns. It
            // reports the final result, while the request callback below handles only request-time
            // errors and cancellation.
            ProgressShow(jobresProgressFactory, showResult =>
            {
                // ダイアログの停止ボタン処理後に呼ばれる。
                jobresProgressFactory.AutoClose = true;
                // AutoClose is set just before this CloseDialog call and is not set back to false
                // afterwards, unlike in the request error handlers below.
                jobresProgressFactory.CloseDialog(() => { });
                // With bResult false, nReason selects the message. Each message reports
                // completed(false) only when it is answered OK.
                if (!showResult.Get<bool>("bResult"))
                {
                    // nReason holds only the values ProgressShow produces: END, CANCEL,
                    // CANCEL_FAIL, DISKFULL or ERROR.
                    if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                    {
                        // The disk-full message here names the destination list, passed without a
                        // leading newline.
                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", selNodes_dist[0]);
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL)
                    {
                        // A successful cancel is shown as information rather than as an error, yet
                        // still reports completed(false).
                        AsyncMessage.ShowInformationMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import", selNodes_dist[0]);
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL)
                    {
                        // A cancel that could not be completed is shown as an error.
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import_Error", selNodes_dist[0]);
                    }
                    else
                    {
                        // Any other reason, which ProgressShow sets to CREATE_ERROR, gets the
                        // generic registration error with no name argument.
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                            // 登録時のエラー
                        }, "jobRes_Resource_Regist_Error");
                    }
                }
                else
                {
                    // On success the list is refreshed with the upper-cased destination name.
                    // completed receives bResult, which is true on this branch.
                    JobResourceListRefresh(type, selNodes_dist[0].ToUpper());
                    completed(showResult.Get<bool>("bResult"));
                }
            });
            // コピー要求
            CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, bForce, result =>
            {
                // On success, nDetail carries the ticket id. On failure it carries a negative
                // status code.
                bool bRet = result.Get<bool>("bResult");
                // For example, a failure with status 16 arrives as nDetail -16 and matches the
                // overwrite case below.
                int nRet = result.Get<int>("nDetail");
                if (bRet)
                {
                    // ダイアログキャンセル用
                    jobresProgressFactory.TicketId = (uint)nRet;
                    // ダイアログキャンセル成功
                    if (jobresProgressFactory.Canceled)
                    {
                        PropDict canceldict = new PropDict();
                        canceldict.Add("IotId", _iotId);
                        // The ticket id is cast to uint, giving the same value just stored in
                        // TicketId.
                        canceldict.Add("TicketId", (uint)nRet);
                        // キャンセル要求送信
                        ServiceLocator.Job.CancelCreateJobResource(type, canceldict, cancelRes =>
                        {
                            if (cancelRes == ResourceResult.OK)
                            {
                                // The cancel outcome goes back into the factory as a progress
                                // status, so the dialog callback above reports it as CANCEL or
                                // CANCEL_FAIL.
                                jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                            }
                            else
                            {
                                jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                            }
                        });
                    }
                }
                else
                {
                    // Codes are matched against negated PROGRESS_STATUS values and against a few
                    // bare negative numbers. Anything unmatched falls to the default case.
                    switch (nRet)
                    {
                        // Each failure case closes the progress dialog before the message is acted
                        // on. The AutoClose flag is reset to false only once the close has
                        // finished.
                        case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSCSET_FROM_NOT_EXIST:
                            // The dialog is closed only from inside the message callback, so it
                            // stays open while the warning is shown.
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                // completed(false) runs only when the answer is OK, so a message
                                // closed any other way never reports completion.
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    // The refresh uses the upper-cased first source name. For
                                    // example, abc.lst becomes ABC.LST.
                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                    completed(false);
                                }
                                // 対象記録紙セットがリソースに存在しなくなった
                            }, "jobRes_ResourceList_SrcRecSet_NoExist_Copy_Error", new object[] { "\n" + recSet_src });
                            break;
                        // Same handling as the missing source set, but the message carries the
                        // destination set name.
                        case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSCSET_TO_NOT_EXIST:
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                    completed(false);
                                }
                            }, "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", new object[] { "\n" + recSet_dist });
                            break;
                        // -6 and -7 are handled as source-name and destination-name errors, going
                        // by the message keys used.
                        case -6:
                            // The message argument is the first source name.
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                    completed(false);
                                }
                            }, "jobRes_ResourceList_SrcName_Copy_Error", new object[] { "\n" + selNodes_src[0] });
                            break;
                        case -7:
                            // Here the message argument is the first destination name.
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                    completed(false);
                                }
                            }, "jobRes_ResourceList_DistName_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                            break;
                        case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_MAXENTRY:
                            // Maximum-entry failures name the destination list in the message.
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                    completed(false);
                                }
                            }, "jobRes_ResourceList_MaxEntry_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                            break;
                        // The destination already exists. The user is asked Yes or No, and only
                        // Yes repeats the copy with bForce set to true to overwrite.
                        case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_EXIST:
                            // The progress dialog is closed after the answer, whatever it is, and
                            // only then is the answer acted on.
                            AsyncMessage.ShowWarningMessageYN((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                // Any answer other than Yes reports completed(false) without
                                // refreshing the list.
                                if (e.result != AsyncMessageResult.Yes)
                                {
                                    completed(false);
                                }
                                else
                                {
                                    // A new factory replaces the field, so every later closure,
                                    // including the error handlers of the forced request, works on
                                    // the new dialog rather than the closed one.
                                    jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, selNodes_dist[0], 1, true);
                                    // The dialog callback for the forced copy mirrors the first
                                    // one. Here disk-full shows the source name and every other
                                    // failure shows the generic registration error, with no
                                    // separate cancel messages.
                                    ProgressShow(jobresProgressFactory, showResult =>
                                    {
                                        // ダイアログの停止ボタン処理後に呼ばれる。
                                        jobresProgressFactory.AutoClose = true;
                                        // The forced dialog is closed the same way as the first
                                        // one, with AutoClose left set.
                                        jobresProgressFactory.CloseDialog(() => { });
                                        if (!showResult.Get<bool>("bResult"))
                                        {
                                            // Here the disk-full message puts a newline before the
                                            // source name, while the first dialog callback passes
                                            // the destination name without one.
                                            if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                                            {
                                                AsyncMessage.ShowWarningMessageOK((sicm, e1) =>
                                                {
                                                    if (e1.result == AsyncMessageResult.OK)
                                                    {
                                                        completed(false);
                                                    }
                                                }, "jobRes_ResourceList_DiskFull_Add_Error", new object[] { "\n" + selNodes_src[0] });
                                                // The return keeps the generic error below from also
                                                // being shown.
                                                return;
                                            }
                                            AsyncMessage.ShowErrorMessage((sicm, e1) =>
                                            {
                                                if (e1.result == AsyncMessageResult.OK)
                                                {
                                                    completed(false);
                                                }
                                            }, "jobRes_Resource_Regist_Error");
                                            // The return keeps the ticket, cancel and success
                                            // steps below from running after a failure.
                                            return;
                                        }
                                        // nRet here is still the value captured from the first
                                        // request, because the forced request's handler reassigns
                                        // it only when that request returns.
                                        jobresProgressFactory.TicketId = (uint)nRet;
                                        if (jobresProgressFactory.Canceled)
                                        {
                                            PropDict canceldict = new PropDict();
                                            canceldict.Add("IotId", _iotId);
                                            canceldict.Add("TicketId", (uint)nRet);
                                            // キャンセル要求送信
                                            ServiceLocator.Job.CancelCreateJobResource(type, canceldict, cancelRes =>
                                            {
                                                if (cancelRes == ResourceResult.OK)
                                                {
                                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                }
                                                else
                                                {
                                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                }
                                            });
                                            // A cancel at this point skips the refresh and
                                            // completion below. The result then arrives through
                                            // the cancel status written into the factory.
                                            return;
                                        }
                                        // Reached only when bResult is true and the factory is not
                                        // marked Canceled.
                                        JobResourceListRefresh(type, selNodes_dist[0].ToUpper());
                                        completed(showResult.Get<bool>("bResult"));
                                    });
                                    // 強制的に上書き
                                    CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, true, result_force =>
                                    {
                                        // These assignments overwrite the outer variables shared
                                        // with the dialog callback above.
                                        bRet = result_force.Get<bool>("bResult");
                                        // For example, a forced request that fails with status 42
                                        // sets nRet to -42 and matches the LOCKED case below.
                                        nRet = result_force.Get<int>("nDetail");
                                        // Same ticket and cancel handling as the first request,
                                        // now applied to the newly created factory.
                                        if (bRet)
                                        {
                                            // ダイアログキャンセル用
                                            jobresProgressFactory.TicketId = (uint)nRet;
                                            // ダイアログキャンセル成功
                                            if (jobresProgressFactory.Canceled)
                                            {
                                                PropDict canceldict = new PropDict();
                                                canceldict.Add("IotId", _iotId);
                                                canceldict.Add("TicketId", (uint)nRet);
                                                // キャンセル要求送信
                                                ServiceLocator.Job.CancelCreateJobResource(type, canceldict, cancelRes =>
                                                {
                                                    if (cancelRes == ResourceResult.OK)
                                                    {
                                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                    }
                                                    else
                                                    {
                                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                    }
                                                });
                                            }
                                        }
                                        else
                                        {
                                            // The forced request handles a wider set of codes than
                                            // the overwrite prompt path. An existing entry is not
                                            // expected again here, so it would fall to the default
                                            // case.
                                            switch (nRet)
                                            {
                                                // Apart from default, each case below uses the same
                                                // message key and argument as the first request's
                                                // case with the same code.
                                                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSCSET_FROM_NOT_EXIST:
                                                    AsyncMessage.ShowWarningMessageOK((sica, e2) =>
                                                    {
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(
                                                            () =>
                                                            {
                                                                jobresProgressFactory.AutoClose = false;
                                                            });
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                            completed(false);
                                                        }
                                                        // 対象記録紙セットがリソースに存在しなくなった
                                                    }, "jobRes_ResourceList_SrcRecSet_NoExist_Copy_Error", new object[] { "\n" + recSet_src });
                                                    break;
                                                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSCSET_TO_NOT_EXIST:
                                                    AsyncMessage.ShowWarningMessageOK((sica, e2) =>
                                                    {
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(
                                                            () =>
                                                            {
                                                                jobresProgressFactory.AutoClose = false;
                                                            });
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                            completed(false);
                                                        }
                                                    }, "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", new object[] { "\n" + recSet_dist });
                                                    break;
                                                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_MAXENTRY:
                                                    AsyncMessage.ShowWarningMessageOK((sica, e2) =>
                                                    {
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(
                                                            () =>
                                                            {
                                                                jobresProgressFactory.AutoClose = false;
                                                            });
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                            completed(false);
                                                        }
                                                    }, "jobRes_ResourceList_MaxEntry_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                                                    break;
                                                // This code is handled in both switches, and here
                                                // too the message names the first source list.
                                                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_NOT_EXIST:
                                                    AsyncMessage.ShowWarningMessageOK((sica, e2) =>
                                                    {
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(
                                                            () =>
                                                            {
                                                                jobresProgressFactory.AutoClose = false;
                                                            });
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                            completed(false);
                                                        }
                                                    }, "jobRes_ResourceList_NotExist_Copy_Error", new object[] { "\n" + selNodes_src[0] });
                                                    break;
                                                case -29:
                                                    // Same handling as -29 in the first request, with
                                                    // the destination name in the message.
                                                    AsyncMessage.ShowWarningMessageOK((sica, e2) =>
                                                    {
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(
                                                            () =>
                                                            {
                                                                jobresProgressFactory.AutoClose = false;
                                                            });
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                            completed(false);
                                                        }
                                                    }, "jobRes_ResourceList_Using_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                                                    break;
                                                case -31:
                                                    AsyncMessage.ShowWarningMessageOK((sica, e2) =>
                                                    {
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(
                                                            () =>
                                                            {
                                                                jobresProgressFactory.AutoClose = false;
                                                            });
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                            completed(false);
                                                        }
                                                    }, "jobRes_ResourceList_Refer_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                                                    break;
                                                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_MODIFY_NG:
                                                    AsyncMessage.ShowWarningMessageOK((sica, e2) =>
                                                    {
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(
                                                            () =>
                                                            {
                                                                jobresProgressFactory.AutoClose = false;
                                                            });
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                            completed(false);
                                                        }
                                                    }, "jobRes_ResourceList_Modify_NG_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                                                    break;
                                                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_LOCKED:
                                                    AsyncMessage.ShowWarningMessageOK((sica, e2) =>
                                                    {
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(
                                                            () =>
                                                            {
                                                                jobresProgressFactory.AutoClose = false;
                                                            });
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                            completed(false);
                                                        }
                                                    }, "jobRes_ResourceList_Locked_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                                                    break;
                                                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                                                    AsyncMessage.ShowWarningMessageOK((sica, e2) =>
                                                    {
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(
                                                            () =>
                                                            {
                                                                jobresProgressFactory.AutoClose = false;
                                                            });
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                            completed(false);
                                                        }
                                                    }, "jobRes_ResourceList_DiskFull_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                                                    break;
                                                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_ERR_BUSY:
                                                    AsyncMessage.ShowWarningMessageOK((sica, e2) =>
                                                    {
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(
                                                            () =>
                                                            {
                                                                jobresProgressFactory.AutoClose = false;
                                                            });
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                            completed(false);
                                                        }
                                                    }, "jobRes_ResourceList_Busy_Copy_Error", new object[] { "\n" + selNodes_src[0] });
                                                    break;
                                                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_LCDS_CNV_FAILURE:
                                                    AsyncMessage.ShowWarningMessageOK((sica, e2) =>
                                                    {
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(
                                                            () =>
                                                            {
                                                                jobresProgressFactory.AutoClose = false;
                                                            });
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                            completed(false);
                                                        }
                                                    }, "jobRes_ResourceList_LcdsCnvFailure_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                                                    break;
                                                case -2002:
                                                    AsyncMessage.ShowWarningMessageOK((sica, e2) =>
                                                    {
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(
                                                            () =>
                                                            {
                                                                jobresProgressFactory.AutoClose = false;
                                                            });
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                            completed(false);
                                                        }
                                                    }, "jobRes_ResourceList_LcdsCnvNoFrm_Copy_Error", new object[] { "\n" + selNodes_src[0] });
                                                    break;
                                                // -99 closes the dialog and reports failure without
                                                // any message.
                                                case -99:
                                                    jobresProgressFactory.AutoClose = true;
                                                    jobresProgressFactory.CloseDialog(
                                                        () =>
                                                        {
                                                            jobresProgressFactory.AutoClose = false;
                                                        });
                                                    // The refresh and completion do not wait for the
                                                    // CloseDialog callback to run.
                                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                    completed(false);
                                                    break;
                                                // Unlisted codes in the forced path use an error
                                                // message. The first request's default case uses a
                                                // warning.
                                                default:
                                                    // The close and the OK check follow the same pattern
                                                    // as the warning cases above.
                                                    AsyncMessage.ShowErrorMessage((sica, e2) =>
                                                    {
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(
                                                            () =>
                                                            {
                                                                jobresProgressFactory.AutoClose = false;
                                                            });
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                                            completed(false);
                                                        }
                                                        // 登録失敗
                                                    }, "jobRes_ResourceList_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                                                    break;
                                            }
                                        }
                                    });
                                }
                            }, "jobRes_ResourceList_Already_Copy", new object[] { "\n" + selNodes_dist[0] });
                            break;
                        case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_NOT_EXIST:
                            // The message argument is the first source list name.
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                    completed(false);
                                }
                            }, "jobRes_ResourceList_NotExist_Copy_Error", new object[] { "\n" + selNodes_src[0] });
                            break;
                        // -29 and -31 are handled as list-in-use and list-referenced errors, going
                        // by the message keys and their remarks.
                        case -29:
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                    completed(false);
                                }
                                // 使用中の帳票なので変更できない
                            }, "jobRes_ResourceList_Using_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                            break;
                        case -31:
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                    completed(false);
                                }
                                // 参照中の帳票なので変更できない
                            }, "jobRes_ResourceList_Refer_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                            break;
                        case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_MODIFY_NG:
                            // As with -29 and -31, the message argument is the destination list
                            // name.
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                    completed(false);
                                }
                                // 他ユーザが修正中なので変更できない
                            }, "jobRes_ResourceList_Modify_NG_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                            break;
                        case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_LOCKED:
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                    completed(false);
                                }
                                // ロックがかかっているので変更できない
                            }, "jobRes_ResourceList_Locked_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                            break;
                        case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                            // This is the request-time disk-full code, -36. The progress-time
                            // disk-full status is handled in the dialog callback with a different
                            // message key.
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                    completed(false);
                                }
                                // ディスク容量不足
                            }, "jobRes_ResourceList_DiskFull_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                            break;
                        case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_ERR_BUSY:
                            // Busy is one of the cases whose message names the source list rather
                            // than the destination.
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                    completed(false);
                                }
                                // もう一度やりなおして下さい
                            }, "jobRes_ResourceList_Busy_Copy_Error", new object[] { "\n" + selNodes_src[0] });
                            break;
                        case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_LCDS_CNV_FAILURE:
                            // The message argument is the first destination name.
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                    completed(false);
                                }
                                // LCDS変換に失敗
                            }, "jobRes_ResourceList_LcdsCnvFailure_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                            break;
                        case -2002:
                            // The message argument is the first source name.
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                    completed(false);
                                }
                            }, "jobRes_ResourceList_LcdsCnvNoFrm_Copy_Error", new object[] { "\n" + selNodes_src[0] });
                            break;
                        // -99 ends silently here as well: the dialog closes, the list is refreshed
                        // and completed(false) is reported at once.
                        case -99:
                            jobresProgressFactory.AutoClose = true;
                            jobresProgressFactory.CloseDialog(
                                () =>
                                {
                                    jobresProgressFactory.AutoClose = false;
                                });
                            // As in the forced path, the refresh and completion run without
                            // waiting for the dialog close to finish.
                            JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                            completed(false);
                            break;
                        default:
                            // Unlisted codes get a warning here, naming the destination list.
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(
                                    () =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    JobResourceListRefresh(type, selNodes_src[0].ToUpper());
                                    completed(false);
                                }
                                // 登録失敗
                            }, "jobRes_ResourceList_Copy_Error", new object[] { "\n" + selNodes_dist[0] });
                            break;
                    }
                }
            });
        }

        /// <summary>
        /// Read-only in effect. The setter discards assignments and the value is always the
        /// currently selected LCDS resource set.
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            set
            {
            }
            get
            {
                // Read on every access, so it follows any change to the selected LCDS set between
                // construction and Apply.
                return ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet;
            }
        }
        /// <summary>
        /// Read-only in effect. The value comes from the manager's selected list, not from the item
        /// passed to the constructor.
        /// </summary>
        public string CopyJobRecListName_Src
        {
            set
            {
            }
            get
            {
                // In the single-item form this can differ from the item passed to the constructor,
                // because it reads the manager's current selection.
                return _lcdsModel.JobRscListSelect.JobRecListName;
            }
        }

        /// <summary>
        /// Destination set chosen by JobRecSetIndex. An index not below the count falls back to the
        /// first set, which requires CopyJobRecSetAll to be non-empty.
        /// </summary>
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                // For example, with three sets, index 1 returns the second set and index 5 returns
                // the first.
                if (JobRecSetIndex < CopyJobRecSetAll.Count)
                {
                    return CopyJobRecSetAll[JobRecSetIndex];
                }
                else
                {
                    return CopyJobRecSetAll[0];
                }
            }
        }

        /// <summary>
        /// Destination list name for the single-item copy. Apply validates it and sends it as the
        /// only destination name.
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get
            {
                return _CopyJobRecListName_Dist;
            }
            set
            {
                // This setter raises no change notification itself.
                _CopyJobRecListName_Dist = value;
            }
        }

        /// <summary>
        /// ダイアログを生成し進捗状況を表示するメソッド。
        /// </summary>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<PropDict> completed)
        {
            // The string argument of the dialog callback is not read. Only the numeric status
            // decides the result.
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                // Every branch below adds both bResult and nReason, the two keys the dialog
                // callbacks read.
                PropDict showResult = new PropDict();

                // The raw result is cast to PROGRESS_STATUS. Anything other than END, CANCEL,
                // CANCEL_FAIL or DISKFULL collapses to CREATE_ERROR.
                switch ((PROGRESS_STATUS)result)
                {
                    // ジョブ実行フィニッシュの場合：成功
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        // END is the only branch that sets bResult true.
                        showResult.Add("bResult", true);
                        showResult.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END);
                        break;
                    // ジョブ実行中の停止はキャンセルと認識
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                        showResult.Add("bResult", false);
                        showResult.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                        break;
                    // ジョブ実行中の停止はキャンセルに失敗
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        showResult.Add("bResult", false);
                        showResult.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                        break;
                    // ディスク容量不足
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        showResult.Add("bResult", false);
                        // Disk full is passed through under its own reason, so callers can show
                        // the disk-full message instead of the generic one.
                        showResult.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL);
                        break;
                    // その他のエラー
                    default:
                        // For example, status 13 has no case here, so it is reported with bResult
                        // false and nReason 4.
                        showResult.Add("bResult", false);
                        showResult.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                        break;
                }

                // completed runs once for each time the dialog invokes this callback.
                completed(showResult);
            });
        }
    }
}
