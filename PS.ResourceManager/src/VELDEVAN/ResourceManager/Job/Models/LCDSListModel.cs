/*
 * Holds the rows of the LCDS resource list and reloads them from the print service for the LCDS
 * resource set that is currently selected. LoadAsync asks for record type 18 and rebuilds the rows
 * with numbers starting at 1. It then dispatches a count-refresh server event and reports true, or
 * reports false without touching the rows. When the service answers with a nonzero detail code,
 * that code is stored on the owning manager model.
 */
using VELDEVAN.Foundation.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class LCDSListModel : VELDEVAN.Framework.Models.ListModel<LCDSListItemModel>
    {
        /// <summary>
        /// The owner is used as a gate for loading and as the place where a failing detail code is
        /// stored.
        /// </summary>
        private LCDSManagerModel _model;

        public LCDSListModel(LCDSManagerModel model)
        {
            _model = model;
        }
        /// <summary>
        /// リストデータのロードを行う
        /// refreshアクション npRESOURCE_LIST_GET_LIST
        /// </summary>
        /// <param name="completed">コールバック。最後のパラメータはロード結果が格納される。</param>
        public override void LoadAsync(Action<bool> completed)
        {
            // With no callback nothing is loaded, and the same applies with no owner model or an
            // empty resource set; in those cases the caller gets false.
            if (completed != null)
            {
                string rscSet = "";
                if (_model != null)
                {
                    rscSet = Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet;
                    // Only the empty string is rejected here; this check does not stop a null
                    // selection.
                    if (rscSet != "")
                    {
                        // This is the same record type the manager uses as JobRecType and when
                        // deleting.
                        int recType = 18;
                        Services.ServiceLocator.Job.GetJobResourceList(recType, rscSet, (result, bRes, nDetail) =>
                        {
                            // A failed call shows a generic error and leaves the current rows
                            // unchanged.
                            if (!bRes)
                            {
                                Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                completed(false);
                                return;
                            }

                            // A detail code of 0 means the data is valid. Any other code goes to
                            // the manager's nResultDetail and the rows stay as they were.
                            if (0 == nDetail)
                            {
                                IEnumerable<LCDSListItemModel> tmplist;
                                // リソース情報をセットしてタスクを更新する
                                if (0 != result.Length)
                                {
                                    // Select runs lazily, so each row is built inside the foreach
                                    // below, after Clear.
                                    tmplist = result.item.Select(x =>
                                        new LCDSListItemModel(((PrintService.PropDict)x)));
                                    Clear();
                                    // Rows are numbered in the order the service returns them:
                                    // three rows get ids 1, 2, 3 and the strings "1", "2", "3".
                                    int nop = 1;
                                    foreach (var item in tmplist)
                                    {
                                        item.JobRecListId = nop;
                                        item.JobRecListIdStr = nop.ToString();
                                        Add(item);
                                        nop++;
                                    }
                                }
                                else
                                {
                                    // An empty result still clears the list, so rows from an
                                    // earlier set do not remain.
                                    Clear();
                                }
                                // Event
                                var evt = new PrintService.ServerEvent
                                {
                                    type = "JobResourceListCountRefresh",
                                };
                                // Dispatched for both empty and non-empty results; the manager
                                // listens for this event and raises the change notification for
                                // JobRecListCount.
                                Services.ServiceLocator.Event.DispatchEvent(evt);

                                // コールバック
                                if (completed != null)
                                    completed(true);
                            }
                            else
                            {
                                _model.nResultDetail = nDetail;
                                completed(false);
                            }
                        });
                    }
                    else
                    {
                        completed(false);
                    }
                }
                else
                {
                    completed(false);
                }
            }
        }
    }
}
