/*
 * Builds a list of watermark job resources from a service call. Each item is numbered from 1 and
 * given a localized color-type label. LoadAsync takes the resource set name from the watermark
 * model when it holds job properties, and otherwise from the currently selected resource set. It
 * requests the list asynchronously, rebuilds the collection in the callback and then dispatches a
 * count-refresh server event. Refresh renumbers items after the list changes, and a name comparer
 * whose direction depends on a sort field is also defined.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class WatermarkListModel: ListModel<WatermarkItemModel>
    {
        private WatermarkModel _model;
        private WatermarkItemModel _JobRecWatermarkItem;
        private WatermarkInfoItemModel _JobRecWatermarkInfoItem;

        /// <summary>
        /// Sort direction for CompareSort: 1 sorts by JobRecListName ascending with nulls first,
        /// and any other value sorts descending with nulls last.
        /// </summary>
        private int _nSort = 1;
        
        /// <summary>
        /// Creates an empty job-record item and info item and links them, so
        /// JobRecWartermarkItem.WatermarkInfo starts as the same object as JobRecWatermarkInfoItem;
        /// the two setters below replace one field without updating the other.
        /// </summary>
        public WatermarkListModel(WatermarkModel model)
        {
            _model = model;
            this._JobRecWatermarkItem = new WatermarkItemModel(new PropDict());
            this._JobRecWatermarkInfoItem = new WatermarkInfoItemModel(new PropDict());
            this._JobRecWatermarkItem.WatermarkInfo = _JobRecWatermarkInfoItem;
        }
        
        public WatermarkItemModel JobRecWartermarkItem
        {
            get { return this._JobRecWatermarkItem; }
            set { this._JobRecWatermarkItem = value; }
        }

        public WatermarkInfoItemModel JobRecWatermarkInfoItem
        {
            get { return this._JobRecWatermarkInfoItem; }
            set { this._JobRecWatermarkInfoItem = value; }
        }

        public override void LoadAsync(Action<bool> completed)
        {
            // Loading applies only to cut-sheet devices; otherwise this returns true without
            // loading.
            if (DeviceInfo.Items[0].IsCutSheet == false)
            {
                if (completed != null) completed(true);
                return;
            }

            // A null callback or model also returns without loading, as does an empty resource set
            // name below; with a callback, false is reported.
            if ((completed == null) ||(_model == null))
            {
                if (completed != null) completed(false);
                return;
            }

            string strJobResourceSet = "";

            // A model holding job properties supplies its own resource set name; otherwise the
            // globally selected set is used.
            if (_model.IsJobProp == true)
            {
                strJobResourceSet = _model.JobPropResourceSet;
            }
            else
            {
                strJobResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }

            if (strJobResourceSet == "")
            {
                completed(false);
                return; 
            }

            int nDetail = 6;

            // The callback gets the result, a success flag and a third value that is not read
            // here; on failure an error message is shown, false is reported and the current items
            // are left as they were.
            ServiceLocator.Job.GetJobResourceList(nDetail, strJobResourceSet, (result, bRes , nReslut) =>
            {
                if (bRes == false)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    completed(false);
                    return;
                }

                // An empty result clears the list but still falls through to the event dispatch
                // and reports true.
                if (result.Length == 0)
                {
                    this.Clear();
                }
                else
                {
                    // Select is deferred, so the PropDict casts and item construction run during
                    // the loops below, after Clear has emptied the list.
                    var lstItems = result.item.Select(x => new WatermarkItemModel((PropDict)x));

                    this.Clear();

                    // Ids follow the order items are added, so with name sorting the ids are
                    // alphabetical: names "B" and "A" become A = 1 and B = 2.
                    int nJobRecIdx = 1;

                    UInt32 nValue = 0;
                    
                    if (SystemConfiguration.Current.IsResourceListSortByName == true)
                    {
                        var list = lstItems.OrderBy((WatermarkItemModel d) => d.JobRecListName).ToList();

                        foreach (WatermarkItemModel obj in list)
                        {
                            // Each item gets a fresh info object whose WatermarkId equals its list
                            // id, replacing any info it had before.
                            obj.WatermarkInfo = new WatermarkInfoItemModel(new PropDict() );

                            obj.JobRecListId = nJobRecIdx;
                            obj.JobRecListIdStr = nJobRecIdx.ToString();
                            obj.WatermarkInfo.WatermarkId = nJobRecIdx;

                            nValue = obj.WatermarkColorTypeValue;

                            string watermarkColorTypeStr = "";
                          
                            // Color type 0 maps to the grayscale label and 1 to full color; any
                            // other value leaves the label empty.
                            switch (nValue)
                            {
                                case 0:
                                    watermarkColorTypeStr = ApplicationStrings.JobRes_Watermark_Grayscale;
                                    break;
                                case 1:
                                    watermarkColorTypeStr = ApplicationStrings.JobRes_Watermark_FullColor;
                                    break;
                                default:
                                    break;
                            }
                            obj.WatermarkColorTypeStr = watermarkColorTypeStr;
                            this.Add(obj);
                            nJobRecIdx++;
                        }
                    }
                    else
                    {
                        // Without name sorting, items keep the order returned by the service, with
                        // the same per-item steps as above.
                        foreach (WatermarkItemModel obj in lstItems)
                        {
                            obj.WatermarkInfo = new WatermarkInfoItemModel(new PropDict());

                            obj.JobRecListId = nJobRecIdx;
                            obj.JobRecListIdStr = nJobRecIdx.ToString();
                            obj.WatermarkInfo.WatermarkId = nJobRecIdx;

                            nValue = obj.WatermarkColorTypeValue;

                            string watermarkColorTypeStr = "";

                            switch (nValue)
                            {
                                case 0:
                                    watermarkColorTypeStr = ApplicationStrings.JobRes_Watermark_Grayscale;
                                    break;
                                case 1:
                                    watermarkColorTypeStr = ApplicationStrings.JobRes_Watermark_FullColor;
                                    break;
                                default:
                                    break;
                            }

                            obj.WatermarkColorTypeStr = watermarkColorTypeStr;
                            this.Add(obj);
                            nJobRecIdx++;
                        }
                    }
                }

                // Sent after every successful load, empty or not, so listeners can refresh the
                // resource count.
                PrintService.ServerEvent serverEvent = new PrintService.ServerEvent()
                {
                    type = "JobResourceListCountRefresh"
                };

                ServiceLocator.Event.DispatchEvent(serverEvent);

                if (completed != null)
                    completed(true);
            });
        }

        /// <summary>
        /// Reassigns ids to match positions 1..Count, so after the first item is removed, the item
        /// formerly numbered 2 becomes 1. Items already at their position are not touched.
        /// </summary>
        public void Refresh()
        {
            int nCount = this.Count();
            
            for (int i = 0; i < nCount; i ++)
            {
                // An id string containing "*" is rewritten as "* n", keeping the marker; other ids
                // become the plain number.
                if (this.Items[i].JobRecListIdStr.Contains("*"))
                {
                    if (this.Items[i].JobRecListId != i + 1)
                    {
                        this.Items[i].JobRecListId = i + 1;
                        this.Items[i].JobRecListIdStr = "* " + this.Items[i].JobRecListId.ToString();
                    }
                }
                else
                {
                    if (this.Items[i].JobRecListId != i + 1)
                    {
                        this.Items[i].JobRecListId = i + 1;
                        this.Items[i].JobRecListIdStr = this.Items[i].JobRecListId.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Three-way comparison of two items by JobRecListName, reversing both the null placement
        /// and the name order when _nSort is not 1.
        /// </summary>
        private int CompareSort(WatermarkItemModel x, WatermarkItemModel y)
        {
            int result = 0;

            if (x == null)
            {
                if (y == null)
                {
                    result = 0;
                }
                else
                {
                    if (_nSort == 1)
                    {
                        result = -1;
                    }
                    else
                    {
                        result = 1;
                    }
                }
            }
            else
            {
                if (y == null)
                {
                    if (_nSort == 1)
                    {
                        result = 1;
                    }
                    else
                    {
                        result = -1;
                    }
                }
                else
                {
                    if (_nSort == 1)
                    {
                        result = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    else
                    {
                        result = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }

            return result;
        }
    }
}
