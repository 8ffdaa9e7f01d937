/*
 * Prepares and runs a copy of job resources from the currently selected resource set. Before Apply
 * is called, the constructor fixes one copy name for a single item that does not collide with any
 * existing name. It formats the item name with jobRes_copyName, then numbers it with
 * jobRes_copyName2 until it matches nothing in the parent model's jobRecList. Apply copies one
 * selected item under that name; for two or more items it reloads the list and derives a fresh
 * name for each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace VELDEVAN.ResourceManager.Job.Models
{
    using VELDEVAN.Framework.ResourceSet;
    using VELDEVAN.Framework.ResourceSet.Models;
    using VELDEVAN.Foundation.Resources.Messages;

    #region PCLCopyModel クラス
    /// <summary>
    /// 編集からのコピー用のモデルクラス
    /// </summary>
    class PCLCopyModel : SettingCommonModel
    {
        /// <summary>
        /// 親のジョブリソースモデル
        /// </summary>
        public PCLModel _pclModel;
        /// <summary>
        /// 名称重複チェックのためのジョブリソースアイテム
        /// </summary>
        public PCLItemModel _pclItem;

        public PCLListModel _pclList;

        /// <summary>
        /// コピー時に比較するための作成名
        /// </summary>
        private string _CopyJobRecListName_Dist = "";

        #region 初期化
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PCLCopyModel(PCLItemModel item, PCLModel model)
        {
            // A null item is replaced by an empty one, so the name formatting below gets a blank
            // name rather than null.
            _pclItem = item;
            _pclModel = model;
            if (_pclItem == null)
            {
                _pclItem = new PCLItemModel(new PrintService.PropDict());
                _pclItem.JobRecListName = "";
                _pclItem.JobRecListComment = "";
                _pclItem.JobRecListDateTime = "";
            }

            this._CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _pclItem.JobRecListName);
            this.CopyRscNameCheck();
        }

        #endregion
        #region 詳細機能
        /// <summary>
        /// 詳細で表示するものならロードで処理を行う
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Nothing needs loading, so the callback runs synchronously with true.
            completed(true);
        }
        #endregion
        #region 適用
        /// <summary>
        /// 適用ボタンから呼ばれる処理
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // nCnt is the numbering suffix and is reset to 1 for each source name.
            int nCnt = 1;
            int type = 21;
            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();
            foreach (PCLItemModel rscItem in _pclModel.JobRscListSelectedItems)
            {
                nameSet.Add(rscItem.JobRecListName);
            }
            string newName = "";
            // Zero or one selected item uses the name computed in the constructor, and the service
            // result is passed on through completed.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                this.CopyJobResourceCall(type, this.CopyJobRecSetName_Src, nameSet, this.CopyJobRecSetSelect.ResourceSetName, nameSet_Dist, false, result =>
                {
                    if (result)
                    {
                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                }
                );
            }
            else
            {
                // The load flag is not inspected, so the renaming scan runs over whatever the new
                // list holds afterwards.
                this._pclList = new PCLListModel(new PCLModel());
                this._pclList.LoadAsync(result =>
                {
                    foreach (string rscName in nameSet)
                    {
                        newName = string.Format(ApplicationStrings.jobRes_copyName, rscName);
                        // The list is scanned again until a full pass finds no match, so a numbered
                        // name is checked against names seen before it too.
                        bool renamed;
                        // Example: the list holds the plain copy name and the name numbered 1. The
                        // first pass yields number 1 and then 2, the next pass finds no match, and
                        // number 2 is kept.
                        do
                        {
                            renamed = false;
                            foreach (var rsc in this._pclList)
                            {
                                if (newName.Equals(rsc.JobRecListName))
                                {
                                    newName = string.Format(ApplicationStrings.jobRes_copyName2, rscName, nCnt);
                                    renamed = true;
                                    nCnt++;
                                }
                            }
                        } while (renamed);
                        nameSet_Dist.Add(newName);
                        nCnt = 1;
                    }
                    // completed(true) follows this call without waiting on a copy result, and the
                    // destination here is CopyJobRecSetName_Dist rather than the selected set's
                    // name.
                    this.CopyJobResource(type, this.CopyJobRecSetName_Src, nameSet, this.CopyJobRecSetName_Dist, nameSet_Dist, false);
                    completed(true);
                });
            }
        }
        /// <summary>
        /// Setting cnt to -1 restarts the scan at index 0 after each rename, so a new number is
        /// checked against every entry again. The numbered form is built from the model's currently
        /// selected item name, not from the constructor's item.
        /// </summary>
        private void CopyRscNameCheck()
        {
            int nCnt = 1;
            int rscCnt = this._pclModel.jobRecList.Count();
            string temp = string.Empty;
            for (int cnt = 0; cnt < rscCnt; cnt++)
            {
                temp = _pclModel.jobRecList[cnt].JobRecListName;
                if (_CopyJobRecListName_Dist.Equals(temp))
                {
                    _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, nCnt);
                    nCnt++;
                    cnt = -1;
                }
            }
        }
        /// <summary>
        /// コピー元のリソースセット
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get
            {
                // Read live from the global resource set list; the setter discards values.
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            set
            {
            }
        }
        /// <summary>
        /// コピー元のリソース名称
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                return this._pclModel.JobRscListSelect.JobRecListName;
            }
            set
            {

            }
        }
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                // An out-of-range JobRecSetIndex falls back to the first set.
                if (JobRecSetIndex < CopyJobRecSetAll.Count)
                    return CopyJobRecSetAll[JobRecSetIndex];
                else
                    return CopyJobRecSetAll[0];
            }
        }

        /// <summary>
        /// 作成に使用する名称
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get
            {
                return this._CopyJobRecListName_Dist;
            }
            set
            {
                this._CopyJobRecListName_Dist = value;
            }
        }
        #endregion
    }
    #endregion
}
