using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;

namespace VELDEVAN.JobProperty.ViewModels
{
    /// <summary>
    /// Backs the custom media dialog of a tray or inserted sheet; the model's changes are passed
    /// on under the same names.
    /// </summary>
    public class CustomMediaVM : PropsDialogViewModel<CustomMediaModel>
    {
        public CustomMediaVM(CustomMediaModel model)
            : base(model)
        {
            model.PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);
        }
    }
}
