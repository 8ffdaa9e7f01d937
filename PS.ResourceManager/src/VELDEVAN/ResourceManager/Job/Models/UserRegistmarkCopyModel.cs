/*
 * Copies one or more UserRegistmark resources and chooses destination names that do not clash with
 * existing ones. The constructor builds a default destination name from the given item's name and
 * at once makes it unique against the model's jobRecList through CopyRscNameCheck. The model must
 * therefore be non-null and have that list. For a single selection, Apply copies under that name
 * into the set picked by JobRecSetIndex and passes the service result on. For several selections,
 * it loads a fresh list, derives a unique name for each and issues the copy before reporting
 * success. Load does no work and reports success.
 */
namespace VELDEVAN.ResourceManager.Job.Models
{
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.Framework.ResourceSet;
    using VELDEVAN.Framework.ResourceSet.Models;
    using VELDEVAN.Foundation.Resources.Messages;
    using VELDEVAN.PrintService;
    using VELDEVAN.Services;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// レジストマークリソース(複写)画面 Logic
    /// </summary>
    public class UserRegistmarkCopyModel : SettingCommonModel
    {
        public UserRegistmarkCopyModel(UserRegistmarkItemModel item, UserRegistmarkModel model)
        {
            _regmarkItem = item;
            _regmarkModel = model;

            // 初期化
            if (_regmarkItem == null)
            {
                // A null item is replaced by a blank one, so the default destination name below is
                // formatted from an empty name.
                _regmarkItem = new UserRegistmarkItemModel(new PropDict());
                _regmarkItem.JobRecListName = "";
                _regmarkItem.JobRecListComment = "";
                _regmarkItem.JobRecListDateTime = "";
            }
            // The default name comes from _regmarkItem, but the suffixed names made by
            // CopyRscNameCheck use the model's current selection through CopyJobRecListName_Src.
            this._CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _regmarkItem.JobRecListName);

            // リソース名重複チェックおよび変更
            this.CopyRscNameCheck();
        }

        /// <summary>
        /// 初期ロード
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// アプリケーションデータ更新
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // Suffix counter for copy names; it is reset to 1 after each source name.
            int newIdNum = 1;
            int type = (int)JOB_RESOURCE_ID.USER_REGISTMARK;
            List<String> nameSet = new List<String>();
            List<String> nameSet_Dist = new List<String>();
            foreach (UserRegistmarkItemModel item in _regmarkModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }

            String newName = "";
            // Zero or one selected item takes the single path, which uses the name prepared at
            // construction or set later through CopyJobRecListName_Dist.
            if (nameSet.Count < 2)
            {
                // The single path copies into CopyJobRecSetSelect.ResourceSetName, while the multi
                // path below copies into CopyJobRecSetName_Dist.
                nameSet_Dist.Add(_CopyJobRecListName_Dist);

                // サービスコール(データ複写)
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetSelect.ResourceSetName, nameSet_Dist, false
                    , result =>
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
            else {
                // A fresh list is loaded on each multi-copy Apply; the callback proceeds the same
                // way whatever the load result.
                _regmarkList = new UserRegistmarkListModel(new UserRegistmarkModel());
                _regmarkList.LoadAsync(result =>
                {
                    foreach (var nameItem in nameSet)
                    {
                        newName = string.Format(ApplicationStrings.jobRes_copyName, nameItem);
                        // The list is scanned again until a full pass finds no match, so a suffixed
                        // name cannot duplicate an existing name.
                        bool renamed;
                        do
                        {
                            renamed = false;
                            foreach (UserRegistmarkItemModel item in _regmarkList)
                            {
                                if (newName.Equals(item.JobRecListName))
                                {
                                    newName = string.Format(ApplicationStrings.jobRes_copyName2, nameItem, newIdNum);
                                    renamed = true;
                                    newIdNum++;
                                }
                            }
                        } while (renamed);
                        nameSet_Dist.Add(newName);
                        newIdNum = 1;
                    }
                    // サービスコール(データ複写)
                    this.CopyJobResource(type, CopyJobRecSetName_Src,
                                        nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false);
                    // completed(true) follows the CopyJobResource call directly; no copy result is
                    // passed on.
                    completed(true);
                });
            }
        }


        /// <summary>
        /// リソース名重複チェックおよびリソース名返還(コピーリソースジョブ用)
        /// </summary>
        private void CopyRscNameCheck()
        {
            // Setting i to -1 restarts the scan at index 0 after each rename, because the loop's
            // increment brings it back to 0. The loop therefore ends only after a full pass finds
            // no match, and nameLavel keeps rising across restarts. For example, if both the
            // default name and the suffix-1 name exist, the name becomes the suffix-1 name, the
            // rescan finds it, and it becomes the suffix-2 name, which the final pass accepts.
            int nameLavel = 1;
            int regmaCount = _regmarkModel.jobRecList.Count();
            string compareName = string.Empty;
            for (int i = 0; i < regmaCount; i++) 
            {
               compareName = _regmarkModel.jobRecList[i].JobRecListName;
               if (this._CopyJobRecListName_Dist.Equals(compareName))
                {
                this._CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, nameLavel);
                nameLavel++;
                i = -1;
                }
            }
        }
  
        private UserRegistmarkItemModel _regmarkItem;
  
        private UserRegistmarkModel _regmarkModel;

        private UserRegistmarkListModel _regmarkList;

        /// <summary>
        /// Destination name for the single-copy path; the constructor fills it, and
        /// CopyRscNameCheck may add a suffix.
        /// </summary>
        private String _CopyJobRecListName_Dist = "";

        /// <summary>
        /// コピー情報：コピー元RSセット名
        /// </summary>
        public String CopyJobRecSetName_Src
        {
            get 
            {
                // Read from the current selection on each access; the setter discards its value.
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            set 
            {
            }
        }

        /// <summary>
        /// コピー情報：コピー元リソース名
        /// </summary>
        public String CopyJobRecListName_Src
        {
            get
            {
                // Requires _regmarkModel and its JobRscListSelect to be set; the setter discards
                // its value.
                return _regmarkModel.JobRscListSelect.JobRecListName;
            }
            set 
            {
            }
        }

        /// <summary>
        /// コピー先任意登録RSセット
        /// </summary>
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            get 
            {
                // アイテム数を超える場合は、先頭固定
                if (JobRecSetIndex < CopyJobRecSetAll.Count)
                {
                    // An index at or past the end falls back to the first set, so with 3 sets and
                    // JobRecSetIndex 5, entry 0 is returned; CopyJobRecSetAll needs at least one
                    // entry.
                    return CopyJobRecSetAll[JobRecSetIndex];
                }
                return CopyJobRecSetAll[0];
            }
        }

        /// <summary>
        /// コピー情報：コピー先リソース名
        /// </summary>
        public String CopyJobRecListName_Dist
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
    }
}
