/*
 * Fills in the spot-colour details for the generic export in CmsExportModel. These are how an
 * item's name is read, the .spc extension, the property key and kind text, the service call for
 * each file, and where the chosen source and folder are remembered. Results and exported names are
 * passed on to the factory's caller through SetFactoryProps.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Exports the given spot colours (.spc files), as the colour resource exports do.
    /// </summary>
    public class SpotColorExportModel : CmsExportModel<SpotColorListItemModel>
    {
        private string _spotColorName = string.Empty;
        private SpotColorExportFactory _factory;

        public string SpotColorName
        {
            get { return _spotColorName; }
            set
            {
                _spotColorName = value;
                OnPropertyChanged(nameof(SpotColorName));
            }
        }

        /// <summary>
        /// The name is shown for a single spot colour only.
        /// </summary>
        public SpotColorExportModel(SpotColorExportFactory factory, List<SpotColorListItemModel> items, uint iotId)
            : base(items, iotId)
        {
            _factory = factory;
            // With two or more items, SpotColorName keeps its empty default.
            if (items.Count == 1)
            {
                SpotColorName = items[0].SpotColorName;
            }
        }

        public override void Load(Action<bool> completed)
        {
            // Nothing has to be read before the dialog opens, so loading always succeeds.
            completed(true);
        }

        protected override string NameOf(SpotColorListItemModel item)
        {
            // Gives the base flow each item's name. For example, an item named "Red01" gives
            // "Red01" here.
            return item.SpotColorName;
        }

        protected override string Extension
        {
            get { return ".spc"; }
        }

        protected override string NameKey
        {
            // Key under which the name is handed to the base export flow. It matches the item
            // property that NameOf reads.
            get { return "SpotColorName"; }
        }

        protected override string ResourceKindText
        {
            get { return "SpotColor"; }
        }

        protected override void ExportFile(PropDict props, Action<ResourceResult> callback)
        {
            // Each file is exported with one service call, and its result goes straight back to
            // the base flow.
            ResourceProxy.ExportSpotColor(props, callback);
        }

        protected override void SetFactoryProps(string result, List<string> names)
        {
            // Passes the result and names through to the factory unchanged.
            _factory.SetFactoryProps(result, names);
        }

        protected override void SaveSourceTypeFolderPath()
        {
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.SpotColorSource = "Client";
                // Unlike the import models, this stores SelectedPath rather than FolderPath.
                // Client and server folders are kept apart, and any non-Client source is saved as
                // Server.
                AppSettings.Current.SpotColorClientFolder = SelectedPath;
            }
            else
            {
                AppSettings.Current.SpotColorSource = "Server";
                AppSettings.Current.SpotColorServerFolder = SelectedPath;
            }
        }
    }
}
