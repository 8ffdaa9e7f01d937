using System;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// View model of the job resource export dialog: the folder the resources go to.
    /// </summary>
    public class JobResExportCommonVM : PropsDialogViewModel<JobResExportCommonModel>
    {
        public JobResExportCommonVM(JobResExportCommonModel model)
            : base(model)
        {
            FolderSelection = new FolderSelectionViewModel();
        }

        public FolderSelectionViewModel FolderSelection { get; set; }

        public string JobRecSetName
        {
            get { return Model.JobRecSetName; }
        }

        public override void Apply(Action<bool> completed)
        {
            // The folder chosen now is handed to the model before the export runs.
            Model.SelectedFolderPath = FolderSelection.SelectedFilePath;
            Model.SourceType = FolderSelection.SourceType;
            base.Apply(completed);
        }
    }
}
