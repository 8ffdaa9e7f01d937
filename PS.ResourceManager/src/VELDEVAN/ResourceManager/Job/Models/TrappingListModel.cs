/*
 * Keeps the trapping resources of the current resource set, loaded from the job service and
 * numbered in display order. LoadAsync takes the set name from the owning TrappingModel's job
 * property set or from the current selection, requests the list, rebuilds the collection and
 * dispatches a count refresh event. The class also holds the trapping item and ink style item
 * currently chosen, and a name comparer whose direction follows _nSort.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Trapping
    /// </summary>
    public class TrappingListModel : ListModel<TrappingItemModel>
    {
        private TrappingModel _model;
        private TrappingItemModel _JobRecTrappingItem;
        private InkStyleItemModel _InkStyleItemModel;
        /// <summary>
        /// Direction used by CompareSort; it starts ascending, and no shown code changes it.
        /// </summary>
        private int _nSort = 1; // 0 = undefined 1=ASC 2=DESC

        public TrappingListModel(TrappingModel model)
        {
            _model = model;
            // Starts with an empty item, so JobRecTrappingItem is non-null before anything is
            // chosen.
            _JobRecTrappingItem = new TrappingItemModel(new PropDict());
        }

        /// <summary>
        /// Job Recipe List Item
        /// </summary>
        public TrappingItemModel JobRecTrappingItem
        {
            get { return _JobRecTrappingItem; }
            set { _JobRecTrappingItem = value; }
        }

        /// <summary>
        /// Ink Style Item
        /// </summary>
        public InkStyleItemModel JobRecInkStyleItem
        {
            get { return _InkStyleItemModel; }
            set { _InkStyleItemModel = value; }
        }

        /// <summary>
        /// Loads only on cut-sheet printers and only when a callback is given; on other printers
        /// true is reported without loading.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            // Reads the first device entry, so DeviceInfo.Items must hold at least one. On a
            // cut-sheet printer with a null callback, nothing happens at all.
            if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsCutSheet && completed != null)
            {
                string str = "";
                if (_model != null)
                {
                    if (_model.IsJobProp)
                    {
                        str = _model.JobPropResourceSet;
                    }
                    else
                    {
                        str = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    }
                    // No resource set selected means no request, and false is reported.
                    if (str != "")
                    {
                        int iMode = 4;
                        ServiceLocator.Job.GetJobResourceList(iMode, str, (result, bRes, nDetail) =>
                        {
                            // A failed service call shows an error, reports false and leaves the
                            // list untouched.
                            if (!bRes)
                            {
                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                completed(false);
                                return;
                            }

                            // Any other detail code is stored on the owning model for the caller
                            // to inspect, and the list is left unchanged.
                            if (nDetail == (int)VELDEVAN.PrintService.ServiceResult.OK)
                            {
                                if (result.Length == 0)
                                {
                                    this.Clear();
                                }
                                else
                                {
                                    // The query is lazy; the TrappingItemModel objects are created
                                    // only while the loops below enumerate it, after Clear.
                                    IEnumerable<TrappingItemModel> query = result.item.Select(x => new TrappingItemModel(((PropDict)(x))));
                                    this.Clear();

                                    // Sort
                                    int nRecpId = 1;
                                    // IDs are 1-based in display order. For example, names "B"
                                    // then "A" sorted by name give A the ID 1 and B the ID 2;
                                    // unsorted, they follow service order.
                                    if (SystemConfiguration.Current.IsResourceListSortByName)
                                    {
                                        foreach (TrappingItemModel item in query.OrderBy(d => d.JobRecListName))
                                        {
                                            item.JobRecListId = nRecpId;
                                            this.Add(item);
                                            nRecpId++;
                                        }
                                    }
                                    else
                                    {
                                        foreach (TrappingItemModel item in query)
                                        {
                                            item.JobRecListId = nRecpId;
                                            this.Add(item);
                                            nRecpId++;
                                        }
                                    }
                                }
                                // The count refresh is dispatched on every successful load,
                                // including an empty one, but not on failure.
                                ServerEvent ev = new ServerEvent()
                                {
                                    type = "JobResourceListCountRefresh"
                                };
                                ServiceLocator.Event.DispatchEvent(ev);
                                if (completed != null) { completed(true); };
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
            else if (completed != null)
            {
                completed(true);
            }
        }

        /// <summary>
        /// Null items come first when ascending and last when descending. Names are compared with
        /// string.CompareTo, so x must have a non-null name whenever both items are present.
        /// </summary>
        private int CompareSort(TrappingItemModel x, TrappingItemModel y)
        {
            int res = 0;
            if (x == null)
            {
                if (y == null)
                {// If x is null and y is null, they're equal. 
                    res = 0;
                }
                else
                {// If x is null and y is not null, y is greater
                    if (_nSort == 1)//sort=asc
                    {
                        res = -1;
                    }
                    else//sort=desc
                    {
                        res = 1;
                    }
                }
            }
            else
            {
                if (y == null)
                {
                    if (_nSort == 1)//sort=asc
                    {
                        res = 1;
                    }
                    else//sort=desc
                    {
                        res = -1;
                    }
                }
                else
                {//If x is not null and y is not null, compare the names
                    if (_nSort == 1)//sort=asc
                    {
                        res = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    else//sort=desc
                    {
                        // Descending swaps the operands instead of negating; for example, x "A"
                        // and y "B" gives a positive result, so B sorts first.
                        res = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }
            return res;
        }
    }
}
