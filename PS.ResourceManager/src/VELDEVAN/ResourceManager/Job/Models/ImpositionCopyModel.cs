/*
 * Builds a settings model for copying selected imposition list entries into a chosen resource set,
 * giving each copy a name that does not clash with existing entries. The single-item constructor
 * derives one destination name at once and checks it against the manager's list. The multi-item
 * constructor builds a display text of the selected names instead. Apply either copies one entry
 * under the prepared name and forwards the copy result, or reloads the list, derives a name for
 * each selected entry, copies them all and reports success. Load has nothing to fetch and reports
 * success at once.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows;

using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ResourceSet.Models;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class ImpositionCopyModel : SettingCommonModel
    {
        private ImpositionListItemModel _impItem;
        private IList _impItems;
        private ImpositionManagerModel _impModel;
        private ImpositionListModel _impList;
        /// <summary>
        /// Set to 1 for a single copy, or to the size of the manager's selection in the multi-item
        /// constructor.
        /// </summary>
        int selectCount;

        private string _CopyJobRecListName_Dist = "";

        public ImpositionCopyModel(ImpositionListItemModel item, ImpositionManagerModel model )
        {
            this._impItem = item;
            this._impModel = model;
            // A null item is replaced by a placeholder with empty fields, so the copy-name format
            // below still has a name to work with.
            if (_impItem == null)
            {
                _impItem = new ImpositionListItemModel(new PrintService.PropDict())
                {
                    JobRecListName = "",
                    JobRecListComment = "",
                    JobRecListDateTime = ""
                };
            }

            // The copy pattern is applied to the source name first, and CopyRscNameCheck then
            // renumbers it if it clashes. That check needs _impModel, which is set above.
            this._CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _impItem.JobRecListName);

            this.CopyRscNameCheck();
            this.selectCount = 1;

        }
        public ImpositionCopyModel(IList items, ImpositionManagerModel model)
        {
            this._impItems = items;
            this._impModel = model;
            // Only the first device entry is read, so at least one entry must exist.
            this.IsVisibleCopyJobRecListName_Src = (DeviceInfo.Items[0].IsContinuousSheet) ? Visibility.Visible : Visibility.Collapsed;
            this.IsVisibleMultiCopyJobRecListName_Src = Visibility.Visible;
            this.IsVisibleCopyJobRecListName_Dist = (DeviceInfo.Items[0].IsContinuousSheet) ? Visibility.Visible : Visibility.Collapsed;
            this.selectCount = _impModel.JobRscListSelectedItems.Count;

            // With seven selected items, the first five names are each added with a newline. At
            // index 5 the remainder message is added with 7 - 5 = 2, and the loop ends.
            for (int i = 0; i < this.selectCount; i++)
            {
                if (i < 5) {

                    ImpositionListItemModel item = (ImpositionListItemModel)_impModel.JobRscListSelectedItems[i];
                    this.MultiCopyJobRecListName_Src +=  item.JobRecListName  + "\n";
                }
                else
                {
                    this.MultiCopyJobRecListName_Src +=  string.Format(MessageStrings.jobRes_ResourceList_Other_File, (selectCount - 5));
                    break;
                }
            }
        }
    

        public override void Load(System.Action<bool> completed)
        {
            completed(true);
            return;
        }

        public override void Apply(System.Action<bool> completed)
        {
            // Counter for the numbered name pattern. It is reset to 1 for each source name.
            int i = 1;
            int type = 2;
            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();
            foreach (ImpositionListItemModel m in this._impModel.JobRscListSelectedItems)
            {
                nameSet.Add(m.JobRecListName);
            }
            string newName = "";

            // With no more than one selected entry, the name prepared by the constructor, or
            // edited through CopyJobRecListName_Dist, is used as is.
            if(nameSet.Count < 2)
            {

                nameSet_Dist.Add(this._CopyJobRecListName_Dist);
                CopyJobResourceCall(type, this.CopyJobRecSetName_Src,nameSet,this.CopyJobRecSetSelect.ResourceSetName, nameSet_Dist,false, delegate(bool result)
                {
                    if (result)
                    {
                        completed(true);
                        return;
                    }
                    else
                    {
                        completed(false);
                        return;
                    }
                });
                // Returning here keeps the batch path below from also running.
                return;
            }
            
            // A fresh list is built and loaded so that names are checked against current entries
            // rather than the manager's cached list.
            _impList = new ImpositionListModel(new ImpositionManagerModel(false));
            _impList.LoadAsync(delegate(bool result)
            {
                foreach (string name in nameSet)
                {
                    newName = string.Format(ApplicationStrings.jobRes_copyName, name);
                    // Each hit switches to the numbered pattern and raises the counter, and the list
                    // is scanned again until a full pass finds no match. Names derived earlier in
                    // this same batch are not checked at all.
                    bool renamed;
                    do
                    {
                        renamed = false;
                        foreach (ImpositionListItemModel item in _impList)
                        {
                            if (newName.Equals(item.JobRecListName))
                            {
                                newName = string.Format(ApplicationStrings.jobRes_copyName2, name, i);
                                renamed = true;
                                i++;
                            }

                        }
                    } while (renamed);
                    // Destination names are added in the same order as nameSet, so the two lists
                    // pair up by index.
                    nameSet_Dist.Add(newName);
                    i = 1;

                }
                CopyJobResource(type, this.CopyJobRecSetName_Src, nameSet, this.CopyJobRecSetSelect.ResourceSetName, nameSet_Dist, false);
                completed(true);
                return;
            });
        }

        /// <summary>
        /// Setting n to -1 restarts the scan at index 0 after each clash. For example, if both the
        /// copy name and the numbered name with 1 exist, the result becomes the numbered name with
        /// 2. The numbered form uses CopyJobRecListName_Src, not the name the first pattern was
        /// built from.
        /// </summary>
        private void CopyRscNameCheck()
        {
            int i = 1;
            int count = this._impModel.jobRecList.Count();
            string recName = string.Empty;
            for (int n = 0; n < count; n++)
            {
                recName = this._impModel.jobRecList[n].JobRecListName;
                if (this._CopyJobRecListName_Dist.Equals(recName))
                {
                    this._CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, this.CopyJobRecListName_Src, i);
                    i++;
                    n = -1;
                }
            }
        }

        /// <summary>
        /// The getter reads the current resource set selection, and the setter discards any value.
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get
            {
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            set
            {
            }
        }

        /// <summary>
        /// The getter reads the manager's currently selected list entry, and the setter discards
        /// any value.
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                return this._impModel.JobRscListSelect.JobRecListName;
            }
            set
            {
            }
        }


        /// <summary>
        /// An index past the end falls back to the first entry. For example, index 3 with two sets
        /// returns set 0, so the set list must not be empty.
        /// </summary>
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                if (this.JobRecSetIndex < this.CopyJobRecSetAll.Count)
                {
                    return this.CopyJobRecSetAll[this.JobRecSetIndex];
                }
                else
                {
                    return this.CopyJobRecSetAll[0];
                }
            }
        }
        /// <summary>
        /// The constructor-derived name can be overwritten here, and the single-copy path in Apply
        /// uses whatever value this holds.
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

    }

}
