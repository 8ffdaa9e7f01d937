/*
 * Supplies the spot-colour parts of the import flow in CmsImportModel: its title text, the saved
 * source and folder, and the per-file service call. In Finish, the factory receives the imported
 * names first. A result dialog then lists them, but only when at least one file was imported.
 */
using System;
using System.Text;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Import of spot colour files through the service's ImportSpotColorFile; once done, the
    /// names imported are shown in the import result dialog.
    /// </summary>
    public class SpotColorImportModel : CmsImportModel
    {
        private readonly SpotColorImportFactory _factory;

        public SpotColorImportModel(SpotColorImportFactory factory)
        {
            _factory = factory;
        }

        protected override string ResourceKindText
        {
            get { return ApplicationStrings.spotColorImport_tilte; }
        }

        protected override void SaveSourceTypeFolderPath()
        {
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.SpotColorSource = "Client";
                AppSettings.Current.SpotColorClientFolder = FolderPath;
            }
            else
            {
                AppSettings.Current.SpotColorSource = "Server";
                AppSettings.Current.SpotColorServerFolder = FolderPath;
            }
        }

        protected override void ImportFile(PropDict props, Action<ResourceResult> callback)
        {
            // The service's second callback value is dropped, so the base flow only sees the
            // result code.
            ResourceProxy.ImportSpotColorFile(props, (result, answer) => callback(result));
        }

        protected override void Finish()
        {
            _factory.SetFactoryProps(null, ImportedNames);
            // With nothing imported, no result dialog opens. The factory has already been given
            // the empty list.
            if (ImportedNames.Count == 0)
            {
                return;
            }
            var names = new PropDict();
            // Names are joined one per line. For example, "A" and "B" become "A", a newline, then
            // "B".
            names.Add("SuccessSpotName", new StringBuilder(string.Join(Environment.NewLine, ImportedNames)));
            // The tint list is left empty.
            names.Add("SuccessTintName", new StringBuilder());
            // The result dialog is opened with no callback.
            new SpotColorImportResultDialogFactory(names).ShowDialog(null);
        }
    }
}
