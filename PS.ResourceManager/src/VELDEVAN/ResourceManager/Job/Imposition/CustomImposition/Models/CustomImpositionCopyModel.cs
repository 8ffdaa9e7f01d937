/*
 * Copies custom-imposition resource lists into a chosen resource set. A single list is copied
 * under a target name the user can edit, and several lists are copied under generated names. The
 * constructor taking one item proposes a copy name and makes it unique against the manager's
 * jobRecList. The constructor taking a list builds a preview text of the selected source names.
 * Apply reads the names from the manager's selected items and, for two or more, reloads the lists
 * asynchronously to make each generated name unique before copying.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Models
{
    public class CustomImpositionCopyModel : SettingCommonModel
    {
        private CustomImpositionListItemModel _impItem;
        private IList _impItems;
        private CustomImpositionManagerModel _impModel;
        private CustomImpositionListModel _impList;

        /// <summary>
        /// The source set name and list name are read live from the shared resource-set info and
        /// the manager's selection. Their setters discard any value.
        /// </summary>
        public string CopyJobRecSetName_Src { get => ResourceSetInfo.Current.RscSetList.SelectedResourceSet; set { } }

        public string CopyJobRecListName_Src { get => _impModel.JobRscListSelect.JobRecListName; set { } }

        /// <summary>
        /// Falls back to the first set when JobRecSetIndex is past the end of CopyJobRecSetAll.
        /// </summary>
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                if (JobRecSetIndex < CopyJobRecSetAll.Count)
                    return CopyJobRecSetAll[JobRecSetIndex];
                else
                    return CopyJobRecSetAll[0];
            }
        }

        private string _CopyJobRecListName_Dist = "";
        public string CopyJobRecListName_Dist { get => _CopyJobRecListName_Dist; set => _CopyJobRecListName_Dist = value; }

        private int selectCount;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="item"></param>
        /// <param name="model"></param>
        public CustomImpositionCopyModel(CustomImpositionListItemModel item, CustomImpositionManagerModel model)
        {
            _impItem = item;
            _impModel = model;

            // A null item is replaced by an empty one, so the copy-name format below receives an
            // empty list name.
            if (_impItem == null)
            {
                _impItem = new CustomImpositionListItemModel(new PrintService.PropDict());
                _impItem.JobRecListName = "";
                _impItem.JobRecListComment = "";
                _impItem.JobRecListDateTime = "";
            }

            _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _impItem.JobRecListName);
            // Has to follow setting the proposed name, since it rewrites that name until no
            // existing list matches it.
            CopyRscNameCheck();
            selectCount = 1;
        }

        public CustomImpositionCopyModel(IList items, CustomImpositionManagerModel model)
        {
            _impItems = items;
            _impModel = model;

            IsVisibleCopyJobRecListName_Src = DeviceInfo.Items[0].IsContinuousSheet ? Visibility.Visible : Visibility.Collapsed;
            IsVisibleMultiCopyJobRecListName_Src = Visibility.Visible;
            IsVisibleCopyJobRecListName_Dist = DeviceInfo.Items[0].IsContinuousSheet ? Visibility.Visible : Visibility.Collapsed;

            selectCount = _impModel.JobRscListSelectedItems.Count;

            // Lists at most five names, one per line, then adds one line giving the count of the
            // rest. For example, 8 selected items give five names and a line for 3 more.
            for (var i = 0; i < selectCount; i++)
            {
                if (i < 5)
                {
                    var impItem = (CustomImpositionListItemModel)_impModel.JobRscListSelectedItems[i];
                    MultiCopyJobRecListName_Src += impItem.JobRecListName + "\n";
                }
                else
                {
                    MultiCopyJobRecListName_Src += string.Format(MessageStrings.jobRes_ResourceList_Other_File, selectCount - 5);
                    break;
                }
            }
        }


        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            var i = 1;
            // Resource type code passed to both copy calls.
            int type = 24;
            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();

            foreach (CustomImpositionListItemModel item in _impModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }

            var newName = "";

            // With zero or one selected list, the single target name from the dialog is used and
            // completion follows the copy call's result.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetSelect.ResourceSetName, nameSet_Dist, false, (bool result) =>
                {
                    if (result)
                        completed(true);
                    else
                        completed(false);
                });
            }
            else
            {
                // A fresh list model is loaded so that generated names are checked against the
                // current lists. completed(true) is called after CopyJobResource regardless of the
                // load result.
                _impList = new CustomImpositionListModel(new CustomImpositionManagerModel(false));
                _impList.LoadAsync((bool result) =>
                {
                    foreach (var rscName in nameSet)
                    {
                        // The number advances on each match, and the list is scanned again until a
                        // full pass finds no match. The counter resets for each source.
                        newName = string.Format(ApplicationStrings.jobRes_copyName, rscName);

                        bool renamed;
                        do
                        {
                            renamed = false;
                            foreach (var item in _impList)
                            {
                                if (newName.Equals(item.JobRecListName))
                                {
                                    newName = string.Format(ApplicationStrings.jobRes_copyName2, rscName, i++);
                                    renamed = true;
                                }
                            }
                        } while (renamed);
                        nameSet_Dist.Add(newName);
                        i = 1;
                    }
                    CopyJobResource(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetSelect.ResourceSetName, nameSet_Dist, false);

                    completed(true);
                });
            }
        }

        /// <summary>
        /// Makes the proposed single-copy name unique. On a match it switches to the numbered
        /// format built from CopyJobRecListName_Src with the next counter, then restarts the scan
        /// by setting j to -1. The loop therefore ends only after a full pass finds no match. For
        /// example, if the proposed name and its form numbered 1 both exist, the result uses 2.
        /// </summary>
        private void CopyRscNameCheck()
        {
            var i = 1;
            var maxCount = _impModel.jobRecList.Count();

            string rscName = string.Empty;

            for (var j = 0; j < maxCount; j++)
            {
                rscName = _impModel.jobRecList[j].JobRecListName;

                if (_CopyJobRecListName_Dist.Equals(rscName))
                {
                    _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, i);
                    i++;
                    j = -1;
                }
            }
        }
    }
}
