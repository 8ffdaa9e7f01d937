/*
 * Keeps a numbered list of imposition items fetched from the job service for one resource set.
 * LoadAsync takes the set name from the manager model (its job-property set, or the currently
 * selected set), requests the list, rebuilds the items with 1-based numbers (optionally ordered by
 * name), then dispatches a count-refresh event before reporting success. Refresh renumbers items
 * after their positions change and keeps a "* " prefix on marked entries. The manager model is
 * shared state: a nonzero detail code from the service is written back to it.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;
using VELDEVAN.Framework.ResourceSet;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class ImpositionListModel : ListModel<ImpositionListItemModel>
    {
        private ImpositionManagerModel _model;
        /// <summary>
        /// Starts as an item built from an empty PropDict, so it is non-null after construction
        /// until the setter replaces it.
        /// </summary>
        private ImpositionListItemModel _JobRecImpositionItem;

        /// <summary>
        /// In CompareSort, 1 means ascending by name and any other value means descending.
        /// </summary>
        private int _nSort = 1;
        private string _JobRecSetName = "";
      
        public ImpositionListModel(ImpositionManagerModel model)
        {
            _model = model;

            _JobRecImpositionItem = new ImpositionListItemModel(new VELDEVAN.PrintService.PropDict());
            _JobRecSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        }

        public ImpositionListItemModel JobRecImpositionItem
        {
            get { return _JobRecImpositionItem; }
            set{ _JobRecImpositionItem = value; }
        }

        public override void LoadAsync(System.Action<bool> completed)
        {
            // Without a callback nothing is loaded. An empty set name, or a missing manager model,
            // reports false without loading.
            if (completed == null)
                return;

            string strJobRecSetName = "";
            if (_model != null)
            {
                // In job-property mode the manager's own set is used. Otherwise the set selected
                // at load time is read again rather than the one stored by the constructor.
                if (_model.IsJobProp)
                    strJobRecSetName = _model.JobPropResourceSet;
                else
                    strJobRecSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

                if(strJobRecSetName != "")
                {
                    int type = 2;
                    ServiceLocator.Job.GetJobResourceList(type, strJobRecSetName, (result, bRes, nDetail) =>
                    {
                        // A false bRes means the call itself failed. In that case the list and the
                        // model's detail code are left unchanged.
                        if (!bRes)
                        {
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            completed?.Invoke(false);
                            return;
                        }

                        if (nDetail == 0)
                        {
                            if (result.Length > 0)
                            {
                                // Select is lazy, so each item is built while the loops below
                                // enumerate it, after Clear has run.
                                var JobList = result.item.Select(x => new ImpositionListItemModel((PropDict)x));                               
                                // Clearing first makes a reload replace the list instead of
                                // appending to it.
                                Clear();

                                int nIndex = 1;
                                // Numbers follow the final order. For example, names "B" then "A"
                                // sorted by name become A=1 and B=2; unsorted, they become B=1 and
                                // A=2.
                                if (SystemConfiguration.Current.IsResourceListSortByName)
                                {
                                    foreach (ImpositionListItemModel Cons in JobList.OrderBy(d => d.JobRecListName))
                                    {
                                        Cons.JobRecListId = nIndex;
                                        Cons.JobRecListIdStr = nIndex.ToString();

                                        Add(Cons);
                                        nIndex++;
                                    }
                                }
                                else
                                {
                                    foreach (ImpositionListItemModel Cons in JobList)
                                    {
                                        Cons.JobRecListId = nIndex;
                                        Cons.JobRecListIdStr = nIndex.ToString();

                                        Add(Cons);
                                        nIndex++;
                                    }
                                }
                            }
                            else
                            {
                                // An empty result still counts as success: the list is emptied,
                                // the event fires, and true is reported.
                                Clear();
                            }

                            // Dispatched for empty and non-empty results alike, before the
                            // caller's callback runs.
                            ServerEvent refreshEvent = new ServerEvent() { @type = "JobResourceListCountRefresh" };
                            ServiceLocator.Event.DispatchEvent(refreshEvent);
                            completed?.Invoke(true);
                        }
                        else
                        {
                            // A nonzero detail is stored on the manager model for later
                            // inspection, and the current items are kept.
                            _model.nResultDetail = nDetail;
                            completed?.Invoke(false);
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

        public void Refresh()
        {
            int nCount = Items.Count();

            for (int i = 0; i < nCount; i++)
            {
                // Any asterisk in the label marks the entry, and a renumbered marked entry is
                // rewritten as "* n". For example, labels 1, 3 and "* 4" become 1, 2 and "* 3".
                if (Items[i].JobRecListIdStr.Contains("*"))
                {
                    // Items already at their position keep their label untouched.
                    if (Items[i].JobRecListId != i + 1)
                    {
                        Items[i].JobRecListId = i + 1;
                        Items[i].JobRecListIdStr = "* " + Items[i].JobRecListId.ToString();
                    }
                }
                else if (Items[i].JobRecListId != i + 1)
                {
                    Items[i].JobRecListId = i + 1;
                    Items[i].JobRecListIdStr = Items[i].JobRecListId.ToString();
                }
            }
        }


        private int CompareSort(ImpositionListItemModel x, ImpositionListItemModel y)
        {
            int nResult = 0;

            // Null items sort first when ascending and last when descending.
            if (x == null)
            {
                if (y == null)
                    nResult = 0;
                else
                {
                    if (_nSort == 1)
                        nResult = -1;
                    else
                        nResult = 1;
                }
            }
            else if (y == null)
            {
                if (_nSort == 1)
                    nResult = 1;
                else
                    nResult = -1;
            }
            else
            {
                // Names use string CompareTo, and descending order is produced by swapping the
                // operands.
                if (_nSort == 1)
                    nResult = x.JobRecListName.CompareTo(y.JobRecListName);
                else
                    nResult = y.JobRecListName.CompareTo(x.JobRecListName);
            }

            return nResult;
        }


    }
}
