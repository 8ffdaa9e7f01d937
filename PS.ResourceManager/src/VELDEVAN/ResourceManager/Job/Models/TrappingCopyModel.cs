using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Model of the copy dialog of the trapping settings, as the other job resource copy dialogs do it: one
    /// constructor copies the selected setting under a name the dialog proposes, the other several
    /// selected settings under free names; Apply copies them into the chosen resource set.
    /// </summary>
    public class TrappingCopyModel : SettingCommonModel
    {
        private readonly TrappingModel _trapModel;
        private string _CopyJobRecListName_Dist = "";

        public TrappingCopyModel(TrappingItemModel item, TrappingModel model)
        {
            _trapModel = model;
            string name = item == null ? "" : item.JobRecListName;
            _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, name);

            // The proposed name is renumbered until no setting of the list has it.
            var names = new HashSet<string>(_trapModel.jobRecList.Select(x => x.JobRecListName));
            for (int i = 1; names.Contains(_CopyJobRecListName_Dist); i++)
            {
                _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, name, i);
            }
        }

        public TrappingCopyModel(IList items, TrappingModel model)
        {
            _trapModel = model;
            // The single-name fields are shown only on continuous sheet devices; the list of the
            // first five source names, and a count of the rest, always.
            IsVisibleCopyJobRecListName_Src = DeviceInfo.Items[0].IsContinuousSheet ? Visibility.Visible : Visibility.Collapsed;
            IsVisibleMultiCopyJobRecListName_Src = Visibility.Visible;
            IsVisibleCopyJobRecListName_Dist = IsVisibleCopyJobRecListName_Src;
            int count = items.Count;
            for (int i = 0; i < count; i++)
            {
                if (i == 5)
                {
                    MultiCopyJobRecListName_Src += string.Format(MessageStrings.jobRes_ResourceList_Other_File, count - 5);
                    break;
                }
                MultiCopyJobRecListName_Src += ((TrappingItemModel)items[i]).JobRecListName + "\n";
            }
        }

        public override void Load(System.Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// One selected setting is copied under the dialog's destination name and the copy's result
        /// is reported; several are copied under names free in a freshly read list.
        /// </summary>
        public override void Apply(System.Action<bool> completed)
        {
            int type = (int)JOB_RESOURCE_ID.TRAPPING;
            List<string> nameSet = _trapModel.JobRscListSelectedItems.Cast<TrappingItemModel>().Select(x => x.JobRecListName).ToList();
            List<string> nameSet_Dist = new List<string>();
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetSelect.ResourceSetName, nameSet_Dist, false, completed);
                return;
            }

            var list = new TrappingListModel(new TrappingModel());
            list.LoadAsync(result =>
            {
                var existing = new HashSet<string>(list.Select(x => x.JobRecListName));
                foreach (string name in nameSet)
                {
                    string newName = string.Format(ApplicationStrings.jobRes_copyName, name);
                    for (int i = 1; existing.Contains(newName); i++)
                    {
                        newName = string.Format(ApplicationStrings.jobRes_copyName2, name, i);
                    }
                    nameSet_Dist.Add(newName);
                }
                CopyJobResource(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetSelect.ResourceSetName, nameSet_Dist, false);
                completed(true);
            });
        }

        public string CopyJobRecSetName_Src
        {
            get { return ResourceSetInfo.Current.RscSetList.SelectedResourceSet; }
        }

        public string CopyJobRecListName_Src
        {
            get { return _trapModel.JobRscListSelect.JobRecListName; }
        }

        /// <summary>
        /// The chosen destination set; the first one when the index is out of range.
        /// </summary>
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            get { return JobRecSetIndex >= 0 && JobRecSetIndex < CopyJobRecSetAll.Count ? CopyJobRecSetAll[JobRecSetIndex] : CopyJobRecSetAll[0]; }
        }

        public string CopyJobRecListName_Dist
        {
            get { return _CopyJobRecListName_Dist; }
            set { _CopyJobRecListName_Dist = value; }
        }
    }
}
