/*
 * Shows the model's job information text in a dialog, read-only, reading it from the model on each
 * access.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;

namespace VELDEVAN.JobProperty.ViewModels
{
    public class JdfJobInfoVM : DefaultDialogViewModel<JdfJobInfoModel>
    {
        public JdfJobInfoVM(JdfJobInfoModel model)
            : base(model)
        {
        }
        public string JdfJobInformation => Model.JdfJobInformation;
    }
}
