/*
 * Builds destination names for copying job resources and runs the copy when the dialog is
 * confirmed. The constructor derives one default copy name from the selected item and renames it
 * until it is unique in _ipdsModel.jobRecList. For zero or one selected item, Apply copies under
 * that name. For several items, Apply reloads the resource list, derives a unique name for each
 * item and then calls CopyJobResource. The source set and source name are read live from the
 * current selection, so their setters have no effect.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Resources.Messages;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.Models
{
    class IPDSCopyModel : SettingCommonModel
    {
        /// <summary>
        /// コピーダイアログ用コンストラクタ
        /// </summary>
        /// <param name="item">
        /// 選択しているリソース
        /// </param>
        /// <param name="model">
        /// IPDSモデル
        /// </param>
        public IPDSCopyModel(IPDSItemModel item, IPDSModel model)
        {
            // model must not be null, because the constructor and CopyRscNameCheck read
            // _ipdsModel.jobRecList right away.
            _ipdsItem =item;
            _ipdsModel = model;
            // With no selected item a blank item stands in, so the default copy name is formatted
            // from an empty name.
            if (_ipdsItem == null)
            {
                _ipdsItem = new IPDSItemModel(new PropDict());
                _ipdsItem.JobRecListName = "";
                _ipdsItem.JobRecListComment = "";
                _ipdsItem.JobRecListDateTime = "";
            }
            _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _ipdsItem.JobRecListName);

            CopyRscNameCheck();
        }

        /// <summary>
        /// ロード処理
        /// </summary>
        /// <param name="completed">コールバック</param>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }


        /// <summary>
        /// OKボタン押下時の処理
        /// </summary>
        /// <param name="completed">コールバック</param>
        public override void Apply(Action<bool> completed)
        {
            // nNum numbers renamed copies from 1, and nType is passed unchanged to the copy calls.
            int nNum = 1;
            int nType = 20;

            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();

            foreach (IPDSItemModel item in _ipdsModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }

            string newName = "";
            // Zero or one selected item takes this path and uses the name prepared in the
            // constructor; the copy result is passed straight to completed.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                CopyJobResourceCall(nType, CopyJobRecSetName_Src, nameSet, CopyJobRecSetSelect.ResourceSetName, nameSet_Dist, false, (result) =>
                {
                    if (result)
                    {
                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                });
            }
            else
            {
                // For several items a fresh list is loaded first, so each new name is checked
                // against the list as returned by this load.
                _ipdsList = new IPDSListModel(new IPDSModel());
                _ipdsList.LoadAsync((result) =>
                {
                    foreach (var name in nameSet)
                    {
                        newName = string.Format(ApplicationStrings.jobRes_copyName, name);
                        // As in CopyRscNameCheck, the list is scanned again after each
                        // jobRes_copyName2 result until a full pass finds no match.
                        bool renamed;
                        do
                        {
                            renamed = false;
                            foreach (var list in _ipdsList)
                            {
                                if (newName.Equals(list.JobRecListName))
                                {
                                    newName = string.Format(ApplicationStrings.jobRes_copyName2, name, nNum);
                                    renamed = true;
                                    nNum++;
                                }
                            }
                        } while (renamed);

                        nameSet_Dist.Add(newName);

                        // Numbering restarts for each source name, so two sources can both receive
                        // number 1.
                        nNum = 1;
                    }

                    // The names travel as parallel lists: nameSet_Dist[i] is the new name for
                    // nameSet[i].
                    CopyJobResource(nType, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false);
                    completed(true);
                });
            }

        }

        /// <summary>
        /// Compares _CopyJobRecListName_Dist with every name in _ipdsModel.jobRecList. On a match
        /// it replaces the name with the numbered form built from CopyJobRecListName_Src and nNum.
        /// </summary>
        private void CopyRscNameCheck()
        {
            int nNum = 1;
            int nCount = _ipdsModel.jobRecList.Count();
            string strTmpName = string.Empty;
            for(int cnt = 0; cnt<nCount; cnt++)
            {
                strTmpName = _ipdsModel.jobRecList[cnt].JobRecListName;

                if(_CopyJobRecListName_Dist.Equals(strTmpName))
                {
                    _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, nNum);
                    nNum++;
                    // Setting cnt to -1 restarts the scan at index 0 after the increment, so each
                    // new name is checked against the whole list. For example, if the plain name
                    // and numbers 1 and 2 all exist, the scan ends on number 3.
                    cnt = -1;
                }
            }
        }

        /// <summary>
        /// コピー元リソース名称
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get
            {
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            // Assignments are ignored; the value always comes from the current resource set
            // selection.
            set
            {

            }
        }

        /// <summary>
        /// コピー元リソース名称
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                return _ipdsModel.JobRscListSelect.JobRecListName;
            }
            set
            {

            }
        }


        /// <summary>
        /// 選択したリソースセット情報
        /// </summary>
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                // An index at or past the end of CopyJobRecSetAll falls back to its first entry.
                if (JobRecSetIndex < CopyJobRecSetAll.Count)
                {
                    return CopyJobRecSetAll[JobRecSetIndex];
                }

                return CopyJobRecSetAll[0];
            }
        }

        /// <summary>
        /// コピー先リソース名称
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get
            {
                return _CopyJobRecListName_Dist;
            }
            set
            {
                _CopyJobRecListName_Dist = value;
            }
        }

        public IPDSModel _ipdsModel;
        public IPDSItemModel _ipdsItem;
        public IPDSListModel _ipdsList;
        private string _CopyJobRecListName_Dist = "";
    }
}
