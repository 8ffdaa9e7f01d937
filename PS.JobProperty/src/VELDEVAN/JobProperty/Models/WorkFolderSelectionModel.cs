/*
 * Dialog model for picking a work folder. Apply rejects an empty path, removes one trailing slash
 * and passes the result to the owning factory.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.Models
{
    public class WorkFolderSelectionModel : DefaultDialogModel
    {
        public WorkFolderSelectionModel(WorkFolderSelectionDialogFactory df)
        {
            _df = df;
        }
        public override void Apply(Action<bool> completed)
        {
            if (string.IsNullOrEmpty(FolderPath))
            {
                AsyncMessage.ShowWarningMessage(null, "systemSettings_workFolderSelection_notSelect");
                // Here completed(false) is called right after the warning is requested, without
                // waiting for the message's callback.
                completed(false);
            }
            else
            {
                // Only one trailing slash is removed. For example, "/data/work/" becomes
                // "/data/work" and "/data//" becomes "/data/". The trimmed value is written back
                // to FolderPath.
                if (FolderPath[FolderPath.Length - 1].Equals('/'))
                {   
                    FolderPath = FolderPath.Substring(0, FolderPath.Length - 1);
                }
                _df.SetFactoryProps(null, FolderPath);
                completed(true);
            }
        }

        public string FolderPath { get; set; }
        private WorkFolderSelectionDialogFactory _df;
    }
}
