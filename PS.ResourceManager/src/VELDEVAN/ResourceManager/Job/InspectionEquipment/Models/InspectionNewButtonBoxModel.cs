using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    /// <summary>
    /// One choice of the editor's "new area" buttons and of the area type list: its name and the
    /// colour its areas are drawn in.
    /// </summary>
    public class InspectionNewButtonBoxModel : ItemModel
    {
        public string VariableName { get; set; }

        public string VariableColor { get; set; }

        public InspectionNewButtonBoxModel(PropDict props)
        {
            if (props.Contains("VariableName"))
            {
                VariableName = props.Get<string>("VariableName");
            }
            if (props.Contains("VariableColor"))
            {
                VariableColor = props.Get<string>("VariableColor");
            }
        }
    }
}
