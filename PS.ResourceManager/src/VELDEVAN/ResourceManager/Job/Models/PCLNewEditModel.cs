/*
 * Reads and saves one PCL job resource through the job service: its name, comment and tray
 * entries. A null item means a new resource, whose tray list comes from the service defaults;
 * otherwise the selected set's copy of that resource is read. Load keeps the dictionary it
 * receives and fills PCLResourceItem with its trays. Apply validates the name and comment, then
 * rebuilds the whole record from the current properties. It then adds the record or replaces the
 * one Load kept. In edit mode Load's callback must have run before Apply, because that is what
 * sets the record being replaced.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Model of the PCL resource's new/edit dialog: name, comment and the tray entries
    /// ("MediaOptInfo"), read from the service's defaults (new) or from the resource (edit), and
    /// added or changed in the selected resource set.
    /// </summary>
    public class PCLNewEditModel : PropsDialogModel
    {
        private readonly PCLModel _pclModel;
        private readonly PCLItemModel _item;
        /// <summary>
        /// The record exactly as Load received it, sent as the old value to EditJobResourceList; it
        /// stays null until Load's callback runs.
        /// </summary>
        private PropDict _originalDict;

        public PCLNewEditModel(PCLModel model) : this(null, model)
        {
        }

        public PCLNewEditModel(PCLItemModel item, PCLModel model)
        {
            _item = item;
            _pclModel = model;
            // A null item selects new-resource mode, so name and comment start empty.
            JobRecListName = item == null ? "" : item.JobRecListName;
            JobRecListComment = item == null ? "" : item.JobRecListComment;
        }

        public string JobRecListName { get; set; }

        public string JobRecListComment { get; set; }

        public ObservableCollection<PCLResourceItemModel> PCLResourceItem { get; set; } = new ObservableCollection<PCLResourceItemModel>();

        public int SelectedMediaOptIndex { get; set; }

        public PCLResourceItemModel SelectedMediaOptItem { get; set; }

        public IList SelectedItems { get; set; }

        public override void Load(Action<bool> completed)
        {
            int type = (int)SettingCommonModel.JOB_RESOURCE_ID.FLAT_PCL;
            Action<PropDict> fill = dict =>
            {
                _originalDict = dict;
                PCLResourceItem.Clear();
                // A null dictionary or one without MediaOptInfo yields an empty tray list rather
                // than a failure.
                PropArray trays = dict != null && dict.Contains("MediaOptInfo") ? dict.Get<PropArray>("MediaOptInfo") : new PropArray();
                for (int i = 0; i < trays.Length; i++)
                {
                    // INDEX follows the service's order, e.g. the third tray entry gets 2.
                    PCLResourceItem.Add(new PCLResourceItemModel((PropDict)trays[i]) { INDEX = i });
                }
                // Load reports success whenever the service calls back, even with a null
                // dictionary.
                completed(true);
            };
            if (_item == null)
            {
                ServiceLocator.Job.GetDefaultJobResourceList(type, fill);
            }
            else
            {
                ServiceLocator.Job.GetSelectJobResourcList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, _item.JobRecListName, fill);
            }
        }

        /// <summary>
        /// Checks the name and comment, then adds the resource (new) or changes it (edit).
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // When validation fails, completed(false) is reported and no service call is made.
            _pclModel.ValidateJobResource(JobRecListName, JobRecListComment, _pclModel.JobRecListCall, valid =>
            {
                if (!valid)
                {
                    completed(false);
                    return;
                }

                // Trays are written back in the current order of PCLResourceItem, so added,
                // removed or changed entries are all included.
                PropArray trays = new PropArray();
                foreach (PCLResourceItemModel tray in PCLResourceItem)
                {
                    trays.Add(tray.toPropDict());
                }
                PropDict dict = new PropDict();
                dict.Add("JobRecListName", JobRecListName);
                dict.Add("JobRecListComment", JobRecListComment);
                dict.Add("MediaOptInfo", trays);

                int type = (int)SettingCommonModel.JOB_RESOURCE_ID.FLAT_PCL;
                string recSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                Action<PropDict> done = result =>
                {
                    // The service reply's bResult decides both the refresh and the value passed to
                    // completed.
                    bool ok = result.Get<bool>("bResult");
                    if (ok)
                    {
                        _pclModel.JobResourceListRefresh(JobRecListName);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Edit_Error", JobRecListName);
                    }
                    completed(ok);
                };
                if (_item == null)
                {
                    ServiceLocator.Job.SetJobResourceList(type, recSet, dict, false, SystemConfiguration.Current.ClientUniqueID, done);
                }
                else
                {
                    // Editing sends both the record Load read and the new one, so the service can
                    // tell which record to replace.
                    ServiceLocator.Job.EditJobResourceList(type, recSet, _originalDict, dict, false, SystemConfiguration.Current.ClientUniqueID, done);
                }
            });
        }
    }
}
