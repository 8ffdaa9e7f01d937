using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over CalibUnassignModel: it shows the trays whose calibration OK unassigns.
    /// </summary>
    public class CalibUnassignVM : PropsDialogViewModel<CalibUnassignModel>
    {
        public CalibUnassignVM(CalibUnassignModel model)
            : base(model)
        {
        }

        public string Names
        {
            get { return Model.Names; }
        }
    }
}
