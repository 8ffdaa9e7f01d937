/*
 * Copies the watermark resources selected in the given WatermarkModel from the currently selected
 * resource set to a destination set. With fewer than two names selected, the copy uses the
 * destination name that the caller stored in CopyJobRecListName_Dist, and completed reports the
 * copy's result. With several names, a fresh list is loaded and each name gets a copy name that no
 * listed resource already has. All of them are then copied, after which completed reports true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Controls;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Services;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Models {

    public class WatermarkCopyModel : SettingCommonModel
    {
        private WatermarkItemModel _waterItem = null;
        private WatermarkModel _waterModel = null;
        private WatermarkListModel _waterList = null;
        private string _CopyJobRecListName_Dist = "";

        /// <summary>
        /// A null item is replaced by an empty item with a blank name, comment and date.
        /// </summary>
        public WatermarkCopyModel(WatermarkItemModel item, WatermarkModel model)
        {
            _waterItem = item;
            _waterModel = model;
            if (_waterItem == null)
            {
                _waterItem = new WatermarkItemModel(new PropDict());
                _waterItem.JobRecListName = "";
                _waterItem.JobRecListComment = "";
                _waterItem.JobRecListDateTime = "";
            }
        }
        public override void Load(Action<bool> completed)
        {
            // Nothing needs loading, so success is reported at once.
            completed(true);
        }
        public override void Apply(Action<bool> completed)
        {
            int nIndex = 1;
            int nType = 5;
            List<string> nameSet = new List<string>();
            foreach (WatermarkItemModel item in _waterModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }
            List<string> nameSet_Dist = new List<string>();        
            string newName = "";
            // Zero or one selected name takes this path; with none, the copy call gets an empty
            // source list.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                CopyJobResourceCall(nType, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false,
                    result =>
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
                // A separate list is loaded so that generated names can be checked against
                // existing resources. The names are generated whatever the load result.
                _waterList = new WatermarkListModel(new WatermarkModel());
                _waterList.LoadAsync(result =>
                {
                    foreach (string name in nameSet)
                    {
                        // Each name first takes the jobRes_copyName form. While any entry matches,
                        // it switches to the jobRes_copyName2 form with a counter that grows on
                        // every match. If the plain form and the form with 1 both exist, the
                        // result is the form with 2.
                        newName = String.Format(ApplicationStrings.jobRes_copyName, name);
                        bool renamed;
                        do
                        {
                            renamed = false;
                            foreach (var item in _waterList)
                            {
                                // After the name switches to the numbered form, the whole list is
                                // compared again against that numbered form.
                                if (newName.Equals(item.JobRecListName))
                                {
                                    newName = String.Format(ApplicationStrings.jobRes_copyName2, name, nIndex);
                                    renamed = true;
                                    ++nIndex;
                                }
                            }
                        } while (renamed);
                        nameSet_Dist.Add(newName);
                        // The counter restarts at 1 for the next source name.
                        nIndex = 1;
                    }
                    CopyJobResource(nType, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false);
                    completed(true);
                });
            }
        }
        /// <summary>
        /// 共有・複数レコードプロパティコピー
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            // The source is always the currently selected resource set; assignments are discarded.
            get { return ResourceSetInfo.Current.RscSetList.SelectedResourceSet; }
            set { }
        }
        /// <summary>
        /// 複数レコードプロパティコピー
        /// </summary>
        public string CopyJobRecListName_Src
        {
            // Reads the model's current selection; assignments are discarded.
            get { return _waterModel.JobRscListSelect.JobRecListName; }
            set { }
        }
        public string CopyJobRecListName_Dist
        {
            get { return _CopyJobRecListName_Dist; }
            set { _CopyJobRecListName_Dist = value; }
        }
    }
}
