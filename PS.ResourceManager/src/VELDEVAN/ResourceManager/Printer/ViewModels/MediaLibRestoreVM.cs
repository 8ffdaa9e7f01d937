/*
 * Builds the dialog that picks a .zip archive for a media library restore and hands that choice to
 * MediaLibRestoreModel. The constructor works out which sources may be browsed from whether the
 * server address is loopback. It then seeds the starting source and folders from AppSettings.
 * Apply checks that a folder and a file were picked and copies them, with the source type, onto
 * the model. It writes the source and folder back to AppSettings so the next dialog reopens there,
 * then passes control to the model.
 */
using System;
using VELDEVAN.Foundation.Resources.Messages;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Printer;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Views;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    public class MediaLibRestoreVM : DefaultDialogViewModel<MediaLibRestoreModel>
    {
        public MediaLibRestoreVM(MediaLibRestoreModel model)
            : base(model)
        {
            // The filter pairs a display label with the *.zip pattern, joined by a bar in the
            // label|pattern form.
            string filter = ApplicationStrings.restore_filter_zipfile + "|*.zip";

            Uri localAddress = ServiceBase.GetServerAddress();

            FileSelectionViewModel.SelectableSourceType sourceType;
            // A loopback server address means the server is this machine, so only Server is
            // offered; any other address allows Both.
            if (localAddress.IsLoopback)
            {
                sourceType = FileSelectionViewModel.SelectableSourceType.Server;
            }
            else
            {
                sourceType = FileSelectionViewModel.SelectableSourceType.Both;
            }

            this.FileSelection = new OpenFileSelectionViewModel(filter, false, sourceType, true);

            // With both sources allowed, Client is restored only when the saved source is exactly
            // "Client" and ServiceBase.IsLoopback is false. Every other value, including an empty
            // setting, falls back to Server.
            if (sourceType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                if ((AppSettings.Current.MediaBackupRestoreSource == "Client" && ServiceBase.IsLoopback == false))
                {
                    this.FileSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    this.FileSelection.SourceType = FileSelectionSourceType.Server;
                }
            }
            else
            {
                this.FileSelection.SourceType = FileSelectionSourceType.Server;
            }

            // An empty saved client folder falls back to the selector's default client path; the
            // server folder below follows the same rule.
            if (AppSettings.Current.MediaBackupRestoreClientFolder != "")
            {
                this.FileSelection.InitialFolderPathClient = AppSettings.Current.MediaBackupRestoreClientFolder;
            }
            else
            {
                this.FileSelection.InitialFolderPathClient = this.FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.MediaBackupRestoreServerFolder != "")
            {
                this.FileSelection.InitialFolderPathServer = AppSettings.Current.MediaBackupRestoreServerFolder;
            }
            else
            {
                this.FileSelection.InitialFolderPathServer = this.FileSelection.DefaultServerPath;
            }
        }

        public FileSelectionViewModel FileSelection
        {
            get; set;
        }

        /// <summary>
        /// Each failed check shows a warning, reports false to completed and returns. The folder is
        /// written to the model before the file check, so it can already be set when Apply fails
        /// for a missing file.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (FileSelection.SelectedFolderItem == null)
            {
                AsyncMessage.ShowWarningMessage(null, 1, "jobRes_import_no_folder");
                completed(false);
                return;
            }

            base.Model.SelectedFolder = this.FileSelection.SelectedFolderItem;

            if (FileSelection.SelectedFileItem == null)
            {
                AsyncMessage.ShowWarningMessage(null, 1, "jobRes_Imposition_NotSelect");
                completed(false);
                return;
            }

            base.Model.SelectedFile = this.FileSelection.SelectedFileItem;
            base.Model.SourceType = this.FileSelection.SourceType;
            // The folder is saved under the setting that matches the chosen source, so client and
            // server keep separate last-used folders; the other setting is left unchanged.
            if (FileSelection.SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.MediaBackupRestoreSource = "Client";
                AppSettings.Current.MediaBackupRestoreClientFolder = FileSelection.SelectedFolderItem.FullName;
            }
            else
            {
                AppSettings.Current.MediaBackupRestoreSource = "Server";
                AppSettings.Current.MediaBackupRestoreServerFolder = FileSelection.SelectedFolderItem.FullName;
            }
            // completed is passed on to the model's Apply rather than called here.
            base.Model.Apply(completed);
        }
    }
}
