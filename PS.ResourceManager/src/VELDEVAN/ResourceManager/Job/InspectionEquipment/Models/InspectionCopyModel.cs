/*
 * Copies the selected inspection resources under a new, unused name. The constructor keeps the
 * selected item and the list model, uses an empty placeholder item when none is given, and builds
 * a default destination name from the jobRes_copyName format and the item's name. CopyRscNameCheck
 * then changes that name until no entry in the model's list carries it. Apply collects the names
 * of all selected items as sources and pairs them with the one destination name. It passes them
 * with the source and destination set names to CopyJobResourceCall and hands the result to
 * completed.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using ApplicationStrings = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    /// <summary>
    /// The inspection copy dialog model class.
    /// </summary>
    public class InspectionCopyModel : SettingCommonModel
    {
        #region Fields

        /// <summary>
        /// The inspection equipment item model.
        /// </summary>
        InspectionEquipmentItemModel _inspectionEquipmentItem;

        /// <summary>
        /// The inspection equipment model.
        /// </summary>
        InspectionEquipmentModel _inspectionEquipmentModel;

        // string destination job list name
        string _CopyJobRecListName_Dist = "";

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionCopyModel"/> class.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="model">The model.</param>
        public InspectionCopyModel(InspectionEquipmentItemModel item, InspectionEquipmentModel model)
        {
            // A null item is replaced by a placeholder with empty name, comment and date, so the
            // format below receives an empty name rather than failing.
            _inspectionEquipmentItem = item;
            _inspectionEquipmentModel = model;

            if (_inspectionEquipmentItem == null)
            {
                _inspectionEquipmentItem = new InspectionEquipmentItemModel(new PropDict());
                _inspectionEquipmentItem.JobRecListName = "";
                _inspectionEquipmentItem.JobRecListComment = "";
                _inspectionEquipmentItem.JobRecListDateTime = "";
            }
            // The default name must exist before CopyRscNameCheck runs, because the check compares
            // this field against the model's list.
            _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _inspectionEquipmentItem.JobRecListName);
            CopyRscNameCheck();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Loads the model sync.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Applies the model sync.
        /// </summary>
        /// <returns><c>true</c> if apply success; otherwise, <c>false</c>.</returns>
        public override void Apply(Action<bool> completed)
        {
            // Fixed resource ID passed unchanged to the copy call.
            int rscID = 22;
            List<string> rscRecNames_Src = new List<string>();
            List<string> rscRecNames_Dist = new List<string>();

            // Every selected row adds its name as a source, while the destination list below
            // always holds one name.
            foreach (InspectionEquipmentItemModel model in _inspectionEquipmentModel.JobRscListSelectedItems)
            {
                rscRecNames_Src.Add(model.JobRecListName);
            }

            rscRecNames_Dist.Add(_CopyJobRecListName_Dist);

            // The copy result is passed straight through, true or false.
            CopyJobResourceCall(rscID, CopyJobRecSetName_Src, rscRecNames_Src, CopyJobRecSetName_Dist, rscRecNames_Dist, false, (result) =>
            {
                if (result == true)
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
        /// copyするときに、Nameにあるかどうかを確認
        /// </summary>
        private void CopyRscNameCheck()
        {
            // Numbering for the jobRes_copyName2 format starts at 1 and rises by one per clash.
            int count = 1;
            int j = _inspectionEquipmentModel.jobRecList.Count();
            string JobRscListName = string.Empty;

            for (int i = 0; i < j; i++)
            {
                JobRscListName = _inspectionEquipmentModel.jobRecList[i].JobRecListName;
                // On a clash the name is rebuilt from CopyJobRecListName_Src, which is the model's
                // JobRscListSelect, and the next count. Setting i to -1 restarts the scan from the
                // first entry after i++. Example: if the first numbered name is also taken, count
                // 2 is tried, and so on until one full pass finds no match.
                if (_CopyJobRecListName_Dist.Equals(JobRscListName))
                {
                    _CopyJobRecListName_Dist = string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, count);
                    count++;
                    i = -1;
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// software resource set name.
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            // Read from the globally selected resource set each time; the empty setter drops any
            // assigned value.
            get { return VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet; }
            set { }
        }

        /// <summary>
        /// software resource name.
        /// </summary>
        public string CopyJobRecListName_Src
        {
            // Follows the model's current selection; the empty setter drops any assigned value.
            get { return _inspectionEquipmentModel.JobRscListSelect.JobRecListName; }
            set { }
        }

        /// <summary>
        /// software resource destination name.
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get { return _CopyJobRecListName_Dist; }
            set
            {
                // The destination name can be edited after the constructor, and Apply sends
                // whatever value is here.
                _CopyJobRecListName_Dist = value;
            }
        }
        #endregion
    }
}
