/*
 * Supplies the output-profile details that the generic colour export base needs: the item name and
 * display name, the ".icc" extension, the name key and the kind text. It also supplies the export
 * call, which goes through ResourceProxy, and the settings where the chosen folder is remembered.
 * The base drives the export through these overrides. This class answers them, passes the export
 * result and names on to the factory, and exposes the editable name and comment.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Exports the given output profiles (.icc files), as the colour resource exports do.
    /// </summary>
    public class OutputExportModel : CmsExportModel<ProFileItemModel>
    {
        private string _outputProfileName = string.Empty;
        private string _comment = string.Empty;
        /// <summary>
        /// Receives the export result and the exported names through SetFactoryProps.
        /// </summary>
        private OutputExportFactory _factory;

        public string OutputProfileName
        {
            get { return _outputProfileName; }
            set
            {
                _outputProfileName = value;
                OnPropertyChanged(nameof(OutputProfileName));
            }
        }

        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                OnPropertyChanged(nameof(Comment));
            }
        }

        /// <summary>
        /// Name and comment are shown for a single profile only.
        /// </summary>
        public OutputExportModel(OutputExportFactory factory, List<ProFileItemModel> items, uint iotId)
            : base(items, iotId)
        {
            _factory = factory;
            // With several profiles there is no single name or comment to show, so both keep their
            // empty-string initial values.
            if (items.Count == 1)
            {
                OutputProfileName = items[0].Name;
                Comment = items[0].Comment;
            }
        }

        public override void Load(Action<bool> completed)
        {
            // There is nothing to fetch, so success is reported synchronously and the caller
            // carries on at once.
            completed(true);
        }

        protected override string NameOf(ProFileItemModel item)
        {
            return item.Name;
        }

        protected override string DisplayNameOf(ProFileItemModel item)
        {
            return item.DisplayName;
        }

        protected override string Extension
        {
            get { return ".icc"; }
        }

        protected override string NameKey
        {
            get { return "OutputProfName"; }
        }

        protected override string ResourceKindText
        {
            get { return "OutputProfile"; }
        }

        protected override void ExportFile(PropDict props, Action<ResourceResult> callback)
        {
            // The property dictionary built for the export request is passed on unchanged, and the
            // callback gets the service's result.
            ResourceProxy.ExportOutputProfile(props, callback);
        }

        protected override void SetFactoryProps(string result, List<string> names)
        {
            // Passes the result and the exported names back to the factory that created this
            // model.
            _factory.SetFactoryProps(result, names);
        }

        protected override void SaveSourceTypeFolderPath()
        {
            // Client and server each have their own folder setting, so only the setting of the
            // chosen source is overwritten. Any source type other than Client is saved as Server.
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.OutputProfSource = "Client";
                AppSettings.Current.OutputProfClientFolder = SelectedPath;
            }
            else
            {
                AppSettings.Current.OutputProfSource = "Server";
                AppSettings.Current.OutputProfServerFolder = SelectedPath;
            }
        }
    }
}
