using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over ScannerProfileSaveModel: the name and comment the profile is
    /// saved under.
    /// </summary>
    public class ScannerProfileSaveVM : PropsDialogViewModel<ScannerProfileSaveModel>
    {
        public ScannerProfileSaveVM(ScannerProfileSaveModel model)
            : base(model)
        {
        }

        public string FileName
        {
            get { return Model.FileName; }
            set { Model.FileName = value; }
        }

        public string Comment
        {
            get { return Model.Comment; }
            set { Model.Comment = value; }
        }
    }
}
