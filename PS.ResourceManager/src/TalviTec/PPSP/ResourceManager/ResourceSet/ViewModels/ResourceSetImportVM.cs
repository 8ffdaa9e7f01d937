/*
 * Drives the import dialog that restores a resource set from a zip archive on the client or server
 * side. The constructor builds the file picker and restores the source side and folders that
 * earlier imports saved in AppSettings. It also hooks file selection so that the chosen file's
 * name fills in the set name. Apply checks that a folder, a file and a name are present, then
 * copies the selection onto the model and saves the side and folder back to AppSettings. If a set
 * with that name already exists, it asks for confirmation before the model imports. Every early
 * exit reports false through completed.
 */
using System;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels
{
    public class ResourceSetImportVM : DefaultDialogViewModel<ResourceSetImportModel>
    {
        public ResourceSetImportVM(ResourceSetImportModel model) : base(model) 
        {
            // The filter pairs the localized description with the *.zip pattern in the
            // "text|pattern" form that file dialogs use, so only zip archives are listed.
            string filter = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.restore_filter_zipfile +
                           "|*.zip";
            Uri serverAddress = ServiceBase.GetServerAddress();
            FileSelectionViewModel.SelectableSourceType selectable = FileSelectionViewModel.SelectableSourceType.Both;
        
            // A loopback server address means the client and server share the machine, so only the
            // server side is offered; otherwise the user may browse either side.
            if (serverAddress.IsLoopback)
                selectable = FileSelectionViewModel.SelectableSourceType.ServerOnly;
            else
                selectable = FileSelectionViewModel.SelectableSourceType.Both;

                FileSelection = new OpenFileSelectionViewModel(
                    filter: filter,
                    showNewFolderButton: false,
                    selectableType: selectable,
                    isReadOnly: true,
                    charCode: FileSelectionViewModel.CharCodeType.All,
                    utfBomOption: UtfBomOption.NotWrite,
                    filteFunc: null);

            // The starting side follows the last import saved in AppSettings. It is Client only
            // when that was the last choice and the service is not on loopback; any other value,
            // including an empty one, falls back to Server.
            if(selectable == FileSelectionViewModel.SelectableSourceType.Both)
            {
                if ("Client" == AppSettings.Current.ResourceSetImportSource
                    && !ServiceBase.IsLoopback)
                {
                    FileSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    FileSelection.SourceType = FileSelectionSourceType.Server;
                }
            }
            else
            {
                FileSelection.SourceType = FileSelectionSourceType.Server;
            }

            // An empty saved folder means nothing is stored for that side, so the picker's default
            // path is used instead; client and server folders are kept separately.
            if (AppSettings.Current.ResourceSetImportClientFolder != "")
            {
                FileSelection.InitialFolderPathClient = AppSettings.Current.ResourceSetImportClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.ResourceSetImportServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.ResourceSetImportServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }

            // Picking a file proposes its name as the set name, with one trailing ".zip" removed
            // in any case; for example "Office.ZIP" becomes "Office". A name with no ".zip" is
            // kept whole.
            FileSelection.PropertyChanged += (s,e) => 
            {
                // Only a change of the selected file name updates the set name; other picker
                // property changes are ignored.
                if (e.PropertyName == "SelectedFileName")
                {
                     var selectedResourceName = ((FileSelectionViewModel)s).SelectedFileName;
                    
                    var resourceName = selectedResourceName;

                    var ext = ".zip";
                    var n = resourceName.LastIndexOf(ext, StringComparison.OrdinalIgnoreCase);
                    // The match must also end the name. For "a.zip.bak", LastIndexOf finds ".zip"
                    // at 1, but 1 is not 9 - 4 = 5, so the name is kept.
                    if (n >= 0 && n == resourceName.Length - ext.Length)
                    {
                        resourceName = resourceName.Substring(0, n);
                    }
                    // Assigning through the property setter raises the change notifications, so
                    // the view shows the proposed name.
                    this.ResourceSetName = resourceName;
                }
            };
        }

        public FileSelectionViewModel FileSelection  { get; set; }
        
        public String ResourceSetName
        {
            get
            {
                return base.Model.ResourceSetName;
            }
            set
            {
                // Notifications fire only on a real change. EnableComment is raised too because it
                // is computed from this name, so the comment box enables or disables as the name
                // changes.
                if (!base.Model.ResourceSetName.Equals(value))
                {
                    base.Model.ResourceSetName = value;
                    this.OnPropertyChanged("ResourceSetName");
                    this.OnPropertyChanged("EnableComment");
                }
            }
        }
     
        public String ResourceSetComment
        {
            get { return base.Model.ResourceSetComment; }
            set { base.Model.ResourceSetComment = value; }
        }

        public bool EnableComment
        {
            // The comment is editable for every name except the list's SYSTEM_DEFAULT value,
            // compared case-sensitively.
            get {return !this.ResourceSetName.Equals(ResourceSetInfo.Current.RscSetList.SYSTEM_DEFAULT);}
        }

        public System.Collections.ObjectModel.ObservableCollection<RestoreItem> RestoreItems
        {
            get
            {
                return base.Model.RestoreItems;
            }
        }

        public Visibility RestoreSelectionVisible
        {
            get
            {
                // Only the first device is consulted: a LIPS engine hides the restore choices, and
                // any other engine shows them.
                return DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.ENGINE_LIPS 
                    ? Visibility.Collapsed 
                    : Visibility.Visible;
            }
        }

        public override void Apply(Action<bool> completed) 
        {
            // The checks run in the order folder, file, name. The first failure shows its
            // information message, reports false and returns, leaving the model untouched.
            if (FileSelection.SelectedFolderItem == null)
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessage.MessageTypes.INFORMATION, "jobRes_import_no_folder");
                completed(false);
                return;
            }
            if (FileSelection.SelectedFileItem == null)
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessage.MessageTypes.INFORMATION, "jobRes_Imposition_NotSelect");
                completed(false);
                return;
            }
            // An empty name is rejected; a name of only spaces has a length above zero and passes.
            if (ResourceSetName.Length <= 0)  
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessage.MessageTypes.INFORMATION, "resourceset_rscsetnamenull_error");
                completed(false);
                return;
            }

            // The selection is copied to the model before the duplicate check, so the model's
            // Apply sees the chosen source whichever branch below calls it.
            base.Model.SourceType = FileSelection.SourceType;
            base.Model.SelectedFolder = FileSelection.SelectedFolderItem;
            base.Model.SelectedFile = FileSelection.SelectedFileItem;
            // The side and folder are saved before the import runs, so they persist even if the
            // user declines the overwrite or the import fails.
            if (FileSelection.SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.ResourceSetImportSource = "Client";
                AppSettings.Current.ResourceSetImportClientFolder = 
                    FileSelection.SelectedFolderItem.FullName;
            }
            else
            {
                AppSettings.Current.ResourceSetImportSource = "Server";
                AppSettings.Current.ResourceSetImportServerFolder = 
                    FileSelection.SelectedFolderItem.FullName;
            }

            
            // 同一名リソースセット名が存在するかチェック
            if (ResourceSetInfo.Current.RscSetList.FirstOrDefault(x => x.ResourceSetName.Equals(ResourceSetName)) != null)
            {
                // The confirmation defaults to NO. Only a YES answer lets the model import over
                // the existing set of that name; any other answer reports false.
                AsyncMessage.ShowWarningMessage(delegate(object s, AsyncMessageNotifyEventArgs e)
                {
                    if (e.result == AsyncMessageResult.YES)
                    {
                        base.Model.Apply(completed);
                    }
                    else
                    {
                        completed(false);
                    }
                }, AsyncMessage.MessageTypes.CONFIRM, AsyncMessageResult.NO, "resourceset_copywarning", ResourceSetName);
            }
            else
            {
                base.Model.Apply(completed);
            }
        }
    }
}
