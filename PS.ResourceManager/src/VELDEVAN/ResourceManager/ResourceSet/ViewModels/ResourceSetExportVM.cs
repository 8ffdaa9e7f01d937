/*
 * Export dialog view model that writes a resource set to a folder on the client or server side.
 * The constructor sets up the folder picker with both sides allowed and restores the last side and
 * folders from AppSettings. Apply requires a chosen folder, hands the path and side to the model,
 * and saves them for the next export. When a client folder already holds a zip named after the
 * set, it asks before the model overwrites it.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.ResourceSet.Models;
using VELDEVAN.Services;
using System.IO;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.ResourceSet.ViewModels
{
    public class ResourceSetExportVM : DefaultDialogViewModel<ResourceSetExportModel>
    {
        public ResourceSetExportVM(ResourceSetExportModel model) : base(model)
        {
            FileSelectionViewModel.SelectableSourceType selectable = FileSelectionViewModel.SelectableSourceType.Both;
            FolderSelection = new FolderSelectionViewModel(selectable, false);

            if (FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                // The side comes from the last export. It is Client only if saved as such and the
                // service is not on loopback; anything else, including an empty setting, selects
                // Server.
                if ("Client" == AppSettings.Current.ResourceSetExportSource
                    && !ServiceBase.IsLoopback)
                {
                    FolderSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    FolderSelection.SourceType = FileSelectionSourceType.Server;
                }
            }
            else
            {
                FolderSelection.SourceType = FileSelectionSourceType.Server;
            }

            // An empty saved folder falls back to the picker's default; each side keeps its own
            // folder.
            if (AppSettings.Current.ResourceSetExportClientFolder != "")
            {
                FolderSelection.InitialFolderPathClient = AppSettings.Current.ResourceSetExportClientFolder;
            }
            else 
            {            
                FolderSelection.InitialFolderPathClient = FolderSelection.DefaultClientPath;
            }

            if (AppSettings.Current.ResourceSetExportServerFolder != "")
            {
                FolderSelection.InitialFolderPathServer = AppSettings.Current.ResourceSetExportServerFolder;
            }
            else
            {              
                FolderSelection.InitialFolderPathServer = FolderSelection.DefaultServerPath;
            }
        }

        public FolderSelectionViewModel FolderSelection { get; set; }

        public String ResourceSetName
        {
            get { return base.Model.ResourceSetName; }
        }
        public String ResourceSetComment
        {
            get { return base.Model.ResourceSetComment; }
        }

        public override void Apply(Action<bool> completed)
        {
            // Without a folder path the user gets a warning and false is reported, before anything
            // is written to the model or to settings.
            if (String.IsNullOrEmpty(FolderSelection.SelectedFilePath))
            {
                AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "profile_export_notSelect");
                completed(false);
                return;
            }

            base.Model.FolderPath = FolderSelection.SelectedFilePath;
           
            base.Model.SourceType = FolderSelection.SourceType;
            // Settings are saved before the overwrite question, so the folder is remembered even
            // when the user answers No.
            if (FolderSelection.SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.ResourceSetExportSource = "Client";
                AppSettings.Current.ResourceSetExportClientFolder = FolderSelection.SelectedFilePath;
            }
            else
            {
                AppSettings.Current.ResourceSetExportSource = "Server";
                AppSettings.Current.ResourceSetExportServerFolder = FolderSelection.SelectedFilePath;
            }

            // Only client folders are checked, against the local file system. The path is a plain
            // concatenation: folder "C:\Out\" and name "Office" test "C:\Out\Office.zip". Server
            // targets go to the model with no check.
            if (FolderSelection.SourceType == FileSelectionSourceType.Client
              && File.Exists(FolderSelection.SelectedFilePath + ResourceSetName + ".zip"))
            {
                // Yes lets the model export and report through completed; any other answer reports
                // false without exporting.
                AsyncMessage.ShowWarningMessage((s, e) => 
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            base.Model.Apply(completed);
                        }
                        else
                        {
                            completed(false);
                        }
                    }, (int)ASyncMessageButtons.YesNo, 
                    "common_resource_export_already_exist", ResourceSetName);
            }
            else
            {
                base.Model.Apply(completed);
            }
        }
    }
}
