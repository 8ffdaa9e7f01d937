using System.Linq;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// List of the inspection templates (inspection equipment job resources) of a resource set,
    /// loaded from the job service as the other job resource lists are.
    /// </summary>
    public class InspectionEquipmentListModel : ListModel<InspectionEquipmentItemModel>
    {
        private InspectionEquipmentModel _model;

        public InspectionEquipmentListModel(InspectionEquipmentModel model)
        {
            _model = model;
        }

        /// <summary>
        /// Reads the list of the job property's resource set, or else of the selected one. A failed
        /// call keeps the list and reports false; a detail code is kept in the model.
        /// </summary>
        public override void LoadAsync(System.Action<bool> completed)
        {
            string resSetName = _model.IsJobProp ? _model.JobPropResourceSet : ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            if (string.IsNullOrEmpty(resSetName))
            {
                completed?.Invoke(false);
                return;
            }

            ServiceLocator.Job.GetJobResourceList((int)SettingCommonModel.JOB_RESOURCE_ID.INSPECTION_EQUIPMENT, resSetName, (result, bRes, nDetail) =>
            {
                if (!bRes)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    completed?.Invoke(false);
                    return;
                }
                if (nDetail != 0)
                {
                    _model.nResultDetail = nDetail;
                    completed?.Invoke(false);
                    return;
                }

                Clear();
                var records = (result.item ?? new object[0]).Select(x => new InspectionEquipmentItemModel(x as PropDict));
                if (SystemConfiguration.Current.IsResourceListSortByName)
                {
                    records = records.OrderBy(d => d.JobRecListName);
                }
                int idCount = 1;
                foreach (var record in records)
                {
                    record.JobRecListId = idCount++;
                    Add(record);
                }

                ServiceLocator.Event.DispatchEvent(new ServerEvent { type = "JobResourceListCountRefresh" });
                completed?.Invoke(true);
            });
        }
    }
}
