/*
 * Loads the job resource list for one resource set from the job service and rebuilds this list
 * from the reply. LoadAsync picks the set through the IPDSModel given at construction and calls
 * GetJobResourceList. It turns each returned PropDict into an IPDSItemModel and numbers the items
 * from 1. On success it broadcasts a JobResourceListCountRefresh event before reporting true. A
 * nonzero detail code is stored on the model for the caller to inspect. CompareSort orders items
 * by JobRecListName, with the direction set by _nSort.
 */
using System.Linq;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class IPDSListModel : ListModel<IPDSItemModel>
    {
        public IPDSListModel(IPDSModel model)
        {
            _model = model;
            // A blank placeholder, so JobRecIpdsItem is not null before anything assigns it.
            _JobRecIpdsItem = new IPDSItemModel(new PropDict());
        }

        public IPDSItemModel JobRecIpdsItem
        {
            get { return _JobRecIpdsItem; }
            set { _JobRecIpdsItem = value; }
        }

        /// <summary>
        /// 非同期に読み込みを行います。
        /// </summary>
        /// <param name="completed">コールバック</param>
        public override void LoadAsync(System.Action<bool> completed)
        {
            // If completed is null, nothing is loaded. A null _model or an empty set name reports
            // false without loading.
            if (completed != null)
            {
                string resSetName = "";

                if (_model != null)
                {
                    // In job property mode the set name comes from the model; otherwise the set
                    // currently selected in the resource set list is used.
                    if (_model.IsJobProp)
                    {
                        resSetName = _model.JobPropResourceSet;
                    }
                    else
                    {
                        resSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    }

                    if (resSetName != "")
                    {
                        int nType = 20;
                        ServiceLocator.Job.GetJobResourceList(
                            nType,
                            resSetName,
                            (result, bRes, nDetail) =>
                            {
                                // A failed service call shows the serviceCall_error message and
                                // reports false, leaving the list contents unchanged.
                                if (!bRes)
                                {
                                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                    completed(false);
                                    return;
                                }

                                if (nDetail == 0)
                                {
                                    if (result.Length != 0)
                                    {
                                        // Every element must be a PropDict; any other element
                                        // becomes null here, and the IPDSItemModel constructor
                                        // then fails on it. The projection is lazy and runs in the
                                        // loops below, after Clear.
                                        var records = result.item.Select(x => new IPDSItemModel(x as PropDict));

                                        // Old items are removed only after a successful reply, so
                                        // a failed load keeps the previous list.
                                        Clear();
                                        // Ids are 1-based and follow insertion order; with name
                                        // sorting on, records named B, A, C get ids A=1, B=2, C=3.
                                        int idCount = 1;

                                        if (SystemConfiguration.Current.IsResourceListSortByName)
                                        {
                                            // OrderBy uses the default string comparer, which is
                                            // culture-sensitive and places null names first.
                                            foreach (var record in records.OrderBy(d => d.JobRecListName))
                                            {
                                                record.JobRecListId = idCount;
                                                Add(record);
                                                ++idCount;
                                            }
                                        }
                                        else
                                        {
                                            foreach (var record in records)
                                            {
                                                record.JobRecListId = idCount;
                                                Add(record);
                                                ++idCount;
                                            }
                                        }
                                    }
                                    else
                                    {   // レコードが０件ならリストを全クリアする
                                        this.Clear();
                                    }

                                    // Sent after both the empty and non-empty cases, so listeners
                                    // refresh the resource count either way.
                                    ServerEvent sender = new ServerEvent 
                                    {
                                        type = "JobResourceListCountRefresh", 
                                    };
                                    ServiceLocator.Event.DispatchEvent(sender);

                                    if(completed != null)
                                    completed(true);
                                }
                                else
                                {
                                    // ErrorCode判定のためにコードを格納する
                                    _model.nResultDetail = nDetail;
                                    completed(false);
                                }
                            }
                        );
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

        /// <summary>リソース名称で比較します。</summary>
        /// <param name="x">比較対象1</param>
        /// <param name="y">比較対象2</param>
        /// <returns>比較結果</returns>
        private int CompareSort(IPDSItemModel x, IPDSItemModel y)
        {
            int nResult = 0;
            // With _nSort 1, null items sort first and names ascend; any other value puts nulls
            // last and names descend.
            if (x == null)
            {
                if (y == null)
                {
                    // ともにnullです。
                    nResult = 0;
                }
                else
                {
                    // yのほうが大きい ※降順の場合
                    if (_nSort == 1) { nResult = -1; } else { nResult = 1; }
                }
            }
            else
            {
                // nullでない場合、x、y の内容を使用してください。
                // xの方が大きい ※降順の場合
                if (y == null)
                {
                    // yだけnullです。
                    if (_nSort == 1) { nResult = 1; } else { nResult = -1; }
                }
                else
                {
                    // For example, x named A and y named B give a negative result with _nSort 1,
                    // placing x first.
                    if (_nSort == 1) { nResult = x.JobRecListName.CompareTo(y.JobRecListName); } else { nResult = y.JobRecListName.CompareTo(x.JobRecListName); }

                }
            }

            return nResult;
        }
        private IPDSModel _model;
        private IPDSItemModel _JobRecIpdsItem;
        private int _nSort = 1;
    }
}
