/*
 * Keeps the user's choice of input file for output profile creation. The choice is a file name, a
 * FileItem, a source (server or client) and a folder. On Apply it writes the source and folder
 * into the application settings, then hands the file name and source type to the factory. Load
 * does no work and reports success at once.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class OutputCreationFileSelectModel : PropsDialogModel
    {
        private OutputCreationFileSelectFactory _factory;
        private FileItem _fileItem;
        private string _fileName = string.Empty;
        /// <summary>
        /// Defaults to Server, so Apply writes the folder to the server setting unless SourceType
        /// has been set to Client.
        /// </summary>
        private FileSelectionSourceType _sourceType = FileSelectionSourceType.Server;

        public OutputCreationFileSelectModel(OutputCreationFileSelectFactory factory)
        {
            _factory = factory;
        }

        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        public FileItem FileItem
        {
            get
            {
                return _fileItem;
            }
            set
            {
                _fileItem = value;
            }
        }

        public FileSelectionSourceType SourceType
        {
            get
            {
                return _sourceType;
            }
            set
            {
                _sourceType = value;
            }
        }

        public string FolderPath { get; set; }

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Only Client selects the client setting pair; any other SourceType value writes the
        /// "Server" source and the server folder.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                AppSettings.Current.OutputCreationFileSelectSource = "Client";
                AppSettings.Current.OutputCreationFileSelectClientFolder = this.FolderPath;
            }
            else
            {
                AppSettings.Current.OutputCreationFileSelectSource = "Server";
                AppSettings.Current.OutputCreationFileSelectServerFolder = this.FolderPath;
            }

            // Only FileName and SourceType reach the factory; FileItem and FolderPath are not
            // passed on in this property set.
            PropDict props = new PropDict();
            props.Add("FileName", FileName);
            props.Add("SourceType", SourceType);
            _factory.SetFactoryProps(null, props);
            // There is no failure path: completed always receives true, after the settings and
            // factory properties are written.
            completed(true);
        }
    }
}
