/*
 * Copies the selected inspection-level resources under a new, unused name. The constructor builds
 * the destination name from the copy-name format and the item's name, then CopyRscNameCheck
 * rewrites it until no entry of the model's list has it. Apply passes the names of all selected
 * items as sources, together with that single destination name, to CopyJobResourceCall and
 * forwards its boolean to the caller. The model passed in must not be null, since the name check
 * reads its list during construction.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// インスペクションレベル資源 複写モデル
    /// </summary>
    public class InspectionLevelCopyModel : SettingCommonModel
    {
        #region データモデルのプロパティ
        private InspectionLevelItemModel _inspectionLevelItem;

        private InspectionLevelModel _inspectionLevelModel;
        #endregion

        #region データモデルのコンストラクタ
        /// <summary>
        /// ジョブイメージのコンストラクタ
        /// </summary>
        public InspectionLevelCopyModel(InspectionLevelItemModel item, InspectionLevelModel model)
        {
            _inspectionLevelItem = item;
            _inspectionLevelModel = model;
            // A null item is replaced by a blank one so the name format below still has an item to
            // read.
            if (null == _inspectionLevelItem)
            {
                _inspectionLevelItem = new InspectionLevelItemModel(new PropDict());
                _inspectionLevelItem.JobRecListName = "";
                _inspectionLevelItem.JobRecListComment = "";
                _inspectionLevelItem.JobRecListDateTime = "";
                _inspectionLevelItem.DetectLevel = null;
            }

            this._CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _inspectionLevelItem.JobRecListName);
            this.CopyRscNameCheck();
        }
        #endregion

        #region IPropContent members
        /// <summary>
        /// データ読み込み
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(System.Action<bool> completed)
        {
            // Nothing is loaded; the copy needs only what the constructor prepared.
            completed(true);
        }

        /// <summary>
        /// データ送信
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(System.Action<bool> completed)
        {
            int nJobResType = (int)SettingCommonModel.JOB_RESOURCE_ID.INSPECTION_LEVEL;
            List<string> CopyRscNameList_Src = new List<string>();
            List<string> CopyRscNameList_Dist = new List<string>();

            // Every selected item becomes a source, but only one destination name is sent.
            foreach (InspectionLevelItemModel item in _inspectionLevelModel.JobRscListSelectedItems)
            {
                CopyRscNameList_Src.Add(item.JobRecListName);
            }

            CopyRscNameList_Dist.Add(_CopyJobRecListName_Dist);

            // The boolean from the copy call is passed straight through: true on success, false
            // otherwise.
            this.CopyJobResourceCall(nJobResType, CopyJobRecSetName_Src, CopyRscNameList_Src, CopyJobRecSetName_Dist, CopyRscNameList_Dist, false, (result) =>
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

        /// <summary>
        /// Scans the model's list for the candidate name; on each hit the candidate is rebuilt from
        /// the second copy-name format with the source name and a counter, and the scan restarts
        /// from the first entry. Example: if the first candidate matches entry 4, it becomes the
        /// counter-1 name and the scan starts again; if that name matches entry 2, it becomes the
        /// counter-2 name, and so on until one full pass finds no match. An empty list leaves the
        /// candidate unchanged.
        /// </summary>
        private void CopyRscNameCheck()
        {
            int nCount = 1;
            int nMaxLoopCount = _inspectionLevelModel.jobRecList.Count();
            string temp = string.Empty;
            for (int outLoop = 0; outLoop < nMaxLoopCount; outLoop++)
            {
                temp = _inspectionLevelModel.jobRecList[outLoop].JobRecListName;
                if (_CopyJobRecListName_Dist.Equals(temp))
                {
                    // The retry name uses CopyJobRecListName_Src, the model's current selection,
                    // not the item given to the constructor.
                    _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, nCount);

                    nCount++;
                    // Set to -1 so the loop's increment brings it to 0 and earlier entries are
                    // checked against the new name too.
                    outLoop = -1;//初始化複写名，循环再次判断
                }
            }
        }
        #endregion

        // 連料検出グレード設定ソース資源セット名称
        public string CopyJobRecSetName_Src
        {
            get
            {
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            // Writes are ignored; the value always comes from the currently selected resource set.
            set { }
        }

        // 連料検出グレード設定資源複写ソース名称
        public string CopyJobRecListName_Src
        {
            get
            {
                return _inspectionLevelModel.JobRscListSelect.JobRecListName;
            }
            set { }
        }

        // 連料検出グレード設定複写ディストネーション名称
        private string _CopyJobRecListName_Dist = "";
        public string CopyJobRecListName_Dist
        {
            get
            {
                return _CopyJobRecListName_Dist;
            }
            set { _CopyJobRecListName_Dist = value; }
        }
    }
}
