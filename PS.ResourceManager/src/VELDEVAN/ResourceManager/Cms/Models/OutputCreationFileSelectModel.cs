using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using System;

namespace VELDEVAN.ResourceManager.Cms.Models {

    /// <summary>
    /// Represents an OutputCreationFileSelectView ViewModel modal window.
    /// </summary>
    public class OutputCreationFileSelectModel : PropsDialogModel {

        // fields ----------------------------------------

        private OutputCreationFileSelectFactory _factory;
        private FileItem _fileItem;
        private string _fileName = string.Empty;
        /// <summary>
        /// A new dialog starts on the server source until the caller sets SourceType.
        /// </summary>
        private FileSelectionSourceType _sourceType = FileSelectionSourceType.EvolutionFiles;

        /// <summary>
        /// Initializes a new instance of the OutputCreationFileSelectModel class,
        /// with the associated factory.
        /// </summary>
        /// <param name="factory">The factory instance that directly creates, or indirects creation
        /// of, this model instance.</param>
        public OutputCreationFileSelectModel(OutputCreationFileSelectFactory factory) {
            _factory = factory;
        }

        /// <summary>
        /// Gets or sets the file name, for an 'Evolution File'.
        /// </summary>
        public string FileName {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// Gets or sets the FileItem, for an 'Evolution File'.
        /// </summary>
        public FileItem FileItem {
            get { return _fileItem; }
            set { _fileItem = value; }
        }

        /// <summary>
        /// Gets or sets the source type of the the File Select dialog.
        /// </summary>
        public FileSelectionSourceType SourceType {
            get { return _sourceType; }
            set { _sourceType = value; }
        }

        /// <summary>
        /// Gets or sets the FolderPath value.
        /// </summary>
        public string FolderPath { get; set; }
        /// <summary>
        /// Completes the Load operation immediately; there is nothing to load.
        /// </summary>
        /// <param name="completed">A callback that is raised on completion of the Load operation.</param>
        /// <remarks>The 'completed' callback has a single bool parameter, that resolves to
        /// true if the load operation completed successfully; otherwise to false.</remarks>
        public override void Load(Action<bool> completed) {
            completed(true);
        }

        /// <summary>
        /// Applies any changes made to the service, back to the parent instance.
        /// </summary>
        /// <param name="completed">A callback that is raised on completion of the Apply operation.</param>
        /// <remarks>The 'completed' callback has a single bool parameter, that resolves to
        /// true if the apply operation completed successfully; otherwise to false.</remarks>
        public override void Apply(Action<bool> completed) {

            // Set user and application settings.
            if (SourceType == FileSelectionSourceType.SystemFiles) {
                // SystemFiles maps to the "Client" setting and every other source type maps to
                // "Server", so a new source type added later is stored as "Server" unless this
                // branch changes.
                AppSettings.Current.OutputCreationFileSelectSource = "Client";
                // Each source keeps its own remembered folder, so choosing a server folder leaves
                // the last client folder untouched, and the reverse.
                AppSettings.Current.OutputCreationFileSelectClientFolder = FolderPath;
            }
            else {
                AppSettings.Current.OutputCreationFileSelectSource = "Server";
                AppSettings.Current.OutputCreationFileSelectServerFolder = FolderPath;
            }

            // Construct an Output Creation Solution properties metadata collection.
            PrintService.PropDict props = new PrintService.PropDict();
            // These keys are the names the factory reads back, so renaming "FileName" or
            // "SourceType" here must match the factory side.
            props.Add("FileName", FileName);
            // SourceType is passed as the enum value, not the "Client"/"Server" string stored in
            // settings.
            props.Add("SourceType", SourceType);

            // Defer to the factory to set its non-return type properties.
            _factory.SetFactoryProps(null, props);

            // The settings and factory properties are written before this callback, so the caller
            // sees them updated once it runs; no failure path exists and the result is always
            // true.
            completed(true);
        }

    }

}
