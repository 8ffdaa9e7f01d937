/*
 * Keeps the ordered list of form resources for one resource set and numbers them for display.
 * LoadAsync picks the resource set using the FormModel given at construction and asks the job
 * service for that set's forms. It then rebuilds the list, dispatches a list-count refresh event
 * and reports through its callback. Refresh renumbers the items after the list order changes and
 * keeps a star marker. CompareSort orders items by name in the direction held in _nSort.
 */
namespace VELDEVAN.ResourceManager.Job.Models
{
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.Framework.Printer;
    using VELDEVAN.Framework.Views;
    using VELDEVAN.PrintService;
    using VELDEVAN.Services;
    using System;
    using System.Linq;

    /// <summary>
    /// Formフォームリソース一覧の定義
    /// </summary>
    public class FormListModel : ListModel<FormItemModel>
    {
        private FormModel _model;

        /// <summary>
        /// The model may be null, but LoadAsync then loads nothing and reports false.
        /// </summary>
        public FormListModel(FormModel model) 
        {
            _model = model;
            // JobRecFormItem starts as a blank item with empty strings, a zero date and an empty
            // FormInfo.
            _JobRecFormItem = new FormItemModel(new PropDict());
            JobRecFormItemInit();
        }

        private FormItemModel _JobRecFormItem;
        public FormItemModel JobRecFormItem
        {
            get { return _JobRecFormItem; }
            set { _JobRecFormItem = value; }
        }

        /// <summary>
        /// JobRecFormItem初期化
        /// </summary>
        private void JobRecFormItemInit()
        {
            _JobRecFormItem.JobRecListName = "";
            _JobRecFormItem.JobRecListComment = "";
            _JobRecFormItem.JobRecListDateTimeValue = 0;
            _JobRecFormItem.JobRecListDateTime = "";
            _JobRecFormItem.FormInfo = new FormInfoItemModel(new PropDict());
        }

        /// <summary>
        /// フォームリソース一覧
        /// </summary>
        /// <param name="completed">callback</param>
        public override void LoadAsync(Action<bool> completed)
        {
            // 自動排紙装置有りの機体であるか
            if (DeviceInfo.Items[0].IsCutSheet && completed != null)
            {
                // This branch runs only when the first device reports IsCutSheet and a callback
                // exists; DeviceInfo.Items must hold at least one entry or the index throws. An
                // empty name here means no resource set was chosen.
                String selectedRscSetName = "";

                // Job Properties からの呼び出しの場合
                if (_model != null)
                {
                    // Job Properties screens supply their own resource set; otherwise the globally
                    // selected set is used.
                    if (_model.IsJobProp == true)
                    {
                        selectedRscSetName = _model.JobPropResourceSet;
                    }
                    else
                    {
                        selectedRscSetName = VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    }

                    // セレクトしたリソースセットを取得
                    if (selectedRscSetName != "")
                    {
                        // サービスコール
                        int target = (int)SettingCommonModel.JOB_RESOURCE_ID.FORM;

                        // The list keeps its old contents until the service answers and this
                        // callback runs.
                        ServiceLocator.Job.GetJobResourceList(target, selectedRscSetName,
                            (result, bRes, nDetail) =>
                            {
                                // サービスコールのレスポンス(失敗かエラータイプがある場合)
                                if (!bRes)
                                {
                                    // On failure the list is left unchanged, and neither the
                                    // refresh event nor true is sent.
                                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                    completed(false);
                                    return;
                                }
                                if (result.Length != 0)
                                {
                                    // This query is deferred: the FormItemModel objects are built
                                    // from result.item only when a loop below enumerates it, which
                                    // happens after Clear.
                                    var itemsets = from itemset in result.item
                                                   select new FormItemModel((PropDict)itemset);
                                    Clear();

                                    // IDs run from 1 in the order items are added; with sorting
                                    // on, names B, A, C are numbered A=1, B=2, C=3.
                                    uint idCount = 1;
                                    // ソート指定あり（プロパティにて再取得して反映させる)
                                    if (VELDEVAN.Framework.SystemConfiguration.Current.IsResourceListSortByName)
                                    {
                                        // OrderBy uses the default string comparer and is stable,
                                        // so equal names keep the order the service returned.
                                        var sortItemSets = itemsets.OrderBy(d => d.JobRecListName);
                                        foreach (var item in sortItemSets)
                                        {
                                            // Any FormInfo parsed from the service entry is
                                            // replaced by an empty one, and its FormId then
                                            // mirrors the list ID.
                                            item.FormInfo = new FormInfoItemModel(new PropDict());
                                            item.JobRecListId = (int)idCount;
                                            item.JobRecListIdStr = idCount.ToString();
                                            item.FormInfo.FormId = idCount;
                                            Add(item);
                                            idCount++;
                                        }
                                    }
                                    // ソート指定なし
                                    else
                                    {
                                        foreach (var item in itemsets)
                                        {
                                            item.FormInfo = new FormInfoItemModel(new PropDict());
                                            item.JobRecListId = (int)idCount;
                                            item.JobRecListIdStr = idCount.ToString();
                                            item.FormInfo.FormId = idCount;
                                            Add(item);
                                            idCount++;
                                        }
                                    }
                                }
                                else
                                {
                                    // An empty result still clears the list and still sends the
                                    // refresh event and true.
                                    Clear();
                                }
                                var evt = new ServerEvent() { type = "JobResourceListCountRefresh" };
                                ServiceLocator.Event.DispatchEvent(evt);
                                completed(true);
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
            else if (completed != null)
            {
                // A device without IsCutSheet reports success without loading, so the list keeps
                // its contents; a null callback skips both branches, and the call does nothing.
                completed(true);
            }
        }

        /// <summary>
        /// フォームリソース一覧のリフレッシュ
        /// </summary>
        public void Refresh()
        {
            // Each item is renumbered to its 1-based position, and items whose ID string contains
            // '*' keep a '* ' prefix. For example, an item at index 2 showing '* 5' becomes 3 with
            // '* 3'. Items whose number already matches are left as they are, strings included.
            // JobRecListIdStr must not be null.
            uint count = (uint)this.Count();
            for (int i = 0; i < count; i++)
            {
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
        /// アイテムソート処理。
        /// </summary>
        /// <param name="x">比較元</param>
        /// <param name="y">比較先</param>
        /// <returns>-1:小さい/0:同一/1:大きい</returns>
        private int CompareSort(FormItemModel x, FormItemModel y)
        {
            // With _nSort equal to 1 the order is ascending and a null item sorts before any other
            // item; any other value reverses both, so nulls sort last. Two nulls compare equal.
            int result = 0;
            if (x == null)
            {
                if (y == null)
                {
                    result = 0;
                }
                else
                {
                    // 昇順
                    if (this._nSort == 1)
                    {
                        result = -1;
                    }
                    // 降順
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
                    // 昇順
                    if (this._nSort == 1)
                    {
                        result = 1;
                    }
                    // 降順
                    else
                    {
                        result = -1;
                    }
                }
                else
                {
                    // 昇順
                    if (this._nSort == 1)
                    {
                        // string.CompareTo is culture-sensitive; a null name on x throws, whereas
                        // a null name on y makes the result 1.
                        result = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    // 降順
                    else
                    {
                        result = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 1 selects ascending order in CompareSort; any other value selects descending order.
        /// </summary>
        private int _nSort = 1;
    }
}
