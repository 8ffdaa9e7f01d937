using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;

namespace VELDEVAN.JobProperty.ViewModels
{
    /// <summary>
    /// Backs the copy printing dialog: the name of the copy and whether it is held after printing.
    /// </summary>
    public class CopyPrintVM : PropsDialogViewModel<CopyPrintModel>
    {
        public CopyPrintVM(CopyPrintModel model)
            : base(model)
        {
            model.PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);
        }

        public string JobName
        {
            get { return Model.JobName; }
            set { Model.JobName = value; }
        }

        public bool HoldJobAfterPrint
        {
            get { return Model.HoldJobAfterPrint; }
            set { Model.HoldJobAfterPrint = value; }
        }
    }
}
