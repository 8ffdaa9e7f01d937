/*
 * Prepares and runs a copy of color patch job resources from the resource set that is currently
 * selected. The constructor builds a default destination name from the given item, or from a
 * placeholder with an empty name. It then runs CopyRscNameCheck so that name matches nothing in
 * the model's jobRecList. Apply branches on how many items the model has selected: at most one is
 * copied under CopyJobRecListName_Dist through the asynchronous CopyJobResourceCall, while two or
 * more reload the full list and work out a free name for each source. The UI can read or overwrite
 * CopyJobRecListName_Dist between construction and Apply.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Foundation.Resources.Messages;
using System.Linq;

using VELDEVAN.Framework.ResourceSet;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// カラーパッチ情報(コピー)データを保持する
    /// </summary>
    public class ColorPatchCopyModel : SettingCommonModel
    {
        /// <summary>
        /// Item whose name seeds the default copy name; the constructor replaces null with an
        /// empty-named placeholder.
        /// </summary>
        ColorPatchItemModel _colorItem;
        /// <summary>
        /// Supplies the current selection and the jobRecList used for the constructor's collision
        /// check.
        /// </summary>
        ColorPatchModel _colorModel;
        /// <summary>
        /// Created only on Apply's multi-selection path and loaded there, so that names are checked
        /// against a freshly loaded list.
        /// </summary>
        ColorPatchListModel _colorList;
        string _CopyJobRecListName_Dist = "";

        public ColorPatchCopyModel(ColorPatchItemModel item, ColorPatchModel model)
        {
            this._colorItem = item;
            this._colorModel = model;
            // A null item gets a placeholder with empty name, comment and date, so the format
            // below still has a name to insert.
            if (_colorItem == null)
            {
                //==========================================================
                // 不具合対処
                // _ColorItemが存在しない場合は新規登録時
                // コピー時は名前に何もつけない
                //==========================================================
                _colorItem = new ColorPatchItemModel(new PrintService.PropDict());
                _colorItem.JobRecListName = "";
                _colorItem.JobRecListComment = "";
                _colorItem.JobRecListDateTime = "";
            }

            _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _colorItem.JobRecListName);

            // This must follow the assignment above, because the check renumbers whatever name is
            // already in the field.
            CopyRscNameCheck();
        }

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            int now = 1;

            // Resource type code passed unchanged to both copy calls.
            int type = 17;

            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();

            foreach(ColorPatchItemModel item in _colorModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }

            string newName = "";

            // With zero or one selected item, the single destination name is
            // CopyJobRecListName_Dist, which the UI may have edited, and completed reports the
            // copy call's own result; with nothing selected, the source list is empty while one
            // destination name is still passed.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false, (result) =>
                {
                    if (result)
                    {
                        completed(true);
                        return;
                    }
                    completed(false);
                });
            }
            else
            {
                _colorList = new ColorPatchListModel(new ColorPatchModel());
                // Destination names are computed inside the load callback so they see the loaded
                // list; completed is given true once CopyJobResource returns.
                _colorList.LoadAsync((result) =>
                {
                    foreach (string selectName in nameSet)
                    {
                        newName = string.Format(ApplicationStrings.jobRes_copyName, selectName);

                        bool renamed;
                        // Example: source A, with the list holding the plain copy name of A and
                        // the name numbered (A,1): the first hit gives (A,1), a hit on that gives
                        // (A,2), and a pass with no hit ends the loop.
                        do
                        {
                            renamed = false;
                            foreach (var itemName in _colorList)
                            {
                                // A hit moves to the next numbered name; the list is scanned again
                                // until a full pass finds no match.
                                if (newName.Equals(itemName.JobRecListName))
                                {
                                    newName = string.Format(ApplicationStrings.jobRes_copyName2, selectName, now);
                                    renamed = true;
                                    now++;
                                }
                            }
                        } while (renamed);
                        nameSet_Dist.Add(newName);
                        // The counter restarts for each source, so numbering is per name;
                        // nameSet_Dist stays index-aligned with nameSet.
                        now = 1;
                    }

                    CopyJobResource(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false);
                    completed(true);
                });
            }
        }

        /// <summary>
        /// Renumbers _CopyJobRecListName_Dist until it matches no name in jobRecList; setting i to
        /// -1 restarts the scan at index 0 after each hit, and ci rises by one per hit, with the
        /// numbered form built from the model's current selection via CopyJobRecListName_Src.
        /// </summary>
        void CopyRscNameCheck()
        {
            int ci = 1;
            int Count = _colorModel.jobRecList.Count();

            string colName = string.Empty;
            for (int i = 0; i < Count; i++)
            {
                colName = _colorModel.jobRecList[i].JobRecListName;
                if (_CopyJobRecListName_Dist.Equals(colName))
                {
                    _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, ci);
                    ci++;
                    i = -1; //比較名称になるまで
                }
            }
        }
        #region        //UI受け渡しに必要な要素

        /// <summary>
        /// Always the resource set selected in ResourceSetInfo.Current; assignments are discarded.
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get
            {
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            set { }
        }
        /// <summary>
        /// Read live from the model's current selection; assignments are discarded.
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                return _colorModel.JobRscListSelect.JobRecListName;
            }
            set { }
        }
        /// <summary>
        /// A value set here is used as is by Apply's single-item path and is not checked for
        /// collisions again.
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

        #endregion
    }
}
