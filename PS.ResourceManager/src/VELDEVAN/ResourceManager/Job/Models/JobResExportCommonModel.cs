using System;
using System.Collections.Generic;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Export of job resources of one type from a resource set into a folder: the counterpart of
    /// JobResImportCommonModel.
    /// </summary>
    public class JobResExportCommonModel : PropsDialogModel
    {
        /// <summary>
        /// Resource type (CepConstants.RECIPE_TYPE value) that the factory was opened for.
        /// </summary>
        public int nRecType;

        /// <summary>
        /// Where the folder chosen in the dialog lies, and the folder itself.
        /// </summary>
        public FileSelectionSourceType SourceType = FileSelectionSourceType.Server;
        public string SelectedFolderPath = string.Empty;

        private readonly string _jobRecSetName;
        private readonly List<string> _resNames;
        private readonly string _jobRecListComment;

        public JobResExportCommonModel(int type, string recSet, List<string> resNames, string recComment)
        {
            nRecType = type;
            _jobRecSetName = recSet;
            _resNames = resNames ?? new List<string>();
            _jobRecListComment = recComment ?? string.Empty;
        }

        public string JobRecSetName
        {
            get { return _jobRecSetName; }
        }

        public List<string> ResourceNames
        {
            get { return _resNames; }
        }

        public string JobRecListComment
        {
            get { return _jobRecListComment; }
        }

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Exports the resources one after another into the chosen folder; the first one the
        /// service refuses ends the export with false.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            Export(0, completed);
        }

        private void Export(int index, Action<bool> completed)
        {
            if (index >= _resNames.Count)
            {
                completed(true);
                return;
            }
            ServiceLocator.Job.JobResourceListExport(nRecType, _jobRecSetName, _resNames[index], SelectedFolderPath,
                false, 0, false, result =>
                {
                    if (result != null && result.Get<bool>("bResult"))
                    {
                        Export(index + 1, completed);
                    }
                    else
                    {
                        completed(false);
                    }
                });
        }
    }
}
