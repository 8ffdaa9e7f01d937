/*
 * Keeps the list of custom imposition resources for one resource set and fills it asynchronously
 * from the job service. LoadAsync picks the resource set, either from the owning manager model's
 * job properties or from the currently selected resource set. It rebuilds the list from the
 * service result, numbers the entries from 1 and raises a count refresh event. Refresh renumbers
 * the entries after the list changes and keeps any "*" marker. CompareSort orders items by name in
 * the direction given by _nSort.
 */
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Models
{
    public class CustomImpositionListModel : ListModel<CustomImpositionListItemModel>
    {
        private CustomImpositionManagerModel _model;

        /// <summary>
        /// Starts as an item built from a new PropDict, so it has only the values that dictionary
        /// supplies.
        /// </summary>
        private CustomImpositionListItemModel _JobRecCustomImpositionItem;

        /// <summary>
        /// 1 selects ascending name order in CompareSort, and any other value selects descending
        /// order.
        /// </summary>
        private int _nSort = 1;

        private string _JobRecSetName = "";

        public CustomImpositionListItemModel JobRecCustomImpositionItem
        {
            get
            {
                return _JobRecCustomImpositionItem;
            }
            set
            {
                _JobRecCustomImpositionItem = value;
            }
        }

        public CustomImpositionListModel(CustomImpositionManagerModel model)
        {
            _model = model;
            _JobRecCustomImpositionItem = new CustomImpositionListItemModel(new PropDict());
            _JobRecSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        }

        /// <summary>
        /// Without a callback nothing is requested at all; with no model or an empty resource set
        /// name it reports false without loading.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            if (completed == null)
            {
                return;
            }
            string text = "";
            if (_model != null)
            {
                // For job properties the list comes from the model's own resource set name rather
                // than from the global selection.
                if (_model.IsJobProp)
                {
                    text = _model.JobPropResourceSet;
                }
                else
                {
                    text = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                }
                if (text != "")
                {
                    // This value is passed unchanged as the first argument of GetJobResourceList.
                    int num = 24;
                    ServiceLocator.Job.GetJobResourceList(num, text, delegate (PropArray result, bool bRes, int nDetail)
                    {
                        if (bRes)
                        {
                            if (nDetail == 0)
                            {
                                if (result.Length != 0)
                                {
                                    // This query is deferred, so each item model is created when a
                                    // loop below enumerates it. Each branch enumerates it only
                                    // once.
                                    IEnumerable<CustomImpositionListItemModel> orderedEnumerable = from x in result.item
                                                                                                   select new CustomImpositionListItemModel((PropDict)x);
                                    // The old entries are cleared only after a successful,
                                    // non-empty result, so a failed call leaves the previous list
                                    // in place.
                                    this.Clear();
                                    int nListCount = 1;
                                    if (SystemConfiguration.Current.IsResourceListSortByName)
                                    {
                                        // The order uses the default string comparison on
                                        // JobRecListName. For example, names "B" and "A" come out
                                        // as A with id 1 and B with id 2.
                                        foreach (CustomImpositionListItemModel item in from d in orderedEnumerable
                                                                                       orderby d.JobRecListName
                                                                                       select d)
                                        {
                                            item.JobRecListId = nListCount;
                                            item.JobRecListIdStr = nListCount.ToString();
                                            Add(item);
                                            nListCount++;
                                        }
                                    }
                                    else
                                    {
                                        foreach (CustomImpositionListItemModel item2 in orderedEnumerable)
                                        {
                                            item2.JobRecListId = nListCount;
                                            item2.JobRecListIdStr = nListCount.ToString();
                                            Add(item2);
                                            nListCount++;
                                        }
                                    }
                                }
                                else
                                {
                                    Clear();
                                }
                                // This is raised after both a filled and an empty result, so
                                // listeners see the new count in either case.
                                ServerEvent e = new ServerEvent
                                {
                                    type = "JobResourceListCountRefresh"
                                };
                                ServiceLocator.Event.DispatchEvent(e);
                                if (completed != null)
                                {
                                    completed(obj: true);
                                }
                            }
                            else
                            {
                                // A non-zero detail code is kept on the model for the caller to
                                // read after completed(false).
                                _model.nResultDetail = nDetail;
                                completed(obj: false);
                            }
                        }
                        else
                        {
                            // bRes false means the service call itself failed. The user sees an
                            // error message and the list is left unchanged.
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            completed(obj: false);
                        }
                    });
                }
                else
                {
                    completed(obj: false);
                }
            }
            else
            {
                completed(obj: false);
            }
        }

        public void Refresh()
        {
            // Each entry's id is set to its 1-based position. A string that contains "*" is
            // rebuilt as "* " plus the id, so an entry with JobRecListIdStr "*5" at index 2
            // becomes id 3 and "* 3".
            int num = this.Count();
            for (int i = 0; i < num; i++)
            {
                if (base.Items[i].JobRecListIdStr.Contains("*"))
                {
                    // The string is only rebuilt when the id is out of place, so an entry whose id
                    // already matches keeps its current text.
                    if (base.Items[i].JobRecListId != i + 1)
                    {
                        base.Items[i].JobRecListId = i + 1;
                        base.Items[i].JobRecListIdStr = "* " + base.Items[i].JobRecListId;
                    }
                }
                else if (base.Items[i].JobRecListId != i + 1)
                {
                    base.Items[i].JobRecListId = i + 1;
                    base.Items[i].JobRecListIdStr = base.Items[i].JobRecListId.ToString();
                }
            }
        }

        private int CompareSort(CustomImpositionListItemModel x, CustomImpositionListItemModel y)
        {
            int result = 0;
            // Null items sort first in ascending order and last otherwise. With two nulls the
            // result is 0.
            if (x == null)
            {
                if (y == null)
                {
                    result = 0;
                }
                else if (_nSort == 1)
                {
                    result = -1;
                }
                else
                {
                    result = 1;
                }
            }
            else if (y == null)
            {
                result = ((_nSort != 1) ? (-1) : 1);
            }
            else if (_nSort == 1)
            {
                // In descending order the operands are swapped, so "A" and "B" compare as positive
                // and "B" comes first.
                result = x.JobRecListName.CompareTo(y.JobRecListName);
            }
            else
            {
                result = y.JobRecListName.CompareTo(x.JobRecListName);
            }
            return result;
        }
    }
}
