using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over SpotColorPaletteModel.
    /// </summary>
    public class SpotColorPaletteVM : PropsDialogViewModel<SpotColorPaletteModel>
    {
        public SpotColorPaletteVM(SpotColorPaletteModel model)
            : base(model)
        {
        }
    }
}
