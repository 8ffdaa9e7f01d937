/*
 * Loads the inspection-level resources of one resource set and orders them for display. LoadAsync
 * takes the set name from the owning model and asks the job service for the list. It turns each
 * returned dictionary into an item and rebuilds this list with the default High, Normal and Low
 * entries first and the rest after them. Each answered load ends by dispatching
 * JobResourceListCountRefresh, which the owning model answers by refreshing its count.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// インスペクションレベル選択資源一覧Model
    /// </summary>
    public class InspectionLevelListModel : ListModel<InspectionLevelItemModel>
    {
        #region プロパティ
        private InspectionLevelModel _model;
        #endregion プロパティ

        #region コンストラクタ
        /// <summary>
        /// Fixes the order of the default levels by index: 0 High, 1 Normal, 2 Low. Only entries
        /// with one of these names and DefaultFlag set are placed at the top.
        /// </summary>
        private Dictionary<int, string> defaultOrderList = new Dictionary<int, string>
        {
            { 0, "High" },
            { 1, "Normal" },
            { 2, "Low" },
        };

        /// <summary>
        /// 初期化コンストラクタ
        /// </summary>
        public InspectionLevelListModel(InspectionLevelModel model)
        {
            _model = model;
        }
        #endregion コンストラクタ

        #region 基底呼出し関数
        /// <summary>
        /// インスペクションレベル選択資源一覧読込み関数
        /// </summary>
        /// <param name="completed"></param>
        public override void LoadAsync(System.Action<bool> completed)
        {
            // Without a callback nothing loads at all. Without a model or resource set name,
            // completed is called with false.
            if (null != completed)
            {
                string strResSetName = "";
                // In job-property mode the model's own set name is used, otherwise the set
                // currently selected.
                if (null != this._model)
                {
                    // 資源一覧更新用資源セット名称を取得
                    if (this._model.IsJobProp)
                    {
                        strResSetName = this._model.JobPropResourceSet;
                    }
                    else
                    {
                        strResSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    }

                    // An empty set name ends the load with false and no service call.
                    if ("" != strResSetName)
                    {
                        /*枚数表示用資源一覧取得関数 */
                        int nJobResType = (int)SettingCommonModel.JOB_RESOURCE_ID.INSPECTION_LEVEL;
                        ServiceLocator.Job.GetJobResourceList(nJobResType, strResSetName, (result, bRes, nDetail) =>
                        {
                            // bRes false means the call failed: an error is shown and the existing
                            // list is left as it is.
                            if (!bRes)
                            {
                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                completed(false);
                                return;
                            }

                            ServerEvent e;

                            if (0 != result.Length)
                            {
                                // Select is deferred, so each later FirstOrDefault, Where and
                                // foreach builds the items anew from result; only the instances
                                // actually added are kept.
                                IEnumerable<InspectionLevelItemModel> sourceDate = result.item.Select(x => new InspectionLevelItemModel((PropDict)x));
                                this.Clear();
                                int j = 1;

                                // Example: for returned entries Low (default), Custom, High
                                // (default) and Normal (not default), the top part becomes High
                                // with id 1 and Low with id 2. Custom and Normal form the
                                // remainder and get ids 3 and 4.
                                for (int index = 0; index < defaultOrderList.Count; ++index)               // 3 一定是3行 再把3项抽出来
                                {                            // 把sourceDate 中有变量的数据取出来，然后list 添加
                                    string orderName = defaultOrderList[index];
                                    // Only the first default entry with this name is taken.
                                    InspectionLevelItemModel item = sourceDate.FirstOrDefault(source => source.JobRecListName == orderName && source.DefaultFlag);
                                    if (item != null)
                                    {
                                        item.JobRecListId = j;
                                        this.Add(item);
                                        ++j;

                                        // Removes every entry with this name, default or not, so
                                        // none of them reappears in the remainder. orderName is
                                        // declared inside the loop, so each filter keeps its own
                                        // name.
                                        sourceDate = sourceDate.Where(source => source.JobRecListName != orderName); // 再把剩余的list 继续排序。
                                    }
                                }

                                // Remaining entries are sorted by name only when the configuration
                                // asks for it; otherwise they keep the service's order. Ids
                                // continue from the last default entry.
                                if (SystemConfiguration.Current.IsResourceListSortByName)
                                {
                                    foreach (var item in sourceDate.OrderBy(d => d.JobRecListName))
                                    {
                                        item.JobRecListId = j;
                                        this.Add(item);
                                        j++;
                                    }
                                }
                                else
                                {
                                    foreach (var item in sourceDate)
                                    {
                                        item.JobRecListId = j;
                                        this.Add(item);
                                        j++;
                                    }
                                }
                            }
                            else
                            {
                                // An empty result empties the list but still counts as success.
                                this.Clear();
                            }

                            // 通知资源类型发生改变
                            e = new ServerEvent()
                            {
                                type = "JobResourceListCountRefresh",
                            };
                            // Dispatched on every answered load, the empty one included, before
                            // completed is called.
                            ServiceLocator.Event.DispatchEvent(e);

                            if (null != completed)
                            {
                                completed(true);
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
        #endregion
    }
}
