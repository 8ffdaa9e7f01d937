using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over SpotColorPreferencesModel.
    /// </summary>
    public class SpotColorPreferencesVM : PropsDialogViewModel<SpotColorPreferencesModel>
    {
        public SpotColorPreferencesVM(SpotColorPreferencesModel model)
            : base(model)
        {
        }
    }
}
