/*
 * Holds the watermark resources of one resource set and fills them from the job service. LoadAsync
 * takes the set name from the owning WatermarkModel: its job-property set, or else the set
 * selected in the resource-set list. It then fetches the resource list and rebuilds every item
 * with a fresh info object, a 1-based number and a localized color-type label. Afterwards it
 * dispatches a JobResourceListCountRefresh event, which WatermarkModel answers by re-raising its
 * count. Refresh renumbers the items after their order changes and keeps a "* " mark on marked
 * rows.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// ウォーターマーク一覧モデル
    /// </summary>
    public class WatermarkListModel : ListModel<WatermarkItemModel>
    {
        #region メンバ変数
        /// <summary>
        /// Owning model. LoadAsync reads IsJobProp and JobPropResourceSet from it, and reports
        /// false when it is null.
        /// </summary>
        private WatermarkModel _model = null;
        private WatermarkItemModel _JobRecWatermarkItem = null;
        private WatermarkInfoItemModel _JobRecWatermarkInfoItem = null;
        /// <summary>
        /// Sort direction for CompareSort: 1 sorts ascending by JobRecListName, and any other value
        /// sorts descending.
        /// </summary>
        private int _nSort = 1;
        #endregion

        #region 生成処理
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model"></param>
        public WatermarkListModel(WatermarkModel model)
        {
            _model = model;
            // The item and info created here are linked, so the item's WatermarkInfo and
            // JobRecWatermarkInfoItem start as the same object. Assigning either property later
            // does not relink them.
            _JobRecWatermarkItem = new WatermarkItemModel(new PropDict());
            _JobRecWatermarkInfoItem = new WatermarkInfoItemModel(new PropDict());
            _JobRecWatermarkItem.WatermarkInfo = _JobRecWatermarkInfoItem;
        }
        #endregion

        #region パラメータ

        public WatermarkItemModel JobRecWartermarkItem
        {
            get { return _JobRecWatermarkItem; }
            set { _JobRecWatermarkItem = value; }
        }
        public WatermarkInfoItemModel JobRecWatermarkInfoItem
        {
            get { return _JobRecWatermarkInfoItem; }
            set { _JobRecWatermarkInfoItem = value; }
        }
        #endregion
        #region プロセス処理

        /// <summary>
        /// ウォーターマークリストデータ取得
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            // Runs only when the first device entry is cut sheet, so Items needs at least one
            // entry. Otherwise, or when completed is null, no request is sent and completed is
            // never called.
            if (DeviceInfo.Items[0].IsCutSheet == true)
            {
                if (completed != null)
                {
                    String rscSet = "";
                    if (_model != null)
                    {
                        // In a job-property context the model's own resource set is used;
                        // otherwise the set selected in the resource-set list is used.
                        if (_model.IsJobProp)
                            rscSet = _model.JobPropResourceSet;
                        else
                            rscSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                        // An empty set name also skips the service call, and completed reports
                        // false.
                        if (rscSet != "")
                        {
                            // Same resource type code as WatermarkModel.JobRecType.
                            int type = 6;
                            ServiceLocator.Job.GetJobResourceList(type, rscSet,
                                (result, bRes, nDetail) =>
                                {
                                    // On a failed call an error message is shown and the list
                                    // keeps its previous contents.
                                    if (!bRes)
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                        completed(false);
                                        return;
                                    }

                                    if (result.Length != 0)
                                    {
                                        // Select is deferred, so the items are built from each
                                        // returned PropDict during the foreach below, after Clear
                                        // has emptied the list.
                                        var wateritems = result.item.Select(x => new WatermarkItemModel((PropDict)x));
                                        this.Clear();
                                        int index = 1;
                                        UInt32 colorType = 0;
                                        foreach (var item in wateritems)
                                        {
                                            //ウォーターマーク情報初期化
                                            item.WatermarkInfo = new WatermarkInfoItemModel(new PropDict());

                                            // Numbers follow the service's order from 1. For
                                            // example, the third returned item gets JobRecListId
                                            // 3, display string "3" and an info WatermarkId of 3.
                                            item.JobRecListId = index;
                                            item.JobRecListIdStr = index.ToString();     // displayNo (1オリジン)
                                            item.WatermarkInfo.WatermarkId = index;
                                            // Any color value other than grayscale or full color
                                            // leaves the label as an empty string.
                                            colorType = item.WatermarkColorTypeValue;
                                            string colorTypeStr = "";
                                            if (colorType == (UInt32)WatermarkInfoItemModel.COLOR_TYPE.GLAYSCALE)
                                            {
                                                colorTypeStr = ApplicationStrings.JobRes_Watermark_Grayscale; //グレースケール
                                            }
                                            else if (colorType == (UInt32)WatermarkInfoItemModel.COLOR_TYPE.FULLCOLOR)
                                            {
                                                colorTypeStr = ApplicationStrings.JobRes_Watermark_FullColor; //フルカラー
                                            }
                                            item.WatermarkColorTypeStr = colorTypeStr;
                                            this.Add(item);
                                            index++;
                                        }
                                    }
                                    else
                                    {
                                        // An empty result still clears the list and counts as
                                        // success.
                                        this.Clear();
                                    }
                                    //個数更新イベントを投げる
                                    var ev = new ServerEvent() { type = "JobResourceListCountRefresh" };
                                    // Sent after every successful load, including an empty one, so
                                    // listeners re-read the count.
                                    ServiceLocator.Event.DispatchEvent(ev);
                                    if (completed != null)
                                    {
                                        completed(true);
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
        }

        /// <summary>
        /// ウォーターマークリストデータ更新
        /// </summary>
        public void Refresh()
        {
            // Sets each item's number to its position plus one, changing only items whose number
            // differs. A row whose display string contains "*" keeps the mark: "* 5" at index 1
            // becomes "* 2".
            for (int i = 0; i < this.Count(); i++)
            {
                // リストソートは"*"にて対応
                if (Items[i].JobRecListIdStr.Contains("*"))
                {
                    if (Items[i].JobRecListId != i + 1)
                    {
                        Items[i].JobRecListId = i + 1;
                        Items[i].JobRecListIdStr = "* " + Items[i].JobRecListId;
                    }
                }
                else
                {
                    if (Items[i].JobRecListId != i + 1)
                    {
                        Items[i].JobRecListId = i + 1;
                        Items[i].JobRecListIdStr = Items[i].JobRecListId.ToString();
                    }
                }
            }
        }
        

        /// <summary>
        /// リストソート処理(昇順)
        /// 指定文字列(JobRecListName)をインデックスとして大小判定してソートする
        /// </summary>
        int CompareSort(WatermarkItemModel x, WatermarkItemModel y)
        {
            // In ascending mode nulls sort first, otherwise last, and two nulls compare equal.
            // Non-null items compare by JobRecListName with CompareTo, with the operands swapped
            // when _nSort is not 1.
            int re = 0;
            if (x == null)
            {
                if (y == null)
                {
                    re = 0;
                }
                else if (_nSort == 1)
                {
                    re = -1;
                }
                else
                {
                    re = 1;
                }
            }
            else
            {
                if (y == null)
                {
                    if (_nSort == 1)
                    {
                        re = 1;
                    }
                    else
                    {
                        re = -1;
                    }
                }
                else
                {
                    if (_nSort == 1)
                        re = x.JobRecListName.CompareTo(y.JobRecListName);
                    else
                        re = y.JobRecListName.CompareTo(x.JobRecListName);
                }
            }
            return re;
        }
        #endregion
    }
}
