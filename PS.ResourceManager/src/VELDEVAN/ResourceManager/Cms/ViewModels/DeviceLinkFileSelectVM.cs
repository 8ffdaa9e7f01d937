/*
 * Drives a dialog that picks a colour-measurement data file for a device link. The constructor
 * seeds the file browser from the source, folder and file name last saved in application settings.
 * Apply resolves the chosen path and checks the file name asynchronously. It then stores the path
 * and source in the model and writes the choice back to settings before finishing through the base
 * dialog's Apply.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.Resources.Messages;
using System;
using System.Text;
using System.Windows;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class DeviceLinkFileSelectVM : PropsDialogViewModel<DeviceLinkFileSelectModel>
    {
        /// <summary>
        /// Holds the same model instance the base class receives; it is set once in the
        /// constructor.
        /// </summary>
        public DeviceLinkFileSelectModel _model;

        public DeviceLinkFileSelectVM(DeviceLinkFileSelectModel model)
            : base(model)
        {
            _model = model;
            // The filter string alternates description and pattern, separated by pipes, giving two
            // entries: measurement files (it8, mes, txt, fxc) and all files.
            string filterPattern = ApplicationStrings.outputProf_creation_fileSelect_mes + "|*.it8;*.mes;*.txt;*.fxc|"
                                 + ApplicationStrings.outputProf_creation_fileSelect_all + "|*.*";
            FileSelection = new OpenFileSelectionViewModel(filterPattern);
            // The stored source type must parse as an unsigned integer, otherwise uint.Parse
            // throws and the dialog is not built; a value matching neither branch leaves the
            // browser's own defaults in place.
            if (uint.Parse(AppSettings.Current.DeviceLinkSourceType) == (uint)FileSelectionSourceType.Client)
            {
                FileSelection.SourceType = FileSelectionSourceType.Client;
                FileSelection.InitialFolderPathClient = AppSettings.Current.DeviceLinkColorClientPath;
                FileSelection.InitialFileName = AppSettings.Current.DeviceLinkColorDataClientName;
            }
            else if (1 == uint.Parse(AppSettings.Current.DeviceLinkSourceType))
            {
                FileSelection.SourceType = FileSelectionSourceType.Server;
                FileSelection.InitialFolderPathServer = AppSettings.Current.DeviceLinkColorServerPath;
                FileSelection.InitialFileName = AppSettings.Current.DeviceLinkColorDataServerName;
            }
        }

        public OpenFileSelectionViewModel FileSelection { get; set; }

        public override void Apply(Action<bool> completed)
        {
            string filePath = string.Empty;
            string chosenPath = FileSelection.SelectedFilePath;
            if (string.IsNullOrEmpty(chosenPath))
            {
                FolderItem folder = FileSelection.SelectedFolderItem;
                if (folder == null)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }
                string fileName = FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fileName))
                {
                    AsyncMessage.ShowErrorMessage(null, "outputProfile_import_notSelect");
                    completed(false);
                    return;
                }
                // The folder's full name is joined to the file name with no separator added, so
                // folder "/data/cms/" and file "chart.it8" give "/data/cms/chart.it8".
                StringBuilder strFileName = new StringBuilder();
                strFileName.Append(folder.FullName);
                strFileName.Append(fileName);
                filePath = strFileName.ToString();
            }
            else
            {
                filePath = chosenPath;
            }
            // Settings and model are updated only inside this callback, after the file-name check
            // succeeds; a failed check reports false and leaves both untouched.
            CmsCommonUtils.CheckFileName(FileSelection.SelectedFileName, (result_data) =>
                {
                    if (!result_data)
                    {
                        completed(false);
                        return;
                    }

                    this.Model.FileName = CmsCommonUtils.CorrectFilePath(filePath);
                    this.Model.SourceType = FileSelection.SourceType;
                    AppSettings.Current.DeviceLinkSourceType = ((uint)FileSelection.SourceType).ToString();
                    if (FileSelection.SourceType == FileSelectionSourceType.Client)
                    {
                        // A trailing slash is trimmed before saving, so "/data/cms/" is stored as
                        // "/data/cms" and fed back as the initial folder next time.
                        AppSettings.Current.DeviceLinkColorClientPath = FileSelection.SelectedFolderItem.FullName.TrimEnd(new char[] { '/' });
                        AppSettings.Current.DeviceLinkColorDataClientName = FileSelection.SelectedFileName;
                    }
                    else if (FileSelection.SourceType == FileSelectionSourceType.Server)
                    {
                        AppSettings.Current.DeviceLinkColorServerPath = FileSelection.SelectedFolderItem.FullName.TrimEnd(new char[] { '/' });
                        AppSettings.Current.DeviceLinkColorDataServerName = FileSelection.SelectedFileName;
                    }
                    
                    base.Apply(completed);
                });
        }
    }
}
