/*
 * Supplies the scanner-profile parts of the import flow in CmsImportModel. These are the kind text
 * for its messages, where the chosen source and folder are kept in the app settings, the service
 * call made for each file, and the final hand-off of the imported names to the factory's caller.
 */
using System;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Import of scanner profiles through the service's ImportScannerProfile.
    /// </summary>
    public class ScannerProfileImportModel : CmsImportModel
    {
        private readonly ScannerProfileImportFactory _factory;

        public ScannerProfileImportModel(ScannerProfileImportFactory factory)
        {
            _factory = factory;
        }

        protected override string ResourceKindText
        {
            get { return MessageStrings.profile_import_scannerProfile; }
        }

        /// <summary>
        /// Client and server folders are stored separately, so each source keeps the folder last
        /// used with it. Any source other than Client is recorded as Server.
        /// </summary>
        protected override void SaveSourceTypeFolderPath()
        {
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.ScannerProfileSource = "Client";
                AppSettings.Current.ScannerProfileClientFolder = FolderPath;
            }
            else
            {
                AppSettings.Current.ScannerProfileSource = "Server";
                AppSettings.Current.ScannerProfileServerFolder = FolderPath;
            }
        }

        protected override void ImportFile(PropDict props, Action<ResourceResult> callback)
        {
            ResourceProxy.ImportScannerProfile(props, callback);
        }

        protected override void Finish()
        {
            // The null first argument reports no error. The list of imported names is passed as
            // the result object.
            _factory.SetFactoryProps(null, ImportedNames);
        }
    }
}
