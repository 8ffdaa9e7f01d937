/*
 * Fetches the job resource list of one resource set from the job service and refills this list
 * with entry models. LoadAsync takes the set from the owning model: its job property set, or else
 * the globally selected set. Each outcome is reported through the callback. On success, entries
 * are numbered from 1, optionally after sorting by name, and a count refresh event is raised. On a
 * service-level failure code, the code is stored on the model. CompareSort orders entries by name,
 * with null entries first when ascending.
 */
namespace VELDEVAN.ResourceManager.Job.Models
{
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.Framework.ResourceSet;
    using VELDEVAN.Services;
    using PrintService;
    using System;
    using System.Linq;

    #region PCLListModel クラス
    /// <summary>
    /// ジョブリソースリスト モデルクラス
    /// </summary>
    public class PCLListModel : ListModel<PCLItemModel>
    {
        #region メンバー変数
        /// <summary>
        /// ジョブリソースモデルクラス
        /// </summary>
        private PCLModel _model;
        /// <summary>
        /// 詳細画面用JobPclItem
        /// </summary>
        private PCLItemModel _JobRecPclItem;
        /// <summary>
        /// ソート順（1：昇順、-1：降順）
        /// </summary>
        private int _nSort = 1;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PCLListModel(PCLModel model)
        {
            // The model may be null, in which case LoadAsync reports false without calling the
            // service; a non-zero service detail code is written back to it.
            this._model = model;
            // Built from an empty dictionary so the property starts non-null.
            this._JobRecPclItem = new PCLItemModel(new PropDict());
        }
        #endregion
        #region プロパティー
        /// <summary>
        /// ジョブリソースPCLのアイテム
        /// </summary>
        public PCLItemModel JobRecPclItem
        {
            get
            {
                return this._JobRecPclItem;
            }
            set
            {
                this._JobRecPclItem = value;
            }
        }
        #endregion
        #region リスト取得
        /// <summary>
        /// サーバーからリストを取得する
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            // A null callback returns before any request, so nothing is loaded.
            if (completed == null)
            {
                return;
            }
            string jobRecSetName = "";
            // A null model means no request, and false is reported.
            if (this._model != null)
            {
                if (this._model.IsJobProp)
                {
                    jobRecSetName = _model.JobPropResourceSet;
                }
                else
                {
                    jobRecSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                }

                // An empty set name also skips the call and reports false.
                if (jobRecSetName != "")
                {
                    int type = 21;
                    ServiceLocator.Job.GetJobResourceList(type, jobRecSetName, (PropArray result, bool bRes, int nDetail) =>
                    {
                        // A failed call shows the serviceCall_error message and leaves the list
                        // unchanged.
                        if (bRes == false)
                        {
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            completed(false);
                            return;
                        }
                        // nDetail 0 marks success; any other value goes to the model's
                        // nResultDetail and the current entries stay as they were.
                        if (nDetail == 0)
                        {
                            if (result.Length > 0)
                            {
                                // Select is lazy, so the entry models are created while
                                // enumerating below, after Clear.
                                var items = result.item.Select(x => new PCLItemModel((PropDict)x));
                                this.Clear();
                                int index = 1;
                                // OrderBy uses the default string comparer and is stable, so equal
                                // names keep server order. For example, server names B, A become A
                                // with id 1 and B with id 2.
                                if (SystemConfiguration.Current.IsResourceListSortByName)
                                {
                                    foreach (var r in items.OrderBy(d => d.JobRecListName))
                                    {
                                        r.JobRecListId = index;
                                        this.Add(r);
                                        index++;
                                    }
                                }
                                else
                                {
                                    foreach (var r in items)
                                    {
                                        r.JobRecListId = index;
                                        this.Add(r);
                                        index++;
                                    }
                                }
                            }
                            else
                            {
                                this.Clear();
                            }
                            //件数表示の調整
                            ServerEvent e = new ServerEvent { type = "JobResourceListCountRefresh" };
                            // The count refresh event is sent for both a filled and an emptied
                            // list, before completed(true).
                            ServiceLocator.Event.DispatchEvent(e);
                            if (completed != null)
                            {
                                completed(true);
                            }
                        }
                        else
                        {
                            this._model.nResultDetail = nDetail;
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
        #endregion
        #region 比較メソッド
        /// <summary>
        /// ソート順を比較する
        /// </summary>
        /// <param name="x">比較する値</param>
        /// <param name="y">比較される値</param>
        /// <returns>比較された結果の値</returns>
        private int CompareSort(PCLItemModel x, PCLItemModel y)
        {
            // Any _nSort other than 1 sorts descending. Both null compare equal. A null entry
            // sorts before a non-null one in ascending order and after it in descending order.
            // Names compare with String.CompareTo, which is culture-sensitive.
            int nResult = 0;
            if (x == null)
            {
                if (y == null)
                {
                    // 両方ともnullの場合
                    nResult = 0;
                }
                else if (this._nSort == 1)
                {
                    nResult = -1;   // yが大きい
                }
                else
                {
                    nResult = 1;    // xが大きい
                }
            }
            else
            {
                if (y == null)
                {
                    if (this._nSort == 1)
                    {
                        nResult = 1;    // xが大きい
                    }
                    else
                    {
                        nResult = -1;   // yが大きい
                    }
                }
                else
                {
                    if (this._nSort == 1)
                    {
                        nResult = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    else
                    {
                        nResult = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }
            return nResult;
        }
        #endregion
    }
    #endregion
}
