using VELDEVAN.Framework.Queue.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Inspection template (inspection equipment) job resource record, filled from the record's
    /// PropDict and shown in the resource list.
    /// </summary>
    public class InspectionEquipmentItemModel : JobResourceItemModel
    {
        public InspectionEquipmentItemModel(PropDict props)
        {
            if (props.item == null)
            {
                return;
            }

            foreach (var member in props.item)
            {
                switch (member.key)
                {
                    case "JobRecListName":
                        JobRecListName = (string)member.val;
                        break;
                    case "JobRecListComment":
                        JobRecListComment = (string)member.val;
                        break;
                    case "JobRecListDateTimeValue":
                        JobRecListDateTimeValue = (int)member.val;
                        break;
                    case "JobRecVersion":
                        JobRecVersion = (string)member.val;
                        break;
                    default:
                        continue;
                }
            }

            // The list shows the name and comment of the current language.
            TemplateItemModel templateReserveModel = new TemplateItemModel();
            DisplayName = templateReserveModel.GetCurrentLocaleName(props, JobRecListName);
            DisplayComment = templateReserveModel.GetCurrentLocaleComment(props, JobRecListComment);
        }
    }
}
